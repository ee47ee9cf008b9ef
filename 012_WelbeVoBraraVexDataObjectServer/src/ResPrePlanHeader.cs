using System;

namespace WelbeVo.BraraVex.DataObject.Server
{
    /// <summary>
    /// Pre-plan submission header for a residential owner, with status and remarks.
    /// </summary>
    public class ResPrePlanHeader
    {
        #region mappings
        public virtual Guid db_respreplan_id { get; set; }
        public virtual int db_owner_id { get; set; }
        /// <summary>
        /// Field name is spelled "staus"; mappings must use this exact name.
        /// </summary>
        public virtual string db_preplan_staus { get; set; }
        public virtual string db_remarks { get; set; }
        public virtual string db_owner_comments { get; set; }
        public virtual int db_firedept_id { get; set; }
        /// <summary>
        /// Submission date is a string, so it is not parsed or checked as a date by this class.
        /// </summary>
        public virtual string db_submission_dt { get; set; }

        /// <summary>
        /// Sysuser Id which is created by
        /// </summary>
        public virtual int db_created_by { get; set; }

        /// <summary>
        /// Created Date
        /// </summary>
        public virtual DateTime db_created_dt { get; set; }

        /// <summary>
        /// Sysuser Id which is last modified stamped
        /// </summary>
        public virtual int db_lastmod_by { get; set; }

        /// <summary>
        /// Last Modified Date
        /// </summary>
        public virtual DateTime db_lastmod_dt { get; set; }
        public virtual string db_isactive { get; set; }
        public virtual string db_isuploaded { get; set; }
        public virtual string db_status { get; set; }
        #endregion
    }




}
