/*
 * Resolved for key "2023-24_even"; a type separate from the plain 2023-24 context, so it takes its
 * own options and registration.
 */
using Microsoft.EntityFrameworkCore;
using Solvemex.CampusErp.Ef.YearWise.Infrastructure.Context;

namespace Solvemex.CampusErp.Ef.YearWise.DbContextFactory.Contexts
{
    public class DbYearContext_2023_24_even : YearWiseDbContext
    {
        public DbYearContext_2023_24_even(DbContextOptions<DbYearContext_2023_24_even> options) : base(options)
        {

        }

    }
}
