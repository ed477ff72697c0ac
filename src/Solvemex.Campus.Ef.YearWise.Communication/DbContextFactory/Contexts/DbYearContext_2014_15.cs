/*
 * Resolved by the provider for key "2014-15"; its self-typed options let it be configured apart
 * from the other year contexts.
 */
using Microsoft.EntityFrameworkCore;
using Solvemex.CampusErp.Ef.YearWise.Infrastructure.Context;

namespace Solvemex.CampusErp.Ef.YearWise.DbContextFactory.Contexts
{
    public class DbYearContext_2014_15 : YearWiseDbContext
    {
        public DbYearContext_2014_15(DbContextOptions<DbYearContext_2014_15> options) : base(options)
        {

        }

    }
}
