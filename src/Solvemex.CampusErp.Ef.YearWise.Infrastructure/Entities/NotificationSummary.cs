/*
 * Plain mutable record for a notification summary row with no logic; apart from the integer
 * NotificationSummaryId, each property is nullable.
 */
using System;

namespace Solvemex.CampusErp.Ef.YearWise.Infrastructure.Entities
{
    /// <summary>
    /// Maps to NotificationSummary.
    /// </summary>
    public class NotificationSummary
    {
        public int NotificationSummaryId { get; set; }

        public int? SenderPersonId { get; set; }

        public int? EContantType { get; set; }

        public DateTime? InsertTime { get; set; }

        public int? ENotificationData { get; set; }

        public int? EFileExtension { get; set; }
    }
}
