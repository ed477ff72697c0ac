/*
 * Lets callers get a year's context by key without knowing the per-year context types.
 */
using Solvemex.CampusErp.Ef.YearWise.Infrastructure.Context;

namespace Solvemex.CampusErp.Ef.YearWise.DbContextFactory
{
    public interface IDbContextFactoryProvider
    {
        YearWiseDbContext GetYearDatabaseContext(string year);
    }
}
