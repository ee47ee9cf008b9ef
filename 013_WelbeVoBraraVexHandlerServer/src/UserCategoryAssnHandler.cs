using System;
using System.Data;
using System.Collections.Generic;

using WelbeVo.DataAccess.Server;
using WelbeVo.BraraVex.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;

namespace WelbeVo.BraraVex.Handler.Server
{
    /// <summary>
    /// Reads and writes user-to-category links, each tied to a user, a category and a fire
    /// department.
    /// </summary>
    public class UserCategoryAssnHandler
    {

        //this method extracts the data from reader. 
        //This is used by many methods to read the UserCategoryAssn details from the reader object.
        private UserCategoryAssn GetUserCategoryAssn(IDataReader reader)
        {
            return GetUserCategoryAssnDefault(reader);
        }

        //this method calls the DataAccess function
        //this method retrieves all the datarow from UserCategoryAssn and returns the whole list
        public virtual List<UserCategoryAssn> GetAll()
        {
            // Returns an empty list, never null, when the table has no rows.
            List<UserCategoryAssn> returnValue = new List<UserCategoryAssn>();

            UserCategoryAssnDataAccess dataAccess = new UserCategoryAssnDataAccess();

            dataAccess.GetAll(delegate(IDataReader reader)
            {
                returnValue.Add(GetUserCategoryAssn(reader));
            });

            return returnValue;
        }

        //this method calls the DataAccess function
        //this method returns object of class UserCategoryAssn by db_UserCat_id
        public virtual UserCategoryAssn GetBydb_UserCat_id(int db_UserCat_id)
        {
            // Stays null when no row matches the id; with several rows the last one read wins.
            UserCategoryAssn returnValue = null;
            UserCategoryAssnDataAccess dataAccess = new UserCategoryAssnDataAccess();

            dataAccess.GetBydb_UserCat_id(db_UserCat_id, delegate(IDataReader reader)
            {
                returnValue = GetUserCategoryAssn(reader);
            });

            return returnValue;
        }

        //this function calls the DataAccess function
        //this method calls the function in datacaccess class for inserting data into UserCategoryAssn table
        public virtual void Insert(UserCategoryAssn item)
        {
            UserCategoryAssnDataAccess dataAccess = new UserCategoryAssnDataAccess();
            // Arguments are positional and must follow the data access Insert parameter order.
            dataAccess.Insert(item.db_UserCat_id, item.db_UserCat_Category_id, item.db_UserCat_User_id, item.db_UserCat_FireDept_id, item.db_UserCat_Created_by, item.db_UserCat_Created_On, item.db_UserCat_LastModified_By, item.db_UserCat_LastModified_On, item.db_UserCat_IsActive, item.db_UserCat_UploadStatus, item.db_UserCat_Status);
        }

        //this function calls the DataAccess function
        //this method calls teh function in datacaccess class for updating the existing data
        public virtual int Update(UserCategoryAssn item)
        {
            UserCategoryAssnDataAccess dataAccess = new UserCategoryAssnDataAccess();
            // Returns the count from the data access layer; zero can mean no row had this id.
            return dataAccess.Update(item.db_UserCat_id, item.db_UserCat_Category_id, item.db_UserCat_User_id, item.db_UserCat_FireDept_id, item.db_UserCat_Created_by, item.db_UserCat_Created_On, item.db_UserCat_LastModified_By, item.db_UserCat_LastModified_On, item.db_UserCat_IsActive, item.db_UserCat_UploadStatus, item.db_UserCat_Status);
        }

        //this method calls the DataAccess function
        //this method deletes the data of a specified db_UserCat_id
        public virtual int DeleteBydb_UserCat_id(int db_UserCat_id)
        {
            UserCategoryAssnDataAccess dataAccess = new UserCategoryAssnDataAccess();
            return dataAccess.DeleteBydb_UserCat_id(db_UserCat_id);
        }

        //this method maps the current row of the reader to a UserCategoryAssn object
        private UserCategoryAssn GetUserCategoryAssnDefault(IDataReader reader)
        {
            UserCategoryAssn item = new UserCategoryAssn();
            // Column names must match those the data access query returns.
            item.db_UserCat_id = DBHelper.GetColumnValue<int>(reader, "db_UserCat_id");
            item.db_UserCat_Category_id = DBHelper.GetColumnValue<int>(reader, "db_UserCat_Category_id");
            item.db_UserCat_User_id = DBHelper.GetColumnValue<int>(reader, "db_UserCat_User_id");
            item.db_UserCat_FireDept_id = DBHelper.GetColumnValue<int>(reader, "db_UserCat_FireDept_id");
            item.db_UserCat_Created_by = DBHelper.GetColumnValue<int>(reader, "db_UserCat_Created_by");
            item.db_UserCat_Created_On = DBHelper.GetColumnValue<DateTime>(reader, "db_UserCat_Created_On");
            item.db_UserCat_LastModified_By = DBHelper.GetColumnValue<int>(reader, "db_UserCat_LastModified_By");
            item.db_UserCat_LastModified_On = DBHelper.GetColumnValue<DateTime>(reader, "db_UserCat_LastModified_On");
            item.db_UserCat_IsActive = DBHelper.GetColumnValue<string>(reader, "db_UserCat_IsActive");
            item.db_UserCat_UploadStatus = DBHelper.GetColumnValue<string>(reader, "db_UserCat_UploadStatus");
            item.db_UserCat_Status = DBHelper.GetColumnValue<string>(reader, "db_UserCat_Status");
            return item;
        }

    } // end class UserCategoryAssnHandler
} // end namespace WelbeVo.BraraVex.Handler.Server
