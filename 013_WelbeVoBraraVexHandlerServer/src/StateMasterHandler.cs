using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;

using WelbeVo.DataAccess.Server;
using WelbeVo.BraraVex.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;

namespace WelbeVo.BraraVex.Handler.Server
{
    /// <summary>
    /// Reads and writes state rows and builds a state id to name lookup.
    /// </summary>
    public class StateMasterHandler
    {

        //this method extracts the data from reader. 
        //This is used by many methods to read the StateMaster details from the reader object.
        private StateMaster GetStateMaster(IDataReader reader)
        {
            return GetStateMasterDefault(reader);
        }
        /// <summary>
        /// This method will return the hastable of state id and state name
        /// </summary>
        /// <returns>list of state id and state name</returns>
        public System.Collections.Hashtable GetStateList()
        {
            System.Collections.Hashtable returnValue = null;
            List<StateMaster> stateList = GetAll();
            // GetAll never returns null, so this check always passes and an empty table gives an
            // empty Hashtable.
            if (stateList != null)
            {
                returnValue = new System.Collections.Hashtable();
                foreach (StateMaster item in stateList)
                {
                    // Hashtable.Add throws if two rows share a state id.
                    returnValue.Add(item.db_state_id, item.db_state_name);
                }
            }
            return returnValue;
        }
        //this method calls the DataAccess function
        //this method retrieves all the datarow from StateMaster and returns the whole list
        public virtual List<StateMaster> GetAll()
        {
            List<StateMaster> returnValue = new List<StateMaster>();

            StateMasterDataAccess dataAccess = new StateMasterDataAccess();

            dataAccess.GetAll(delegate(IDataReader reader)
            {
                returnValue.Add(GetStateMaster(reader));
            });

            return returnValue;
        }

        //this method calls the DataAccess function
        //this method returns object of class StateMaster by db_state_id
        public virtual StateMaster GetBydb_state_id(int db_state_id)
        {
            // Stays null when no row matches; with several rows the last one read wins.
            StateMaster returnValue = null;
            StateMasterDataAccess dataAccess = new StateMasterDataAccess();

            dataAccess.GetBydb_state_id(db_state_id, delegate(IDataReader reader)
            {
                returnValue = GetStateMaster(reader);
            });

            return returnValue;
        }

        //this function calls the DataAccess function
        //this method calls the function in datacaccess class for inserting data into StateMaster table
        public virtual void Insert(StateMaster item)
        {
            StateMasterDataAccess dataAccess = new StateMasterDataAccess();
            // The last-modified date comes before last-modified-by here, unlike the other
            // handlers, and must keep the data access parameter order.
            dataAccess.Insert(item.db_state_id, item.db_state_name, item.db_state_created_by, item.db_state_created_dt, item.db_state_lastmod_dt, item.db_state_lastmod_by, item.db_state_isactive, item.db_state_isuploaded, item.db_state_status);
        }

        //this function calls the DataAccess function
        //this method calls teh function in datacaccess class for updating the existing data
        public virtual int Update(StateMaster item)
        {
            StateMasterDataAccess dataAccess = new StateMasterDataAccess();
            // Uses the same argument order as Insert; returns the count from the data access
            // layer.
            return dataAccess.Update(item.db_state_id, item.db_state_name, item.db_state_created_by, item.db_state_created_dt, item.db_state_lastmod_dt, item.db_state_lastmod_by, item.db_state_isactive, item.db_state_isuploaded, item.db_state_status);
        }

        //this method calls the DataAccess function
        //this method deletes the data of a specified db_state_id
        public virtual int DeleteBydb_state_id(int db_state_id)
        {
            StateMasterDataAccess dataAccess = new StateMasterDataAccess();
            return dataAccess.DeleteBydb_state_id(db_state_id);
        }

        //this method maps the current row of the reader to a StateMaster object
        private StateMaster GetStateMasterDefault(IDataReader reader)
        {
            // Column names must match those the data access query returns.
            StateMaster item = new StateMaster();
            item.db_state_id = DBHelper.GetColumnValue<int>(reader, "db_state_id");
            item.db_state_name = DBHelper.GetColumnValue<string>(reader, "db_state_name");
            item.db_state_created_by = DBHelper.GetColumnValue<int>(reader, "db_state_created_by");
            item.db_state_created_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_state_created_dt");
            item.db_state_lastmod_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_state_lastmod_dt");
            item.db_state_lastmod_by = DBHelper.GetColumnValue<int>(reader, "db_state_lastmod_by");
            item.db_state_isactive = DBHelper.GetColumnValue<string>(reader, "db_state_isactive");
            item.db_state_isuploaded = DBHelper.GetColumnValue<string>(reader, "db_state_isuploaded");
            item.db_state_status = DBHelper.GetColumnValue<string>(reader, "db_state_status");
            return item;
        }

    } // end class StateMasterHandler
} // end namespace WelbeVo.BraraVex.Handler.Server
