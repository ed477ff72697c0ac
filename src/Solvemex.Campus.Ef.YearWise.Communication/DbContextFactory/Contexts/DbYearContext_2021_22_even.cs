/*
 * Resolved for key "2021-22_even"; a type separate from the plain 2021-22 context, so it takes its
 * own options and registration.
 */
using Microsoft.EntityFrameworkCore;
using Solvemex.CampusErp.Ef.YearWise.Infrastructure.Context;

namespace Solvemex.CampusErp.Ef.YearWise.DbContextFactory.Contexts
{
    public class DbYearContext_2021_22_even : YearWiseDbContext
    {
        public DbYearContext_2021_22_even(DbContextOptions<DbYearContext_2021_22_even> options) : base(options)
        {

        }

    }
}
