using System;

namespace WelbeVo.BraraVex.DataObject.Server
{
    /// <summary>
    /// Response district defined per fire department.
    /// </summary>
    public class ResponseDistMaster
    {
        #region Mappings

        public virtual int db_respdist_id { get; set; }

        public virtual int db_firedept_id { get; set; }

        public virtual string db_respdist_code { get; set; }

        public virtual string db_respdist_name { get; set; }

        public virtual int? db_seq_no { get; set; }

        /// <summary>
        /// Sysuser Id which is created by
        /// </summary>
        public virtual int db_repsdist_created_by { get; set; }

        /// <summary>
        /// Created Date
        /// </summary>
        public virtual DateTime db_repsdist_created_dt { get; set; }

        /// <summary>
        /// Sysuser Id which is last modified stamped
        /// </summary>
        public virtual int db_respdist_lastmod_by { get; set; }

        /// <summary>
        /// Last Modified Date
        /// </summary>
        public virtual DateTime db_respdist_lastmod_dt { get; set; }
        public virtual string db_respdist_isactive { get; set; }

        public virtual string db_respdist_isuploaded { get; set; }
        public virtual string db_respdist_status { get; set; }
        #endregion
    }




}
