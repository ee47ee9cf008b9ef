using System;
using System.Data;
using System.Collections.Generic;

using WelbeVo.DataAccess.Server;
using WelbeVo.BraraVex.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;

namespace WelbeVo.BraraVex.Handler.Server
{
    /// <summary>
    /// Reads and writes fee settings for a fire department through FireDeptConfigDataAccess; each
    /// call opens its own data access object.
    /// </summary>
    public class FireDeptConfigHandler
    {

        //this method extracts the data from reader. 
        //This is used by many methods to read the fire dept configuration details from the reader object.
        private FireDeptConfig GetFireDeptConfig(IDataReader reader)
        {
            return GetFireDeptConfigDefault(reader);
        }

        //this method calls the DataAccess function
        //this method retrieves all the datarow from FireDeptConfig and returns the whole list
        public virtual List<FireDeptConfig> GetAll()
        {
            // Returns an empty list, never null, when there are no rows.
            List<FireDeptConfig> returnValue = new List<FireDeptConfig>();

            FireDeptConfigDataAccess dataAccess = new FireDeptConfigDataAccess();

            dataAccess.GetAll(delegate(IDataReader reader)
            {
                returnValue.Add(GetFireDeptConfig(reader));
            });

            return returnValue;
        }

        //this method calls the DataAccess function
        //this method returns object of class FireDeptConfig by db_firedept_id
        public virtual FireDeptConfig GetBydb_firedept_id(int db_firedept_id)
        {
            // Stays null when no row matches the id; if several rows come back, the last one read
            // wins.
            FireDeptConfig returnValue = null;
            FireDeptConfigDataAccess dataAccess = new FireDeptConfigDataAccess();

            dataAccess.GetBydb_firedept_id(db_firedept_id, delegate(IDataReader reader)
            {
                returnValue = GetFireDeptConfig(reader);
            });

            return returnValue;
        }

        //this method calls the DataAccess function
        //this method returns all the details of a specified firedept id
        public virtual List<FireDeptConfig> GetListBydb_firedept_id(int db_firedept_id)
        {
            // Unlike GetBydb_firedept_id, this keeps every row for the department; it returns an
            // empty list when none match.
            List<FireDeptConfig> returnValue = new List<FireDeptConfig>();
            FireDeptConfigDataAccess dataAccess = new FireDeptConfigDataAccess();
            
            dataAccess.GetListBydb_firedept_id(db_firedept_id, delegate(IDataReader reader)
            {
                returnValue.Add(GetFireDeptConfig(reader));
            });
            
            return returnValue;
        }

        //this function calls the DataAccess function
        //this method calls the function in datacaccess class for inserting data into FireDeptConfig table
        public virtual void Insert(FireDeptConfig item)
        {
            FireDeptConfigDataAccess dataAccess = new FireDeptConfigDataAccess();
            // Arguments are passed by position, so their order must match the data access Insert
            // signature exactly.
            dataAccess.Insert(item.db_firedept_id, item.UsesCpp, item.CppYearlyFee, item.db_isactive, item.db_isuploaded, item.db_status, item.db_created_by, item.db_created_dt, item.db_lastmod_by, item.db_lastmod_dt, item.AddCheckFee, item.AddLateYearlyFee, item.AddOtherFee, item.OtherFeeDesc, item.CppStartYear, item.AddInvoiceFee);
        }

        //this function calls the DataAccess function
        //this method calls teh function in datacaccess class for updating the existing data
        public virtual int Update(FireDeptConfig item)
        {
            FireDeptConfigDataAccess dataAccess = new FireDeptConfigDataAccess();
            // Returns the count from the data access layer, so zero can mean no row had this id.
            return dataAccess.Update(item.db_firedept_id, item.UsesCpp, item.CppYearlyFee, item.db_isactive, item.db_isuploaded, item.db_status, item.db_created_by, item.db_created_dt, item.db_lastmod_by, item.db_lastmod_dt, item.AddCheckFee, item.AddLateYearlyFee, item.AddOtherFee, item.OtherFeeDesc, item.CppStartYear, item.AddInvoiceFee);
        }

        //this method calls the DataAccess function
        //this method deletes the data of a specified firedept_id
        public virtual int DeleteBydb_firedept_id(int db_firedept_id)
        {
            FireDeptConfigDataAccess dataAccess = new FireDeptConfigDataAccess();
            return dataAccess.DeleteBydb_firedept_id(db_firedept_id);
        }

        //this method maps the current row of the reader to a FireDeptConfig object
        private FireDeptConfig GetFireDeptConfigDefault(IDataReader reader)
        {
            // Column names must match the query result; the fee columns are read as nullable
            // decimals so a missing fee stays null instead of becoming zero.
            FireDeptConfig item = new FireDeptConfig();
            item.db_firedept_id = DBHelper.GetColumnValue<int>(reader, "db_firedept_id");
            item.UsesCpp = DBHelper.GetColumnValue<string>(reader, "UsesCpp");
            item.CppYearlyFee = DBHelper.GetColumnValue<decimal?>(reader, "CppYearlyFee");
            item.db_isactive = DBHelper.GetColumnValue<string>(reader, "db_isactive");
            item.db_isuploaded = DBHelper.GetColumnValue<string>(reader, "db_isuploaded");
            item.db_status = DBHelper.GetColumnValue<string>(reader, "db_status");
            item.db_created_by = DBHelper.GetColumnValue<int>(reader, "db_created_by");
            item.db_created_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_created_dt");
            item.db_lastmod_by = DBHelper.GetColumnValue<int>(reader, "db_lastmod_by");
            item.db_lastmod_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_lastmod_dt");
            item.AddCheckFee = DBHelper.GetColumnValue<decimal?>(reader, "AddCheckFee");
            item.AddLateYearlyFee = DBHelper.GetColumnValue<decimal?>(reader, "AddLateYearlyFee");
            item.AddOtherFee = DBHelper.GetColumnValue<decimal?>(reader, "AddOtherFee");
            item.OtherFeeDesc = DBHelper.GetColumnValue<string>(reader, "OtherFeeDesc");
            // CppStartYear is read as a plain int, unlike the nullable fee columns.
            item.CppStartYear = DBHelper.GetColumnValue<int>(reader, "CppStartYear");
            item.AddInvoiceFee = DBHelper.GetColumnValue<decimal?>(reader, "AddInvoiceFee");
            return item;
        }

    } // end class FireDeptConfigHandler
} // end namespace WelbeVo.BraraVex.Handler.Server
