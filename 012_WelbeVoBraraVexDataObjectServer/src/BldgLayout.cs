/*
 * Records a building's layout for one Guid building id: free-text location notes for connections,
 * panels, shutoffs, pumps, standpipes and hazards, nullable int values for detection, power supply
 * and automatic extinguishing, and audit fields. Every property is virtual and settable, and
 * nothing links a presence value to its matching type or location field.
 */
namespace WelbeVo.BraraVex.DataObject.Server
{
    using System;

    public class BldgLayout
    {
        public virtual Guid db_bldginfo_bldg_Id { get; set; }

        /// <summary>
        /// Location fields are unbounded strings; this class imposes no length or format.
        /// </summary>
        public virtual string db_bldg_layout_sprink_conn { get; set; }

        public virtual string db_bldg_layout_annunciator { get; set; }

        public virtual string db_bldg_layout_facp { get; set; }

        public virtual string db_bldg_layout_roof { get; set; }

        public virtual string db_bldg_layout_knox_box { get; set; }

        public virtual string db_bldg_layout_floor { get; set; }

        public virtual string db_bldg_layout_wtr_main_off { get; set; }

        public virtual string db_bldg_layout_elect_off { get; set; }

        public virtual string db_bldg_layout_gas_off { get; set; }

        /// <summary>
        /// Nullable ints, so null means nothing was recorded and stays distinct from 0.
        /// </summary>
        public virtual int? db_bldg_layout_detect_presnt { get; set; }

        public virtual int? db_bldg_layout_detect_type { get; set; }

        public virtual int? db_bldg_layout_power_supp { get; set; }

        public virtual int? db_bldg_layout_autoext_presnt { get; set; }

        public virtual int? db_bldg_layout_autoext_type { get; set; }

        public virtual string db_bldg_layout_autoext_Loc { get; set; }

        public virtual string db_bldg_layout_extrm_hazard { get; set; }

        public virtual string db_bldg_layout_misc_note { get; set; }

        public virtual string db_bldg_layout_FirePump_Loc { get; set; }

        public virtual string db_bldg_layout_Exposures { get; set; }

        public virtual string db_bldg_layout_standpipe_loc { get; set; }

        /// <summary>
        /// Department id and audit fields are non-nullable, so unset ints read 0 and dates read
        /// DateTime.MinValue.
        /// </summary>
        public virtual int db_bldg_layout_firedept_id { get; set; }

        public virtual int db_bldg_layout_created_by { get; set; }

        public virtual DateTime db_bldg_layout_created_dt { get; set; }

        public virtual int db_bldg_layout_lastmod_by { get; set; }

        public virtual DateTime db_bldg_layout_lastmod_dt { get; set; }

        public virtual string db_bldg_layout_isactive { get; set; }

        public virtual string db_bldg_layout_isuploaded { get; set; }

        public virtual string db_bldg_layout_status { get; set; }
    }
}
