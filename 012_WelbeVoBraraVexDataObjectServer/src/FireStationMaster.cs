using System;

namespace WelbeVo.BraraVex.DataObject.Server
{
    /// <summary>
    /// Fire station record belonging to one department.
    /// </summary>
    public class FireStationMaster
    {
        #region Mappings

        public virtual int db_firestat_id { get; set; }

        /// <summary>
        /// FireDept Id for the associated Fire Station
        /// </summary>
        public virtual int db_firedept_id { get; set; }


        /// <summary>
        /// Short station code stored apart from the display name.
        /// </summary>
        public virtual string db_firestat_code { get; set; }
        /// <summary>
        /// Fire Station Name
        /// </summary>
        public virtual string db_firestat_name { get; set; }

        /// <summary>
        /// Fire Station Address
        /// </summary>
        public virtual string db_firestat_addr { get; set; }

        /// <summary>
        /// Additional Address Line
        /// </summary>
        public virtual string db_firestat_addr2 { get; set; }

        /// <summary>
        /// City
        /// </summary>
        public virtual string db_firestat_city { get; set; }
        /// <summary>
        /// Held separately from the postal city above, so the two may differ.
        /// </summary>
        public virtual string db_firestat_fire_city { get; set; }
        public virtual string db_firestat_state { get; set; }

        /// <summary>
        /// Zip code
        /// </summary>
        public virtual string db_firestat_zipcode { get; set; }

        /// <summary>
        /// Phone
        /// </summary>
        public virtual string db_firestat_phone { get; set; }

        /// <summary>
        /// Extension
        /// </summary>
        public virtual string db_firestat_ext { get; set; }

        /// <summary>
        /// Fax Number
        /// </summary>
        public virtual string db_firestat_fax { get; set; }

        /// <summary>
        /// Nullable display order; rows without it have no set position.
        /// </summary>
        public virtual int? db_seq_no { get; set; }

        /// <summary>
        /// Sysuser Id which is created by
        /// </summary>
        public virtual int db_firestat_created_by { get; set; }

        /// <summary>
        /// Created Date
        /// </summary>
        public virtual DateTime db_firestat_created_dt { get; set; }

        /// <summary>
        /// Sysuser Id which is last modified stamped
        /// </summary>
        public virtual int db_firestat_lastmod_by { get; set; }

        /// <summary>
        /// Last Modified Date
        /// </summary>
        public virtual DateTime db_firestat_lastmod_dt { get; set; }

        /// <summary>
        /// Is Active (No-0 Yes-1)
        /// </summary>
        public virtual string db_firestat_isactive { get; set; }

        /// <summary>
        /// IsUploaded? All Records created or modified are by default marked "No" which
        ///  means the records are not sent for upload
        /// </summary>
        public virtual string db_firestat_isuploaded { get; set; }

        /// <summary>
        /// Status may be New, Edited or Deleted 
        /// </summary>
        public virtual string db_firestat_status { get; set; }
        #endregion
    }




}
