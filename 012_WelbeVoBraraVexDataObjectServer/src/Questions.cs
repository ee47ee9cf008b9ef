using System;

namespace WelbeVo.BraraVex.DataObject.Server
{
    /// <summary>
    /// Questionnaire question defined per fire department; answers are kept in ResPrePlanDetails by
    /// question id.
    /// </summary>
    public class Questions
    {
        #region Mappings
        public virtual int db_question_id { get; set; }
        public virtual int db_firedept_id { get; set; }
        public virtual string db_question { get; set; }
        /// <summary>
        /// Display order of the question in the questionnaire.
        /// </summary>
        public virtual int db_sequence { get; set; }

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
