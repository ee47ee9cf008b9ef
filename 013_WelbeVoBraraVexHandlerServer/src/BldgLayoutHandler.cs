/*
 * Maps building layout records between BldgLayout objects and BldgLayoutDataAccess, one record per
 * db_bldginfo_bldg_Id. Reads hand a delegate to the data access class, which calls it with an
 * IDataReader on a row. The delegate turns that row into a BldgLayout through GetBldgLayout, which
 * forwards to GetBldgLayoutDefault. Writes pass every property of the object as a positional
 * argument, so the argument order must stay in step with the data access method signatures. The
 * handler keeps no state: each call builds its own BldgLayoutDataAccess.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WelbeVo.BraraVex.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.DataAccess.Server;

namespace WelbeVo.BraraVex.Handler.Server
{
    /// <summary>
    /// Every public method is virtual, so a subclass can replace any single operation and keep the
    /// rest. The class has no fields, so separate instances behave identically.
    /// </summary>
    public class BldgLayoutHandler
    {
        /// <summary>
        /// Builds the list in the order the data access layer delivers rows to the delegate. When
        /// no row is delivered, the result is an empty list, not null.
        /// </summary>
        public virtual List<BldgLayout> GetAll()
        {

            List<BldgLayout> returnValue = new List<BldgLayout>();

            BldgLayoutDataAccess ac = new BldgLayoutDataAccess();

            // The delegate captures returnValue, so each row it maps is added to the list this
            // method returns.
            ac.GetAll(delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgLayout(reader));
            });

            return returnValue;
        }
        /// <summary>
        /// Starts at null and stays null when the delegate is never invoked. Each invocation
        /// overwrites returnValue, so if several rows are delivered, the last one mapped is
        /// returned.
        /// </summary>
        public virtual BldgLayout GetBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id)
        {

            BldgLayout returnValue = null;

            BldgLayoutDataAccess ac = new BldgLayoutDataAccess();

            ac.GetBydb_bldginfo_bldg_Id(db_bldginfo_bldg_Id, delegate(IDataReader reader)
            {
                returnValue = GetBldgLayout(reader);

            });

            return returnValue;
        }
        /// <summary>
        /// All 29 properties go to the data access Insert positionally, audit fields and status
        /// strings included. The handler sets none of them itself, so the item must already carry
        /// the values to store. A null item throws NullReferenceException at the first property
        /// read.
        /// </summary>
        public virtual void Insert(BldgLayout item)
        {
            BldgLayoutDataAccess ac = new BldgLayoutDataAccess();

            ac.Insert(item.db_bldginfo_bldg_Id
            , item.db_bldg_layout_sprink_conn
            , item.db_bldg_layout_annunciator
            , item.db_bldg_layout_facp
            , item.db_bldg_layout_roof
            , item.db_bldg_layout_knox_box
            , item.db_bldg_layout_floor
            , item.db_bldg_layout_wtr_main_off
            , item.db_bldg_layout_elect_off
            , item.db_bldg_layout_gas_off
            , item.db_bldg_layout_detect_presnt
            , item.db_bldg_layout_detect_type
            , item.db_bldg_layout_power_supp
            , item.db_bldg_layout_autoext_presnt
            , item.db_bldg_layout_autoext_type
            , item.db_bldg_layout_autoext_Loc
            , item.db_bldg_layout_extrm_hazard
            , item.db_bldg_layout_misc_note
            , item.db_bldg_layout_FirePump_Loc
            , item.db_bldg_layout_Exposures
            , item.db_bldg_layout_standpipe_loc
            , item.db_bldg_layout_firedept_id
            , item.db_bldg_layout_created_by
            , item.db_bldg_layout_created_dt
            , item.db_bldg_layout_lastmod_by
            , item.db_bldg_layout_lastmod_dt
            , item.db_bldg_layout_isactive
            , item.db_bldg_layout_isuploaded
            , item.db_bldg_layout_status);
        }
        /// <summary>
        /// Sends the same 29 values in the same order as Insert and returns the data access layer's
        /// int result unchanged. Both calls are positional, so keep the two argument lists in the
        /// same order when a column is added.
        /// </summary>
        public virtual int Update(BldgLayout item)
        {
            BldgLayoutDataAccess ac = new BldgLayoutDataAccess();

            return ac.Update(item.db_bldginfo_bldg_Id, 
            item.db_bldg_layout_sprink_conn, 
            item.db_bldg_layout_annunciator, 
            item.db_bldg_layout_facp, 
            item.db_bldg_layout_roof, 
            item.db_bldg_layout_knox_box, 
            item.db_bldg_layout_floor, 
            item.db_bldg_layout_wtr_main_off, 
            item.db_bldg_layout_elect_off, 
            item.db_bldg_layout_gas_off, 
            item.db_bldg_layout_detect_presnt, 
            item.db_bldg_layout_detect_type, 
            item.db_bldg_layout_power_supp, 
            item.db_bldg_layout_autoext_presnt, 
            item.db_bldg_layout_autoext_type, 
            item.db_bldg_layout_autoext_Loc, 
            item.db_bldg_layout_extrm_hazard, 
            item.db_bldg_layout_misc_note, 
            item.db_bldg_layout_FirePump_Loc, 
            item.db_bldg_layout_Exposures, 
            item.db_bldg_layout_standpipe_loc,
            item.db_bldg_layout_firedept_id,
            item.db_bldg_layout_created_by, 
            item.db_bldg_layout_created_dt, 
            item.db_bldg_layout_lastmod_by, 
            item.db_bldg_layout_lastmod_dt, 
            item.db_bldg_layout_isactive, 
            item.db_bldg_layout_isuploaded, 
            item.db_bldg_layout_status);
        }
        /// <summary>
        /// Passes the id straight through and returns the data access layer's int result. No
        /// existence check is made here.
        /// </summary>
        public virtual int DeleteBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id)
        {
            BldgLayoutDataAccess ac = new BldgLayoutDataAccess();

            return ac.DeleteBydb_bldginfo_bldg_Id(db_bldginfo_bldg_Id);
        }

        /// <summary>
        /// Builds one BldgLayout from the reader's current row, looking each value up by column
        /// name, so every string must match a column of the result set exactly.
        /// </summary>
        private BldgLayout GetBldgLayoutDefault(IDataReader reader)
        {
            BldgLayout returnValue = new BldgLayout();

            returnValue.db_bldginfo_bldg_Id = DBHelper.GetColumnValue<Guid>(reader, "db_bldginfo_bldg_Id");
            returnValue.db_bldg_layout_sprink_conn = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_sprink_conn");
            returnValue.db_bldg_layout_annunciator = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_annunciator");
            returnValue.db_bldg_layout_facp = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_facp");
            returnValue.db_bldg_layout_roof = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_roof");
            returnValue.db_bldg_layout_knox_box = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_knox_box");
            returnValue.db_bldg_layout_floor = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_floor");
            returnValue.db_bldg_layout_wtr_main_off = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_wtr_main_off");
            returnValue.db_bldg_layout_elect_off = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_elect_off");
            returnValue.db_bldg_layout_gas_off = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_gas_off");
            // The five detection, power and auto-extinguish codes are read as int?, so callers
            // should expect them to possibly have no value.
            returnValue.db_bldg_layout_detect_presnt = DBHelper.GetColumnValue<int?>(reader, "db_bldg_layout_detect_presnt");
            returnValue.db_bldg_layout_detect_type = DBHelper.GetColumnValue<int?>(reader, "db_bldg_layout_detect_type");
            returnValue.db_bldg_layout_power_supp = DBHelper.GetColumnValue<int?>(reader, "db_bldg_layout_power_supp");
            returnValue.db_bldg_layout_autoext_presnt = DBHelper.GetColumnValue<int?>(reader, "db_bldg_layout_autoext_presnt");
            returnValue.db_bldg_layout_autoext_type = DBHelper.GetColumnValue<int?>(reader, "db_bldg_layout_autoext_type");
            returnValue.db_bldg_layout_autoext_Loc = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_autoext_Loc");
            returnValue.db_bldg_layout_extrm_hazard = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_extrm_hazard");
            returnValue.db_bldg_layout_misc_note = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_misc_note");
            returnValue.db_bldg_layout_FirePump_Loc = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_FirePump_Loc");
            returnValue.db_bldg_layout_Exposures = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_Exposures");
            returnValue.db_bldg_layout_standpipe_loc = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_standpipe_loc");
            // From here on, the fire department and user ids are read as non-nullable int and the
            // two timestamps as DateTime. isactive, isuploaded and status are plain strings rather
            // than bools.
            returnValue.db_bldg_layout_firedept_id = DBHelper.GetColumnValue<int>(reader, "db_bldg_layout_firedept_id");
            returnValue.db_bldg_layout_created_by = DBHelper.GetColumnValue<int>(reader, "db_bldg_layout_created_by");
            returnValue.db_bldg_layout_created_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_bldg_layout_created_dt");
            returnValue.db_bldg_layout_lastmod_by = DBHelper.GetColumnValue<int>(reader, "db_bldg_layout_lastmod_by");
            returnValue.db_bldg_layout_lastmod_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_bldg_layout_lastmod_dt");
            returnValue.db_bldg_layout_isactive = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_isactive");
            returnValue.db_bldg_layout_isuploaded = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_isuploaded");
            returnValue.db_bldg_layout_status = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_status");



            return returnValue;
        }
        /// <summary>
        /// Single mapping hook used by both GetAll and GetBydb_bldginfo_bldg_Id, so a change to row
        /// mapping made here reaches both reads.
        /// </summary>
        private BldgLayout GetBldgLayout(IDataReader reader)
        {
            return GetBldgLayoutDefault(reader);
        }
    }
}
