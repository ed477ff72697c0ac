/*
 * Resolved by the provider for key "2013-14"; its self-typed options let it be configured apart
 * from the other year contexts.
 */
using Microsoft.EntityFrameworkCore;
using Solvemex.CampusErp.Ef.YearWise.Infrastructure.Context;

namespace Solvemex.CampusErp.Ef.YearWise.DbContextFactory.Contexts
{
    public class DbYearContext_2013_14 : YearWiseDbContext
    {
        public DbYearContext_2013_14(DbContextOptions<DbYearContext_2013_14> options) : base(options)
        {

        }

    }
}
