/*
 * Resolved by the provider for key "2019-20"; its self-typed options let it be configured apart
 * from the other year contexts.
 */
using Microsoft.EntityFrameworkCore;
using Solvemex.CampusErp.Ef.YearWise.Infrastructure.Context;

namespace Solvemex.CampusErp.Ef.YearWise.DbContextFactory.Contexts
{
    public class DbYearContext_2019_20 : YearWiseDbContext
    {
        public DbYearContext_2019_20(DbContextOptions<DbYearContext_2019_20> options) : base(options)
        {

        }

    }
}
