/*
 * Reads and writes the extended plan columns (two view indicators, show order and screen id, plus
 * fire department, audit and status fields) through BldgPlanExtendedDataAccess, keyed by
 * db_bldgplan_srno. Reads pass a delegate that maps each reader row with
 * GetBldgPlanExtendedDefault. Writes pass fourteen properties positionally. InsertAll takes a
 * BldgPlan instead and sends the same fourteen values from it. Each call makes its own data access
 * object, and the handler holds no state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WelbeVo.BraraVex.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.DataAccess.Server;

namespace WelbeVo.BraraVex.Handler.Server
{
    public class BldgPlanExtendedHandler
    {
         /// <summary>
         /// Takes a BldgPlan rather than a BldgPlanExtended and sends the same fourteen values, in
         /// the same order, to the same data access Insert as Insert below. The plan's byte arrays
         /// and names are not passed.
         /// </summary>
         public virtual void InsertAll(BldgPlan item)
        {
            BldgPlanExtendedDataAccess ac = new BldgPlanExtendedDataAccess();

            ac.Insert(item.db_bldgplan_srno,
                      item.db_bldginfo_bldg_Id,
                      item.db_bldgplan_view1_ind,
                      item.db_bldgplan_view2_ind,
                      item.db_bldgplan_show_order,
                      item.db_bldgplan_screen_id,
                      item.db_firedept_id,
                      item.db_bldgplan_created_by,
                      item.db_bldgplan_created_dt,
                      item.db_bldgplan_lastmod_by,
                      item.db_bldgplan_lastmod_dt,
                      item.db_bldgplan_isactive,
                      item.db_bldgplan_isuploaded,
                      item.db_bldgplan_status);

        }
        /// <summary>
        /// Maps rows straight through GetBldgPlanExtendedDefault, with no separate hook. An empty
        /// result gives an empty list, not null.
        /// </summary>
        public virtual List<BldgPlanExtended> GetAll()
        {

            List<BldgPlanExtended> returnValue = new List<BldgPlanExtended>();

            BldgPlanExtendedDataAccess ac = new BldgPlanExtendedDataAccess();

            ac.GetAll(delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgPlanExtendedDefault(reader));
            });

            return returnValue;
        }
        /// <summary>
        /// Null when no row is delivered. If several rows arrive, each overwrites returnValue, so
        /// the last one mapped is kept.
        /// </summary>
        public virtual BldgPlanExtended GetBydb_bldgplan_srno(Guid db_bldgplan_srno)
        {

            BldgPlanExtended returnValue = null;

            BldgPlanExtendedDataAccess ac = new BldgPlanExtendedDataAccess();

            ac.GetBydb_bldgplan_srno(db_bldgplan_srno, delegate(IDataReader reader)
            {
                returnValue = GetBldgPlanExtendedDefault(reader);

            });

            return returnValue;
        }
        /// <summary>
        /// Uses the same positional order as InsertAll and Update, so a change to the data access
        /// signature touches all three write paths.
        /// </summary>
        public virtual void Insert(BldgPlanExtended item)
        {
            BldgPlanExtendedDataAccess ac = new BldgPlanExtendedDataAccess();

            ac.Insert( item.db_bldgplan_srno
            , item.db_bldginfo_bldg_Id
            , item.db_bldgplan_view1_ind
            , item.db_bldgplan_view2_ind
            , item.db_bldgplan_show_order
            , item.db_bldgplan_screen_id
            , item.db_firedept_id
            , item.db_bldgplan_created_by
            , item.db_bldgplan_created_dt
            , item.db_bldgplan_lastmod_by
            , item.db_bldgplan_lastmod_dt
            , item.db_bldgplan_isactive
            , item.db_bldgplan_isuploaded
            , item.db_bldgplan_status);
        }
        /// <summary>
        /// Returns the data access layer's int result unchanged.
        /// </summary>
        public virtual int Update(BldgPlanExtended item)
        {
            BldgPlanExtendedDataAccess ac = new BldgPlanExtendedDataAccess();

            return ac.Update(item.db_bldgplan_srno
            , item.db_bldginfo_bldg_Id
            , item.db_bldgplan_view1_ind
            , item.db_bldgplan_view2_ind
            , item.db_bldgplan_show_order
            , item.db_bldgplan_screen_id
            , item.db_firedept_id
            , item.db_bldgplan_created_by
            , item.db_bldgplan_created_dt
            , item.db_bldgplan_lastmod_by
            , item.db_bldgplan_lastmod_dt
            , item.db_bldgplan_isactive
            , item.db_bldgplan_isuploaded
            , item.db_bldgplan_status);
        }
        /// <summary>
        /// Deletes by plan key alone and returns the data access layer's int result.
        /// </summary>
        public virtual int DeleteBydb_bldgplan_srno(Guid db_bldgplan_srno)
        {
            BldgPlanExtendedDataAccess ac = new BldgPlanExtendedDataAccess();

            return ac.DeleteBydb_bldgplan_srno(db_bldgplan_srno);
        }

        /// <summary>
        /// Reads each column by name from the current row. show_order, screen_id, the fire
        /// department id and the user ids are read as non-nullable int, and the view indicators and
        /// status flags as strings.
        /// </summary>
        private BldgPlanExtended GetBldgPlanExtendedDefault(IDataReader reader)
        {
            BldgPlanExtended returnValue = new BldgPlanExtended();

            returnValue.db_bldgplan_srno = DBHelper.GetColumnValue<Guid>(reader, "db_bldgplan_srno");
            returnValue.db_bldginfo_bldg_Id = DBHelper.GetColumnValue<Guid>(reader, "db_bldginfo_bldg_Id");
            returnValue.db_bldgplan_view1_ind = DBHelper.GetColumnValue<string>(reader, "db_bldgplan_view1_ind");
            returnValue.db_bldgplan_view2_ind = DBHelper.GetColumnValue<string>(reader, "db_bldgplan_view2_ind");
            returnValue.db_bldgplan_show_order = DBHelper.GetColumnValue<int>(reader, "db_bldgplan_show_order");
            returnValue.db_bldgplan_screen_id = DBHelper.GetColumnValue<int>(reader, "db_bldgplan_screen_id");
            returnValue.db_firedept_id = DBHelper.GetColumnValue<int>(reader, "db_firedept_id");
            returnValue.db_bldgplan_created_by = DBHelper.GetColumnValue<int>(reader, "db_bldgplan_created_by");
            returnValue.db_bldgplan_created_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_bldgplan_created_dt");
            returnValue.db_bldgplan_lastmod_by = DBHelper.GetColumnValue<int>(reader, "db_bldgplan_lastmod_by");
            returnValue.db_bldgplan_lastmod_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_bldgplan_lastmod_dt");
            returnValue.db_bldgplan_isactive = DBHelper.GetColumnValue<string>(reader, "db_bldgplan_isactive");
            returnValue.db_bldgplan_isuploaded = DBHelper.GetColumnValue<string>(reader, "db_bldgplan_isuploaded");
            returnValue.db_bldgplan_status = DBHelper.GetColumnValue<string>(reader, "db_bldgplan_status");



            return returnValue;
        }
    }
}
