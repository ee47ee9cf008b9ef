/*
 * Plain data holders with no logic for residential pre-plan records: one class carries a
 * per-owner, per-question answer with its approval details, and the other carries audit and status
 * fields.
 */
using System;


namespace WelbeVo.BraraVex.ResidentialPrePlan.DataObject.Common
{
    public class ResPrePlanDetailsDO
    {
        public int ResPrePlanDtlId { get; set; }

        public int OwnerId { get; set; }

        public int QuestionId { get; set; }

        public string YesNo { get; set; }

        public string Comment { get; set; }

        public string Question { get; set; }

        /// <summary>
        /// Dates here are strings, not DateTime as in the audit fields below, so callers must parse
        /// or format them.
        /// </summary>
        public string ApprovedDate { get; set; }

        public string SubmissionDate { get; set; }

        public string ApprovedBy { get; set; }

        public string PDFSrNo { get; set; }
    }

    public class ResPrePLanDO
    {
        public int CreatedBy { get; set; }

        public DateTime CreatedDt { get; set; }

        public int LastModifiedBy { get; set; }

        public DateTime LastModifiedDt { get; set; }

        public string IsActive { get; set; }

        public string IsUploaded { get; set; }

        public string Status { get; set; }
    }
}
