/*
 * Checks that the factory provider maps each year name to its own context type, and that a context
 * keeps its rows in its own SQLite file. Each test starts with a service collection that already
 * holds the scoped provider. It registers contexts through Add, which also records the expected
 * name-to-type pair, then builds a provider and resolves the factory from a scope. The database
 * files live in a temporary folder made for the test instance and removed in Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Solvemex.Campus.Ef.YearWise.Communication.DbContextFactory.Contexts;
using Solvemex.CampusErp.Ef.YearWise.DbContextFactory;
using Solvemex.CampusErp.Ef.YearWise.DbContextFactory.Contexts;
using Solvemex.CampusErp.Ef.YearWise.Infrastructure.Entities;
using Xunit;

namespace Solvemex.Campus.Ef.YearWise.Tests
{
    /// <summary>
    /// Registers the year contexts as a caller does, each year in its own SQLite file.
    /// </summary>
    public class YearWiseTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own empty folder and no
        /// database file is shared between tests.
        /// </summary>
        private readonly string _folder = Directory.CreateTempSubdirectory("yearwise").FullName;
        private readonly ServiceCollection _services = new ServiceCollection();
        /// <summary>
        /// Maps each year name to the context type the provider is expected to return for it; the
        /// first test walks this map.
        /// </summary>
        private readonly Dictionary<string, Type> _registered = new Dictionary<string, Type>();

        public YearWiseTests()
        {
            _services.AddScoped<IDbContextFactoryProvider, DbContextFactoryProvider>();
        }

        public void Dispose()
        {
            // Pooled SQLite connections can keep the database files open, so the pools are cleared
            // first to let the recursive delete remove the files.
            SqliteConnection.ClearAllPools();
            Directory.Delete(_folder, true);
        }

        private void Add<TContext>(string year) where TContext : DbContext
        {
            // For the name 2024-25_odd the file is 2024-25_odd.db inside the test folder.
            // Registering the same year twice overwrites its map entry, while both registrations
            // stay in the collection.
            _services.AddDbContext<TContext>(o => o.UseSqlite($"Data Source={Path.Combine(_folder, year)}.db"));
            _registered[year] = typeof(TContext);
        }

        private void AddAllYears()
        {
            // Twenty-three names in all: fifteen plain years from 2027-28 down to 2013-14, and
            // eight even or odd halves of 2021-22 to 2024-25.
            Add<DbYearContext_2027_28>("2027-28");
            Add<DbYearContext_2026_27>("2026-27");
            Add<DbYearContext_2025_26>("2025-26");
            Add<DbYearContext_2024_25>("2024-25");
            Add<DbYearContext_2023_24>("2023-24");
            Add<DbYearContext_2022_23>("2022-23");
            Add<DbYearContext_2021_22>("2021-22");
            Add<DbYearContext_2020_21>("2020-21");
            Add<DbYearContext_2019_20>("2019-20");
            Add<DbYearContext_2018_19>("2018-19");
            Add<DbYearContext_2017_18>("2017-18");
            Add<DbYearContext_2016_17>("2016-17");
            Add<DbYearContext_2015_16>("2015-16");
            Add<DbYearContext_2014_15>("2014-15");
            Add<DbYearContext_2013_14>("2013-14");
            Add<DbYearContext_2024_25_even>("2024-25_even");
            Add<DbYearContext_2024_25_odd>("2024-25_odd");
            Add<DbYearContext_2023_24_even>("2023-24_even");
            Add<DbYearContext_2023_24_odd>("2023-24_odd");
            Add<DbYearContext_2022_23_even>("2022-23_even");
            Add<DbYearContext_2022_23_odd>("2022-23_odd");
            Add<DbYearContext_2021_22_even>("2021-22_even");
            Add<DbYearContext_2021_22_odd>("2021-22_odd");
        }

        /// <summary>
        /// The provider is registered as scoped, so calls with the same scope get the same
        /// instance.
        /// </summary>
        private IDbContextFactoryProvider Factory(IServiceScope scope) => scope.ServiceProvider.GetRequiredService<IDbContextFactoryProvider>();

        [Fact]
        public void EachYearNameGivesThatYearsOwnContext()
        {
            AddAllYears();
            using var scope = _services.BuildServiceProvider().CreateScope();

            // Confirms the map was filled completely before the loop, so a shorter map cannot pass
            // unnoticed.
            Assert.Equal(23, _registered.Count);
            foreach (var year in _registered)
            {
                // Assert.IsType checks the exact type, so a context of a derived type or of
                // another year fails.
                Assert.IsType(year.Value, Factory(scope).GetYearDatabaseContext(year.Key));
            }
        }

        [Fact]
        public void UnknownNameAndUnregisteredContextAreRefused()
        {
            // Only one context is registered, which separates the two failures: a name the
            // provider does not know at all, and a known name whose context is missing.
            Add<DbYearContext_2023_24>("2023-24");
            using var scope = _services.BuildServiceProvider().CreateScope();

            // Assert.Throws expects exactly System.Exception, not a subclass, and each message
            // must match word for word.
            Assert.Equal("Wrong DB (1999-00)", Assert.Throws<Exception>(() => Factory(scope).GetYearDatabaseContext("1999-00")).Message);
            Assert.Equal("DbYearContext_2024_25 is not registered", Assert.Throws<Exception>(() => Factory(scope).GetYearDatabaseContext("2024-25")).Message);
        }

        [Fact]
        public void NotificationTablesAreStoredInTheChosenYearsDatabaseOnly()
        {
            AddAllYears();
            // The provider is built once and shared by both scopes, so the second scope reads from
            // the same files the first one wrote.
            var services = _services.BuildServiceProvider();
            var time = new DateTime(2024, 8, 1, 9, 30, 0);
            using (var scope = services.CreateScope())
            {
                var db = Factory(scope).GetYearDatabaseContext("2024-25");
                db.Database.EnsureCreated();
                db.NotificationLogs.Add(new NotificationLog { NotificationHeader = "Fees", NotificationText = "Due on Monday", EntryTime = time });
                db.NotificationSummaries.Add(new NotificationSummary { SenderPersonId = 7, InsertTime = time });
                db.NotificationSummaryData.Add(new NotificationSummaryDatum { SenderPersonId = 7, NotifyForId = 3, InsertTime = time });
                db.NotifyStatuses.Add(new NotifyStatus { PersonId = 9, NotifyForId = 3, InsertTime = time });
                db.SaveChanges();
            }

            // A new scope gives a new context with an empty change tracker, so the reads below
            // come from the database file and not from the entities added above.
            using (var scope = services.CreateScope())
            {
                var db = Factory(scope).GetYearDatabaseContext("2024-25");
                // Confirms the table names mapped in OnModelCreating. Sorting removes any
                // dependence on the order in which the model lists its entity types.
                Assert.Equal(new[] { "NotificationLog", "NotificationSummary", "NotificationSummaryData", "NotifyStatus" },
                    db.Model.GetEntityTypes().Select(e => e.GetTableName()).OrderBy(t => t));
                Assert.Equal("Due on Monday", db.NotificationLogs.Single(n => n.NotificationHeader == "Fees").NotificationText);
                Assert.Equal(time, db.NotificationSummaries.Single().InsertTime);
                // The first row saved to a fresh table is expected to get key 1, so this finds the
                // row added above.
                Assert.Equal(3, db.NotificationSummaryData.Single(d => d.NotificationSummaryDataId == 1).NotifyForId);
                Assert.Equal(9, db.NotifyStatuses.Single().PersonId);

                // Another context from the same scope, bound to its own file. EnsureCreated is
                // needed because that file has no tables yet, and the empty sets show the earlier
                // writes went to 2024-25 only.
                var other = Factory(scope).GetYearDatabaseContext("2024-25_odd");
                other.Database.EnsureCreated();
                Assert.Empty(other.NotificationLogs);
                Assert.Empty(other.NotificationSummaries);
                Assert.Empty(other.NotificationSummaryData);
                Assert.Empty(other.NotifyStatuses);
            }
        }
    }
}
