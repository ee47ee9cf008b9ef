using System;

namespace WelbeVo.BraraVex.DataObject.Server
{
    /// <summary>
    /// Residential owner record with login, address and occupant details; also used for commercial
    /// owners through the IsCommercial flag.
    /// </summary>
    public class ResOwners
    {
        #region Mappings

        public virtual int db_owner_id { get; set; }
        public virtual int db_firedept_id { get; set; }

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
        /// Suffix
        /// </summary>
        public virtual string db_suffix { get; set; }

        /// <summary>
        /// Prefix
        /// </summary>
        public virtual string db_prefix { get; set; }

        /// <summary>
        /// Date of Birth
        /// </summary>
        public virtual DateTime db_dob { get; set; }

        /// <summary>
        /// Physical Description
        /// </summary>
        public virtual string db_phydesc { get; set; }

        /// <summary>
        /// Address Line1
        /// </summary>
        public virtual string db_address1 { get; set; }

        /// <summary>
        /// Address Line2
        /// </summary>
        public virtual string db_address2 { get; set; }

        /// <summary>
        /// Address Line3
        /// </summary>
        public virtual string db_address3 { get; set; }

        /// <summary>
        /// City
        /// </summary>
        public virtual string db_city { get; set; }

        /// <summary>
        /// State
        /// </summary>
        public virtual int db_state { get; set; }

        /// <summary>
        /// Zip code
        /// </summary>
        public virtual string db_zip { get; set; }

        /// <summary>
        /// Phone
        /// </summary>
        public virtual string db_phone { get; set; }

        /// <summary>
        /// Residence Size
        /// </summary>
        public virtual string db_ressize { get; set; }

        /// <summary>
        /// Residence Desc
        /// </summary>
        public virtual string db_resdesc { get; set; }

        /// <summary>
        /// Usage Info
        /// </summary>
        public virtual string db_usageinfo { get; set; }

        /// <summary>
        /// Stories above ground
        /// </summary>
        public virtual int? db_stabove_grade { get; set; }

        /// <summary>
        /// Stories below ground
        /// </summary>
        public virtual int? db_stbelow_grade { get; set; }

        /// <summary>
        /// Occupancy Count
        /// </summary>
        public virtual int db_occup_count { get; set; }

        /// <summary>
        /// Occupancy Names
        /// </summary>
        public virtual string db_occup_names { get; set; }

        /// <summary>
        /// Occupancy Desc
        /// </summary>
        public virtual string db_occup_desc { get; set; }

        /// <summary>
        /// Occupancy ages
        /// </summary>
        public virtual string db_occup_ages { get; set; }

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

        /// <summary>
        /// Is Active (No-0 Yes-1)
        /// </summary>
        public virtual string db_isactive { get; set; }

        /// <summary>
        /// IsUploaded? All Records created or modified are by default marked "No" which
        /// means the records are not sent for upload
        /// </summary>
        public virtual string db_isuploaded { get; set; }

        /// <summary>
        /// Status may be New, Edited or Deleted 
        /// </summary>
        public virtual string db_status { get; set; }

        /// <summary>
        /// Login name is stored apart from the email, as in CommercialUsers.
        /// </summary>
        public virtual string db_loginName { get; set; }

        /// <summary>
        /// String flag marking a commercial owner; values are not checked by this class.
        /// </summary>
        public virtual string IsCommercial { get; set; }

        #endregion
    }

   
    
}
