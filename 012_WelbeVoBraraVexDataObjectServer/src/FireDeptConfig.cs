using System;

namespace WelbeVo.BraraVex.DataObject.Server
{
    /// <summary>
    /// Fee and pre-plan billing settings for one fire department, keyed by its id.
    /// </summary>
    public class FireDeptConfig
    {
        #region Mappings

        /// <summary>
        /// Unique Id for the Configuration
        /// </summary>
        public virtual int db_firedept_id { get; set; }

        /// <summary>
        /// Flag to indicate whether FD uses Annual CPP or not
        /// </summary>
        public virtual string UsesCpp { get; set; }

        /// <summary>
        /// Annual fee for CPP
        /// </summary>
        public virtual decimal? CppYearlyFee { get; set; }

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

        /// <summary>
        /// Additional check fee
        /// </summary>
        public virtual decimal? AddCheckFee { get; set; }

        /// <summary>
        /// Annual fee for Late Submissions of CPP
        /// </summary>
        public virtual decimal? AddLateYearlyFee { get; set; }

        /// <summary>
        /// for additional fee
        /// </summary>
        public virtual decimal? AddOtherFee { get; set; }

        /// <summary>
        /// Description of the Fee
        /// </summary>
        public virtual string OtherFeeDesc { get; set; }

        /// <summary>
        /// Start year of CPP
        /// </summary>
        public virtual int CppStartYear { get; set; }

        /// <summary>
        /// InvoiceFees
        /// </summary>
        public virtual decimal? AddInvoiceFee { get; set; }

        #endregion
    }




}
