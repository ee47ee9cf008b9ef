/*
 * Holds one building floor plan record: the plan's bytes, name, path, description and content
 * type, plus the fire department, audit stamps and active and status strings. It has plain get and
 * set properties and no logic.
 */
using System;

namespace WelbeVo.BraraVex.DataObject.Server
{
    public class BldgFloorPlan
    {
        #region "Mappings"

        public virtual Guid db_bldginfo_bldg_Id { get; set; }

        /// <summary>
        /// The setter keeps the caller's array rather than a copy, so changing that array later
        /// also changes this record's data.
        /// </summary>
        public byte[] db_bldg_floor_plan_data { get; set; }

        public string db_bldg_floor_plan_name { get; set; }

        public string db_bldg_floor_plan_path { get; set; }

        public string db_bldg_floor_plan_desc { get; set; }

        public string db_bldg_floor_plan_cont_type { get; set; }

        public virtual int db_bldg_floor_plan_firedept_id { get; set; }

        public virtual int db_bldg_floor_plan_created_by { get; set; }

        public virtual DateTime db_bldg_floor_plan_created_dt { get; set; }

        public virtual int db_bldg_floor_plan_lastmod_by { get; set; }

        public virtual DateTime db_bldg_floor_plan_lastmod_dt { get; set; }

        public virtual string db_bldg_floor_plan_isactive { get; set; }

        public virtual string db_bldg_floor_plan_status { get; set; }

        #endregion
    }




    



}
