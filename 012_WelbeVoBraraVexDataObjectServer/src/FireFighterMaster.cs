using System;

namespace WelbeVo.BraraVex.DataObject.Server
{
    /// <summary>
    /// Firefighter record linked to a station and a department by their ids.
    /// </summary>
    public class FireFighterMaster
    {
        #region Mappings
        public virtual int db_firefighter_id { get; set; }
        /// <summary>
        /// Should refer to a station whose own department id matches this record's department id.
        /// </summary>
        public virtual int db_firestat_id { get; set; }
        public virtual int db_firedept_id { get; set; }
        public virtual string db_firefighter_fname { get; set; }
        public virtual string db_firefighter_lname { get; set; }
        /// <summary>
        /// Nullable ordering value; rows without it have no set display position.
        /// </summary>
        public virtual int? db_seq_no { get; set; }

        /// <summary>
        /// Sysuser Id which is created by
        /// </summary>
        public virtual int db_firefighter_created_by { get; set; }

        /// <summary>
        /// Created Date
        /// </summary>
        public virtual DateTime db_firefighter_created_dt { get; set; }

        /// <summary>
        /// Sysuser Id which is last modified stamped
        /// </summary>
        public virtual int db_firefighter_lastmod_by { get; set; }

        /// <summary>
        /// Last Modified Date
        /// </summary>
        public virtual DateTime db_firefighter_lastmod_dt { get; set; }
        /// <summary>
        /// Flags are free strings; the values are not checked by this class.
        /// </summary>
        public virtual string db_firefighter_isactive { get; set; }
        public virtual string db_firefighter_isuploaded { get; set; }
        public virtual string db_firefighter_status { get; set; }
        #endregion
    }




}
