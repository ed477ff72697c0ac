/*
 * Resolved by the provider for key "2025-26"; its self-typed options let it be configured apart
 * from the other year contexts.
 */
using Microsoft.EntityFrameworkCore;
using Solvemex.CampusErp.Ef.YearWise.Infrastructure.Context;

namespace Solvemex.CampusErp.Ef.YearWise.DbContextFactory.Contexts
{
    public class DbYearContext_2025_26 : YearWiseDbContext
    {
        public DbYearContext_2025_26(DbContextOptions<DbYearContext_2025_26> options) : base(options)
        {

        }

    }
}
