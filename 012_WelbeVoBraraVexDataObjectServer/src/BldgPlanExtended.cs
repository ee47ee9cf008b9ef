/*
 * Carries the same keys, display and audit fields as BldgPlan without the plan and sketch arrays
 * or their names, so copying or serializing one moves no binary content. It is also [Serializable]
 * with virtual properties.
 */
namespace WelbeVo.BraraVex.DataObject.Server
{
    using System;

    [Serializable]
    public class BldgPlanExtended
    {
        /// <summary>
        /// Row id and building id use the BldgPlan property names, so values map across by name.
        /// </summary>
        public virtual Guid db_bldgplan_srno { get; set; }

        public virtual Guid db_bldginfo_bldg_Id { get; set; }

        public virtual string db_bldgplan_view1_ind { get; set; }

        public virtual string db_bldgplan_view2_ind { get; set; }

        public virtual int db_bldgplan_show_order { get; set; }

        public virtual int db_bldgplan_screen_id { get; set; }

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
