/*
 * Reads, writes and deletes fire department attachment rows through FireDeptAttachmentsDataAccess
 * and turns them into FireDeptAttachments objects. Each read method creates a data-access object
 * and passes it a callback that receives an IDataReader. The callback builds an object with the
 * shared private mapper GetFireDeptAttachmentsDefault. Single-row reads keep the last object the
 * callback produced, while GetAll collects every one. Insert and Update spread the object's
 * members into positional arguments. GetAddtlFireDepartmentsFromFile loads the attachment bytes
 * from GetAddtlFireDeptFile as XML and turns the matching elements into AddtlFireDepartment
 * entries.
 */
using System;
using System.Data;
using System.Collections;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using WelbeVo.BraraVex.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.DataAccess.Server;
namespace WelbeVo.BraraVex.Handler.Server
{
    /// <summary>
    /// The class has no fields; every call builds its own data-access object, so instances share
    /// nothing.
    /// </summary>
    public class FireDeptAttachmentsHandler
    {
        /// <summary>
        /// Starts from a new, empty FireDeptAttachments rather than null, so the caller gets a
        /// non-null object even when the callback never runs. To tell whether a row was found,
        /// check its members, not the reference. If the callback runs for several rows, each one
        /// replaces the previous.
        /// </summary>
        public virtual WelbeVo.BraraVex.DataObject.Server.FireDeptAttachments GetAddtlFireDeptFile(int db_firedept_id)
        {
            WelbeVo.BraraVex.DataObject.Server.FireDeptAttachments returnValue = new WelbeVo.BraraVex.DataObject.Server.FireDeptAttachments();
            WelbeVo.BraraVex.DataAccess.Server.FireDeptAttachmentsDataAccess dataAccess = new WelbeVo.BraraVex.DataAccess.Server.FireDeptAttachmentsDataAccess();

            dataAccess.GetAddtlFireDeptFile(db_firedept_id, (IDataReader reader) =>
            {
                returnValue = GetFireDeptAttachmentsDefault(reader);
            });

            return returnValue;
        }

        /// <summary>
        /// Returns null when no attachment data is found (a null object, or null or zero-length
        /// bytes). Once XML has been parsed it returns a list, which may be empty. Malformed XML
        /// makes doc.Load throw, and that is not caught here.
        /// </summary>
        public ArrayList GetAddtlFireDepartmentsFromFile(int db_firedept_id)
        {
            ArrayList addtlFireDeptList = null;
            WelbeVo.BraraVex.DataObject.Server.FireDeptAttachments FireDeptObj =
                GetAddtlFireDeptFile(db_firedept_id);
            MemoryStream stream = null;
            if (FireDeptObj != null && FireDeptObj.db_fdAttach_data != null &&
                FireDeptObj.db_fdAttach_data.Length > 0)
            {
                byte[] byteArray = FireDeptObj.db_fdAttach_data;
                stream = new MemoryStream(byteArray);

                XmlDocument doc = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the stored XML are
                // not fetched during loading.
                doc.XmlResolver = null;
                doc.Load(stream);
                // Each tag is looked up across the whole document, not per parent element, so the
                // n-th entry of every list is taken to belong to the same department.
                XmlNodeList XFireDeptId = doc.GetElementsByTagName("FireDeptId");
                XmlNodeList XFireDeptName = doc.GetElementsByTagName("FireDeptName");
                XmlNodeList XReadAccess = doc.GetElementsByTagName("ReadAccess");
                XmlNodeList XWriteAccess = doc.GetElementsByTagName("WriteAccess");
                XmlNodeList XInsertAccess = doc.GetElementsByTagName("InsertAccess");
                XmlNodeList XUserId = doc.GetElementsByTagName("UserId");
                XmlNodeList XUserName = doc.GetElementsByTagName("UserName");
                addtlFireDeptList = new ArrayList();
                // The FireDeptId count sets the number of entries. With 3 FireDeptId and 2
                // UserName elements, three objects are built and the third keeps its default
                // UserName. Elements of any other tag beyond that count are ignored.
                for (int i = 0; i < XFireDeptId.Count; i++)
                {
                    WelbeVo.BraraVex.DataObject.Server.AddtlFireDepartment addtlFDObj = new WelbeVo.BraraVex.DataObject.Server.AddtlFireDepartment();
                    // The Count guards cover lists shorter than XFireDeptId. InnerText is copied
                    // as a string with no type conversion, so access flags stay as whatever text
                    // the XML held.
                    if (XFireDeptId != null && XFireDeptId.Count > i) addtlFDObj.FireDeptId = XFireDeptId[i].InnerText;
                    if (XFireDeptName != null && XFireDeptName.Count > i) addtlFDObj.FireDeptName = XFireDeptName[i].InnerText;
                    if (XReadAccess != null && XReadAccess.Count > i) addtlFDObj.ReadAccess = XReadAccess[i].InnerText;
                    if (XWriteAccess != null && XWriteAccess.Count > i) addtlFDObj.WriteAccess = XWriteAccess[i].InnerText;
                    if (XInsertAccess != null && XInsertAccess.Count > i) addtlFDObj.InsertAccess = XInsertAccess[i].InnerText;
                    if (XUserId != null && XUserId.Count > i) addtlFDObj.UserId = XUserId[i].InnerText;
                    if (XUserName != null && XUserName.Count > i) addtlFDObj.UserName = XUserName[i].InnerText;
                    addtlFireDeptList.Add(addtlFDObj);
                }

            }
            return addtlFireDeptList;
        }
        /// <summary>
        /// Unlike GetAddtlFireDeptFile, this starts from null, so no matching row means a null
        /// return.
        /// </summary>
        public virtual WelbeVo.BraraVex.DataObject.Server.FireDeptAttachments GetAttachedFile(int db_firedept_id, string title)
        {
            WelbeVo.BraraVex.DataObject.Server.FireDeptAttachments returnValue = null;
            WelbeVo.BraraVex.DataAccess.Server.FireDeptAttachmentsDataAccess dataAccess = new WelbeVo.BraraVex.DataAccess.Server.FireDeptAttachmentsDataAccess();

            dataAccess.GetAttachedFile(db_firedept_id, title, (IDataReader reader) =>
            {
                returnValue = GetFireDeptAttachmentsDefault(reader);
            });

            return returnValue;
        }

        /// <summary>
        /// One object is added per callback invocation; no rows gives an empty list, not null.
        /// </summary>
        public virtual List<WelbeVo.BraraVex.DataObject.Server.FireDeptAttachments> GetAll()
        {
            List<WelbeVo.BraraVex.DataObject.Server.FireDeptAttachments> returnValue = new List<WelbeVo.BraraVex.DataObject.Server.FireDeptAttachments>();
            WelbeVo.BraraVex.DataAccess.Server.FireDeptAttachmentsDataAccess dataAccess = new WelbeVo.BraraVex.DataAccess.Server.FireDeptAttachmentsDataAccess();

            dataAccess.GetAll((IDataReader reader) =>
            {
                returnValue.Add(GetFireDeptAttachmentsDefault(reader));
            });

            return returnValue;
        }

        /// <summary>
        /// Returns null when no row matches the Guid; if more than one matches, the last one read
        /// wins.
        /// </summary>
        public virtual WelbeVo.BraraVex.DataObject.Server.FireDeptAttachments GetBydb_fdAttach_sr_no(Guid db_fdAttach_sr_no)
        {
            WelbeVo.BraraVex.DataObject.Server.FireDeptAttachments returnValue = null;
            WelbeVo.BraraVex.DataAccess.Server.FireDeptAttachmentsDataAccess dataAccess = new WelbeVo.BraraVex.DataAccess.Server.FireDeptAttachmentsDataAccess();

            dataAccess.GetBydb_fdAttach_sr_no
            (
                db_fdAttach_sr_no, (IDataReader reader) =>
                {
                    returnValue = GetFireDeptAttachmentsDefault(reader);
                }
            );
            return returnValue;
        }

        /// <summary>
        /// Passes 18 members positionally, so their order must match the data-access Insert
        /// parameters exactly. Swapping two of the same type, such as the int created_by and
        /// lastmod_by, would still compile and store the wrong values. A null item throws on the
        /// first member read.
        /// </summary>
        public virtual void Insert(WelbeVo.BraraVex.DataObject.Server.FireDeptAttachments item)
        {
            WelbeVo.BraraVex.DataAccess.Server.FireDeptAttachmentsDataAccess dataAccess = new WelbeVo.BraraVex.DataAccess.Server.FireDeptAttachmentsDataAccess();

            dataAccess.Insert(
            item.db_fdAttach_sr_no, item.db_bldginfo_bldg_Id, item.db_fdAttach_doc_title, item.db_fdAttach_doc_type, item.db_fdAttach_doc_size, item.db_fdAttach_data, item.db_fdAttach_view1_ind, item.db_fdAttach_view2_ind, item.db_fdAttach_show_order, item.db_fdAttach_screen_id, item.db_firedept_id, item.db_fdAttach_created_by, item.db_fdAttach_created_dt, item.db_fdAttach_lastmod_by, item.db_fdAttach_lastmod_dt, item.db_fdAttach_isactive, item.db_fdAttach_isuploaded, item.db_fdAttach_status);
        }

        /// <summary>
        /// Uses the same 18-argument order as Insert; the int from the data layer is returned
        /// unchanged.
        /// </summary>
        public virtual int Update(WelbeVo.BraraVex.DataObject.Server.FireDeptAttachments item)
        {
            WelbeVo.BraraVex.DataAccess.Server.FireDeptAttachmentsDataAccess dataAccess = new WelbeVo.BraraVex.DataAccess.Server.FireDeptAttachmentsDataAccess();

            return dataAccess.Update(
            item.db_fdAttach_sr_no, item.db_bldginfo_bldg_Id, item.db_fdAttach_doc_title, item.db_fdAttach_doc_type, item.db_fdAttach_doc_size, item.db_fdAttach_data, item.db_fdAttach_view1_ind, item.db_fdAttach_view2_ind, item.db_fdAttach_show_order, item.db_fdAttach_screen_id, item.db_firedept_id, item.db_fdAttach_created_by, item.db_fdAttach_created_dt, item.db_fdAttach_lastmod_by, item.db_fdAttach_lastmod_dt, item.db_fdAttach_isactive, item.db_fdAttach_isuploaded, item.db_fdAttach_status);
        }

        /// <summary>
        /// Forwards the key and returns the data layer's int without checking it.
        /// </summary>
        public virtual int DeleteBydb_fdAttach_sr_no(Guid db_fdAttach_sr_no)
        {
            WelbeVo.BraraVex.DataAccess.Server.FireDeptAttachmentsDataAccess dataAccess = new WelbeVo.BraraVex.DataAccess.Server.FireDeptAttachmentsDataAccess();

            return dataAccess.DeleteBydb_fdAttach_sr_no(db_fdAttach_sr_no);
        }

        /// <summary>
        /// Reads one row at the reader's current position. Each column name must exist in the
        /// result set of the data-access query, and each type argument must suit its column. It is
        /// called once per callback and never advances the reader itself.
        /// </summary>
        private WelbeVo.BraraVex.DataObject.Server.FireDeptAttachments GetFireDeptAttachmentsDefault(IDataReader reader)
        {
            WelbeVo.BraraVex.DataObject.Server.FireDeptAttachments item = new WelbeVo.BraraVex.DataObject.Server.FireDeptAttachments();

            item.db_fdAttach_sr_no = DBHelper.GetColumnValue<Guid>(reader, "db_fdAttach_sr_no");
            item.db_bldginfo_bldg_Id = DBHelper.GetColumnValue<Guid>(reader, "db_bldginfo_bldg_Id");
            item.db_fdAttach_doc_title = DBHelper.GetColumnValue<string>(reader, "db_fdAttach_doc_title");
            item.db_fdAttach_doc_type = DBHelper.GetColumnValue<string>(reader, "db_fdAttach_doc_type");
            item.db_fdAttach_doc_size = DBHelper.GetColumnValue<double>(reader, "db_fdAttach_doc_size");
            item.db_fdAttach_data = DBHelper.GetColumnValue<byte[]>(reader, "db_fdAttach_data");
            item.db_fdAttach_view1_ind = DBHelper.GetColumnValue<string>(reader, "db_fdAttach_view1_ind");
            item.db_fdAttach_view2_ind = DBHelper.GetColumnValue<string>(reader, "db_fdAttach_view2_ind");
            item.db_fdAttach_show_order = DBHelper.GetColumnValue<int>(reader, "db_fdAttach_show_order");
            item.db_fdAttach_screen_id = DBHelper.GetColumnValue<int>(reader, "db_fdAttach_screen_id");
            item.db_firedept_id = DBHelper.GetColumnValue<int>(reader, "db_firedept_id");
            item.db_fdAttach_created_by = DBHelper.GetColumnValue<int>(reader, "db_fdAttach_created_by");
            item.db_fdAttach_created_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_fdAttach_created_dt");
            item.db_fdAttach_lastmod_by = DBHelper.GetColumnValue<int>(reader, "db_fdAttach_lastmod_by");
            item.db_fdAttach_lastmod_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_fdAttach_lastmod_dt");
            item.db_fdAttach_isactive = DBHelper.GetColumnValue<string>(reader, "db_fdAttach_isactive");
            item.db_fdAttach_isuploaded = DBHelper.GetColumnValue<string>(reader, "db_fdAttach_isuploaded");
            item.db_fdAttach_status = DBHelper.GetColumnValue<string>(reader, "db_fdAttach_status");

            return item;
        }
    }
}
