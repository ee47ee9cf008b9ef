/*
 * Moves building plan records, including two byte[] payloads for plan and sketch, between BldgPlan
 * objects and BldgPlanDataAccess. Plain reads map rows through GetBldgPlan, which forwards to
 * GetBldgPlanDefault. The two join queries use their own mappers: one fills the same fourteen base
 * columns, the other also fills the four extended columns that BldgPlanExtendedHandler stores.
 * Every read hands a delegate to the data access class and collects or keeps what it maps, and
 * every write passes properties positionally. Each method creates its own data access object, so
 * no state is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WelbeVo.BraraVex.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.DataAccess.Server;

namespace WelbeVo.BraraVex.Handler.Server
{
    public class BldgPlanHandler
    {
        /// <summary>
        /// Each delivered row becomes one BldgPlan with both byte arrays loaded. No rows yields an
        /// empty list.
        /// </summary>
        public virtual List<BldgPlan> GetAll()
        {

            List<BldgPlan> returnValue = new List<BldgPlan>();

            BldgPlanDataAccess ac = new BldgPlanDataAccess();

            ac.GetAll(delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgPlan(reader));
            });

            return returnValue;
        }
        /// <summary>
        /// Null if no row arrives. If several do, the last one mapped is returned.
        /// </summary>
        public virtual BldgPlan GetBydb_bldgplan_srno(Guid db_bldgplan_srno)
        {

            BldgPlan returnValue = null;

            BldgPlanDataAccess ac = new BldgPlanDataAccess();

            ac.GetBydb_bldgplan_srno(db_bldgplan_srno, delegate(IDataReader reader)
            {
                returnValue = GetBldgPlan(reader);

            });

            return returnValue;
        }
        /// <summary>
        /// Passes the fourteen properties in the order the data access Insert expects, and Update
        /// uses the same order. The byte arrays are passed as they are, since the handler does not
        /// check them for null or length.
        /// </summary>
        public virtual void Insert(BldgPlan item)
        {
            BldgPlanDataAccess ac = new BldgPlanDataAccess();

            ac.Insert( item.db_bldgplan_srno
            , item.db_bldginfo_bldg_Id
            , item.db_bldgplan_plan
            , item.db_bldgplan_sketch
            , item.db_bldgplan_name
            , item.db_bldgplan_sketchname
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
        /// Returns the data access layer's int result without interpreting it.
        /// </summary>
        public virtual int Update(BldgPlan item)
        {
            BldgPlanDataAccess ac = new BldgPlanDataAccess();

            return ac.Update(item.db_bldgplan_srno
            , item.db_bldginfo_bldg_Id
            , item.db_bldgplan_plan
            , item.db_bldgplan_sketch
            , item.db_bldgplan_name
            , item.db_bldgplan_sketchname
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
            BldgPlanDataAccess ac = new BldgPlanDataAccess();

            return ac.DeleteBydb_bldgplan_srno(db_bldgplan_srno);
        }

        /// <summary>
        /// Reads the fourteen base columns by name, with plan and sketch as byte[]. The view, show
        /// order and screen id properties of BldgPlan are not set here.
        /// </summary>
        private BldgPlan GetBldgPlanDefault(IDataReader reader)
        {
            BldgPlan returnValue = new BldgPlan();

            returnValue.db_bldgplan_srno = DBHelper.GetColumnValue<Guid>(reader, "db_bldgplan_srno");
            returnValue.db_bldginfo_bldg_Id = DBHelper.GetColumnValue<Guid>(reader, "db_bldginfo_bldg_Id");
            returnValue.db_bldgplan_plan = DBHelper.GetColumnValue<byte[]>(reader, "db_bldgplan_plan");
            returnValue.db_bldgplan_sketch = DBHelper.GetColumnValue<byte[]>(reader, "db_bldgplan_sketch");
            returnValue.db_bldgplan_name = DBHelper.GetColumnValue<string>(reader, "db_bldgplan_name");
            returnValue.db_bldgplan_sketchname = DBHelper.GetColumnValue<string>(reader, "db_bldgplan_sketchname");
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
        /// <summary>
        /// Mapping hook used by GetAll, GetBydb_bldgplan_srno and
        /// GetBydb_bldgplan_bldg_Id_and_Name, so changing it changes all three.
        /// </summary>
        private BldgPlan GetBldgPlan(IDataReader reader)
        {
            return GetBldgPlanDefault(reader);
        }

        /// <summary>
        /// Looks a plan up by building id and name together, with the name passed through
        /// untouched. Returns null when nothing is delivered and the last row mapped when several
        /// are.
        /// </summary>
        public virtual BldgPlan GetBydb_bldgplan_bldg_Id_and_Name(Guid db_bldginfo_bldg_Id, string db_bldgplan_name)
        {
            BldgPlan returnValue = null;

            BldgPlanDataAccess ac = new BldgPlanDataAccess();

            ac.GetBydb_bldgplan_bldg_Id_and_Name(db_bldginfo_bldg_Id, db_bldgplan_name, delegate(IDataReader reader)
            {
                returnValue = GetBldgPlan(reader);

            });

            return returnValue;
        }

        /// <summary>
        /// showType is handed to the data access query as is, and the handler never reads it. Rows
        /// are mapped by the private overload of the same name, which overload resolution picks
        /// because the delegate supplies an IDataReader.
        /// </summary>
        public virtual List<BldgPlan> GetBldgPlansJoinAttachExtended(Guid bldgId, string showType)
        {
            
            List<BldgPlan> plans = new List<BldgPlan>();

            BldgPlanDataAccess ac = new BldgPlanDataAccess();
            ac.GetBldgPlansJoinAttachExtended(bldgId, showType,delegate(IDataReader reader)
            {
                plans.Add(GetBldgPlansJoinAttachExtended(reader));
            });
           
            return plans;
        }
         /// <summary>
         /// Maps the same fourteen columns as GetBldgPlanDefault but does not go through
         /// GetBldgPlan, so a change to that hook does not reach this query. The four extended
         /// columns are not read here.
         /// </summary>
         private BldgPlan GetBldgPlansJoinAttachExtended(IDataReader reader)
        {
            BldgPlan returnValue = new BldgPlan();

            returnValue.db_bldgplan_srno = DBHelper.GetColumnValue<Guid>(reader, "db_bldgplan_srno");
            returnValue.db_bldginfo_bldg_Id = DBHelper.GetColumnValue<Guid>(reader, "db_bldginfo_bldg_Id");
            returnValue.db_bldgplan_plan = DBHelper.GetColumnValue<byte[]>(reader, "db_bldgplan_plan");
            returnValue.db_bldgplan_sketch = DBHelper.GetColumnValue<byte[]>(reader, "db_bldgplan_sketch");
            returnValue.db_bldgplan_name = DBHelper.GetColumnValue<string>(reader, "db_bldgplan_name");
            returnValue.db_bldgplan_sketchname = DBHelper.GetColumnValue<string>(reader, "db_bldgplan_sketchname");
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

         /// <summary>
         /// Unlike the other join, rows are mapped with the extended columns as well, so each
         /// BldgPlan returned carries view indicators, show order and screen id alongside both byte
         /// arrays.
         /// </summary>
         public virtual List<BldgPlan> GetBldgPlanJoinPlanExtendedWithData(Guid bldgId)
         {

             List<BldgPlan> bldgPlan = new List<BldgPlan>();

             BldgPlanDataAccess ac = new BldgPlanDataAccess();
             ac.GetBldgPlanJoinPlanExtendedWithData(bldgId,  delegate(IDataReader reader)
             {
                 bldgPlan.Add(GetBldgPlanJoinPlanExtendedWithData(reader));
             });

             return bldgPlan;
         }

         /// <summary>
         /// Reads the base columns first and then the four extended ones. The query's result set
         /// must therefore include both sets under exactly these names.
         /// </summary>
         private BldgPlan GetBldgPlanJoinPlanExtendedWithData(IDataReader reader)
         {
             BldgPlan returnValue = new BldgPlan();

             returnValue.db_bldgplan_srno = DBHelper.GetColumnValue<Guid>(reader, "db_bldgplan_srno");
             returnValue.db_bldginfo_bldg_Id = DBHelper.GetColumnValue<Guid>(reader, "db_bldginfo_bldg_Id");
             returnValue.db_bldgplan_plan = DBHelper.GetColumnValue<byte[]>(reader, "db_bldgplan_plan");
             returnValue.db_bldgplan_sketch = DBHelper.GetColumnValue<byte[]>(reader, "db_bldgplan_sketch");
             returnValue.db_bldgplan_name = DBHelper.GetColumnValue<string>(reader, "db_bldgplan_name");
             returnValue.db_bldgplan_sketchname = DBHelper.GetColumnValue<string>(reader, "db_bldgplan_sketchname");
             returnValue.db_firedept_id = DBHelper.GetColumnValue<int>(reader, "db_firedept_id");
             returnValue.db_bldgplan_created_by = DBHelper.GetColumnValue<int>(reader, "db_bldgplan_created_by");
             returnValue.db_bldgplan_created_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_bldgplan_created_dt");
             returnValue.db_bldgplan_lastmod_by = DBHelper.GetColumnValue<int>(reader, "db_bldgplan_lastmod_by");
             returnValue.db_bldgplan_lastmod_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_bldgplan_lastmod_dt");
             returnValue.db_bldgplan_isactive = DBHelper.GetColumnValue<string>(reader, "db_bldgplan_isactive");
             returnValue.db_bldgplan_isuploaded = DBHelper.GetColumnValue<string>(reader, "db_bldgplan_isuploaded");
             returnValue.db_bldgplan_status = DBHelper.GetColumnValue<string>(reader, "db_bldgplan_status");

             // show_order and screen_id are read as non-nullable int, the two view indicators as
             // strings.
             returnValue.db_bldgplan_view1_ind = DBHelper.GetColumnValue<string>(reader, "db_bldgplan_view1_ind");
             returnValue.db_bldgplan_view2_ind = DBHelper.GetColumnValue<string>(reader, "db_bldgplan_view2_ind");
             returnValue.db_bldgplan_show_order = DBHelper.GetColumnValue<int>(reader, "db_bldgplan_show_order");
             returnValue.db_bldgplan_screen_id = DBHelper.GetColumnValue<int>(reader, "db_bldgplan_screen_id");

             return returnValue;
         }
    }
}
