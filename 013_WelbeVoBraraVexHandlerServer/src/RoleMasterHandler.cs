/*
 * Reads and writes ROLE_MASTER rows as RoleMaster objects through RoleMasterDataAccess. For reads,
 * it passes a ProcessReader callback, and each run of that callback maps the current row via
 * GetRoleMaster and the default mapper. For writes, it lays out an item's eleven properties as
 * positional arguments. Each method creates its own data access object and the class has no
 * fields, so handler instances carry no state and calls may come in any order.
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
    /// Handler class for table ROLE_MASTER
    /// </summary>
    public class RoleMasterHandler
    {
        /// <summary>
        /// GetAll and the key lookup both go through this wrapper, so a mapping change in the
        /// default method applies to both.
        /// </summary>
        private RoleMaster GetRoleMaster(System.Data.IDataReader reader)
        {
            return GetRoleMasterDefault(reader);
        }
        #region Default ( Select By All ) Methods

        /// <summary>
        /// Method to get all record from table 'ROLE_MASTER'
        /// </summary>
        public virtual List<RoleMaster> GetAll()
        {
            List<RoleMaster> returnValue = new List<RoleMaster>();
            RoleMasterDataAccess SPP = new RoleMasterDataAccess();
            // Appends one RoleMaster per callback run; with no rows the result is an empty list.
            SPP.GetAll(new ProcessReader(delegate(IDataReader reader)
            {
                returnValue.Add(GetRoleMaster(reader));
            }));
            return returnValue;
        }

        #endregion
        #region Default ( Select By PK ) Methods

        /// <summary>
        /// Method to get a record from table 'ROLE_MASTER' by PK
        /// </summary>
        public virtual RoleMaster GetBydb_rolemast_role_id(System.Int32 db_rolemast_role_id)
        {
            RoleMaster returnValue = null;
            RoleMasterDataAccess SPP = new RoleMasterDataAccess();
            // Gives null when no role has this id; a second delivered row would replace the first.
            SPP.GetBydb_rolemast_role_id(db_rolemast_role_id, new ProcessReader(delegate(IDataReader reader)
            {
                returnValue = GetRoleMaster(reader);
            }));
            return returnValue;
        }

        #endregion
        #region Default ( Insert ) Method

        /// <summary>
        /// Method to insert a record into table 'ROLE_MASTER'
        /// </summary>
        public virtual void Insert(RoleMaster item)
        {
            RoleMasterDataAccess SPP = new RoleMasterDataAccess();
            // Positional order must match the data access parameters; role name and description
            // are adjacent Strings, and the id, firedept and created_by values are adjacent
            // Int32s, so a swap compiles silently.
            SPP.Insert(item.db_rolemast_role_id,item.db_rolemast_role_name,item.db_rolemast_role_desc,item.db_firedept_id,item.db_rolemast_created_by,item.db_rolemast_created_dt,item.db_rolemast_lastmod_by,item.db_rolemast_lastmod_dt,item.db_rolemast_isactive,item.db_rolemast_isuploaded,item.db_rolemast_status);
        }

        #endregion
        #region Default ( Update ) Method

        /// <summary>
        /// Method to Update a record into table 'ROLE_MASTER'
        /// </summary>
        public virtual int Update(RoleMaster item)
        {
            RoleMasterDataAccess SPP = new RoleMasterDataAccess();
            // Passes the same eleven values as Insert in the same order and returns the data
            // access layer's int unchanged.
            return SPP.Update(item.db_rolemast_role_id,item.db_rolemast_role_name,item.db_rolemast_role_desc,item.db_firedept_id,item.db_rolemast_created_by,item.db_rolemast_created_dt,item.db_rolemast_lastmod_by,item.db_rolemast_lastmod_dt,item.db_rolemast_isactive,item.db_rolemast_isuploaded,item.db_rolemast_status);
        }

        #endregion
        #region Default Delete Methods

        /// <summary>
        /// Method to Delete a record from table 'ROLE_MASTER' by PK
        /// </summary>
        /// <returns>1: Successful, Else UnSuccessful</returns>
        public virtual int DeleteBydb_rolemast_role_id(System.Int32 db_rolemast_role_id)
        {
            RoleMasterDataAccess SPP = new RoleMasterDataAccess();
            // Deletes by db_rolemast_role_id only.
            return SPP.DeleteBydb_rolemast_role_id(db_rolemast_role_id);
        }

        #endregion
        #region Generic Class GetObject Method

        /// <summary>
        /// Each property is read by its exact column name with the type given in the generic
        /// argument, e.g. db_rolemast_created_dt as DateTime and db_rolemast_isactive as String.
        /// </summary>
        private RoleMaster GetRoleMasterDefault(System.Data.IDataReader reader)
        {
            RoleMaster item = new RoleMaster();
            item.db_rolemast_role_id = DBHelper.GetColumnValue<System.Int32>(reader, "db_rolemast_role_id");
            item.db_rolemast_role_name = DBHelper.GetColumnValue<System.String>(reader, "db_rolemast_role_name");
            item.db_rolemast_role_desc = DBHelper.GetColumnValue<System.String>(reader, "db_rolemast_role_desc");
            item.db_firedept_id = DBHelper.GetColumnValue<System.Int32>(reader, "db_firedept_id");
            item.db_rolemast_created_by = DBHelper.GetColumnValue<System.Int32>(reader, "db_rolemast_created_by");
            item.db_rolemast_created_dt = DBHelper.GetColumnValue<System.DateTime>(reader, "db_rolemast_created_dt");
            item.db_rolemast_lastmod_by = DBHelper.GetColumnValue<System.Int32>(reader, "db_rolemast_lastmod_by");
            item.db_rolemast_lastmod_dt = DBHelper.GetColumnValue<System.DateTime>(reader, "db_rolemast_lastmod_dt");
            item.db_rolemast_isactive = DBHelper.GetColumnValue<System.String>(reader, "db_rolemast_isactive");
            item.db_rolemast_isuploaded = DBHelper.GetColumnValue<System.String>(reader, "db_rolemast_isuploaded");
            item.db_rolemast_status = DBHelper.GetColumnValue<System.String>(reader, "db_rolemast_status");
            return item;
        }

        #endregion
    }
}
