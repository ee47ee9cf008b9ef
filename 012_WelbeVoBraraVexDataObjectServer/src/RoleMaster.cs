using System;

namespace WelbeVo.BraraVex.DataObject.Server
{
    /// <summary>
    /// Role defined per fire department; members are listed in RoleMembers and rights in
    /// RoleFunctionAccess.
    /// </summary>
    public class RoleMaster
    {
        
        #region Mappings
        public virtual int db_rolemast_role_id { get; set; }
        public virtual string db_rolemast_role_name { get; set; }
        public virtual string db_rolemast_role_desc { get; set; }
        public virtual int db_firedept_id { get; set; }

        /// <summary>
        /// Sysuser Id which is created by
        /// </summary>
        public virtual int db_rolemast_created_by { get; set; }

        /// <summary>
        /// Created Date
        /// </summary>
        public virtual DateTime db_rolemast_created_dt { get; set; }

        /// <summary>
        /// Sysuser Id which is last modified stamped
        /// </summary>
        public virtual int db_rolemast_lastmod_by { get; set; }

        /// <summary>
        /// Last Modified Date
        /// </summary>
        public virtual DateTime db_rolemast_lastmod_dt { get; set; }
        public virtual string db_rolemast_isactive { get; set; }
        public virtual string db_rolemast_isuploaded { get; set; }
        public virtual string db_rolemast_status { get; set; }
        #endregion
    }




}
