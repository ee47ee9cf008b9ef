using System;

namespace WelbeVo.BraraVex.DataObject.Server
{
    /// <summary>
    /// State lookup list; ResOwners refers to it by an integer id.
    /// </summary>
    public class StateMaster
    {
        #region Mappings
        public virtual int db_state_id { get; set; }
        public virtual string db_state_name { get; set; }

        /// <summary>
        /// Sysuser Id which is created by
        /// </summary>
        public virtual int db_state_created_by { get; set; }

        /// <summary>
        /// Created Date
        /// </summary>
        public virtual DateTime db_state_created_dt { get; set; }

        /// <summary>
        /// Last Modified Date
        /// </summary>
        public virtual DateTime db_state_lastmod_dt { get; set; }

        /// <summary>
        /// Sysuser Id which is last modified stamped
        /// </summary>
        public virtual int db_state_lastmod_by { get; set; }
        public virtual string db_state_isactive { get; set; }
        public virtual string db_state_isuploaded { get; set; }
        public virtual string db_state_status { get; set; }
        #endregion
    }




}
