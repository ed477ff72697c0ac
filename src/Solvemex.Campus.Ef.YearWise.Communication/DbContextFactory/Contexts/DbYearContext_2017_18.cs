/*
 * Resolved by the provider for key "2017-18"; its self-typed options let it be configured apart
 * from the other year contexts.
 */
using Microsoft.EntityFrameworkCore;
using Solvemex.CampusErp.Ef.YearWise.Infrastructure.Context;

namespace Solvemex.CampusErp.Ef.YearWise.DbContextFactory.Contexts
{
    public class DbYearContext_2017_18 : YearWiseDbContext
    {
        public DbYearContext_2017_18(DbContextOptions<DbYearContext_2017_18> options) : base(options)
        {

        }

    }
}
