/*
 * Moves building layout records between BldgLayoutUserDataAccess and BldgLayout entities, using
 * db_bldginfo_bldg_Id as the key for lookup, update and delete. Every public method builds its own
 * data-access object, so calls share no state and can run in any order. Reads give the data-access
 * layer a callback that maps the current reader row through GetBldgLayout to GetBldgLayoutDefault.
 * Insert and Update spread the entity's 29 properties into positional arguments in one fixed
 * order.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data;
using WelbeVo.BraraVex.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.DataAccess.Server;

namespace WelbeVo.BraraVex.Handler.Server
{
    public class BldgLayoutUserHandler
    {
        private BldgLayout GetBldgLayout(IDataReader reader)
        {
            // Single mapping entry point for GetAll and GetBydb_bldginfo_bldg_Id. It forwards to
            // GetBldgLayoutDefault, so a change to the mapping there reaches both reads.
            return GetBldgLayoutDefault(reader);
        }

        public virtual List<BldgLayout> GetAll()
        {
            // One layout is appended per callback invocation, so no rows gives an empty list
            // rather than null.
            List<BldgLayout> returnValue = new List<BldgLayout>();
            BldgLayoutUserDataAccess access = new BldgLayoutUserDataAccess();
            access.GetAll(reader =>
            {
                returnValue.Add(GetBldgLayout(reader));
            });
            return returnValue;
        }

        public virtual BldgLayout GetBydb_bldginfo_bldg_Id(System.Guid db_bldginfo_bldg_Id)
        {
            // Stays null if the callback never runs. Each invocation overwrites it, so this lookup
            // returns at most one layout per building id, the last row delivered.
            BldgLayout returnValue = null;
            BldgLayoutUserDataAccess access = new BldgLayoutUserDataAccess();
            access.GetBydb_bldginfo_bldg_Id(db_bldginfo_bldg_Id, reader =>
            {
                returnValue = GetBldgLayout(reader);
            });
            return returnValue;
        }

        public virtual void Insert(BldgLayout item)
        {
            BldgLayoutUserDataAccess access = new BldgLayoutUserDataAccess();
            // Arguments are positional and must match the data-access signature. Nine strings
            // follow the key in a row, then five Nullable<int> values, so swapping any two
            // neighbours compiles but stores each value in the wrong column.
            access.Insert(item.db_bldginfo_bldg_Id, item.db_bldg_layout_sprink_conn, item.db_bldg_layout_annunciator, item.db_bldg_layout_facp, item.db_bldg_layout_roof, item.db_bldg_layout_knox_box, item.db_bldg_layout_floor, item.db_bldg_layout_wtr_main_off, item.db_bldg_layout_elect_off, item.db_bldg_layout_gas_off, item.db_bldg_layout_detect_presnt, item.db_bldg_layout_detect_type, item.db_bldg_layout_power_supp, item.db_bldg_layout_autoext_presnt, item.db_bldg_layout_autoext_type, item.db_bldg_layout_autoext_Loc, item.db_bldg_layout_extrm_hazard, item.db_bldg_layout_misc_note, item.db_bldg_layout_FirePump_Loc, item.db_bldg_layout_Exposures, item.db_bldg_layout_standpipe_loc, item.db_bldg_layout_firedept_id, item.db_bldg_layout_created_by, item.db_bldg_layout_created_dt, item.db_bldg_layout_lastmod_by, item.db_bldg_layout_lastmod_dt, item.db_bldg_layout_isactive, item.db_bldg_layout_isuploaded, item.db_bldg_layout_status);
        }

        public virtual int Update(BldgLayout item)
        {
            BldgLayoutUserDataAccess access = new BldgLayoutUserDataAccess();
            // Same 29 arguments in the same order as Insert, with the building id first. The int
            // from the data-access Update is returned as is.
            return access.Update(item.db_bldginfo_bldg_Id, item.db_bldg_layout_sprink_conn, item.db_bldg_layout_annunciator, item.db_bldg_layout_facp, item.db_bldg_layout_roof, item.db_bldg_layout_knox_box, item.db_bldg_layout_floor, item.db_bldg_layout_wtr_main_off, item.db_bldg_layout_elect_off, item.db_bldg_layout_gas_off, item.db_bldg_layout_detect_presnt, item.db_bldg_layout_detect_type, item.db_bldg_layout_power_supp, item.db_bldg_layout_autoext_presnt, item.db_bldg_layout_autoext_type, item.db_bldg_layout_autoext_Loc, item.db_bldg_layout_extrm_hazard, item.db_bldg_layout_misc_note, item.db_bldg_layout_FirePump_Loc, item.db_bldg_layout_Exposures, item.db_bldg_layout_standpipe_loc, item.db_bldg_layout_firedept_id, item.db_bldg_layout_created_by, item.db_bldg_layout_created_dt, item.db_bldg_layout_lastmod_by, item.db_bldg_layout_lastmod_dt, item.db_bldg_layout_isactive, item.db_bldg_layout_isuploaded, item.db_bldg_layout_status);
        }

        public virtual int DeleteBydb_bldginfo_bldg_Id(System.Guid db_bldginfo_bldg_Id)
        {
            BldgLayoutUserDataAccess access = new BldgLayoutUserDataAccess();
            // Deletes by building id, the same key the single-record lookup uses. The int result
            // comes straight from the data-access call.
            return access.DeleteBydb_bldginfo_bldg_Id(db_bldginfo_bldg_Id);
        }

        private BldgLayout GetBldgLayoutDefault(IDataReader reader)
        {
            BldgLayout entity = new BldgLayout();
            // Each column is fetched by name and converted to the property type by
            // DBHelper.GetColumnValue. The names must match the query's result set exactly.
            entity.db_bldginfo_bldg_Id = DBHelper.GetColumnValue<System.Guid>(reader, "db_bldginfo_bldg_Id");
            entity.db_bldg_layout_sprink_conn = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_sprink_conn");
            entity.db_bldg_layout_annunciator = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_annunciator");
            entity.db_bldg_layout_facp = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_facp");
            entity.db_bldg_layout_roof = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_roof");
            entity.db_bldg_layout_knox_box = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_knox_box");
            entity.db_bldg_layout_floor = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_floor");
            entity.db_bldg_layout_wtr_main_off = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_wtr_main_off");
            entity.db_bldg_layout_elect_off = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_elect_off");
            entity.db_bldg_layout_gas_off = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_gas_off");
            // These five columns are read as Nullable<int>, so the properties can hold a missing
            // value apart from 0. The status-style fields lower down, such as isactive, are read
            // as strings.
            entity.db_bldg_layout_detect_presnt = DBHelper.GetColumnValue<Nullable<int>>(reader, "db_bldg_layout_detect_presnt");
            entity.db_bldg_layout_detect_type = DBHelper.GetColumnValue<Nullable<int>>(reader, "db_bldg_layout_detect_type");
            entity.db_bldg_layout_power_supp = DBHelper.GetColumnValue<Nullable<int>>(reader, "db_bldg_layout_power_supp");
            entity.db_bldg_layout_autoext_presnt = DBHelper.GetColumnValue<Nullable<int>>(reader, "db_bldg_layout_autoext_presnt");
            entity.db_bldg_layout_autoext_type = DBHelper.GetColumnValue<Nullable<int>>(reader, "db_bldg_layout_autoext_type");
            entity.db_bldg_layout_autoext_Loc = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_autoext_Loc");
            entity.db_bldg_layout_extrm_hazard = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_extrm_hazard");
            entity.db_bldg_layout_misc_note = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_misc_note");
            entity.db_bldg_layout_FirePump_Loc = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_FirePump_Loc");
            entity.db_bldg_layout_Exposures = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_Exposures");
            entity.db_bldg_layout_standpipe_loc = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_standpipe_loc");
            // This column is named db_bldg_layout_firedept_id, unlike the db_firedept_id column
            // that the attachment and plan mappers read.
            entity.db_bldg_layout_firedept_id = DBHelper.GetColumnValue<System.Int32>(reader, "db_bldg_layout_firedept_id");
            entity.db_bldg_layout_created_by = DBHelper.GetColumnValue<System.Int32>(reader, "db_bldg_layout_created_by");
            entity.db_bldg_layout_created_dt = DBHelper.GetColumnValue<System.DateTime>(reader, "db_bldg_layout_created_dt");
            entity.db_bldg_layout_lastmod_by = DBHelper.GetColumnValue<System.Int32>(reader, "db_bldg_layout_lastmod_by");
            entity.db_bldg_layout_lastmod_dt = DBHelper.GetColumnValue<System.DateTime>(reader, "db_bldg_layout_lastmod_dt");
            entity.db_bldg_layout_isactive = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_isactive");
            entity.db_bldg_layout_isuploaded = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_isuploaded");
            entity.db_bldg_layout_status = DBHelper.GetColumnValue<string>(reader, "db_bldg_layout_status");
            return entity;
        }
    }
}
