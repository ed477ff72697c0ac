/*
 * Resolved for key "2021-22_odd"; a type separate from the plain 2021-22 context, so it takes its
 * own options and registration.
 */
using Microsoft.EntityFrameworkCore;
using Solvemex.CampusErp.Ef.YearWise.Infrastructure.Context;

namespace Solvemex.CampusErp.Ef.YearWise.DbContextFactory.Contexts
{
    public class DbYearContext_2021_22_odd : YearWiseDbContext
    {
        public DbYearContext_2021_22_odd(DbContextOptions<DbYearContext_2021_22_odd> options) : base(options)
        {

        }

    }
}
