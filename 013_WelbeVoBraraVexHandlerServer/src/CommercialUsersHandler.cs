/*
 * Maps commercial user rows into CommercialUsers objects and offers lookups, existence checks and
 * writes. These are keyed by user id, login name, email, building id and fire department. Every
 * public method builds a fresh CommercialUsersDataAccess and passes it a callback that converts
 * the current reader row through GetCommercialUsers into GetCommercialUsersDefault. List methods
 * append once per callback. Single-row methods keep the last row and return null when none
 * arrives. Writes pass the object's fields by position and, except Insert, return the data
 * access's int result; the class holds no fields, so calls can come in any order.
 */
using System;
using System.Collections.Generic;

using WelbeVo.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.BraraVex.DataAccess.Server;

namespace WelbeVo.BraraVex.Handler.Server
{
    /// <summary>
    /// Summary description for CommercialUsersHandler.
    /// </summary>
    public class CommercialUsersHandler
    {
        /// <summary>
        /// Reuses the building query but keeps only emails that are non-null and contain '@'. For
        /// example, 'a@b' is kept, while null, '' or 'n/a' are dropped. Duplicates are not removed,
        /// so two users who share an address give it twice. The list is empty, not null, when
        /// nothing qualifies.
        /// </summary>
        public virtual List<string> GetEmailListBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id)
        {
            List<string> returnValue = new List<string>();
            CommercialUsersDataAccess dataAccess = new CommercialUsersDataAccess();
            dataAccess.GetListBydb_bldginfo_bldg_Id
            (
                db_bldginfo_bldg_Id,
                delegate(System.Data.IDataReader reader)
                {
                    // The whole row is mapped even though only db_email is used, so every column
                    // GetCommercialUsersDefault reads is touched here too.
                    CommercialUsers cuser = GetCommercialUsers(reader);
                    if (cuser.db_email != null && cuser.db_email.IndexOf("@") != -1)
                    {
                        returnValue.Add(cuser.db_email);
                    }
                }
            );

            return returnValue;
        }

        /// <summary>
        /// Passes db_email through unchanged. Whether the match is exact or ignores case is decided
        /// by the data-access query.
        /// </summary>
        public virtual List<CommercialUsers> GetListByEmail(string db_email)
        {
            List<CommercialUsers> returnValue = new List<CommercialUsers>();
            CommercialUsersDataAccess dataAccess = new CommercialUsersDataAccess();
            dataAccess.GetListByEmail
            (
                db_email,
                delegate(System.Data.IDataReader reader)
                {
                    returnValue.Add(GetCommercialUsers(reader));
                }
            );

            return returnValue;
        }

        /// <summary>
        /// Runs the same query as GetEmailListBydb_bldginfo_bldg_Id but returns every row as a full
        /// object, with no email filtering.
        /// </summary>
        public virtual List<CommercialUsers> GetListBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id)
        {
            List<CommercialUsers> returnValue = new List<CommercialUsers>();
            CommercialUsersDataAccess dataAccess = new CommercialUsersDataAccess();
            dataAccess.GetListBydb_bldginfo_bldg_Id
            (
                db_bldginfo_bldg_Id,
                delegate(System.Data.IDataReader reader)
                {
                    returnValue.Add(GetCommercialUsers(reader));
                }
            );

            return returnValue;
        }

        /// <summary>
        /// Collects one object per row from the department's pre-plan query; the list is empty when
        /// no row arrives.
        /// </summary>
        public virtual List<CommercialUsers> GetBydb_fireDeptId_PrePlan(int fireDeptId)
        {
            List<CommercialUsers> returnValue = new List<CommercialUsers>();
            CommercialUsersDataAccess dataAccess = new CommercialUsersDataAccess();
            dataAccess.GetBydb_fireDeptId_PrePlan
            (
                fireDeptId,
                delegate(System.Data.IDataReader reader)
                {
                    returnValue.Add(GetCommercialUsers(reader));
                }
            );

            return returnValue;
        }
        
        /// <summary>
        /// Every callback in this class maps rows through here, and it only forwards to
        /// GetCommercialUsersDefault.
        /// </summary>
        private CommercialUsers GetCommercialUsers(System.Data.IDataReader reader)
        {
            return GetCommercialUsersDefault(reader);
        }

        /// <summary>
        /// Single-row lookup: each callback run overwrites returnValue. If several rows share the
        /// login name, the last one is returned; if none match, the result is null.
        /// </summary>
        public virtual CommercialUsers GetBydb_loginName(string db_loginName)
        {
            CommercialUsers returnValue = null;
            CommercialUsersDataAccess dataAccess = new CommercialUsersDataAccess();
            dataAccess.GetBydb_loginName
            (
                db_loginName,
                delegate(System.Data.IDataReader reader)
                {
                    returnValue = GetCommercialUsers(reader);
                }
            );

            return returnValue;
        }

        /// <summary>
        /// Works like GetBydb_loginName, but the login name is looked up within one fire
        /// department. The same last-row-wins and null-when-empty rules apply.
        /// </summary>
        public virtual CommercialUsers GetBydb_fireDeptId_loginName(int fireDeptId, string db_loginName)
        {
            CommercialUsers returnValue = null;
            CommercialUsersDataAccess dataAccess = new CommercialUsersDataAccess();
            dataAccess.GetBydb_fireDeptId_loginName
            (
                fireDeptId,
                db_loginName,
                delegate(System.Data.IDataReader reader)
                {
                    returnValue = GetCommercialUsers(reader);
                }
            );

            return returnValue;
        }
        /// <summary>
        /// Collects every row the department query returns, one object per callback.
        /// </summary>
        public virtual List<CommercialUsers> GetBydb_fireDeptId(int fireDeptId)
        {
            List<CommercialUsers> returnValue = new List<CommercialUsers>();
            CommercialUsersDataAccess dataAccess = new CommercialUsersDataAccess();
            dataAccess.GetBydb_fireDeptId
            (
                fireDeptId,
                delegate(System.Data.IDataReader reader)
                {
                    returnValue.Add(GetCommercialUsers(reader));
                }
            );

            return returnValue;
        }

        /// <summary>
        /// Works like GetBydb_fireDeptId_loginName but calls the data access's active query. Null
        /// only says that this query returned no row.
        /// </summary>
        public virtual CommercialUsers GetBydb_fireDeptId_loginNameActive(int fireDeptId, string db_loginName)
        {
            CommercialUsers returnValue = null;
            CommercialUsersDataAccess dataAccess = new CommercialUsersDataAccess();
            dataAccess.GetBydb_fireDeptId_loginNameActive
            (
                fireDeptId,
                db_loginName,
                delegate(System.Data.IDataReader reader)
                {
                    returnValue = GetCommercialUsers(reader);
                }
            );

            return returnValue;
        }

        /// <summary>
        /// Reads the 'cnt' column from the row the data access returns. The result is true when
        /// that count is above 0, and false when it is 0 or no row arrives. If several rows arrive,
        /// any positive count sets true and later rows cannot reset it.
        /// </summary>
        public bool LoginNameExists(string db_loginName)
        {
            bool returnValue = false;
            CommercialUsersDataAccess dataAccess = new CommercialUsersDataAccess();
            dataAccess.GetCountBydb_loginName
            (
                db_loginName,
                delegate(System.Data.IDataReader reader)
                {
                    if (DBHelper.GetColumnValue<int>(reader, "cnt") > 0)
                    {
                        returnValue = true;
                    }
                }
            );

            return returnValue;
        }
  
  
        /// <summary>
        /// Works like the one-argument overload, but the count is taken within fireDeptId. A name
        /// used only in another department therefore gives false here.
        /// </summary>
        public bool LoginNameExists(int fireDeptId, string db_loginName)
        {
            bool returnValue = false;
            CommercialUsersDataAccess dataAccess = new CommercialUsersDataAccess();
            dataAccess.GetCountBydb_fireDeptId_loginName
            (
                fireDeptId, db_loginName,
                delegate(System.Data.IDataReader reader)
                {
                    if (DBHelper.GetColumnValue<int>(reader, "cnt") > 0)
                    {
                        returnValue = true;
                    }
                }
            );

            return returnValue;
        }

        /// <summary>
        /// Returns the user only when the query matches both the user id and the building id;
        /// otherwise it returns null. With several rows, the last one wins.
        /// </summary>
        public virtual CommercialUsers GetBydb_user_id_and_bldg_id(int db_user_id, Guid db_bldginfo_bldg_Id)
        {
            CommercialUsers returnValue = null;
            CommercialUsersDataAccess dataAccess = new CommercialUsersDataAccess();
            dataAccess.GetBydb_user_id_and_bldg_id
            (
                db_user_id, db_bldginfo_bldg_Id,
                delegate(System.Data.IDataReader reader)
                {
                    returnValue = GetCommercialUsers(reader);
                }
            );

            return returnValue;
        }
        /// <summary>
        /// Passes pwd exactly as received, together with the building id and the modification
        /// stamp, and returns the data access's int result unchanged.
        /// </summary>
        public virtual int updatePaswordForBldgId(Guid db_bldginfo_bldg_Id,string pwd,int db_lastmod_by, DateTime db_lastmod_dt)
        {
            CommercialUsersDataAccess dataAccess = new CommercialUsersDataAccess();
            return dataAccess.updatePaswordForBldgId(db_bldginfo_bldg_Id, pwd, db_lastmod_by, db_lastmod_dt);
        }
    
        /// <summary>
        /// Loads every row the data access returns, one object per callback; the list is empty
        /// rather than null when there are none.
        /// </summary>
        public virtual List<CommercialUsers> GetAll()
        {
            List<CommercialUsers> returnValue = new List<CommercialUsers>();
            CommercialUsersDataAccess dataAccess = new CommercialUsersDataAccess();
            dataAccess.GetAll
            (
                delegate(System.Data.IDataReader reader)
                {
                    returnValue.Add(GetCommercialUsers(reader));
                }
            );

            return returnValue;
        }
    
        /// <summary>
        /// Single-row lookup by user id, returning null when no row arrives.
        /// </summary>
        public virtual CommercialUsers GetBydb_user_id(int db_user_id)
        {
            CommercialUsers returnValue = null;
            CommercialUsersDataAccess dataAccess = new CommercialUsersDataAccess();
            dataAccess.GetBydb_user_id
            (
                db_user_id,
                delegate(System.Data.IDataReader reader)
                {
                    returnValue = GetCommercialUsers(reader);
                }
            );

            return returnValue;
        }
        
        
        /// <summary>
        /// Passes every mapped field except db_user_id, in the order
        /// CommercialUsersDataAccess.Insert expects. The method returns nothing, so the caller gets
        /// no new id from here.
        /// </summary>
        public virtual void Insert(CommercialUsers item)
        {
            CommercialUsersDataAccess dataAccess = new CommercialUsersDataAccess();
            dataAccess.Insert(
            item.db_firedept_id, item.db_bldginfo_bldg_Id, item.db_loginName, item.db_email, item.db_pwd, item.db_firstname, item.db_midname, item.db_lastname, item.db_title, item.db_phone, item.db_isactive, item.db_isuploaded, item.db_isvalidated, item.db_status, item.db_created_by, item.db_created_dt, item.db_lastmod_by, item.db_lastmod_dt            );
        }
        /// <summary>
        /// Uses the same field order as Insert, with db_user_id added first to name the row, and
        /// returns the data access's int result.
        /// </summary>
        public virtual int Update(CommercialUsers item)
        {
            CommercialUsersDataAccess dataAccess = new CommercialUsersDataAccess();
            return dataAccess.Update(
            item.db_user_id, item.db_firedept_id, item.db_bldginfo_bldg_Id, item.db_loginName, item.db_email, item.db_pwd, item.db_firstname, item.db_midname, item.db_lastname, item.db_title, item.db_phone, item.db_isactive, item.db_isuploaded, item.db_isvalidated, item.db_status, item.db_created_by, item.db_created_dt, item.db_lastmod_by, item.db_lastmod_dt            );
        }

        /// <summary>
        /// Sends the same nineteen values as Update, db_pwd included. Which columns actually get
        /// written is decided by the data-access method.
        /// </summary>
        public virtual int UpdateNoPasssword(CommercialUsers item)
        {
            CommercialUsersDataAccess dataAccess = new CommercialUsersDataAccess();
            return dataAccess.UpdateNoPasssword(
            item.db_user_id, item.db_firedept_id, item.db_bldginfo_bldg_Id, item.db_loginName, item.db_email, item.db_pwd, item.db_firstname, item.db_midname, item.db_lastname, item.db_title, item.db_phone, item.db_isactive, item.db_isuploaded, item.db_isvalidated, item.db_status, item.db_created_by, item.db_created_dt, item.db_lastmod_by, item.db_lastmod_dt);
        }
        

        /// <summary>
        /// Returns the data access's int result for the delete, passed on unchanged.
        /// </summary>
        public virtual int DeleteBydb_user_id(int db_user_id)
        {
            CommercialUsersDataAccess dataAccess = new CommercialUsersDataAccess();
            return dataAccess.DeleteBydb_user_id(db_user_id);
        }

        /// <summary>
        /// Deletes by building id rather than by user id, so every row the query matches for that
        /// building is affected. The int result is returned unchanged.
        /// </summary>
        public virtual int DeleteBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id)
        {
            CommercialUsersDataAccess dataAccess = new CommercialUsersDataAccess();
            return dataAccess.DeleteBydb_bldginfo_bldg_Id(db_bldginfo_bldg_Id);
        }
        
        
        #region private methods

        /// <summary>
        /// Reads nineteen columns by name from the current row into a new CommercialUsers.
        /// db_bldginfo_bldg_Id is read as a Guid, the ids and by-fields as int, the dates as
        /// DateTime, and the flags and status as strings.
        /// </summary>
        private CommercialUsers GetCommercialUsersDefault(System.Data.IDataReader reader)
        {
            CommercialUsers returnValue = new CommercialUsers();
            returnValue.db_user_id = DBHelper.GetColumnValue<int>(reader, "db_user_id");
            returnValue.db_firedept_id = DBHelper.GetColumnValue<int>(reader, "db_firedept_id");
            returnValue.db_bldginfo_bldg_Id = DBHelper.GetColumnValue<Guid>(reader, "db_bldginfo_bldg_Id");
            returnValue.db_loginName = DBHelper.GetColumnValue<string>(reader, "db_loginName");
            returnValue.db_email = DBHelper.GetColumnValue<string>(reader, "db_email");
            returnValue.db_pwd = DBHelper.GetColumnValue<string>(reader, "db_pwd");
            returnValue.db_firstname = DBHelper.GetColumnValue<string>(reader, "db_firstname");
            returnValue.db_midname = DBHelper.GetColumnValue<string>(reader, "db_midname");
            returnValue.db_lastname = DBHelper.GetColumnValue<string>(reader, "db_lastname");
            returnValue.db_title = DBHelper.GetColumnValue<string>(reader, "db_title");
            returnValue.db_phone = DBHelper.GetColumnValue<string>(reader, "db_phone");
            returnValue.db_isactive = DBHelper.GetColumnValue<string>(reader, "db_isactive");
            returnValue.db_isuploaded = DBHelper.GetColumnValue<string>(reader, "db_isuploaded");
            returnValue.db_isvalidated = DBHelper.GetColumnValue<string>(reader, "db_isvalidated");
            returnValue.db_status = DBHelper.GetColumnValue<string>(reader, "db_status");
            returnValue.db_created_by = DBHelper.GetColumnValue<int>(reader, "db_created_by");
            returnValue.db_created_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_created_dt");
            returnValue.db_lastmod_by = DBHelper.GetColumnValue<int>(reader, "db_lastmod_by");
            returnValue.db_lastmod_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_lastmod_dt");

            return returnValue;
        }

        #endregion
    }
}
