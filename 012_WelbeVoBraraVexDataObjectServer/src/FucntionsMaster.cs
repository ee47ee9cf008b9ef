using System;

namespace WelbeVo.BraraVex.DataObject.Server
{
    /// <summary>
    /// One application function that roles may be granted access to through RoleFunctionAccess.
    /// </summary>
    public class FucntionsMaster
    {
        #region Mappings

        public virtual int db_function_id { get; set; }
        public virtual string db_function_name { get; set; }
        public virtual string db_function_desc { get; set; }
        public virtual string db_associated_object { get; set; }
        public virtual string db_associated_form { get; set; }
        /// <summary>
        /// Free string; accepted values are not checked by this class.
        /// </summary>
        public virtual string db_typeof_access { get; set; }
        public virtual int? db_function_sequence { get; set; }

        /// <summary>
        /// Sysuser Id which is created by
        /// </summary>
        public virtual int db_function_created_by { get; set; }

        /// <summary>
        /// Created Date
        /// </summary>
        public virtual DateTime db_function_created_dt { get; set; }

        /// <summary>
        /// Last Modified Date
        /// </summary>
        public virtual DateTime db_function_lastmod_dt { get; set; }

        /// <summary>
        /// Sysuser Id which is last modified stamped
        /// </summary>
        public virtual int db_function_lastmod_by { get; set; }
        public virtual string db_function_isactive { get; set; }
        /// <summary>
        /// Named "uploaded" rather than "isuploaded" as in the other records, so mappings must use
        /// this exact name.
        /// </summary>
        public virtual string db_function_uploaded { get; set; }
        public virtual string db_function_status { get; set; }
        #endregion
    }




}
