/*
 * Resolved by the provider for key "2015-16"; its self-typed options let it be configured apart
 * from the other year contexts.
 */
using Microsoft.EntityFrameworkCore;
using Solvemex.CampusErp.Ef.YearWise.Infrastructure.Context;

namespace Solvemex.CampusErp.Ef.YearWise.DbContextFactory.Contexts
{
    public class DbYearContext_2015_16 : YearWiseDbContext
    {
        public DbYearContext_2015_16(DbContextOptions<DbYearContext_2015_16> options) : base(options)
        {

        }

    }
}
