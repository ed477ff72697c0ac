/*
 * Stores one notification in a chosen year's database and prints that database's log. The year
 * name in the first argument goes to the factory provider, which hands back the context registered
 * for that name. The second and third arguments become the header and text of a new log row. All
 * year contexts and the provider are registered before the service provider is built, so the
 * chosen year's context can be resolved from the scope.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Solvemex.Campus.Ef.YearWise.Communication.DbContextFactory.Contexts;
using Solvemex.CampusErp.Ef.YearWise.DbContextFactory;
using Solvemex.CampusErp.Ef.YearWise.DbContextFactory.Contexts;
using Solvemex.CampusErp.Ef.YearWise.Infrastructure.Entities;

// A caller's part: each year context on SQLite, one database file per year in the current folder.
var services = new ServiceCollection();
// Each registration pairs one year's context type with its own SQLite file, so rows written for
// one year stay in that year's file. Leaving out a registration makes the lookup for that year
// fail.
services.AddDbContext<DbYearContext_2027_28>(o => o.UseSqlite("Data Source=Campus_2027-28.db"));
services.AddDbContext<DbYearContext_2026_27>(o => o.UseSqlite("Data Source=Campus_2026-27.db"));
services.AddDbContext<DbYearContext_2025_26>(o => o.UseSqlite("Data Source=Campus_2025-26.db"));
services.AddDbContext<DbYearContext_2024_25>(o => o.UseSqlite("Data Source=Campus_2024-25.db"));
services.AddDbContext<DbYearContext_2023_24>(o => o.UseSqlite("Data Source=Campus_2023-24.db"));
services.AddDbContext<DbYearContext_2022_23>(o => o.UseSqlite("Data Source=Campus_2022-23.db"));
services.AddDbContext<DbYearContext_2021_22>(o => o.UseSqlite("Data Source=Campus_2021-22.db"));
services.AddDbContext<DbYearContext_2020_21>(o => o.UseSqlite("Data Source=Campus_2020-21.db"));
services.AddDbContext<DbYearContext_2019_20>(o => o.UseSqlite("Data Source=Campus_2019-20.db"));
services.AddDbContext<DbYearContext_2018_19>(o => o.UseSqlite("Data Source=Campus_2018-19.db"));
services.AddDbContext<DbYearContext_2017_18>(o => o.UseSqlite("Data Source=Campus_2017-18.db"));
services.AddDbContext<DbYearContext_2016_17>(o => o.UseSqlite("Data Source=Campus_2016-17.db"));
services.AddDbContext<DbYearContext_2015_16>(o => o.UseSqlite("Data Source=Campus_2015-16.db"));
services.AddDbContext<DbYearContext_2014_15>(o => o.UseSqlite("Data Source=Campus_2014-15.db"));
services.AddDbContext<DbYearContext_2013_14>(o => o.UseSqlite("Data Source=Campus_2013-14.db"));
services.AddDbContext<DbYearContext_2024_25_even>(o => o.UseSqlite("Data Source=Campus_2024-25_even.db"));
services.AddDbContext<DbYearContext_2024_25_odd>(o => o.UseSqlite("Data Source=Campus_2024-25_odd.db"));
services.AddDbContext<DbYearContext_2023_24_even>(o => o.UseSqlite("Data Source=Campus_2023-24_even.db"));
services.AddDbContext<DbYearContext_2023_24_odd>(o => o.UseSqlite("Data Source=Campus_2023-24_odd.db"));
services.AddDbContext<DbYearContext_2022_23_even>(o => o.UseSqlite("Data Source=Campus_2022-23_even.db"));
services.AddDbContext<DbYearContext_2022_23_odd>(o => o.UseSqlite("Data Source=Campus_2022-23_odd.db"));
services.AddDbContext<DbYearContext_2021_22_even>(o => o.UseSqlite("Data Source=Campus_2021-22_even.db"));
services.AddDbContext<DbYearContext_2021_22_odd>(o => o.UseSqlite("Data Source=Campus_2021-22_odd.db"));
services.AddScoped<IDbContextFactoryProvider, DbContextFactoryProvider>();

// AddDbContext registers the contexts as scoped, so they are resolved from this scope and disposed
// with it when the program ends.
using var scope = services.BuildServiceProvider().CreateScope();
// Needs at least three arguments, for example 2024-25 Fees "Due on Monday"; with fewer, indexing
// args throws. A year name the provider does not know, or one whose context is not registered
// above, ends in an exception.
var db = scope.ServiceProvider.GetRequiredService<IDbContextFactoryProvider>().GetYearDatabaseContext(args[0]);
// Creates the file and its tables on the first run for a year. On a later run the existing file is
// kept and the new row is added to it.
db.Database.EnsureCreated();
// EntryTime is the machine's local time, not UTC.
db.NotificationLogs.Add(new NotificationLog { NotificationHeader = args[1], NotificationText = args[2], EntryTime = DateTime.Now });
db.SaveChanges();

// The query runs after SaveChanges, so it lists the new row together with any rows saved by
// earlier runs against the same file.
foreach (var log in db.NotificationLogs)
{
    Console.WriteLine($"{log.NotificationLogId}, {log.NotificationHeader}, {log.NotificationText}");
}
