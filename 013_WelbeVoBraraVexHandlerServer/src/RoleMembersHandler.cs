/*
 * Maps ROLE_MEMBERS rows, each linking a db_app_user_id to a db_rolemast_role_id, to RoleMembers
 * objects and back, with RoleMembersDataAccess doing the database work. Reads pass a ProcessReader
 * callback that converts each delivered row through GetRoleMembers and the default mapper. Writes
 * spread an item's eleven properties into positional arguments. Nothing is stored on the handler,
 * and every method makes its own data access object.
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
    /// Handler class for table ROLE_MEMBERS
    /// </summary>
    public class RoleMembersHandler
    {
        /// <summary>
        /// GetAll and the key lookup share this wrapper, so a mapping change in the default method
        /// affects both.
        /// </summary>
        private RoleMembers GetRoleMembers(System.Data.IDataReader reader)
        {
            return GetRoleMembersDefault(reader);
        }
        #region Default ( Select By All ) Methods

        /// <summary>
        /// Method to get all record from table 'ROLE_MEMBERS'
        /// </summary>
        public virtual List<RoleMembers> GetAll()
        {
            List<RoleMembers> returnValue = new List<RoleMembers>();
            RoleMembersDataAccess SPP = new RoleMembersDataAccess();
            // One member is appended per callback run; with no rows the result is an empty list.
            SPP.GetAll(new ProcessReader(delegate(IDataReader reader)
            {
                returnValue.Add(GetRoleMembers(reader));
            }));
            return returnValue;
        }

        #endregion
        #region Default ( Select By PK ) Methods

        /// <summary>
        /// Method to get a record from table 'ROLE_MEMBERS' by PK
        /// </summary>
        public virtual RoleMembers GetBydb_rolembr_sr_no(System.Int32 db_rolembr_sr_no)
        {
            RoleMembers returnValue = null;
            RoleMembersDataAccess SPP = new RoleMembersDataAccess();
            // The lookup is by db_rolembr_sr_no, not by user or role; it returns null if no row
            // matches, and the last row wins if several are delivered.
            SPP.GetBydb_rolembr_sr_no(db_rolembr_sr_no, new ProcessReader(delegate(IDataReader reader)
            {
                returnValue = GetRoleMembers(reader);
            }));
            return returnValue;
        }

        #endregion
        #region Default ( Insert ) Method

        /// <summary>
        /// Method to insert a record into table 'ROLE_MEMBERS'
        /// </summary>
        public virtual void Insert(RoleMembers item)
        {
            RoleMembersDataAccess SPP = new RoleMembersDataAccess();
            // The role id is handed on as is, without a lookup in ROLE_MASTER. The user, role and
            // firedept ids are adjacent Int32 values, so a change in order would compile but store
            // ids in the wrong columns.
            SPP.Insert(item.db_rolembr_sr_no,item.db_app_user_id,item.db_rolemast_role_id,item.db_firedept_id,item.db_rolembr_created_by,item.db_rolembr_created_dt,item.db_rolembr_lastmod_by,item.db_rolembr_lastmod_dt,item.db_rolembr_isactive,item.db_rolembr_isuploaded,item.db_rolembr_status);
        }

        #endregion
        #region Default ( Update ) Method

        /// <summary>
        /// Method to Update a record into table 'ROLE_MEMBERS'
        /// </summary>
        public virtual int Update(RoleMembers item)
        {
            RoleMembersDataAccess SPP = new RoleMembersDataAccess();
            // Sends the same eleven values in the same order as Insert and returns the data access
            // layer's int unchanged.
            return SPP.Update(item.db_rolembr_sr_no,item.db_app_user_id,item.db_rolemast_role_id,item.db_firedept_id,item.db_rolembr_created_by,item.db_rolembr_created_dt,item.db_rolembr_lastmod_by,item.db_rolembr_lastmod_dt,item.db_rolembr_isactive,item.db_rolembr_isuploaded,item.db_rolembr_status);
        }

        #endregion
        #region Default Delete Methods

        /// <summary>
        /// Method to Delete a record from table 'ROLE_MEMBERS' by PK
        /// </summary>
        /// <returns>1: Successful, Else UnSuccessful</returns>
        public virtual int DeleteBydb_rolembr_sr_no(System.Int32 db_rolembr_sr_no)
        {
            RoleMembersDataAccess SPP = new RoleMembersDataAccess();
            // Removes one membership by its own key; the user and the role stay as they are.
            return SPP.DeleteBydb_rolembr_sr_no(db_rolembr_sr_no);
        }

        #endregion
        #region Generic Class GetObject Method

        /// <summary>
        /// Column names are literal strings and must match the query's columns; db_rolemast_role_id
        /// uses the same name as RoleMaster's key column.
        /// </summary>
        private RoleMembers GetRoleMembersDefault(System.Data.IDataReader reader)
        {
            RoleMembers item = new RoleMembers();
            item.db_rolembr_sr_no = DBHelper.GetColumnValue<System.Int32>(reader, "db_rolembr_sr_no");
            item.db_app_user_id = DBHelper.GetColumnValue<System.Int32>(reader, "db_app_user_id");
            item.db_rolemast_role_id = DBHelper.GetColumnValue<System.Int32>(reader, "db_rolemast_role_id");
            item.db_firedept_id = DBHelper.GetColumnValue<System.Int32>(reader, "db_firedept_id");
            item.db_rolembr_created_by = DBHelper.GetColumnValue<System.Int32>(reader, "db_rolembr_created_by");
            item.db_rolembr_created_dt = DBHelper.GetColumnValue<System.DateTime>(reader, "db_rolembr_created_dt");
            item.db_rolembr_lastmod_by = DBHelper.GetColumnValue<System.Int32>(reader, "db_rolembr_lastmod_by");
            item.db_rolembr_lastmod_dt = DBHelper.GetColumnValue<System.DateTime>(reader, "db_rolembr_lastmod_dt");
            item.db_rolembr_isactive = DBHelper.GetColumnValue<System.String>(reader, "db_rolembr_isactive");
            item.db_rolembr_isuploaded = DBHelper.GetColumnValue<System.String>(reader, "db_rolembr_isuploaded");
            item.db_rolembr_status = DBHelper.GetColumnValue<System.String>(reader, "db_rolembr_status");
            return item;
        }

        #endregion
    }
}
