/*
 * Maps between BldgAttachments objects and the attachment rows from BldgAttachmentsDataAccess.
 * Each query hands the data layer a ProcessReader callback and gathers the mapped rows into a
 * list, or into a single object for the key lookup. Four private mappers read different column
 * sets: the full row, the row without the document bytes, and two joined shapes that add display
 * fields, one with the bytes and one without. Every public query is tied to one mapper, so a query
 * and its mapper must agree on columns. No fields are held; each call makes its own data-access
 * object.
 */
using System;
using System.Collections.Generic;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.BraraVex.DataAccess.Server;
using WelbeVo.DataAccess.Server;
using System.Data;

namespace WelbeVo.BraraVex.Handler.Server
{
    public class BldgAttachmentsHandler
    {
        public virtual List<BldgAttachments> GetAll()
        {
            List<BldgAttachments> returnValue = new List<BldgAttachments>();
            BldgAttachmentsDataAccess r = new BldgAttachmentsDataAccess();
            r.GetAll(new ProcessReader(delegate(IDataReader reader)
            {
                // Rows are appended in delivery order, and an empty list, not null, comes back
                // when none arrive. This path uses the full mapper, so every row carries its
                // document bytes.
                returnValue.Add(GetBldgAttachments(reader));
            }));
            return returnValue;
        }

        public virtual BldgAttachments GetBydb_bldginfo_sr_no(Guid db_bldginfo_sr_no)
        {
            BldgAttachments returnValue = null;
            BldgAttachmentsDataAccess r = new BldgAttachmentsDataAccess();
            r.GetBydb_bldginfo_sr_no(
                    db_bldginfo_sr_no,
        new ProcessReader(delegate(IDataReader reader)
            {
                // The callback overwrites returnValue, so if several rows arrive the last one
                // wins. With none the method returns null.
                returnValue = GetBldgAttachments(reader);
            }));
            return returnValue;
        }

        public virtual void Insert(BldgAttachments item)
        {
            BldgAttachmentsDataAccess r = new BldgAttachmentsDataAccess();


            // The 14 values are positional and must follow the parameter order of
            // BldgAttachmentsDataAccess.Insert. The display fields filled by the joined mappers
            // (view indicators, show order, screen id, floor number) are not part of this list and
            // are not written here.
            r.Insert(item.db_bldginfo_sr_no, item.db_bldginfo_bldg_Id, item.db_bldgAttach_doc_title, item.db_bldgAttach_doc_type, item.db_bldgAttach_doc_size, item.db_bldgAttach_data, item.db_firedept_id, item.db_bldgAttach_created_by, item.db_bldgAttach_created_dt, item.db_bldgAttach_lastmod_by, item.db_bldgAttach_lastmod_dt, item.db_bldgAttach_isactive, item.db_bldgAttach_isuploaded,item.db_bldgAttach_status);
        }

        public virtual int Update(BldgAttachments item)
        {
            BldgAttachmentsDataAccess r = new BldgAttachmentsDataAccess();
            // Uses the same argument order as Insert, so keep both lists in step when a column
            // changes. The data layer's int result is returned unchanged.
            return r.Update(item.db_bldginfo_sr_no, item.db_bldginfo_bldg_Id, item.db_bldgAttach_doc_title, item.db_bldgAttach_doc_type, item.db_bldgAttach_doc_size, item.db_bldgAttach_data, item.db_firedept_id, item.db_bldgAttach_created_by, item.db_bldgAttach_created_dt, item.db_bldgAttach_lastmod_by, item.db_bldgAttach_lastmod_dt, item.db_bldgAttach_isactive, item.db_bldgAttach_isuploaded,item.db_bldgAttach_status);
        }

        public virtual int DeleteBydb_bldginfo_sr_no(Guid db_bldginfo_sr_no)
        {
            BldgAttachmentsDataAccess r = new BldgAttachmentsDataAccess();
            // Deletes by the attachment key. DeleteBydb_bldginfo_bldg_Id further down deletes by
            // building id instead.
            return r.DeleteBydb_bldginfo_sr_no(
                    db_bldginfo_sr_no);
        }

        /// <summary>
        /// Reads all 14 base columns, including the document bytes. This is the shape used by
        /// GetAll, the key lookup and GetBldgAttachmentsByBldgId.
        /// </summary>
        BldgAttachments GetBldgAttachmentsDefault(IDataReader reader)
        {
            BldgAttachments returnValue = new BldgAttachments();
            returnValue.db_bldginfo_sr_no = DBHelper.GetColumnValue<Guid>(reader, "db_bldginfo_sr_no");
            returnValue.db_bldginfo_bldg_Id = DBHelper.GetColumnValue<Guid>(reader, "db_bldginfo_bldg_Id");
            returnValue.db_bldgAttach_doc_title = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_doc_title");
            returnValue.db_bldgAttach_doc_type = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_doc_type");
            returnValue.db_bldgAttach_doc_size = DBHelper.GetColumnValue<double>(reader, "db_bldgAttach_doc_size");
            returnValue.db_bldgAttach_data = DBHelper.GetColumnValue<byte[]>(reader, "db_bldgAttach_data");
            returnValue.db_firedept_id = DBHelper.GetColumnValue<int>(reader, "db_firedept_id");
            returnValue.db_bldgAttach_created_by = DBHelper.GetColumnValue<int>(reader, "db_bldgAttach_created_by");
            returnValue.db_bldgAttach_created_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_bldgAttach_created_dt");
            returnValue.db_bldgAttach_lastmod_by = DBHelper.GetColumnValue<int>(reader, "db_bldgAttach_lastmod_by");
            returnValue.db_bldgAttach_lastmod_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_bldgAttach_lastmod_dt");
            returnValue.db_bldgAttach_isactive = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_isactive");
            returnValue.db_bldgAttach_isuploaded = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_isuploaded");
            returnValue.db_bldgAttach_status = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_status");
            return returnValue;
        }



        /// <summary>
        /// Every full-row read goes through this method, so it is the one place to swap that
        /// mapping.
        /// </summary>
        BldgAttachments GetBldgAttachments(IDataReader reader)
        {
            return GetBldgAttachmentsDefault(reader);
        }

        public virtual List<BldgAttachments> GetBldgAttachmentsByBldgId(Guid bldgId)
        {
            List<BldgAttachments> attachements = new List<BldgAttachments>();
            BldgAttachmentsDataAccess r = new BldgAttachmentsDataAccess();
            r.GetBldgAttachmentsByBldgId(bldgId
                    , new ProcessReader(delegate(IDataReader reader)
            {
                // Uses the full mapper, so each attachment for the building comes back with its
                // bytes.
                attachements.Add(GetBldgAttachments(reader));
            }));
            return attachements;
        }

        public virtual List<BldgAttachments> GetBldgAttachmentsByBldgIdNoImage(Guid bldgId)
        {
            List<BldgAttachments> attachements = new List<BldgAttachments>();
            BldgAttachmentsDataAccess r = new BldgAttachmentsDataAccess();
            r.GetBldgAttachmentsByBldgIdNoImage(bldgId
                    , new ProcessReader(delegate(IDataReader reader)
            {
                // Pairs the no-image query with the mapper that never reads db_bldgAttach_data.
                // The bytes property is left at whatever a new BldgAttachments holds.
                attachements.Add(GetBldgAttachmentsNoImage(reader));
            }));
            return attachements;
        }

        public virtual List<BldgAttachments> GetBldgAttachmentsJoinAttachExtended(Guid bldgId, string showType)
        {
            List<BldgAttachments> attachements = new List<BldgAttachments>();
            BldgAttachmentsDataAccess r = new BldgAttachmentsDataAccess();
            // showType goes to the data layer unchanged and is not checked here. Rows are built by
            // the joined mapper without bytes.
            r.GetBldgAttachmentsJoinAttachExtended(bldgId, showType
                    , new ProcessReader(delegate(IDataReader reader)
            {
                attachements.Add(GetBldgAttachmentsJoinAttachExtended(reader));
            }));
            return attachements;
        }

        public virtual List<BldgAttachments> GetBldgAttachmentsJoinAttachExtendedWithData(Guid bldgId)
        {
            List<BldgAttachments> attachements = new List<BldgAttachments>();
            BldgAttachmentsDataAccess r = new BldgAttachmentsDataAccess();
            r.GetBldgAttachmentsJoinAttachExtendedWithData(bldgId
                    , new ProcessReader(delegate(IDataReader reader)
            {
                // Uses the same joined-with-bytes mapper as the two-argument overload below. That
                // overload only adds a type value, which is passed to the data layer unchanged.
                attachements.Add(GetBldgAttachmentsJoinAttachExtendedWithData(reader));
            }));
            return attachements;
        }

        public virtual List<BldgAttachments> GetBldgAttachmentsJoinAttachExtendedWithData(Guid bldgId, string type)
        {
            List<BldgAttachments> attachements = new List<BldgAttachments>();
            BldgAttachmentsDataAccess r = new BldgAttachmentsDataAccess();
            r.GetBldgAttachmentsJoinAttachExtendedWithData(bldgId,type
                    , new ProcessReader(delegate(IDataReader reader)
            {
                // Identical mapping to the one-argument overload, so both queries must return the
                // same column set.
                attachements.Add(GetBldgAttachmentsJoinAttachExtendedWithData(reader));
            }));
            return attachements;
        }

        public virtual int DeleteBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id)
        {
            BldgAttachmentsDataAccess r = new BldgAttachmentsDataAccess();
            // Removes by building id rather than by attachment key, and returns the data layer's
            // int result.
            return r.DeleteBydb_bldginfo_bldg_Id(
                    db_bldginfo_bldg_Id);
        }

        /// <summary>
        /// Reads the same columns as the full mapper except db_bldgAttach_data. The matching query
        /// therefore need not return the bytes.
        /// </summary>
        BldgAttachments GetBldgAttachmentsNoImage(IDataReader reader)
        {
            BldgAttachments returnValue = new BldgAttachments();
            returnValue.db_bldginfo_sr_no = DBHelper.GetColumnValue<Guid>(reader, "db_bldginfo_sr_no");
            returnValue.db_bldginfo_bldg_Id = DBHelper.GetColumnValue<Guid>(reader, "db_bldginfo_bldg_Id");
            returnValue.db_bldgAttach_doc_title = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_doc_title");
            returnValue.db_bldgAttach_doc_type = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_doc_type");
            returnValue.db_bldgAttach_doc_size = DBHelper.GetColumnValue<double>(reader, "db_bldgAttach_doc_size");
            returnValue.db_firedept_id = DBHelper.GetColumnValue<int>(reader, "db_firedept_id");
            returnValue.db_bldgAttach_created_by = DBHelper.GetColumnValue<int>(reader, "db_bldgAttach_created_by");
            returnValue.db_bldgAttach_created_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_bldgAttach_created_dt");
            returnValue.db_bldgAttach_lastmod_by = DBHelper.GetColumnValue<int>(reader, "db_bldgAttach_lastmod_by");
            returnValue.db_bldgAttach_lastmod_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_bldgAttach_lastmod_dt");
            returnValue.db_bldgAttach_isactive = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_isactive");
            returnValue.db_bldgAttach_isuploaded = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_isuploaded");
            returnValue.db_bldgAttach_status = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_status");
            return returnValue;
        }

        /// <summary>
        /// Reads the joined shape without bytes. Compared with the full mapper it also skips the
        /// department id, last-modified date, active and uploaded flags, and it adds the five
        /// display fields below.
        /// </summary>
        BldgAttachments GetBldgAttachmentsJoinAttachExtended(IDataReader reader)
        {
            BldgAttachments returnValue = new BldgAttachments();
            returnValue.db_bldginfo_sr_no = DBHelper.GetColumnValue<Guid>(reader, "db_bldginfo_sr_no");
            returnValue.db_bldginfo_bldg_Id = DBHelper.GetColumnValue<Guid>(reader, "db_bldginfo_bldg_Id");
            returnValue.db_bldgAttach_doc_title = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_doc_title");
            returnValue.db_bldgAttach_doc_type = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_doc_type");
            returnValue.db_bldgAttach_doc_size = DBHelper.GetColumnValue<double>(reader, "db_bldgAttach_doc_size");
            returnValue.db_bldgAttach_created_by = DBHelper.GetColumnValue<int>(reader, "db_bldgAttach_created_by");
            returnValue.db_bldgAttach_created_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_bldgAttach_created_dt");
            returnValue.db_bldgAttach_lastmod_by = DBHelper.GetColumnValue<int>(reader, "db_bldgAttach_lastmod_by");
            returnValue.db_bldgAttach_status = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_status");
            // View indicators 1 and 2 are read as strings. Show order, screen id and floor number
            // are read as ints.
            returnValue.db_bldgAttach_view1_ind = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_view1_ind");
            returnValue.db_bldgAttach_view2_ind = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_view2_ind");
            returnValue.db_bldgAttach_show_order = DBHelper.GetColumnValue<int>(reader, "db_bldgAttach_show_order");
            returnValue.db_bldgAttach_screen_id = DBHelper.GetColumnValue<int>(reader, "db_bldgAttach_screen_id");
            returnValue.db_bldgAttach_floor_no = DBHelper.GetColumnValue<int>(reader, "db_bldgAttach_floor_no"); 
            
            return returnValue;
        }


        /// <summary>
        /// Reads the joined shape with the document bytes and the active flag added. It still skips
        /// the department id, last-modified date and uploaded flag, so those properties stay at
        /// their defaults on objects built here.
        /// </summary>
        BldgAttachments GetBldgAttachmentsJoinAttachExtendedWithData(IDataReader reader)
        {
            BldgAttachments returnValue = new BldgAttachments();
            returnValue.db_bldginfo_sr_no = DBHelper.GetColumnValue<Guid>(reader, "db_bldginfo_sr_no");
            returnValue.db_bldginfo_bldg_Id = DBHelper.GetColumnValue<Guid>(reader, "db_bldginfo_bldg_Id");
            returnValue.db_bldgAttach_doc_title = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_doc_title");
            returnValue.db_bldgAttach_doc_type = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_doc_type");
            returnValue.db_bldgAttach_doc_size = DBHelper.GetColumnValue<double>(reader, "db_bldgAttach_doc_size");
            // The bytes are read only in this mapper and the full one. The two no-bytes paths
            // never request this column.
            returnValue.db_bldgAttach_data = DBHelper.GetColumnValue<byte[]>(reader, "db_bldgAttach_data");
            returnValue.db_bldgAttach_created_by = DBHelper.GetColumnValue<int>(reader, "db_bldgAttach_created_by");
            returnValue.db_bldgAttach_created_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_bldgAttach_created_dt");
            returnValue.db_bldgAttach_lastmod_by = DBHelper.GetColumnValue<int>(reader, "db_bldgAttach_lastmod_by");
            returnValue.db_bldgAttach_isactive = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_isactive");
            returnValue.db_bldgAttach_status = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_status");
            returnValue.db_bldgAttach_view1_ind = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_view1_ind");
            returnValue.db_bldgAttach_view2_ind = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_view2_ind");
            returnValue.db_bldgAttach_show_order = DBHelper.GetColumnValue<int>(reader, "db_bldgAttach_show_order");
            returnValue.db_bldgAttach_screen_id = DBHelper.GetColumnValue<int>(reader, "db_bldgAttach_screen_id");
            returnValue.db_bldgAttach_floor_no = DBHelper.GetColumnValue<int>(reader, "db_bldgAttach_floor_no"); 
            
            return returnValue;
        }


    }

}
