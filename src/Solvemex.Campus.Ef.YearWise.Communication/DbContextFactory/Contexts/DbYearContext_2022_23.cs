/*
 * Resolved by the provider for key "2022-23"; its self-typed options let it be configured apart
 * from the other year contexts.
 */
using Microsoft.EntityFrameworkCore;
using Solvemex.CampusErp.Ef.YearWise.Infrastructure.Context;

namespace Solvemex.CampusErp.Ef.YearWise.DbContextFactory.Contexts
{
    public class DbYearContext_2022_23 : YearWiseDbContext
    {
        public DbYearContext_2022_23(DbContextOptions<DbYearContext_2022_23> options) : base(options)
        {

        }

    }
}
