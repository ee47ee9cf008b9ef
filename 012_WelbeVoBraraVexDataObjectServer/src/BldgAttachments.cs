/*
 * Describes one file attached to a building: two Guid keys, title, type, size, raw content, file
 * name and path, display markers and order, and audit fields. [Serializable] lets runtime
 * serializers write the whole object, byte array included, and every property is virtual.
 */
namespace WelbeVo.BraraVex.DataObject.Server
{
    using System;

    [Serializable]
    public class BldgAttachments
    {
        public virtual Guid db_bldginfo_sr_no { get; set; }

        public virtual Guid db_bldginfo_bldg_Id { get; set; }

        public virtual string db_bldgAttach_doc_title { get; set; }

        public virtual string db_bldgAttach_doc_type { get; set; }

        /// <summary>
        /// Nullable, so an unknown size stays null rather than reading as 0.
        /// </summary>
        public virtual double? db_bldgAttach_doc_size { get; set; }

        public virtual byte[] db_bldgAttach_data { get; set; }

        public virtual int db_firedept_id { get; set; }

        public virtual int db_bldgAttach_created_by { get; set; }

        public virtual DateTime db_bldgAttach_created_dt { get; set; }

        public virtual int db_bldgAttach_lastmod_by { get; set; }

        public virtual DateTime db_bldgAttach_lastmod_dt { get; set; }

        public virtual string db_bldgAttach_isactive { get; set; }

        public virtual string db_bldgAttach_isuploaded { get; set; }

        public virtual string db_bldgAttach_status { get; set; }

        public virtual string db_bldgAttach_file_name { get; set; }

        public virtual string db_bldgAttach_file_path { get; set; }

        public virtual string db_bldgAttach_view1_ind { get; set; }

        public virtual string db_bldgAttach_view2_ind { get; set; }

        /// <summary>
        /// Show order, screen id and floor number are plain ints, so an unset value reads 0 and
        /// cannot be told apart from an explicit 0.
        /// </summary>
        public virtual int db_bldgAttach_show_order { get; set; }

        public virtual int db_bldgAttach_screen_id { get; set; }

        public virtual int db_bldgAttach_floor_no { get; set; }
    }
}
