using System;

namespace WelbeVo.BraraVex.DataObject.Server
{
    /// <summary>
    /// Assigns an application user to a role; serial number is the row key, so the same pair could
    /// appear twice.
    /// </summary>
    public class RoleMembers
    {
        #region Mappings
        public virtual int db_rolembr_sr_no { get; set; }
        public virtual int db_app_user_id { get; set; }
        public virtual int db_rolemast_role_id { get; set; }
        public virtual int db_firedept_id { get; set; }

        /// <summary>
        /// Sysuser Id which is created by
        /// </summary>
        public virtual int db_rolembr_created_by { get; set; }

        /// <summary>
        /// Created Date
        /// </summary>
        public virtual DateTime db_rolembr_created_dt { get; set; }

        /// <summary>
        /// Sysuser Id which is last modified stamped
        /// </summary>
        public virtual int db_rolembr_lastmod_by { get; set; }

        /// <summary>
        /// Last Modified Date
        /// </summary>
        public virtual DateTime db_rolembr_lastmod_dt { get; set; }
        public virtual string db_rolembr_isactive { get; set; }
        public virtual string db_rolembr_isuploaded { get; set; }
        public virtual string db_rolembr_status { get; set; }
        #endregion
    }




}
