/*
 * Resolved by the provider for key "2024-25"; its self-typed options let it be configured apart
 * from the other year contexts.
 */
using Microsoft.EntityFrameworkCore;
using Solvemex.CampusErp.Ef.YearWise.Infrastructure.Context;

namespace Solvemex.CampusErp.Ef.YearWise.DbContextFactory.Contexts
{
    public class DbYearContext_2024_25 : YearWiseDbContext
    {
        public DbYearContext_2024_25(DbContextOptions<DbYearContext_2024_25> options) : base(options)
        {

        }

    }
}
