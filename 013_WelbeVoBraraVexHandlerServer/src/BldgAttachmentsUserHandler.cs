/*
 * Maps building attachment records between the data-access layer and BldgAttachments entities.
 * Each public method creates its own BldgAttachmentsUserDataAccess, so calls and instances share
 * no state and need no set-up order. Reads pass the data-access layer a callback that turns the
 * current IDataReader row into an entity through one of two mappers. The full mapper also loads
 * the db_bldgAttach_data byte array, and the NoImage mapper leaves that column unread. Writes
 * unpack an entity's properties into the positional arguments of the matching data-access call and
 * return its int result unchanged.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data;
using WelbeVo.BraraVex.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.DataAccess.Server;


namespace WelbeVo.BraraVex.Handler.Server
{
    public class BldgAttachmentsUserHandler
    {
        public virtual List<BldgAttachments> GetAll()
        {
            // One entity is appended each time the data-access layer invokes the callback, so a
            // call that never invokes it yields an empty list, not null.
            List<BldgAttachments> returnValue = new List<BldgAttachments>();
            BldgAttachmentsUserDataAccess access = new BldgAttachmentsUserDataAccess();
            access.GetAll(reader =>
            {
                returnValue.Add(GetBldgAttachments(reader));
            });
            return returnValue;
        }

        public virtual BldgAttachments GetBydb_bldginfo_sr_no(System.Guid db_bldginfo_sr_no)
        {
            // Starts as null and is overwritten on every callback invocation. With no match the
            // method returns null, and if several rows were delivered only the last would be kept.
            BldgAttachments returnValue = null;
            BldgAttachmentsUserDataAccess access = new BldgAttachmentsUserDataAccess();
            access.GetBydb_bldginfo_sr_no(db_bldginfo_sr_no, reader =>
            {
                returnValue = GetBldgAttachments(reader);
            });
            return returnValue;
        }

        public virtual void Insert(BldgAttachments item)
        {
            BldgAttachmentsUserDataAccess access = new BldgAttachmentsUserDataAccess();
            // Arguments are positional and must stay in the data-access signature's order.
            // Neighbours share types (two Guids, three Int32 ids, two DateTimes, three trailing
            // strings), so swapping two of them still compiles but writes values into the wrong
            // columns.
            access.Insert(item.db_bldginfo_sr_no, item.db_bldginfo_bldg_Id, item.db_bldgAttach_doc_title, item.db_bldgAttach_doc_type, item.db_bldgAttach_doc_size, item.db_bldgAttach_data, item.db_firedept_id, item.db_bldgAttach_created_by, item.db_bldgAttach_created_dt, item.db_bldgAttach_lastmod_by, item.db_bldgAttach_lastmod_dt, item.db_bldgAttach_isactive, item.db_bldgAttach_isuploaded, item.db_bldgAttach_status);
        }

        public virtual int Update(BldgAttachments item)
        {
            BldgAttachmentsUserDataAccess access = new BldgAttachmentsUserDataAccess();
            // Uses the same argument list and order as Insert, with db_bldginfo_sr_no first, and
            // passes through the int the data-access Update returns.
            return access.Update(item.db_bldginfo_sr_no, item.db_bldginfo_bldg_Id, item.db_bldgAttach_doc_title, item.db_bldgAttach_doc_type, item.db_bldgAttach_doc_size, item.db_bldgAttach_data, item.db_firedept_id, item.db_bldgAttach_created_by, item.db_bldgAttach_created_dt, item.db_bldgAttach_lastmod_by, item.db_bldgAttach_lastmod_dt, item.db_bldgAttach_isactive, item.db_bldgAttach_isuploaded, item.db_bldgAttach_status);
        }

        public virtual int DeleteBydb_bldginfo_sr_no(System.Guid db_bldginfo_sr_no)
        {
            BldgAttachmentsUserDataAccess access = new BldgAttachmentsUserDataAccess();
            // Deletes by the attachment's own key. DeleteBydb_bldginfo_bldg_Id below works by
            // building id instead.
            return access.DeleteBydb_bldginfo_sr_no(db_bldginfo_sr_no);
        }

        private BldgAttachments GetBldgAttachmentsDefault(IDataReader reader)
        {
            BldgAttachments entity = new BldgAttachments();
            // Each column is read by name and converted to the property's type by
            // DBHelper.GetColumnValue. These strings must match the result-set column names
            // exactly, or every read that uses this mapper breaks.
            entity.db_bldginfo_sr_no = DBHelper.GetColumnValue<System.Guid>(reader, "db_bldginfo_sr_no");
            entity.db_bldginfo_bldg_Id = DBHelper.GetColumnValue<System.Guid>(reader, "db_bldginfo_bldg_Id");
            entity.db_bldgAttach_doc_title = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_doc_title");
            entity.db_bldgAttach_doc_type = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_doc_type");
            entity.db_bldgAttach_doc_size = DBHelper.GetColumnValue<System.Double>(reader, "db_bldgAttach_doc_size");
            // The stored document content as a byte array. This is the one column that
            // GetBldgAttachmentsNoImage does not read.
            entity.db_bldgAttach_data = DBHelper.GetColumnValue<byte[]>(reader, "db_bldgAttach_data");
            entity.db_firedept_id = DBHelper.GetColumnValue<System.Int32>(reader, "db_firedept_id");
            entity.db_bldgAttach_created_by = DBHelper.GetColumnValue<System.Int32>(reader, "db_bldgAttach_created_by");
            entity.db_bldgAttach_created_dt = DBHelper.GetColumnValue<System.DateTime>(reader, "db_bldgAttach_created_dt");
            entity.db_bldgAttach_lastmod_by = DBHelper.GetColumnValue<System.Int32>(reader, "db_bldgAttach_lastmod_by");
            entity.db_bldgAttach_lastmod_dt = DBHelper.GetColumnValue<System.DateTime>(reader, "db_bldgAttach_lastmod_dt");
            entity.db_bldgAttach_isactive = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_isactive");
            entity.db_bldgAttach_isuploaded = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_isuploaded");
            entity.db_bldgAttach_status = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_status");
            return entity;
        }

        private BldgAttachments GetBldgAttachments(IDataReader reader)
        {
            // Shared mapping point for GetAll, GetBydb_bldginfo_sr_no and
            // GetBldgAttachmentsByBldgId, so changing it changes all three. The NoImage path
            // bypasses it.
            return GetBldgAttachmentsDefault(reader);
        }
        public virtual List<BldgAttachments> GetBldgAttachmentsByBldgId(Guid bldgId)
        {
            List<BldgAttachments> attachements = new List<BldgAttachments>();
            BldgAttachmentsUserDataAccess access = new BldgAttachmentsUserDataAccess();
            // Goes through the full mapper, so each returned attachment has its data bytes read
            // from the reader.
            access.GetBldgAttachmentsByBldgId(bldgId, reader =>
            {
                attachements.Add(GetBldgAttachments(reader));
            });
            return attachements;
        }
        public virtual List<BldgAttachments> GetBldgAttachmentsByBldgIdNoImage(Guid bldgId)
        {
            List<BldgAttachments> attachements = new List<BldgAttachments>();
            BldgAttachmentsUserDataAccess access = new BldgAttachmentsUserDataAccess();
            // Pairs this query with GetBldgAttachmentsNoImage, so db_bldgAttach_data is not read
            // for these entities. To get the content, use GetBydb_bldginfo_sr_no or
            // GetBldgAttachmentsByBldgId.
            access.GetBldgAttachmentsByBldgIdNoImage(bldgId, reader =>
            {
                attachements.Add(GetBldgAttachmentsNoImage(reader));
            });
            return attachements;
        }
        /// <summary>
        /// This method Delete From db_bldgAttach Where db_bldginfo_bldg_Id equal to argument parameter
        /// </summary>
        /// <param name="db_bldginfo_bldg_Id">Is type of System.Guid</param>
        /// <returns>Returns Query Output</returns>
        public virtual int DeleteBydb_bldginfo_bldg_Id(System.Guid db_bldginfo_bldg_Id)
        {
            BldgAttachmentsUserDataAccess access = new BldgAttachmentsUserDataAccess();
            return access.DeleteBydb_bldginfo_bldg_Id(db_bldginfo_bldg_Id);
        }

        private BldgAttachments GetBldgAttachmentsNoImage(IDataReader reader)
        {

            // Reads the same columns as GetBldgAttachmentsDefault except db_bldgAttach_data, which
            // keeps whatever value a new BldgAttachments gives it. A column added to the full
            // mapper must be added here as well to keep both read paths in step.
            BldgAttachments entity = new BldgAttachments();
            entity.db_bldginfo_sr_no = DBHelper.GetColumnValue<System.Guid>(reader, "db_bldginfo_sr_no");
            entity.db_bldginfo_bldg_Id = DBHelper.GetColumnValue<System.Guid>(reader, "db_bldginfo_bldg_Id");
            entity.db_bldgAttach_doc_title = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_doc_title");
            entity.db_bldgAttach_doc_type = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_doc_type");
            entity.db_bldgAttach_doc_size = DBHelper.GetColumnValue<System.Double>(reader, "db_bldgAttach_doc_size");
            entity.db_firedept_id = DBHelper.GetColumnValue<System.Int32>(reader, "db_firedept_id");
            entity.db_bldgAttach_created_by = DBHelper.GetColumnValue<System.Int32>(reader, "db_bldgAttach_created_by");
            entity.db_bldgAttach_created_dt = DBHelper.GetColumnValue<System.DateTime>(reader, "db_bldgAttach_created_dt");
            entity.db_bldgAttach_lastmod_by = DBHelper.GetColumnValue<System.Int32>(reader, "db_bldgAttach_lastmod_by");
            entity.db_bldgAttach_lastmod_dt = DBHelper.GetColumnValue<System.DateTime>(reader, "db_bldgAttach_lastmod_dt");
            entity.db_bldgAttach_isactive = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_isactive");
            entity.db_bldgAttach_isuploaded = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_isuploaded");
            entity.db_bldgAttach_status = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_status");
            return entity;
        }
    }
}
