/*
 * A flat row with an id and a nullable parent id. It carries category names and sort keys, file
 * details, document and staffing text, money values and checkbox flags. NumberOfDays is stored
 * rather than computed on read, so it follows StartDate and EndDate only after Recalc runs.
 */
using System;

namespace PriviNix.ViewModels.SyncSqlite
{
    public class BienBanDto
    {
        public Guid Id { get; set; }
        public Guid? ParentIdTreeList { get; set; }
        public Guid? CategoryId { get; set; }
        public Guid? SubCategoryId { get; set; }
        public string Name { get; set; }
        public string STT { get; set; }
        public string CategoryName { get; set; }
        public string SubCategoryName { get; set; }
        public string LoaiBienBanName { get; set; }
        public string FilePath { get; set; }
        public string ExtensionName { get; set; }
        public string LocalPath { get; set; }
        /// <summary>
        /// Three sort keys, for the item, its category and its subcategory; all start at 0.
        /// </summary>
        public int SortId { get; set; }
        public int SortIdCategory { get; set; }
        public int SortIdSubCategory { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int? NumberOfDays { get; set; }
        public bool IsJob { get; set; }
        public bool ForceReplace { get; set; }
        public bool Chon { get; set; }
        public long FileSize { get; set; }
        public int FileCount { get; set; }
        public string DocumentNumber { get; set; }
        public string IssuingAgency { get; set; }
        public string Assignee { get; set; }
        public string PersonInCharge { get; set; }
        public string Supporter { get; set; }
        public string Position { get; set; }
        public string State { get; set; }
        public string ImplementationMethod { get; set; }
        public string Notes { get; set; }
        public double? Ratio { get; set; }
        public decimal? ContractPackageValue { get; set; }
        public decimal? BidValue { get; set; }
        public decimal? FinalizedValue { get; set; }
        public string AGroupTime { get; set; }
        public string BGroupTime { get; set; }
        public string CGroupTime { get; set; }
        public bool Level1 { get; set; }
        public bool Level2 { get; set; }
        public bool Level3 { get; set; }
        public bool Level4 { get; set; }
        public bool Design1Step { get; set; }
        public bool Design2Step { get; set; }
        public bool Design3Step { get; set; }

        // Number of days from the start to the end date.
        public void Recalc()
        {
            // Only the date parts are compared, so times of day are ignored. A start at 23:00 and
            // an end at 01:00 two days later give 2, and equal dates give 0. An end before the
            // start gives a negative count, and a missing date on either side gives null.
            NumberOfDays = StartDate.HasValue && EndDate.HasValue ? (EndDate.Value.Date - StartDate.Value.Date).Days : (int?)null;
        }
    }
}
