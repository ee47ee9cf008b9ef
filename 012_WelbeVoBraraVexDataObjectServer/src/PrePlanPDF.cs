using System;

namespace WelbeVo.BraraVex.DataObject.Server
{
    /// <summary>
    /// Generated pre-plan PDF for a building, held both as a path and as raw bytes.
    /// </summary>
    public class PrePlanPDF
    {
        #region "Mappings"

        #region "Public Properties"
        /// <summary>
        /// Unique identifier for the preplan PDF
        /// </summary>
        public virtual Guid db_preplanpdf_srno { get; set; }

        /// <summary>
        /// FK Mapping with Building Info
        /// </summary>
        public virtual Guid db_preplanpdf_bldg_Id { get; set; }

        /// <summary>
        /// Title of the preplan PDF
        /// </summary>
        public virtual string db_preplanpdf_title { get; set; }

        /// <summary>
        /// PDF Type
        /// </summary>
        public virtual string db_preplanpdf_type { get; set; }

        /// <summary>
        /// PDF size
        /// </summary>
        public virtual double? db_preplanpdf_size { get; set; }

        /// <summary>
        /// Path of the PDF
        /// </summary>
        public virtual string db_preplanpdf_pdf { get; set; }

        /// <summary>
        /// PDF Data
        /// </summary>
        public virtual byte[] db_preplanpdf_pdf_byte { get; set; }

        /// <summary>
        /// Version of PDF
        /// </summary>
        public virtual string db_preplanpdf_version { get; set; }

        /// <summary>
        /// Firedept ID
        /// </summary>
        public virtual int db_firedept_id { get; set; }

        /// <summary>
        /// Sysuser Id which is created by
        /// </summary>
        public virtual int db_preplanpdf_created_by { get; set; }

        /// <summary>
        /// Created Date
        /// </summary>
        public virtual DateTime db_preplanpdf_created_dt { get; set; }

        /// <summary>
        /// Last Modified Date
        /// </summary>
        public virtual DateTime db_preplanpdf_lastmod_dt { get; set; }

        /// <summary>
        /// Is Active (No-0 Yes-1)
        /// </summary>
        public virtual string db_preplanpdf_isactive { get; set; }

        /// <summary>
        /// IsUploaded? All Records created or modified are by default marked "No" which
        /// means the records are not sent for upload
        /// </summary>
        public virtual string db_preplanpdf_isuploaded { get; set; }

        /// <summary>
        /// Status may be New, Edited or Deleted 
        /// </summary>
        public virtual string db_preplanpdf_status { get; set; }
        #endregion


        #endregion
    }




}
