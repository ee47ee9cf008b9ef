/*
 * Carries one record's values as publicly settable properties with no validation or logic, so any
 * agreement between related fields, such as FloorNo and FloorNoStr, rests on whoever fills it.
 */
using System;

namespace WelbeVo.BraraVex.DataObject.Common
{
    public class PrePlanInspectionFileDO
    {
        /// <summary>
        /// Leaves every property at its default: Guid fields empty, strings and Data null, numbers
        /// zero, flags false and UploadedOn at DateTime.MinValue.
        /// </summary>
        public PrePlanInspectionFileDO() { }

        public Guid SerialNo { get; set; }

        public string DocumentTitle { get; set; }

        public string FileType { get; set; }

        public decimal FileSize { get; set; }

        public DateTime UploadedOn { get; set; }

        public string FilePath { get; set; }

        public Guid BuildingId { get; set; }

        public int FireDeptID { get; set; }

        public int CreatedBy { get; set; }

        public int ModifiedBy { get; set; }

        public bool View1Ind { get; set; }

        public bool View2Ind { get; set; }

        public int ShowOrder { get; set; }

        public int ScreenId { get; set; }

        public string Delete { get; set; }

        /// <summary>
        /// The getter hands back the stored array itself, so edits made through it change this
        /// object's contents.
        /// </summary>
        public Byte[] Data { get; set; }

        public int FloorNo { get; set; }

        public string FloorNoStr { get; set; }

      public string Status { get; set; }

    }
}
