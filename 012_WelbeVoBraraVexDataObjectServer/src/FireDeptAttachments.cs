using System;

namespace WelbeVo.BraraVex.DataObject.Server
{
    /// <summary>
    /// Document stored by a fire department, optionally tied to a building; the content is kept as
    /// raw bytes.
    /// </summary>
    [Serializable]
    public class FireDeptAttachments
    {
        #region "Mappings"

        #region public properties
        /// <summary>
        /// Unique identifier for the Attachments
        /// </summary>
        public virtual Guid db_fdAttach_sr_no { get; set; }

        /// <summary>
        /// FK Mapping with Building Info
        /// </summary>
        public virtual Guid? db_bldginfo_bldg_Id { get; set; }

        /// <summary>
        /// Document Title
        /// </summary>
        public virtual string db_fdAttach_doc_title { get; set; }

        /// <summary>
        /// Document Type (Example: word, excel, pptx etc)
        /// </summary>
        public virtual string db_fdAttach_doc_type { get; set; }

        /// <summary>
        /// Record size
        /// </summary>
        public virtual double? db_fdAttach_doc_size { get; set; }

        /// <summary>
        /// Contents of the Document
        /// </summary>
        public virtual byte[] db_fdAttach_data { get; set; }

        /// <summary>
        /// Wheter this attachment is primary
        /// </summary>
        public virtual string db_fdAttach_view1_ind { get; set; }

        /// <summary>
        /// Whether to view in mobile or not
        /// </summary>
        public virtual string db_fdAttach_view2_ind { get; set; }

        /// <summary>
        /// Order in which it will be viewed. If this Attachment type is set to Map runbook then then order is used the pre-plan has 
        ///     more than one page(or slide) in the Presentation.
        /// </summary>
        public virtual int db_fdAttach_show_order { get; set; }

        /// <summary>
        /// Screen ID for the attachment
        /// </summary>
        public virtual int db_fdAttach_screen_id { get; set; }

        /// <summary>
        /// Firedept ID
        /// </summary>
        public virtual int db_firedept_id { get; set; }

        /// <summary>
        /// Sysuser Id which is created by
        /// </summary>
        public virtual int db_fdAttach_created_by { get; set; }

        /// <summary>
        /// Created Date
        /// </summary>
        public virtual DateTime db_fdAttach_created_dt { get; set; }

        /// <summary>
        /// Sysuser Id which is last modified stamped
        /// </summary>
        public virtual int db_fdAttach_lastmod_by { get; set; }

        /// <summary>
        /// Last Modified Date
        /// </summary>
        public virtual DateTime db_fdAttach_lastmod_dt { get; set; }

        /// <summary>
        /// Is Active (No-0 Yes-1)
        /// </summary>
        public virtual string db_fdAttach_isactive { get; set; }

        /// <summary>
        /// IsUploaded? All Records created or modified are by default marked "No" which
        //  means the records are not sent for upload
        /// </summary>
        public virtual string db_fdAttach_isuploaded { get; set; }

        /// <summary>
        /// Status may be New, Edited or Deleted
        /// </summary>
        public virtual string db_fdAttach_status { get; set; }

        #endregion
        #endregion
    }




}
