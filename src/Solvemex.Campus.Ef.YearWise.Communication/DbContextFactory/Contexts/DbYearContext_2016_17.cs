/*
 * Resolved by the provider for key "2016-17"; its self-typed options let it be configured apart
 * from the other year contexts.
 */
using Microsoft.EntityFrameworkCore;
using Solvemex.CampusErp.Ef.YearWise.Infrastructure.Context;

namespace Solvemex.CampusErp.Ef.YearWise.DbContextFactory.Contexts
{
    public class DbYearContext_2016_17 : YearWiseDbContext
    {
        public DbYearContext_2016_17(DbContextOptions<DbYearContext_2016_17> options) : base(options)
        {

        }

    }
}
