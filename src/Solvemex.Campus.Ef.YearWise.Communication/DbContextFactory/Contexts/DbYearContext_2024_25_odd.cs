/*
 * Resolved for key "2024-25_odd"; a type separate from the plain 2024-25 context, so it takes its
 * own options and registration.
 */
using Microsoft.EntityFrameworkCore;
using Solvemex.CampusErp.Ef.YearWise.Infrastructure.Context;

namespace Solvemex.CampusErp.Ef.YearWise.DbContextFactory.Contexts
{
    public class DbYearContext_2024_25_odd : YearWiseDbContext
    {
        public DbYearContext_2024_25_odd(DbContextOptions<DbYearContext_2024_25_odd> options) : base(options)
        {

        }

    }
}
