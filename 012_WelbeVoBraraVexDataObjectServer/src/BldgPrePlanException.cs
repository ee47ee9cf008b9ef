using System;

namespace WelbeVo.BraraVex.DataObject.Server
{
    /// <summary>
    /// Per-building, per-year exception to the pre-plan requirement. Year and building Guid
    /// together identify the row.
    /// </summary>
    public class BldgPrePlanException
    {
        #region Mappings

        /// <summary>
        /// Building Info BuildingId
        /// </summary>
        public virtual Guid db_bldginfo_bldg_Id { get; set; }

        /// <summary>
        /// Year for pre-plan exceptions
        /// </summary>
        public virtual int Year { get; set; }

        /// <summary>
        /// Exception Flag can be N(No), T(no Action Required), W(Waiting for Information)
        /// </summary>
        public virtual string ExeptFlag { get; set; }

        /// <summary>
        /// Exception Notes
        /// </summary>
        public virtual string Notes { get; set; }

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

        #endregion
    }




}
