/*
 * Holds one plan entry for a building: a Guid row id, the building's Guid, plan and sketch content
 * as byte arrays with their names, display markers and order, and audit fields. [Serializable]
 * lets runtime serializers write the arrays along with the rest.
 */
namespace WelbeVo.BraraVex.DataObject.Server
{
    using System;

    [Serializable]
    public class BldgPlan
    {
        public virtual string db_bldgplan_view1_ind { get; set; }

        public virtual string db_bldgplan_view2_ind { get; set; }

        public virtual int db_bldgplan_show_order { get; set; }

        public virtual int db_bldgplan_screen_id { get; set; }

        public virtual Guid db_bldgplan_srno { get; set; }

        public virtual Guid db_bldginfo_bldg_Id { get; set; }

        /// <summary>
        /// Plan and sketch are separate arrays; either may be null independently, and the names
        /// below are plain strings not derived from them.
        /// </summary>
        public virtual byte[] db_bldgplan_plan { get; set; }

        public virtual byte[] db_bldgplan_sketch { get; set; }

        public virtual string db_bldgplan_name { get; set; }

        public virtual string db_bldgplan_sketchname { get; set; }

        public virtual int db_firedept_id { get; set; }

        public virtual int db_bldgplan_created_by { get; set; }

        public virtual DateTime db_bldgplan_created_dt { get; set; }

        public virtual int db_bldgplan_lastmod_by { get; set; }

        public virtual DateTime db_bldgplan_lastmod_dt { get; set; }

        public virtual string db_bldgplan_isactive { get; set; }

        public virtual string db_bldgplan_isuploaded { get; set; }

        public virtual string db_bldgplan_status { get; set; }
    }
}
