using System;

namespace WelbeVo.BraraVex.DataObject.Server
{
    /// <summary>
    /// Grants one role a level of access to one function within a department.
    /// </summary>
    public class RoleFunctionAccess
    {
        #region Mappings

        public virtual int db_rolemast_sr_no { get; set; }
        public virtual int db_rolemast_role_id { get; set; }
        public virtual int db_function_id { get; set; }
        /// <summary>
        /// Access level is an integer; its meaning is not defined in this class.
        /// </summary>
        public virtual int db_function_access { get; set; }
        public virtual int db_firedept_id { get; set; }

        /// <summary>
        /// Sysuser Id which is created by
        /// </summary>
        public virtual int db_function_created_by { get; set; }

        /// <summary>
        /// Created Date
        /// </summary>
        public virtual DateTime db_function_created_dt { get; set; }

        /// <summary>
        /// Sysuser Id which is last modified stamped
        /// </summary>
        public virtual int db_function_lastmod_by { get; set; }

        /// <summary>
        /// Last Modified Date
        /// </summary>
        public virtual DateTime db_function_lastmod_dt { get; set; }
        public virtual string db_function_isactive { get; set; }
        public virtual string db_function_isuploaded { get; set; }
        public virtual string db_function_status { get; set; }
        #endregion
    }




}
