/*
 * Resolved for key "2027-28"; unlike the other year contexts it sits in the Communication
 * namespace, which the provider imports separately.
 */
using Microsoft.EntityFrameworkCore;
using Solvemex.CampusErp.Ef.YearWise.Infrastructure.Context;

namespace Solvemex.Campus.Ef.YearWise.Communication.DbContextFactory.Contexts
{
    public class DbYearContext_2027_28 : YearWiseDbContext
    {
        public DbYearContext_2027_28(DbContextOptions<DbYearContext_2027_28> options) : base(options)
        {

        }

    }
}
