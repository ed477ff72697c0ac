/*
 * Resolved by the provider for key "2020-21"; its self-typed options let it be configured apart
 * from the other year contexts.
 */
using Microsoft.EntityFrameworkCore;
using Solvemex.CampusErp.Ef.YearWise.Infrastructure.Context;

namespace Solvemex.CampusErp.Ef.YearWise.DbContextFactory.Contexts
{
    public class DbYearContext_2020_21 : YearWiseDbContext
    {
        public DbYearContext_2020_21(DbContextOptions<DbYearContext_2020_21> options) : base(options)
        {

        }

    }
}
