using System;

namespace WelbeVo.BraraVex.DataObject.Server
{
    /// <summary>
    /// Inspection district defined per fire department, with a short code and a name.
    /// </summary>
    public class InspectionDistMaster
    {
        #region Mappings
        public virtual int db_inspdist_id { get; set; }
        public virtual int db_firedept_id { get; set; }
        public virtual string db_inspdist_code { get; set; }
        public virtual string db_inspdist_name { get; set; }
        /// <summary>
        /// Nullable display order; rows without it have no set position.
        /// </summary>
        public virtual int? db_seq_no { get; set; }

        /// <summary>
        /// Sysuser Id which is created by
        /// </summary>
        public virtual int db_inspdist_created_by { get; set; }

        /// <summary>
        /// Created Date
        /// </summary>
        public virtual DateTime db_inspdist_created_dt { get; set; }

        /// <summary>
        /// Sysuser Id which is last modified stamped
        /// </summary>
        public virtual int db_inspdist_lastmod_by { get; set; }

        /// <summary>
        /// Last Modified Date
        /// </summary>
        public virtual DateTime db_inspdist_lastmod_dt { get; set; }
        public virtual string db_inspdist_isactive { get; set; }
        public virtual string db_inspdist_isuploaded { get; set; }
        public virtual string db_inspdist_status { get; set; }
        #endregion
    }




}
