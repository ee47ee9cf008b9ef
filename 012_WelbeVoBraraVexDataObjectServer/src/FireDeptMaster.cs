using System;

namespace WelbeVo.BraraVex.DataObject.Server
{
    /// <summary>
    /// Master record for a fire department; its id is the key that the other records carry as
    /// db_firedept_id.
    /// </summary>
    public class FireDeptMaster
    {
        #region Mappings

        /// <summary>
        /// Unique Firedept Number
        /// </summary>
        public virtual int db_firedept_id { get; set; }

        /// <summary>
        /// Name of Firedept
        /// </summary>
        public virtual string db_firedept_name { get; set; }

        /// <summary>
        /// Address of the Firedept
        /// </summary>
        public virtual string db_firedept_addr { get; set; }

        /// <summary>
        /// Address Line 2 of the Address
        /// </summary>
        public virtual string db_firedept_addr2 { get; set; }
        /// <summary>
        /// City and state are free strings here, while ResOwners stores state as an integer id.
        /// </summary>
        public virtual string db_firedept_city { get; set; }
        public virtual string db_firedept_state { get; set; }

        /// <summary>
        /// Address of the Firedept
        /// </summary>
        public virtual string db_firedept_zipcode { get; set; }

        /// <summary>
        /// Primary Phone Number of the Firedept(This is mandatory)
        /// </summary>
        public virtual string db_firedept_phone1 { get; set; }

        /// <summary>
        /// Extension of the above number
        /// </summary>
        public virtual string db_firedept_ext1 { get; set; }

        /// <summary>
        /// Alternate Phone Number of the Firedept
        /// </summary>
        public virtual string db_firedept_phone2 { get; set; }

        /// <summary>
        /// Extension of the above Number
        /// </summary>
        public virtual string db_firedept_ext2 { get; set; }

        /// <summary>
        /// Fax Number
        /// </summary>
         public virtual string db_firedept_fax { get; set; }

        /// <summary>
        /// Created Date
        /// </summary>
         public virtual DateTime db_firedept_created_dt { get; set; }

        /// <summary>
        /// Sysuser Id which is created by. This is the Super User who creates the Firedept and also a Syusers.
        ///  FireDepts are created only by CommadnScope Support
        /// </summary>
        public virtual int db_firedept_admin_id { get; set; }

        /// <summary>
        /// Sysuser Id which is last modified stamped
        /// </summary>
        public virtual int db_firedept_lastmod_by { get; set; }

        /// <summary>
        /// Last Modified Date
        /// </summary>
        public virtual DateTime db_firedept_lastmod_dt { get; set; }

        /// <summary>
        /// Is Active (No-0 Yes-1)
        /// </summary>
        public virtual string db_firedept_isactive { get; set; }

        /// <summary>
        /// IsUploaded? All Records created or modified are by default marked "No" which
        ///  means the records are not sent for upload
        /// </summary>
        public virtual string db_firedept_isuploaded { get; set; }

        /// <summary>
        /// Status may be New, Edited or Deleted 
        /// </summary>
        public virtual string db_firedept_status { get; set; }
        #endregion
    }




}
