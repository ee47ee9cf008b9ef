/*
 * Maps building plan records between BldgPlanUserDataAccess and BldgPlan entities. Records are
 * keyed by db_bldgplan_srno and can also be looked up by building id together with plan name. Each
 * public method makes its own data-access object, so nothing is shared between calls. Every read
 * routes reader rows through GetBldgPlan to GetBldgPlanDefault, which loads both byte-array
 * columns, plan and sketch. The full Insert and Update send the sketch bytes, while the
 * WithoutSketch variants drop that one argument and keep the rest in the same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using WelbeVo.BraraVex.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.DataAccess.Server;

namespace WelbeVo.BraraVex.Handler.Server
{
    public class BldgPlanUserHandler
    {
        public virtual List<BldgPlan> GetAll()
        {
            // One plan is appended per callback invocation, so no rows gives an empty list, not
            // null.
            List<BldgPlan> returnValue = new List<BldgPlan>();
            BldgPlanUserDataAccess access = new BldgPlanUserDataAccess();
            access.GetAll(reader =>
            {
                returnValue.Add(GetBldgPlan(reader));
            });
            return returnValue;
        }

        public virtual BldgPlan GetBydb_bldgplan_srno(System.Guid db_bldgplan_srno)
        {
            // Null when the callback never runs. Otherwise each invocation overwrites it and the
            // last row wins.
            BldgPlan returnValue = null;
            BldgPlanUserDataAccess access = new BldgPlanUserDataAccess();
            access.GetBydb_bldgplan_srno(db_bldgplan_srno, reader =>
            {
                returnValue = GetBldgPlan(reader);
            });
            return returnValue;
        }

        public virtual void Insert(BldgPlan item)
        {
            BldgPlanUserDataAccess access = new BldgPlanUserDataAccess();
            // Positional arguments must follow the data-access signature. The two byte[] values
            // (plan, sketch) and the two name strings sit next to each other, so swapping either
            // pair compiles but stores the plan as the sketch or mixes up the names.
            access.Insert(item.db_bldgplan_srno, item.db_bldginfo_bldg_Id, item.db_bldgplan_plan, item.db_bldgplan_sketch, item.db_bldgplan_name, item.db_bldgplan_sketchname, item.db_firedept_id, item.db_bldgplan_created_by, item.db_bldgplan_created_dt, item.db_bldgplan_lastmod_by, item.db_bldgplan_lastmod_dt, item.db_bldgplan_isactive, item.db_bldgplan_isuploaded, item.db_bldgplan_status);
        }

        public virtual int Update(BldgPlan item)
        {
            BldgPlanUserDataAccess access = new BldgPlanUserDataAccess();
            // Same argument list and order as Insert, with db_bldgplan_srno first. The data-access
            // Update's int is passed back unchanged.
            return access.Update(item.db_bldgplan_srno, item.db_bldginfo_bldg_Id, item.db_bldgplan_plan, item.db_bldgplan_sketch, item.db_bldgplan_name, item.db_bldgplan_sketchname, item.db_firedept_id, item.db_bldgplan_created_by, item.db_bldgplan_created_dt, item.db_bldgplan_lastmod_by, item.db_bldgplan_lastmod_dt, item.db_bldgplan_isactive, item.db_bldgplan_isuploaded, item.db_bldgplan_status);
        }

        public virtual int DeleteBydb_bldgplan_srno(System.Guid db_bldgplan_srno)
        {
            BldgPlanUserDataAccess access = new BldgPlanUserDataAccess();
            return access.DeleteBydb_bldgplan_srno(db_bldgplan_srno);
        }

        private BldgPlan GetBldgPlanDefault(IDataReader reader)
        {
            BldgPlan entity = new BldgPlan();
            entity.db_bldgplan_srno = DBHelper.GetColumnValue<System.Guid>(reader, "db_bldgplan_srno");
            entity.db_bldginfo_bldg_Id = DBHelper.GetColumnValue<System.Guid>(reader, "db_bldginfo_bldg_Id");
            // Both image columns are loaded on every read, including list reads through GetAll,
            // because no read path here skips them.
            entity.db_bldgplan_plan = DBHelper.GetColumnValue<byte[]>(reader, "db_bldgplan_plan");
            entity.db_bldgplan_sketch = DBHelper.GetColumnValue<byte[]>(reader, "db_bldgplan_sketch");
            entity.db_bldgplan_name = DBHelper.GetColumnValue<string>(reader, "db_bldgplan_name");
            entity.db_bldgplan_sketchname = DBHelper.GetColumnValue<string>(reader, "db_bldgplan_sketchname");
            entity.db_firedept_id = DBHelper.GetColumnValue<System.Int32>(reader, "db_firedept_id");
            entity.db_bldgplan_created_by = DBHelper.GetColumnValue<System.Int32>(reader, "db_bldgplan_created_by");
            entity.db_bldgplan_created_dt = DBHelper.GetColumnValue<System.DateTime>(reader, "db_bldgplan_created_dt");
            entity.db_bldgplan_lastmod_by = DBHelper.GetColumnValue<System.Int32>(reader, "db_bldgplan_lastmod_by");
            entity.db_bldgplan_lastmod_dt = DBHelper.GetColumnValue<System.DateTime>(reader, "db_bldgplan_lastmod_dt");
            entity.db_bldgplan_isactive = DBHelper.GetColumnValue<string>(reader, "db_bldgplan_isactive");
            entity.db_bldgplan_isuploaded = DBHelper.GetColumnValue<string>(reader, "db_bldgplan_isuploaded");
            entity.db_bldgplan_status = DBHelper.GetColumnValue<string>(reader, "db_bldgplan_status");
            return entity;
        }

        private BldgPlan GetBldgPlan(IDataReader reader)
        {
            return GetBldgPlanDefault(reader);
        }
        public virtual BldgPlan GetBydb_bldgplan_bldg_Id_and_Name(System.Guid db_bldginfo_bldg_Id, string db_bldgplan_name)
        {
            // Matches on building id and plan name together. It returns null when no row is
            // delivered and keeps only the last row if several are.
            BldgPlan returnValue = null;
            BldgPlanUserDataAccess access = new BldgPlanUserDataAccess();
            access.GetBydb_bldgplan_bldg_Id_and_Name(db_bldginfo_bldg_Id, db_bldgplan_name, reader =>
            {
                returnValue = GetBldgPlan(reader);
            });
            return returnValue;
        }

        /// <summary>
        /// This method insert record into db_bldgplan from arguments param
        /// </summary>
        /// <param name="item">Is type of BldgPlan</param>
        public virtual void InsertWithoutSketch(BldgPlan item)
        {
            // Same order as Insert but without db_bldgplan_sketch. The sketch name is still
            // passed, so the name and the bytes are written by different calls.
            BldgPlanUserDataAccess access = new BldgPlanUserDataAccess();
            access.InsertWithoutSketch(item.db_bldgplan_srno, item.db_bldginfo_bldg_Id, item.db_bldgplan_plan, item.db_bldgplan_name, item.db_bldgplan_sketchname, item.db_firedept_id, item.db_bldgplan_created_by, item.db_bldgplan_created_dt, item.db_bldgplan_lastmod_by, item.db_bldgplan_lastmod_dt, item.db_bldgplan_isactive, item.db_bldgplan_isuploaded, item.db_bldgplan_status);
        }

        /// <summary>
        /// This method update db_bldgplan record from db_bldgplan_srno arguments
        /// </summary>
        /// <param name="item">Is type of BldgPlan</param>
        /// <returns>returns query Output</returns>
        public virtual int UpdateWithoutSketch(BldgPlan item)
        {
            // Update counterpart of InsertWithoutSketch. It leaves out the entity's sketch bytes,
            // passes every other field including the key in Update's order, and returns the
            // data-access int as is.
            BldgPlanUserDataAccess access = new BldgPlanUserDataAccess();
            return access.UpdateWithoutSketch(item.db_bldgplan_srno, item.db_bldginfo_bldg_Id, item.db_bldgplan_plan, item.db_bldgplan_name, item.db_bldgplan_sketchname, item.db_firedept_id, item.db_bldgplan_created_by, item.db_bldgplan_created_dt, item.db_bldgplan_lastmod_by, item.db_bldgplan_lastmod_dt, item.db_bldgplan_isactive, item.db_bldgplan_isuploaded, item.db_bldgplan_status);
        }
    }
}
