using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;

using WelbeVo.DataAccess.Server;
using WelbeVo.BraraVex.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;

namespace WelbeVo.BraraVex.Handler.Server
{
    /// <summary>
    /// Reads and writes lookup type rows, grouped by the type table name they belong to.
    /// </summary>
    public class TypesHandler
    {

        //this method extracts the data from reader. 
        //This is used by many methods to read the Types details from the reader object.
        private Types GetTypes(IDataReader reader)
        {
            return GetTypesDefault(reader);
        }

        //this method calls the DataAccess function
        //this method retrieves the data based on type table name
        public virtual List<Types> GetBydb_Type_Table_Name(string db_Type_Table_Name)
        {
            // Returns an empty list when no types belong to the given table name.
            List<Types> returnValue = new List<Types>();
            TypesDataAccess dataAccess = new TypesDataAccess();

            dataAccess.GetBydb_Type_Table_Name(db_Type_Table_Name, delegate(IDataReader reader)
            {
                returnValue.Add(GetTypes(reader));
            });

            return returnValue;

        }

        /// <summary>
        /// Maps each type id, as a string key, to its name; lookups must use the id's string form,
        /// e.g. "5" rather than 5.
        /// </summary>
        public virtual Hashtable GetSubTypesIdAndName(string db_Type_Table_Name)
        {
            Hashtable returnValue = new Hashtable();
            TypesDataAccess dataAccess = new TypesDataAccess();

            dataAccess.GetSubTypesIdAndName(db_Type_Table_Name, delegate(IDataReader reader)
            {
                // Hashtable.Add throws on a duplicate key, so two rows with the same id fail the
                // whole call.
                returnValue.Add(DBHelper.GetColumnValue<int>(reader, "db_Type_Id").ToString(), DBHelper.GetColumnValue<string>(reader, "db_Type_Name"));
            });

            return returnValue;

        }

        //this method calls the DataAccess function
        //this method retrieves all the datarow from Types and returns the whole list
        public virtual List<Types> GetAll()
        {
            List<Types> returnValue = new List<Types>();

            TypesDataAccess dataAccess = new TypesDataAccess();

            dataAccess.GetAll(delegate(IDataReader reader)
            {
                returnValue.Add(GetTypes(reader));
            });

            return returnValue;
        }

        //this method calls the DataAccess function
        //this method returns object of class Types by db_Type_Id
        public virtual Types GetBydb_Type_Id(int db_Type_Id)
        {
            // Stays null when no row matches; with several rows the last one read wins.
            Types returnValue = null;
            TypesDataAccess dataAccess = new TypesDataAccess();

            dataAccess.GetBydb_Type_Id(db_Type_Id, delegate(IDataReader reader)
            {
                returnValue = GetTypes(reader);
            });

            return returnValue;
        }

        //this function calls the DataAccess function
        //this method calls the function in datacaccess class for inserting data into Types table
        public virtual void Insert(Types item)
        {
            TypesDataAccess dataAccess = new TypesDataAccess();
            // Arguments are positional and must follow the data access Insert parameter order.
            dataAccess.Insert(item.db_Type_Id, item.db_Type_Parent_Id, item.db_Type_Name, item.db_Type_SeqNo, item.db_Type_Table_Name, item.db_Type_Created_by, item.db_Type_Created_On, item.db_Type_LastModified_By, item.db_Type_LastModified_On, item.db_Type_IsActive, item.db_Type_UploadStatus, item.db_Type_Status);
        }

        //this function calls the DataAccess function
        //this method calls teh function in datacaccess class for updating the existing data
        public virtual int Update(Types item)
        {
            TypesDataAccess dataAccess = new TypesDataAccess();
            // Returns the count from the data access layer; zero can mean no row had this id.
            return dataAccess.Update(item.db_Type_Id, item.db_Type_Parent_Id, item.db_Type_Name, item.db_Type_SeqNo, item.db_Type_Table_Name, item.db_Type_Created_by, item.db_Type_Created_On, item.db_Type_LastModified_By, item.db_Type_LastModified_On, item.db_Type_IsActive, item.db_Type_UploadStatus, item.db_Type_Status);
        }

        //this method calls the DataAccess function
        //this method deletes the data of a specified Type_Id
        public virtual int DeleteBydb_Type_Id(int db_Type_Id)
        {
            TypesDataAccess dataAccess = new TypesDataAccess();
            return dataAccess.DeleteBydb_Type_Id(db_Type_Id);
        }

        //this method maps the current row of the reader to a Types object
        private Types GetTypesDefault(IDataReader reader)
        {
            Types item = new Types();
            item.db_Type_Id = DBHelper.GetColumnValue<int>(reader, "db_Type_Id");
            // The parent id is read as a plain int, not a nullable one.
            item.db_Type_Parent_Id = DBHelper.GetColumnValue<int>(reader, "db_Type_Parent_Id");
            item.db_Type_Name = DBHelper.GetColumnValue<string>(reader, "db_Type_Name");
            item.db_Type_SeqNo = DBHelper.GetColumnValue<int>(reader, "db_Type_SeqNo");
            item.db_Type_Table_Name = DBHelper.GetColumnValue<string>(reader, "db_Type_Table_Name");
            item.db_Type_Created_by = DBHelper.GetColumnValue<int>(reader, "db_Type_Created_by");
            item.db_Type_Created_On = DBHelper.GetColumnValue<DateTime>(reader, "db_Type_Created_On");
            item.db_Type_LastModified_By = DBHelper.GetColumnValue<int>(reader, "db_Type_LastModified_By");
            item.db_Type_LastModified_On = DBHelper.GetColumnValue<DateTime>(reader, "db_Type_LastModified_On");
            item.db_Type_IsActive = DBHelper.GetColumnValue<string>(reader, "db_Type_IsActive");
            item.db_Type_UploadStatus = DBHelper.GetColumnValue<string>(reader, "db_Type_UploadStatus");
            item.db_Type_Status = DBHelper.GetColumnValue<string>(reader, "db_Type_Status");
            return item;
        }

    } // end class TypesHandler
} // end namespace WelbeVo.BraraVex.Handler.Server
