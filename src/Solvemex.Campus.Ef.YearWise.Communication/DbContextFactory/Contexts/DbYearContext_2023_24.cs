/*
 * Resolved by the provider for key "2023-24"; its self-typed options let it be configured apart
 * from the other year contexts.
 */
using Microsoft.EntityFrameworkCore;
using Solvemex.CampusErp.Ef.YearWise.Infrastructure.Context;

namespace Solvemex.CampusErp.Ef.YearWise.DbContextFactory.Contexts
{
    public class DbYearContext_2023_24 : YearWiseDbContext
    {
        public DbYearContext_2023_24(DbContextOptions<DbYearContext_2023_24> options) : base(options)
        {

        }

    }
}
