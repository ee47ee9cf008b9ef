/*
 * Maps building pre-plan exception rows, identified by building id and year, between the database
 * and BldgPrePlanException objects through BldgPrePlanExceptionDataAccess. Lookups pass a
 * ProcessReader callback that converts the current row through GetBldgPrePlanException, then
 * either appends it to a list or keeps it as the single result. Insert and Update unpack eleven
 * properties into positional arguments. The delete methods pass either the building id and year or
 * just the building id, and return the data-access integer unchanged. A fresh data-access object
 * is created on each call, so no state is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WelbeVo.DataAccess.Server;
using WelbeVo.BraraVex.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;
namespace WelbeVo.BraraVex.Handler.Server
{
    /// <summary>
    /// Represents the handler that process BldgPrePlanException
    /// </summary>
    public class BldgPrePlanExceptionHandler
    {
        /// <summary>
        /// Every read in this class maps rows through this method, which forwards to
        /// GetBldgPrePlanExceptionDefault.
        /// </summary>
        private BldgPrePlanException GetBldgPrePlanException(IDataReader reader)
        {
            return GetBldgPrePlanExceptionDefault(reader);
        }

        /// <summary>
        /// Takes the same building id and year as GetBydb_bldginfo_bldg_IdYear but calls a
        /// different query, dao.GetByIdYear. Unlike the other public methods it is not virtual, so
        /// a subclass cannot override it.
        /// </summary>
        public BldgPrePlanException GetByIdYear(System.Guid bldgId,int year)
        {
            // Returned as null when no row reaches the callback; if several rows arrive, the last
            // one overwrites the earlier ones.
            BldgPrePlanException returnValue = null;

            BldgPrePlanExceptionDataAccess dao = new BldgPrePlanExceptionDataAccess();


            dao.GetByIdYear(bldgId,year, new ProcessReader(delegate(IDataReader reader)
                {
                    returnValue = GetBldgPrePlanException(reader);
                }));


            return returnValue;
        }
        /// <summary>
        /// Get all BldgPrePlanException
        /// </summary>
        /// <returns>A list of BldgPrePlanException</returns>
        public virtual List<BldgPrePlanException> GetAll()
        {
            // The callback below fills this list once for each row passed to it; when none is
            // passed, an empty list is returned.
            List<BldgPrePlanException> returnValue = new List<BldgPrePlanException>();

            BldgPrePlanExceptionDataAccess dao = new BldgPrePlanExceptionDataAccess();



            dao.GetAll(new ProcessReader(delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgPrePlanException(reader));
            }));

            return returnValue;
        }
        
            /// <summary>
        /// Find a BldgPrePlanException by primary key db_bldginfo_bldg_Id,Year
        /// </summary>
        /// <param name="db_bldginfo_bldg_Id">KeyValue of db_bldginfo_bldg_Id</param>
        /// <param name="year">KeyValue of Year</param>
        /// <returns>An instance BldgPrePlanException of the requested key</returns>
        public virtual BldgPrePlanException GetBydb_bldginfo_bldg_IdYear(System.Guid db_bldginfo_bldg_Id, int year)
        {
            BldgPrePlanException returnValue = null;

            BldgPrePlanExceptionDataAccess dao = new BldgPrePlanExceptionDataAccess();

           

                // Follows the same single-result pattern as GetByIdYear: null when nothing reaches
                // the callback, and the last row wins if several do.
                dao.GetBydb_bldginfo_bldg_IdYear(db_bldginfo_bldg_Id, year, new ProcessReader(delegate(IDataReader reader)
                {
                    returnValue = GetBldgPrePlanException(reader);
                }));
           

            return returnValue;
        }
        /// <summary>
        /// Find the BldgPrePlanException list by db_bldginfo_bldg_Id
        /// </summary>
        /// <param name="db_bldginfo_bldg_Id">KeyValue of db_bldginfo_bldg_Id</param>
        /// <returns>A list of BldgPrePlanException of the requested key</returns>
        public virtual List<BldgPrePlanException> GetListBydb_bldginfo_bldg_Id(System.Guid db_bldginfo_bldg_Id)
        {
            // Gathers the exception rows for one building, and each row the callback receives
            // becomes one list entry.
            List<BldgPrePlanException> returnValue = new List<BldgPrePlanException>();

            BldgPrePlanExceptionDataAccess dao = new BldgPrePlanExceptionDataAccess();
           

                dao.GetListBydb_bldginfo_bldg_Id(db_bldginfo_bldg_Id, new ProcessReader(delegate(IDataReader reader)
                {
                    returnValue.Add(GetBldgPrePlanException(reader));
                }));
           

            return returnValue;
        }

        /// <summary>
        /// Insert a BldgPrePlanException
        /// </summary>
        /// <param name="item">Instance of BldgPrePlanException</param>
        public virtual void Insert(BldgPrePlanException item)
        {
            BldgPrePlanExceptionDataAccess dao = new BldgPrePlanExceptionDataAccess();
           

               
                // The eleven values are positional, so they must match the parameter order of
                // dao.Insert; the property name ExeptFlag is spelled the same way as the column
                // read back in the mapping method.
                dao.Insert(item.db_bldginfo_bldg_Id, item.Year, item.ExeptFlag, item.db_isactive, item.db_isuploaded, item.db_status, item.db_created_by, item.db_created_dt, item.db_lastmod_by, item.db_lastmod_dt, item.Notes);
           

        }

        /// <summary>
        /// Update a BldgPrePlanException
        /// </summary>
        /// <param name="item">Instance of BldgPrePlanException</param>
        public virtual int Update(BldgPrePlanException item)
        {
            BldgPrePlanExceptionDataAccess dao = new BldgPrePlanExceptionDataAccess();
            int returnValue ;

           

                // Sends the full row again, building id and year included, and returns the integer
                // from dao.Update unchanged.
                returnValue = dao.Update(item.db_bldginfo_bldg_Id, item.Year, item.ExeptFlag, item.db_isactive, item.db_isuploaded, item.db_status, item.db_created_by, item.db_created_dt, item.db_lastmod_by, item.db_lastmod_dt, item.Notes);
           

            return returnValue;
        }

        /// <summary>
        /// Delete a BldgPrePlanException by primary key db_bldginfo_bldg_Id,Year
        /// </summary>
        /// <param name="db_bldginfo_bldg_Id">KeyValue of db_bldginfo_bldg_Id</param>
        /// <param name="year">KeyValue of Year</param>
        public virtual int DeleteBydb_bldginfo_bldg_IdYear(System.Guid db_bldginfo_bldg_Id, int year)
        {
            BldgPrePlanExceptionDataAccess dao = new BldgPrePlanExceptionDataAccess();
            int returnValue ;

           

                // Targets one building-and-year pair, whereas DeleteBydb_bldginfo_bldg_Id below
                // passes only the building id.
                returnValue = dao.DeleteBydb_bldginfo_bldg_IdYear(db_bldginfo_bldg_Id, year);
           

            return returnValue;
        }
        /// <summary>
        /// Delete the BldgPrePlanException records of db_bldginfo_bldg_Id
        /// </summary>
        /// <param name="db_bldginfo_bldg_Id">KeyValue of db_bldginfo_bldg_Id</param>
        public virtual int DeleteBydb_bldginfo_bldg_Id(System.Guid db_bldginfo_bldg_Id)
        {
            BldgPrePlanExceptionDataAccess dao = new BldgPrePlanExceptionDataAccess();
            int returnValue;



            returnValue = dao.DeleteBydb_bldginfo_bldg_Id(db_bldginfo_bldg_Id);


            return returnValue;
        }
        /// <summary>
        /// Reads eleven named columns from the reader's current row. The reader must be positioned
        /// on a row whose columns include all of these names, with types matching the generic
        /// arguments given to GetColumnValue.
        /// </summary>
        private BldgPrePlanException GetBldgPrePlanExceptionDefault(IDataReader reader)
        {
            BldgPrePlanException instance = new BldgPrePlanException();
            instance.db_bldginfo_bldg_Id = DBHelper.GetColumnValue<System.Guid>(reader, "db_bldginfo_bldg_Id");
            instance.Year = DBHelper.GetColumnValue<int>(reader, "Year");
            instance.ExeptFlag = DBHelper.GetColumnValue<string>(reader, "ExeptFlag");
            instance.db_isactive = DBHelper.GetColumnValue<string>(reader, "db_isactive");
            instance.db_isuploaded = DBHelper.GetColumnValue<string>(reader, "db_isuploaded");
            instance.db_status = DBHelper.GetColumnValue<string>(reader, "db_status");
            instance.db_created_by = DBHelper.GetColumnValue<int>(reader, "db_created_by");
            instance.db_created_dt = DBHelper.GetColumnValue<System.DateTime>(reader, "db_created_dt");
            instance.db_lastmod_by = DBHelper.GetColumnValue<int>(reader, "db_lastmod_by");
            instance.db_lastmod_dt = DBHelper.GetColumnValue<System.DateTime>(reader, "db_lastmod_dt");
            instance.Notes= DBHelper.GetColumnValue<string>(reader, "Notes");
            return instance;
        }
    }
}
