using System;

namespace WelbeVo.BraraVex.DataObject.Server
{
    /// <summary>
    /// One owner's answer to one question; owner id plus question id identify the answer.
    /// </summary>
    public class ResPrePlanDetails
    {
        #region Mappings
        public virtual int db_respreplandtl_id { get; set; }
        public virtual int db_owner_id { get; set; }
        public virtual int db_question_id { get; set; }
        /// <summary>
        /// Answer is stored as a string, not a bool, so its values are not checked by this class.
        /// </summary>
        public virtual string db_yesno { get; set; }
        public virtual string db_comment { get; set; }
        public virtual int db_firedept_id { get; set; }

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
