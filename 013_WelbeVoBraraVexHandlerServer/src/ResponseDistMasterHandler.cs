/*
 * Converts between RESPONSE_DIST_MASTER rows and ResponseDistMaster objects, leaving the database
 * work to ResponseDistMasterDataAccess. The reads pass a ProcessReader callback that turns each
 * delivered row into an object through GetResponseDistMaster and the default mapper. Insert and
 * Update spread an item's twelve properties into positional arguments, key first. The handler
 * keeps no state between calls and makes a new data access object every time.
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
    /// Handler class for table RESPONSE_DIST_MASTER
    /// </summary>
    public class ResponseDistMasterHandler
    {
        /// <summary>
        /// Both read methods map rows through this wrapper, so a mapping change made in the default
        /// method reaches GetAll and the key lookup at once.
        /// </summary>
        private ResponseDistMaster GetResponseDistMaster(System.Data.IDataReader reader)
        {
            return GetResponseDistMasterDefault(reader);
        }
        #region Default ( Select By All ) Methods

        /// <summary>
        /// Method to get all record from table 'RESPONSE_DIST_MASTER'
        /// </summary>
        public virtual List<ResponseDistMaster> GetAll()
        {
            List<ResponseDistMaster> returnValue = new List<ResponseDistMaster>();
            ResponseDistMasterDataAccess SPP = new ResponseDistMasterDataAccess();
            // Rows are appended in the order the callback receives them, and with no rows the list
            // is empty, never null.
            SPP.GetAll(new ProcessReader(delegate(IDataReader reader)
            {
                returnValue.Add(GetResponseDistMaster(reader));
            }));
            return returnValue;
        }

        #endregion
        #region Default ( Select By PK ) Methods

        /// <summary>
        /// Method to get a record from table 'RESPONSE_DIST_MASTER' by PK
        /// </summary>
        public virtual ResponseDistMaster GetBydb_respdist_id(System.Int32 db_respdist_id)
        {
            ResponseDistMaster returnValue = null;
            ResponseDistMasterDataAccess SPP = new ResponseDistMasterDataAccess();
            // Returns null when the key has no row; if the callback ran more than once, only the
            // last mapped row would be returned.
            SPP.GetBydb_respdist_id(db_respdist_id, new ProcessReader(delegate(IDataReader reader)
            {
                returnValue = GetResponseDistMaster(reader);
            }));
            return returnValue;
        }

        #endregion
        #region Default ( Insert ) Method

        /// <summary>
        /// Method to insert a record into table 'RESPONSE_DIST_MASTER'
        /// </summary>
        public virtual void Insert(ResponseDistMaster item)
        {
            ResponseDistMasterDataAccess SPP = new ResponseDistMasterDataAccess();
            // The order is positional and must match the data access method; db_seq_no is passed
            // as the item's nullable Int32, so a null sequence number is handed on as it is.
            SPP.Insert(item.db_respdist_id,item.db_firedept_id,item.db_respdist_code,item.db_respdist_name,item.db_seq_no,item.db_repsdist_created_by,item.db_repsdist_created_dt,item.db_respdist_lastmod_by,item.db_respdist_lastmod_dt,item.db_respdist_isactive,item.db_respdist_isuploaded,item.db_respdist_status);
        }

        #endregion
        #region Default ( Update ) Method

        /// <summary>
        /// Method to Update a record into table 'RESPONSE_DIST_MASTER'
        /// </summary>
        public virtual int Update(ResponseDistMaster item)
        {
            ResponseDistMasterDataAccess SPP = new ResponseDistMasterDataAccess();
            // Sends the same twelve values as Insert in the same order and returns the data access
            // layer's int unchanged.
            return SPP.Update(item.db_respdist_id,item.db_firedept_id,item.db_respdist_code,item.db_respdist_name,item.db_seq_no,item.db_repsdist_created_by,item.db_repsdist_created_dt,item.db_respdist_lastmod_by,item.db_respdist_lastmod_dt,item.db_respdist_isactive,item.db_respdist_isuploaded,item.db_respdist_status);
        }

        #endregion
        #region Default Delete Methods

        /// <summary>
        /// Method to Delete a record from table 'RESPONSE_DIST_MASTER' by PK
        /// </summary>
        /// <returns>1: Successful, Else UnSuccessful</returns>
        public virtual int DeleteBydb_respdist_id(System.Int32 db_respdist_id)
        {
            ResponseDistMasterDataAccess SPP = new ResponseDistMasterDataAccess();
            // Deletes by the int key.
            return SPP.DeleteBydb_respdist_id(db_respdist_id);
        }

        #endregion
        #region Generic Class GetObject Method

        /// <summary>
        /// Column names are matched as literal strings, so the two created columns keep their
        /// db_repsdist prefix even though the other columns use db_respdist; changing either
        /// spelling on one side only would break the read.
        /// </summary>
        private ResponseDistMaster GetResponseDistMasterDefault(System.Data.IDataReader reader)
        {
            ResponseDistMaster item = new ResponseDistMaster();
            item.db_respdist_id = DBHelper.GetColumnValue<System.Int32>(reader, "db_respdist_id");
            item.db_firedept_id = DBHelper.GetColumnValue<System.Int32>(reader, "db_firedept_id");
            item.db_respdist_code = DBHelper.GetColumnValue<System.String>(reader, "db_respdist_code");
            item.db_respdist_name = DBHelper.GetColumnValue<System.String>(reader, "db_respdist_name");
            // db_seq_no is the only column here read as Int32?, so this property can hold null
            // where the other int columns cannot.
            item.db_seq_no = DBHelper.GetColumnValue<System.Int32?>(reader, "db_seq_no");
            item.db_repsdist_created_by = DBHelper.GetColumnValue<System.Int32>(reader, "db_repsdist_created_by");
            item.db_repsdist_created_dt = DBHelper.GetColumnValue<System.DateTime>(reader, "db_repsdist_created_dt");
            item.db_respdist_lastmod_by = DBHelper.GetColumnValue<System.Int32>(reader, "db_respdist_lastmod_by");
            item.db_respdist_lastmod_dt = DBHelper.GetColumnValue<System.DateTime>(reader, "db_respdist_lastmod_dt");
            item.db_respdist_isactive = DBHelper.GetColumnValue<System.String>(reader, "db_respdist_isactive");
            item.db_respdist_isuploaded = DBHelper.GetColumnValue<System.String>(reader, "db_respdist_isuploaded");
            item.db_respdist_status = DBHelper.GetColumnValue<System.String>(reader, "db_respdist_status");
            return item;
        }

        #endregion
    }
}
