using System;

namespace WelbeVo.BraraVex.DataObject.Server
{
    /// <summary>
    /// Login record for a commercial building owner, tied to one building by its Guid and to one
    /// fire department.
    /// </summary>
    public class CommercialUsers
    {
        #region Mappings

        /// <summary>
        /// Owner Id
        /// </summary>
        public virtual int db_user_id { get; set; }

        /// <summary>
        /// FireDept ID
        /// </summary>
        public virtual int db_firedept_id { get; set; }

        /// <summary>
        /// Links the owner to a single building; a default Guid means no building has been set.
        /// </summary>
        public virtual Guid db_bldginfo_bldg_Id { get; set; }

        /// <summary>
        /// Login name is kept apart from the email, so the two need not match.
        /// </summary>
        public virtual string db_loginName { get; set; }

        /// <summary>
        /// Email
        /// </summary>
        public virtual string db_email { get; set; }

        /// <summary>
        /// Password
        /// </summary>
        public virtual string db_pwd { get; set; }

        /// <summary>
        /// First Name
        /// </summary>
        public virtual string db_firstname { get; set; }

        /// <summary>
        /// Mid Name
        /// </summary>
        public virtual string db_midname { get; set; }

        /// <summary>
        /// Last Name
        /// </summary>
        public virtual string db_lastname { get; set; }

        /// <summary>
        /// Title
        /// </summary>
        public virtual string db_title { get; set; }

        /// <summary>
        /// Phone
        /// </summary>
        public virtual string db_phone { get; set; }

        /// <summary>
        /// Is Active (No-0 Yes-1)
        /// </summary>
        public virtual string db_isactive { get; set; }

        /// <summary>
        /// IsUploaded? All Records created or modified are by default marked "No" which
        //  means the records are not sent for upload
        /// </summary>
        public virtual string db_isuploaded { get; set; }

        /// <summary>
        /// IsValidated
        /// </summary>
        public virtual string db_isvalidated { get; set; }

        /// <summary>
        /// Status may be New, Edited or Deleted
        /// </summary>
        public virtual string db_status { get; set; }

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

        #endregion
    }

 
}
