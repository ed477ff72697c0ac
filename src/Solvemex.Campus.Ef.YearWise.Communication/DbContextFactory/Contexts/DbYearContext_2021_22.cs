/*
 * Resolved by the provider for key "2021-22"; its self-typed options let it be configured apart
 * from the other year contexts.
 */
using Microsoft.EntityFrameworkCore;
using Solvemex.CampusErp.Ef.YearWise.Infrastructure.Context;

namespace Solvemex.CampusErp.Ef.YearWise.DbContextFactory.Contexts
{
    public class DbYearContext_2021_22 : YearWiseDbContext
    {
        public DbYearContext_2021_22(DbContextOptions<DbYearContext_2021_22> options) : base(options)
        {

        }

    }
}
