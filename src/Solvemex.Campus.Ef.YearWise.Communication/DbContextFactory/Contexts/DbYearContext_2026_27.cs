/*
 * Resolved by the provider for key "2026-27"; its self-typed options let it be configured apart
 * from the other year contexts.
 */
using Microsoft.EntityFrameworkCore;
using Solvemex.CampusErp.Ef.YearWise.Infrastructure.Context;

namespace Solvemex.CampusErp.Ef.YearWise.DbContextFactory.Contexts
{
    public class DbYearContext_2026_27 : YearWiseDbContext
    {
        public DbYearContext_2026_27(DbContextOptions<DbYearContext_2026_27> options) : base(options)
        {

        }

    }
}
