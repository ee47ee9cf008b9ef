using System;
using System.Data;
using System.Collections.Generic;

using WelbeVo.DataAccess.Server;
using WelbeVo.BraraVex.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;

namespace WelbeVo.BraraVex.Handler.Server
{
    /// <summary>
    /// Reads and writes role permission rows, each giving a role access to one function for one
    /// fire department.
    /// </summary>
    public class RoleFunctionAccessHandler
    {

        //this method extracts the data from reader. 
        //This is used by many methods to read the RoleFunctionAccess details from the reader object.
        private RoleFunctionAccess GetRoleFunctionAccess(IDataReader reader)
        {
            return GetRoleFunctionAccessDefault(reader);
        }

        //this method calls the DataAccess function
        //this method retrieves all the datarow from RoleFucntionAccess and returns the whole list
        public virtual List<RoleFunctionAccess> GetAll()
        {
            // Returns an empty list, never null, when the table has no rows.
            List<RoleFunctionAccess> returnValue = new List<RoleFunctionAccess>();

            RoleFunctionAccessDataAccess dataAccess = new RoleFunctionAccessDataAccess();

            dataAccess.GetAll(delegate(IDataReader reader)
            {
                returnValue.Add(GetRoleFunctionAccess(reader));
            });

            return returnValue;
        }

        //this method calls the DataAccess function
        //this method returns object of class RoleFunctionAccess by db_rolemast_sr_no
        public virtual RoleFunctionAccess GetBydb_rolemast_sr_no(int db_rolemast_sr_no)
        {
            // Stays null when no row matches the serial number; with several rows the last one
            // read wins.
            RoleFunctionAccess returnValue = null;
            RoleFunctionAccessDataAccess dataAccess = new RoleFunctionAccessDataAccess();

            dataAccess.GetBydb_rolemast_sr_no(db_rolemast_sr_no, delegate(IDataReader reader)
            {
                returnValue = GetRoleFunctionAccess(reader);
            });

            return returnValue;
        }

        //this function calls the DataAccess function
        //this method calls the function in datacaccess class for inserting data into RoleFunctionAccess table
        public virtual void Insert(RoleFunctionAccess item)
        {
            RoleFunctionAccessDataAccess dataAccess = new RoleFunctionAccessDataAccess();
            // Arguments are positional and must follow the data access Insert parameter order.
            dataAccess.Insert(item.db_rolemast_sr_no, item.db_rolemast_role_id, item.db_function_id, item.db_function_access, item.db_firedept_id, item.db_function_created_by, item.db_function_created_dt, item.db_function_lastmod_by, item.db_function_lastmod_dt, item.db_function_isactive, item.db_function_isuploaded, item.db_function_status);
        }

        //this function calls the DataAccess function
        //this method calls teh function in datacaccess class for updating the existing data
        public virtual int Update(RoleFunctionAccess item)
        {
            RoleFunctionAccessDataAccess dataAccess = new RoleFunctionAccessDataAccess();
            // Returns the count from the data access layer; zero can mean no row had this serial
            // number.
            return dataAccess.Update(item.db_rolemast_sr_no, item.db_rolemast_role_id, item.db_function_id, item.db_function_access, item.db_firedept_id, item.db_function_created_by, item.db_function_created_dt, item.db_function_lastmod_by, item.db_function_lastmod_dt, item.db_function_isactive, item.db_function_isuploaded, item.db_function_status);
        }

        //this method calls the DataAccess function
        //this method deletes the data of a specified db_rolemast_sr_no
        public virtual int DeleteBydb_rolemast_sr_no(int db_rolemast_sr_no)
        {
            RoleFunctionAccessDataAccess dataAccess = new RoleFunctionAccessDataAccess();
            return dataAccess.DeleteBydb_rolemast_sr_no(db_rolemast_sr_no);
        }

        //this method maps the current row of the reader to a RoleFunctionAccess object
        private RoleFunctionAccess GetRoleFunctionAccessDefault(IDataReader reader)
        {
            RoleFunctionAccess item = new RoleFunctionAccess();
            item.db_rolemast_sr_no = DBHelper.GetColumnValue<int>(reader, "db_rolemast_sr_no");
            item.db_rolemast_role_id = DBHelper.GetColumnValue<int>(reader, "db_rolemast_role_id");
            item.db_function_id = DBHelper.GetColumnValue<int>(reader, "db_function_id");
            // The access level is read as an int.
            item.db_function_access = DBHelper.GetColumnValue<int>(reader, "db_function_access");
            item.db_firedept_id = DBHelper.GetColumnValue<int>(reader, "db_firedept_id");
            item.db_function_created_by = DBHelper.GetColumnValue<int>(reader, "db_function_created_by");
            item.db_function_created_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_function_created_dt");
            item.db_function_lastmod_by = DBHelper.GetColumnValue<int>(reader, "db_function_lastmod_by");
            item.db_function_lastmod_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_function_lastmod_dt");
            item.db_function_isactive = DBHelper.GetColumnValue<string>(reader, "db_function_isactive");
            item.db_function_isuploaded = DBHelper.GetColumnValue<string>(reader, "db_function_isuploaded");
            item.db_function_status = DBHelper.GetColumnValue<string>(reader, "db_function_status");
            return item;
        }

    } // end class RoleFunctionAccessHandler
} // end namespace WelbeVo.BraraVex.Handler.Server
