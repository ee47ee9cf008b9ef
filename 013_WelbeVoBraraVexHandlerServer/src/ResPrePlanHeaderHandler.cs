/*
 * Converts between RES_PRE_PLAN_HEADER rows and ResPrePlanHeader objects on top of
 * ResPrePlanHeaderDataAccess, keyed by a Guid rather than an int. Besides the key lookup and full
 * listing, it reads and deletes by owner id. Every read method hands the data access object a
 * ProcessReader callback, and that callback maps the current row through GetResPrePlanHeader and
 * the column mapper below it. Writes spread an item's fourteen properties into positional
 * arguments. No field is kept, and a fresh data access object is created per call.
 */
using WelbeVo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using WelbeVo.BraraVex.DataAccess.Server;
using WelbeVo.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;
namespace WelbeVo.BraraVex.Handler.Server
{
    /// <summary>
    /// Handler class for table RES_PRE_PLAN_HEADER
    /// </summary>
    public class ResPrePlanHeaderHandler
    {
        /// <summary>
        /// The key lookup and both list reads map through this wrapper, so changing
        /// GetResPrePlanHeaderDefault changes all three together.
        /// </summary>
        private ResPrePlanHeader GetResPrePlanHeader(System.Data.IDataReader reader)
        {
            return GetResPrePlanHeaderDefault(reader);
        }
        #region Default ( Select By All ) Methods

        /// <summary>
        /// Method to get all record from table 'RES_PRE_PLAN_HEADER'
        /// </summary>
        public virtual List<ResPrePlanHeader> GetAll()
        {
            List<ResPrePlanHeader> returnValue = new List<ResPrePlanHeader>();
            ResPrePlanHeaderDataAccess SPP = new ResPrePlanHeaderDataAccess();
            // One object is appended per callback run; no rows give an empty list.
            SPP.GetAll(new ProcessReader(delegate(IDataReader reader)
            {
                returnValue.Add(GetResPrePlanHeader(reader));
            }));
            return returnValue;
        }

        #endregion
        #region Default ( Select By PK ) Methods

        /// <summary>
        /// Method to get a record from table 'RES_PRE_PLAN_HEADER' by PK
        /// </summary>
        public virtual ResPrePlanHeader GetBydb_respreplan_id(System.Guid db_respreplan_id)
        {
            ResPrePlanHeader returnValue = null;
            ResPrePlanHeaderDataAccess SPP = new ResPrePlanHeaderDataAccess();
            // The key is a Guid that the handler passes through without checking; returnValue
            // stays null when no row comes back, and a later row would replace an earlier one.
            SPP.GetBydb_respreplan_id(db_respreplan_id, new ProcessReader(delegate(IDataReader reader)
            {
                returnValue = GetResPrePlanHeader(reader);
            }));
            return returnValue;
        }

        #endregion
        #region Default ( Select By FK ) Methods

        /// <summary>
        /// Method to get a records from table 'RES_PRE_PLAN_HEADER' by FK
        /// </summary>
        public virtual List<ResPrePlanHeader> GetListBydb_owner_id(System.Int32 db_owner_id)
        {
            List<ResPrePlanHeader> returnValue = new List<ResPrePlanHeader>();
            ResPrePlanHeaderDataAccess SPP = new ResPrePlanHeaderDataAccess();
            // Same pattern as GetAll but filtered by owner, so one owner can yield many headers;
            // an owner with no headers gives an empty list rather than null.
            SPP.GetListBydb_owner_id(db_owner_id, new ProcessReader(delegate(IDataReader reader)
            {
                returnValue.Add(GetResPrePlanHeader(reader));
            }));
            return returnValue;
        }

        #endregion
        #region Default ( Insert ) Method

        /// <summary>
        /// Method to insert a record into table 'RES_PRE_PLAN_HEADER'
        /// </summary>
        public virtual void Insert(ResPrePlanHeader item)
        {
            ResPrePlanHeaderDataAccess SPP = new ResPrePlanHeaderDataAccess();
            // The handler does not assign db_respreplan_id; whatever Guid the item holds is sent
            // as the key. The argument order must match the data access parameters, and the four
            // adjacent String values (staus, remarks, owner_comments and the submission date)
            // would still compile if swapped.
            SPP.Insert(item.db_respreplan_id,item.db_owner_id,item.db_preplan_staus,item.db_remarks,item.db_owner_comments,item.db_firedept_id,item.db_submission_dt,item.db_created_by,item.db_created_dt,item.db_lastmod_by,item.db_lastmod_dt,item.db_isactive,item.db_isuploaded,item.db_status);
        }

        #endregion
        #region Default ( Update ) Method

        /// <summary>
        /// Method to Update a record into table 'RES_PRE_PLAN_HEADER'
        /// </summary>
        public virtual int Update(ResPrePlanHeader item)
        {
            ResPrePlanHeaderDataAccess SPP = new ResPrePlanHeaderDataAccess();
            // Uses the same fourteen values in the same order as Insert and returns the data
            // access layer's int as is.
            return SPP.Update(item.db_respreplan_id,item.db_owner_id,item.db_preplan_staus,item.db_remarks,item.db_owner_comments,item.db_firedept_id,item.db_submission_dt,item.db_created_by,item.db_created_dt,item.db_lastmod_by,item.db_lastmod_dt,item.db_isactive,item.db_isuploaded,item.db_status);
        }

        #endregion
        #region Default Delete Methods

        /// <summary>
        /// Method to Delete a record from table 'RES_PRE_PLAN_HEADER' by PK
        /// </summary>
        /// <returns>1: Successful, Else UnSuccessful</returns>
        public virtual int DeleteBydb_respreplan_id(System.Guid db_respreplan_id)
        {
            ResPrePlanHeaderDataAccess SPP = new ResPrePlanHeaderDataAccess();
            // Deletes by the Guid key.
            return SPP.DeleteBydb_respreplan_id(db_respreplan_id);
        }

        /// <summary>
        /// Method to Delete records from table 'RES_PRE_PLAN_HEADER' by FK
        /// </summary>
        /// <returns>1: Successful, Else UnSuccessful</returns>
        public virtual int DeleteBydb_owner_id(System.Int32 db_owner_id)
        {
            ResPrePlanHeaderDataAccess SPP = new ResPrePlanHeaderDataAccess();
            // Works by owner id rather than by key, so one call can reach several header rows.
            return SPP.DeleteBydb_owner_id(db_owner_id);
        }

        #endregion
        #region Generic Class GetObject Method

        private ResPrePlanHeader GetResPrePlanHeaderDefault(System.Data.IDataReader reader)
        {
            ResPrePlanHeader item = new ResPrePlanHeader();
            item.db_respreplan_id = DBHelper.GetColumnValue<System.Guid>(reader, "db_respreplan_id");
            item.db_owner_id = DBHelper.GetColumnValue<System.Int32>(reader, "db_owner_id");
            item.db_preplan_staus = DBHelper.GetColumnValue<System.String>(reader, "db_preplan_staus");
            item.db_remarks = DBHelper.GetColumnValue<System.String>(reader, "db_remarks");
            item.db_owner_comments = DBHelper.GetColumnValue<System.String>(reader, "db_owner_comments");
            item.db_firedept_id = DBHelper.GetColumnValue<System.Int32>(reader, "db_firedept_id");
            // db_submission_dt is read as String, unlike the DateTime created and lastmod columns,
            // so callers see and send it as text.
            item.db_submission_dt = DBHelper.GetColumnValue<System.String>(reader, "db_submission_dt");
            item.db_created_by = DBHelper.GetColumnValue<System.Int32>(reader, "db_created_by");
            item.db_created_dt = DBHelper.GetColumnValue<System.DateTime>(reader, "db_created_dt");
            item.db_lastmod_by = DBHelper.GetColumnValue<System.Int32>(reader, "db_lastmod_by");
            item.db_lastmod_dt = DBHelper.GetColumnValue<System.DateTime>(reader, "db_lastmod_dt");
            item.db_isactive = DBHelper.GetColumnValue<System.String>(reader, "db_isactive");
            item.db_isuploaded = DBHelper.GetColumnValue<System.String>(reader, "db_isuploaded");
            item.db_status = DBHelper.GetColumnValue<System.String>(reader, "db_status");
            return item;
        }

        #endregion
    }
}
