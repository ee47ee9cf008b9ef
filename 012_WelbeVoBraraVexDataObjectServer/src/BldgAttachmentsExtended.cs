using System;
using System.Linq;

namespace WelbeVo.BraraVex.DataObject.Server
{
    /// <summary>
    /// Attachment record extended with display settings; the constructors copy from a
    /// BldgAttachments row.
    /// </summary>
    [Serializable]
    public class BldgAttachmentsExtended
    {
        #region "Mappings"

        /// <summary>
        /// Building Info BuildingId
        /// </summary>
        public virtual Guid db_bldginfo_sr_no { get; set; }

        /// <summary>
        /// FK Mapping with Building Info
        /// </summary>
        public virtual Guid db_bldginfo_bldg_Id { get; set; }

        /// <summary>
        /// Whether this attachment is primary
        /// </summary>
        public virtual string db_bldgAttach_view1_ind { get; set; }

        /// <summary>
        /// Whether to view in mobile or not
        /// </summary>
        public virtual string db_bldgAttach_view2_ind { get; set; }

        /// <summary>
        /// Order in which it will be viewed
        /// </summary>
        public virtual int db_bldgAttach_show_order { get; set; }

        /// <summary>
        /// Screen ID for the attachment
        /// </summary>
        public virtual int db_bldgAttach_screen_id { get; set; }

        /// <summary>
        /// Firedept ID
        /// </summary>
        public virtual int db_firedept_id { get; set; }

        /// <summary>
        /// Sysuser Id which is created by
        /// </summary>
        public virtual int db_bldgAttach_created_by { get; set; }

        /// <summary>
        /// Created Date
        /// </summary>
        public virtual DateTime db_bldgAttach_created_dt { get; set; }

        /// <summary>
        /// Sysuser Id which is last modified stamped
        /// </summary>
        public virtual int db_bldgAttach_lastmod_by { get; set; }

        /// <summary>
        /// Last Modified Date
        /// </summary>
        public virtual DateTime db_bldgAttach_lastmod_dt { get; set; }

        /// <summary>
        /// Is Active (No-0 Yes-1)
        /// </summary>
        public virtual string db_bldgAttach_isactive { get; set; }

        /// <summary>
        /// IsUploaded? All Records created or modified are by default marked "No" which
        //  means the records are not sent for upload
        /// </summary>
        public virtual string db_bldgAttach_isuploaded { get; set; }

        /// <summary>
        /// Status may be New, Edited or Deleted
        /// </summary>
        public virtual string db_bldgAttach_status { get; set; }

        /// <summary>
        /// Atatchment File Name
        /// </summary>
        public virtual string db_bldgAttach_file_name { get; set; }

        /// <summary>
        /// Attachment File Path
        /// </summary>
        public virtual string db_bldgAttach_file_path { get; set; }

        /// <summary>
        /// Floor No
        /// </summary>
        public virtual int? db_bldgAttach_floor_no { get; set; }

        #endregion

        /// <summary>
        /// Leaves every field at its default, including null flags and a zero show order.
        /// </summary>
        public BldgAttachmentsExtended()
        {
        }

        /// <summary>
        /// Copies the audit, sync and file fields but always resets the display fields to "N" and
        /// zero; floor number is left null. A null source gives an empty object rather than an
        /// error.
        /// </summary>
        public BldgAttachmentsExtended(BldgAttachments ba)
        {
            if (ba != null)
            {
                db_bldginfo_sr_no = ba.db_bldginfo_sr_no;
                db_bldginfo_bldg_Id = ba.db_bldginfo_bldg_Id;
                // Both view flags start as "N", so the copy is never primary and never shown on
                // mobile until set.
                db_bldgAttach_view1_ind = "N";
                db_bldgAttach_view2_ind = "N";
                db_bldgAttach_show_order = 0;
                db_bldgAttach_screen_id = 0;
                db_firedept_id = ba.db_firedept_id;
                db_bldgAttach_created_by = ba.db_bldgAttach_created_by;
                db_bldgAttach_created_dt = ba.db_bldgAttach_created_dt;
                db_bldgAttach_lastmod_by = ba.db_bldgAttach_lastmod_by;
                db_bldgAttach_lastmod_dt = ba.db_bldgAttach_lastmod_dt;
                db_bldgAttach_isactive = ba.db_bldgAttach_isactive;
                db_bldgAttach_isuploaded = ba.db_bldgAttach_isuploaded;
                db_bldgAttach_status = ba.db_bldgAttach_status;
                db_bldgAttach_file_name = ba.db_bldgAttach_file_name;
                db_bldgAttach_file_path = ba.db_bldgAttach_file_path;
            }
        }

        //The flag selects whether the display fields are copied from the attachment or set to their defaults
        public BldgAttachmentsExtended(BldgAttachments ba, bool flag)
        {
            // A null source leaves all fields at their defaults without throwing.
            if (ba != null)
            {
                db_bldginfo_sr_no = ba.db_bldginfo_sr_no;
                db_bldginfo_bldg_Id = ba.db_bldginfo_bldg_Id;
                // Only this branch copies the floor number; with the flag false it stays null.
                if (flag)
                {
                    db_bldgAttach_view1_ind = ba.db_bldgAttach_view1_ind;
                    db_bldgAttach_view2_ind = ba.db_bldgAttach_view2_ind;
                    db_bldgAttach_show_order = ba.db_bldgAttach_show_order;
                    db_bldgAttach_screen_id = ba.db_bldgAttach_screen_id;
                    db_bldgAttach_floor_no = ba.db_bldgAttach_floor_no;
                }
                else
                {
                    // Same defaults as the single-argument constructor.
                    db_bldgAttach_view1_ind = "N";
                    db_bldgAttach_view2_ind = "N";
                    db_bldgAttach_show_order = 0;
                    db_bldgAttach_screen_id = 0;
                }

                db_firedept_id = ba.db_firedept_id;
                db_bldgAttach_created_by = ba.db_bldgAttach_created_by;
                db_bldgAttach_created_dt = ba.db_bldgAttach_created_dt;
                db_bldgAttach_lastmod_by = ba.db_bldgAttach_lastmod_by;
                db_bldgAttach_lastmod_dt = ba.db_bldgAttach_lastmod_dt;
                db_bldgAttach_isactive = ba.db_bldgAttach_isactive;
                db_bldgAttach_isuploaded = ba.db_bldgAttach_isuploaded;
                db_bldgAttach_status = ba.db_bldgAttach_status;
                db_bldgAttach_file_name = ba.db_bldgAttach_file_name;
                db_bldgAttach_file_path = ba.db_bldgAttach_file_path;
            }
        }

    }

  
    
}
