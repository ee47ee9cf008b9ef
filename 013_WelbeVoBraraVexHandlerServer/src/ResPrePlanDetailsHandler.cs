/*
 * Maps rows of the RES_PRE_PLAN_DETAILS table to ResPrePlanDetails objects, and unpacks those
 * objects into column values, while ResPrePlanDetailsDataAccess does the database work. The read
 * methods give the data access object a ProcessReader callback. Each time that callback runs,
 * GetResPrePlanDetails turns the reader's current row into an object through the column mapper at
 * the bottom. The write methods pass an item's properties as a positional argument list. The
 * handler has no fields and every method builds its own data access object, so calls share no
 * state and need no particular order.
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
    /// Handler class for table RES_PRE_PLAN_DETAILS
    /// </summary>
    public class ResPrePlanDetailsHandler
    {
        /// <summary>
        /// Both read methods map rows through this wrapper, which forwards to the default mapper,
        /// so a change to the mapping affects GetAll and the key lookup together.
        /// </summary>
        private ResPrePlanDetails GetResPrePlanDetails(System.Data.IDataReader reader)
        {
            return GetResPrePlanDetailsDefault(reader);
        }
        #region Default ( Select By All ) Methods

        /// <summary>
        /// Method to get all record from table 'RES_PRE_PLAN_DETAILS'
        /// </summary>
        public virtual List<ResPrePlanDetails> GetAll()
        {
            List<ResPrePlanDetails> returnValue = new List<ResPrePlanDetails>();
            ResPrePlanDetailsDataAccess SPP = new ResPrePlanDetailsDataAccess();
            // Each run of the callback appends one mapped row, so the list keeps the order in
            // which rows arrive; with no rows an empty list is returned, not null.
            SPP.GetAll(new ProcessReader(delegate(IDataReader reader)
            {
                returnValue.Add(GetResPrePlanDetails(reader));
            }));
            return returnValue;
        }

        #endregion
        #region Default ( Select By PK ) Methods

        /// <summary>
        /// Method to get a record from table 'RES_PRE_PLAN_DETAILS' by PK
        /// </summary>
        public virtual ResPrePlanDetails GetBydb_respreplandtl_id(System.Int32 db_respreplandtl_id)
        {
            ResPrePlanDetails returnValue = null;
            ResPrePlanDetailsDataAccess SPP = new ResPrePlanDetailsDataAccess();
            // Each run of the callback overwrites returnValue, so the last row delivered wins; if
            // no row matches the key, the method returns null.
            SPP.GetBydb_respreplandtl_id(db_respreplandtl_id, new ProcessReader(delegate(IDataReader reader)
            {
                returnValue = GetResPrePlanDetails(reader);
            }));
            return returnValue;
        }

        #endregion
        #region Default ( Insert ) Method

        /// <summary>
        /// Method to insert a record into table 'RES_PRE_PLAN_DETAILS'
        /// </summary>
        public virtual void Insert(ResPrePlanDetails item)
        {
            ResPrePlanDetailsDataAccess SPP = new ResPrePlanDetailsDataAccess();
            // The arguments are positional and must follow the data access parameter order;
            // several neighbours share a type (the Int32 ids, the String flags), so a swap would
            // still compile but fill the wrong columns.
            SPP.Insert(item.db_respreplandtl_id,item.db_owner_id,item.db_question_id,item.db_yesno,item.db_comment,item.db_firedept_id,item.db_created_by,item.db_created_dt,item.db_lastmod_by,item.db_lastmod_dt,item.db_isactive,item.db_isuploaded,item.db_status);
        }

        #endregion
        #region Default ( Update ) Method

        /// <summary>
        /// Method to Update a record into table 'RES_PRE_PLAN_DETAILS'
        /// </summary>
        public virtual int Update(ResPrePlanDetails item)
        {
            ResPrePlanDetailsDataAccess SPP = new ResPrePlanDetailsDataAccess();
            // Passes the same thirteen values in the same order as Insert, key included, and
            // returns the data access layer's int unchanged.
            return SPP.Update(item.db_respreplandtl_id,item.db_owner_id,item.db_question_id,item.db_yesno,item.db_comment,item.db_firedept_id,item.db_created_by,item.db_created_dt,item.db_lastmod_by,item.db_lastmod_dt,item.db_isactive,item.db_isuploaded,item.db_status);
        }

        #endregion
        #region Default Delete Methods

        /// <summary>
        /// Method to Delete a record from table 'RES_PRE_PLAN_DETAILS' by PK
        /// </summary>
        /// <returns>1: Successful, Else UnSuccessful</returns>
        public virtual int DeleteBydb_respreplandtl_id(System.Int32 db_respreplandtl_id)
        {
            ResPrePlanDetailsDataAccess SPP = new ResPrePlanDetailsDataAccess();
            return SPP.DeleteBydb_respreplandtl_id(db_respreplandtl_id);
        }

        #endregion
        #region Generic Class GetObject Method

        /// <summary>
        /// Reads each column by its literal name from the current row; the names must match the
        /// columns the query returns, and the generic argument fixes each property's type, e.g.
        /// db_yesno as String, db_question_id as Int32.
        /// </summary>
        private ResPrePlanDetails GetResPrePlanDetailsDefault(System.Data.IDataReader reader)
        {
            ResPrePlanDetails item = new ResPrePlanDetails();
            item.db_respreplandtl_id = DBHelper.GetColumnValue<System.Int32>(reader, "db_respreplandtl_id");
            item.db_owner_id = DBHelper.GetColumnValue<System.Int32>(reader, "db_owner_id");
            item.db_question_id = DBHelper.GetColumnValue<System.Int32>(reader, "db_question_id");
            item.db_yesno = DBHelper.GetColumnValue<System.String>(reader, "db_yesno");
            item.db_comment = DBHelper.GetColumnValue<System.String>(reader, "db_comment");
            item.db_firedept_id = DBHelper.GetColumnValue<System.Int32>(reader, "db_firedept_id");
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
