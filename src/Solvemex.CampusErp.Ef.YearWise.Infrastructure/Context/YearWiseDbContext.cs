using Microsoft.EntityFrameworkCore;
using Solvemex.CampusErp.Ef.YearWise.Infrastructure.Entities;

namespace Solvemex.CampusErp.Ef.YearWise.Infrastructure.Context
{
    /// <summary>
    /// The tables of one year's database. Each year context hands it its own options,
    /// so the caller's AddDbContext chooses the provider and the connection.
    /// </summary>
    public class YearWiseDbContext : DbContext
    {
        /// <summary>
        /// Takes the non-generic options so each year context can pass its own typed options
        /// through.
        /// </summary>
        public YearWiseDbContext(DbContextOptions options) : base(options)
        {

        }

        public virtual DbSet<NotificationLog> NotificationLogs { get; set; }
        public virtual DbSet<NotificationSummary> NotificationSummaries { get; set; }
        public virtual DbSet<NotificationSummaryDatum> NotificationSummaryData { get; set; }
        public virtual DbSet<NotifyStatus> NotifyStatuses { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Fixed singular table names; without them EF Core names the tables after the DbSet
            // properties, such as "NotificationLogs".
            modelBuilder.Entity<NotificationLog>().ToTable("NotificationLog");
            modelBuilder.Entity<NotificationSummary>().ToTable("NotificationSummary");
            // The key is set by hand because, for the type NotificationSummaryDatum, the
            // convention only finds a property named Id or NotificationSummaryDatumId.
            modelBuilder.Entity<NotificationSummaryDatum>().ToTable("NotificationSummaryData").HasKey(e => e.NotificationSummaryDataId);
            modelBuilder.Entity<NotifyStatus>().ToTable("NotifyStatus");
        }
    }
}
