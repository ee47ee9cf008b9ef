/*
 * Maps building-attachment rows between the database and BldgAttachmentsExtended objects through
 * BldgAttachmentsExtendedDataAccess. Read methods give the data-access layer a ProcessReader
 * callback. That callback turns the current reader row into an object via GetBldgAttachments, then
 * either appends it to a list or keeps it as the single result. Write methods unpack the object's
 * properties into positional arguments, delete methods pass a key, and both return the data-access
 * integer unchanged. Each call builds its own data-access object, so the class keeps no state
 * between calls and needs no particular call order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WelbeVo.DataAccess.Server;
using WelbeVo.BraraVex.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;
namespace WelbeVo.BraraVex.Handler.Server
{
    /// <summary>
    /// Represents the handler that process BldgAttachmentsExtended
    /// </summary>
    public class BldgAttachmentsExtendedHandler
    {
        /// <summary>
        /// Get all BldgAttachmentsExtended
        /// </summary>
        /// <returns>A list of BldgAttachmentsExtended</returns>
        public virtual List<BldgAttachmentsExtended> GetAll()
        {
            // The callback below captures this list and fills it, so when no row reaches the
            // callback the method returns an empty list, not null.
            List<BldgAttachmentsExtended> returnValue = new List<BldgAttachmentsExtended>();

            BldgAttachmentsExtendedDataAccess dao = new BldgAttachmentsExtendedDataAccess();
           

               
                // The anonymous delegate closes over returnValue, so each row it maps ends up in
                // the list this method returns.
                dao.GetAll(new ProcessReader(delegate(IDataReader reader)
                {
                    returnValue.Add(GetBldgAttachments(reader));
                }));
            
            return returnValue;
        }

        /// <summary>
        /// Find a BldgAttachmentsExtended by primary key db_bldginfo_sr_no
        /// </summary>
        /// <param name="db_bldginfo_sr_no">KeyValue of db_bldginfo_sr_no</param>
        /// <returns>An instance BldgAttachmentsExtended of the requested key</returns>
        public virtual BldgAttachmentsExtended GetBydb_bldginfo_sr_no(System.Guid db_bldginfo_sr_no)
        {
            // Stays null when the callback never runs, so callers must treat null as not found; if
            // the callback runs for several rows, each assignment overwrites the previous one and
            // the last row wins.
            BldgAttachmentsExtended returnValue = null;

            BldgAttachmentsExtendedDataAccess dao = new BldgAttachmentsExtendedDataAccess();

                dao.GetBydb_bldginfo_sr_no(db_bldginfo_sr_no, new ProcessReader(delegate(IDataReader reader)
                {
                    returnValue = GetBldgAttachments(reader);
                }));
           

            return returnValue;
        }

        /// <summary>
        /// Insert a BldgAttachmentsExtended
        /// </summary>
        /// <param name="item">Instance of BldgAttachmentsExtended</param>
        public virtual void Insert(BldgAttachmentsExtended item)
        {
            BldgAttachmentsExtendedDataAccess dao = new BldgAttachmentsExtendedDataAccess();
           

               
                // The fourteen values are passed positionally, so their order must match the
                // parameter order of dao.Insert; item must not be null because its properties are
                // read directly.
                dao.Insert(item.db_bldginfo_sr_no, item.db_bldginfo_bldg_Id, item.db_bldgAttach_view1_ind, item.db_bldgAttach_view2_ind, item.db_bldgAttach_show_order, item.db_bldgAttach_screen_id, item.db_firedept_id, item.db_bldgAttach_created_by, item.db_bldgAttach_created_dt, item.db_bldgAttach_lastmod_by, item.db_bldgAttach_lastmod_dt, item.db_bldgAttach_isactive, item.db_bldgAttach_isuploaded, item.db_bldgAttach_status);
           

        }

        /// <summary>
        /// Update a BldgAttachmentsExtended
        /// </summary>
        /// <param name="item">Instance of BldgAttachmentsExtended</param>
        public virtual int Update(BldgAttachmentsExtended item)
        {
            BldgAttachmentsExtendedDataAccess dao = new BldgAttachmentsExtendedDataAccess();
            int returnValue ;

           

                // Passes the same fourteen values in the same order as Insert, the created-by and
                // created-date fields included, and returns the integer from dao.Update unchanged.
                returnValue = dao.Update(item.db_bldginfo_sr_no, item.db_bldginfo_bldg_Id, item.db_bldgAttach_view1_ind, item.db_bldgAttach_view2_ind, item.db_bldgAttach_show_order, item.db_bldgAttach_screen_id, item.db_firedept_id, item.db_bldgAttach_created_by, item.db_bldgAttach_created_dt, item.db_bldgAttach_lastmod_by, item.db_bldgAttach_lastmod_dt, item.db_bldgAttach_isactive, item.db_bldgAttach_isuploaded, item.db_bldgAttach_status);
           

            return returnValue;
        }

        /// <summary>
        /// Delete a BldgAttachmentsExtended by primary key db_bldginfo_sr_no
        /// </summary>
        /// <param name="db_bldginfo_sr_no">KeyValue of db_bldginfo_sr_no</param>
        public virtual int DeleteBydb_bldginfo_sr_no(System.Guid db_bldginfo_sr_no)
        {
            BldgAttachmentsExtendedDataAccess dao = new BldgAttachmentsExtendedDataAccess();
            int returnValue ;

           

                // Deletes by the single sr_no key, whereas DeleteBydb_bldginfo_bldg_Id below
                // passes the building id instead.
                returnValue = dao.DeleteBydb_bldginfo_sr_no(db_bldginfo_sr_no);
           

            return returnValue;
        }
        /// <summary>
        /// Reads fourteen named columns from the reader's current row into a new object. The reader
        /// must already be positioned on a row that exposes every one of these names, with column
        /// types matching the generic arguments (Guid, string, int, DateTime).
        /// </summary>
        private BldgAttachmentsExtended GetBldgAttachmentsDefault(IDataReader reader)
        {
            BldgAttachmentsExtended instance = new BldgAttachmentsExtended();
            instance.db_bldginfo_sr_no = DBHelper.GetColumnValue<System.Guid>(reader, "db_bldginfo_sr_no");
            instance.db_bldginfo_bldg_Id = DBHelper.GetColumnValue<System.Guid>(reader, "db_bldginfo_bldg_Id");
            instance.db_bldgAttach_view1_ind = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_view1_ind");
            instance.db_bldgAttach_view2_ind = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_view2_ind");
            instance.db_bldgAttach_show_order = DBHelper.GetColumnValue<int>(reader, "db_bldgAttach_show_order");
            instance.db_bldgAttach_screen_id = DBHelper.GetColumnValue<int>(reader, "db_bldgAttach_screen_id");
            instance.db_firedept_id = DBHelper.GetColumnValue<int>(reader, "db_firedept_id");
            instance.db_bldgAttach_created_by = DBHelper.GetColumnValue<int>(reader, "db_bldgAttach_created_by");
            instance.db_bldgAttach_created_dt = DBHelper.GetColumnValue<System.DateTime>(reader, "db_bldgAttach_created_dt");
            instance.db_bldgAttach_lastmod_by = DBHelper.GetColumnValue<int>(reader, "db_bldgAttach_lastmod_by");
            instance.db_bldgAttach_lastmod_dt = DBHelper.GetColumnValue<System.DateTime>(reader, "db_bldgAttach_lastmod_dt");
            instance.db_bldgAttach_isactive = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_isactive");
            instance.db_bldgAttach_isuploaded = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_isuploaded");
            instance.db_bldgAttach_status = DBHelper.GetColumnValue<string>(reader, "db_bldgAttach_status");
            return instance;
        }
        /// <summary>
        /// Every read path in this class maps rows through this method, which forwards unchanged to
        /// GetBldgAttachmentsDefault.
        /// </summary>
        private BldgAttachmentsExtended GetBldgAttachments(IDataReader reader)
        {
            return GetBldgAttachmentsDefault(reader);
        }

        /// <summary>
        /// Find a BldgAttachmentsExtended by the foreign key bldgId
        /// </summary>
        /// <param name="bldgId">KeyValue of bldgId</param>
        /// <returns>List of BldgAttachmentsExtended of the requested foreign key bldgId</returns>
        public virtual List<BldgAttachmentsExtended> GetBldgAttachmentsByBldgId(System.Guid bldgId)
        {
            // Uses the same collect-into-list pattern as GetAll, filtered by building id; when the
            // callback receives no row, the result is an empty list.
            List<BldgAttachmentsExtended> attachements = new List<BldgAttachmentsExtended>();
            BldgAttachmentsExtendedDataAccess dao = new BldgAttachmentsExtendedDataAccess();
           

               
                dao.GetBldgAttachmentsByBldgId(bldgId, new ProcessReader(delegate(IDataReader reader)
                {
                    attachements.Add(GetBldgAttachments(reader));
                }));
           
            return attachements;
        }

        /// <summary>
        /// Delete a collection of BldgAttachmentsExtended by KeyValue of bldgId
        /// </summary>
        /// <param name="db_bldginfo_bldg_Id">KeyValue of db_bldginfo_bldg_Id</param>
        public virtual int DeleteBydb_bldginfo_bldg_Id(System.Guid db_bldginfo_bldg_Id)
        {
            BldgAttachmentsExtendedDataAccess dao = new BldgAttachmentsExtendedDataAccess();
            int returnValue;

           

                // Passes the building id rather than the sr_no key, so the deletion is scoped to a
                // building instead of one attachment row; the integer from the data-access call is
                // returned as is.
                returnValue = dao.DeleteBydb_bldginfo_bldg_Id(db_bldginfo_bldg_Id);
           

            return returnValue;
        }
       
            /// <summary>
        /// Insert all BldgAttachmentsExtended
        /// </summary>
        /// <param name="item">Instance of BldgAttachmentsExtended</param>
        public virtual void InsertAll(BldgAttachmentsExtended item)
        {
            BldgAttachmentsExtendedDataAccess dao = new BldgAttachmentsExtendedDataAccess();
           

               
                // Differs from Insert by a fifteenth argument, db_bldgAttach_floor_no.
                // GetBldgAttachmentsDefault never reads that column back, so objects loaded
                // through this handler never have that property assigned.
                dao.InsertAll(item.db_bldginfo_sr_no, item.db_bldginfo_bldg_Id, item.db_bldgAttach_view1_ind, item.db_bldgAttach_view2_ind, item.db_bldgAttach_show_order, item.db_bldgAttach_screen_id, item.db_firedept_id, item.db_bldgAttach_created_by, item.db_bldgAttach_created_dt, item.db_bldgAttach_lastmod_by, item.db_bldgAttach_lastmod_dt, item.db_bldgAttach_isactive, item.db_bldgAttach_isuploaded,item.db_bldgAttach_status,item.db_bldgAttach_floor_no);
           

        }
    }
}
