/*
 * Resolved for key "2022-23_even"; a type separate from the plain 2022-23 context, so it takes its
 * own options and registration.
 */
using Microsoft.EntityFrameworkCore;
using Solvemex.CampusErp.Ef.YearWise.Infrastructure.Context;

namespace Solvemex.CampusErp.Ef.YearWise.DbContextFactory.Contexts
{
    public class DbYearContext_2022_23_even : YearWiseDbContext
    {
        public DbYearContext_2022_23_even(DbContextOptions<DbYearContext_2022_23_even> options) : base(options)
        {

        }

    }
}
