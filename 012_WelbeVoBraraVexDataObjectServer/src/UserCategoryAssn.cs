using System;

namespace WelbeVo.BraraVex.DataObject.Server
{
    /// <summary>
    /// Links a user to a category within a fire department, with audit and mobile sync fields.
    /// </summary>
    public class UserCategoryAssn
    {
        #region Mappings

        /// <summary>
        /// Primary Key Mapping for Table
        /// </summary>
        public virtual int db_UserCat_id { get; set; }

        /// <summary>
        /// Category
        /// </summary>
        public virtual int db_UserCat_Category_id { get; set; }

        /// <summary>
        /// User
        /// </summary>
        public virtual int db_UserCat_User_id { get; set; }

        /// <summary>
        /// FireDept
        /// </summary>
        public virtual int db_UserCat_FireDept_id { get; set; }

        /// <summary>
        /// Sysuser Id which is created by
        /// </summary>
        public virtual int db_UserCat_Created_by { get; set; }

        /// <summary>
        /// Created Date
        /// </summary>
        public virtual DateTime db_UserCat_Created_On { get; set; }

        /// <summary>
        /// Sysuser Id which is last modified stamped
        /// </summary>
        public virtual int db_UserCat_LastModified_By { get; set; }

        /// <summary>
        /// Last Modified Date
        /// </summary>
        public virtual DateTime db_UserCat_LastModified_On { get; set; }
        public virtual string db_UserCat_IsActive { get; set; }

        #region MobileRelated
        public virtual string db_UserCat_UploadStatus { get; set; }
        public virtual string db_UserCat_Status { get; set; }
        #endregion
        #endregion


    }
}
