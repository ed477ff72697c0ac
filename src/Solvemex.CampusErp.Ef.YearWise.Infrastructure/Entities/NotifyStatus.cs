/*
 * Plain record for a notify status row carrying a PersonId; the identifying integers, EReadStatus
 * and InsertTime are required, while VisibleTime, ReadTime and VisibleToTime may be null.
 */
using System;

namespace Solvemex.CampusErp.Ef.YearWise.Infrastructure.Entities
{
    /// <summary>
    /// Maps to NotifyStatus.
    /// </summary>
    public class NotifyStatus
    {
        public int NotifyStatusId { get; set; }
        public int EModule { get; set; }
        public int NotifyForId { get; set; }
        public int ParentId { get; set; }
        /// <summary>
        /// Non-nullable, so a new instance reads 0 until assigned.
        /// </summary>
        public int EReadStatus { get; set; }
        public int PersonId { get; set; }
        public DateTime InsertTime { get; set; }
        public DateTime? VisibleTime { get; set; }
        public DateTime? ReadTime { get; set; }
        public DateTime? VisibleToTime { get; set; }

    }
}
