/*
 * Plain mutable record for one notification log row, with no behavior of its own; every property
 * except the integer NotificationLogId is nullable, so a row can be built with only some fields
 * set.
 */
using System;

namespace Solvemex.CampusErp.Ef.YearWise.Infrastructure.Entities
{
    /// <summary>
    /// Maps to NotificationLog.
    /// </summary>
    public class NotificationLog
    {
        public int NotificationLogId { get; set; }

        public int? SenderPersonId { get; set; }
        public int? DeviceRegistrationId { get; set; }
        public string NotificationHeader { get; set; }
        public string NotificationText { get; set; }
        public DateTime? EntryTime { get; set; }

        public int? ContantId { get; set; }

        public int? ContantType { get; set; }

        public string MessageId { get; set; }
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Held as a raw nullable int rather than an enum, so null stays distinct from a stored
        /// zero; EReadStatus below follows the same pattern.
        /// </summary>
        public int? ESendStatus { get; set; }

        public int? EReadStatus { get; set; }

        public int? NotificationSummaryId { get; set; }

        public int? ReceiverPersonId { get; set; }
    }
}
