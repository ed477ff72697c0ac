/*
 * Resolved for key "2023-24_odd"; a type separate from the plain 2023-24 context, so it takes its
 * own options and registration.
 */
using Microsoft.EntityFrameworkCore;
using Solvemex.CampusErp.Ef.YearWise.Infrastructure.Context;

namespace Solvemex.CampusErp.Ef.YearWise.DbContextFactory.Contexts
{
    public class DbYearContext_2023_24_odd : YearWiseDbContext
    {
        public DbYearContext_2023_24_odd(DbContextOptions<DbYearContext_2023_24_odd> options) : base(options)
        {

        }

    }
}
