/*
 * Resolved by the provider for key "2018-19"; its self-typed options let it be configured apart
 * from the other year contexts.
 */
using Microsoft.EntityFrameworkCore;
using Solvemex.CampusErp.Ef.YearWise.Infrastructure.Context;

namespace Solvemex.CampusErp.Ef.YearWise.DbContextFactory.Contexts
{
    public class DbYearContext_2018_19 : YearWiseDbContext
    {
        public DbYearContext_2018_19(DbContextOptions<DbYearContext_2018_19> options) : base(options)
        {

        }

    }
}
