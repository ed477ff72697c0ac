/*
 * Plain record for a notification summary data row whose columns are mostly non-nullable, unlike
 * NotificationSummary, so unset values default to 0 or DateTime.MinValue rather than null.
 */
using System;

namespace Solvemex.CampusErp.Ef.YearWise.Infrastructure.Entities
{
    /// <summary>
    /// Maps to NotificationSummaryData.
    /// </summary>
    public class NotificationSummaryDatum
    {
        public int NotificationSummaryDataId { get; set; }
        public int SenderPersonId { get; set; }
        public int EModule { get; set; }

        public int NotifyForId { get; set; }

        /// <summary>
        /// FileGuid is the only nullable property in this class.
        /// </summary>
        public Guid? FileGuid { get; set; }
        public DateTime InsertTime { get; set; }
        public int ParentId { get; set; }
    }
}
