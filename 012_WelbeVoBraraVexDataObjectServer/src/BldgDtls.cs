/*
 * Holds the detailed record for one building, keyed by a Guid: owner and keyholder contacts, many
 * nullable integer values, free-text fields, four identical hydrant groups and audit fields.
 * Nullable ints let an unanswered field stay null instead of collapsing to 0. Measurements such as
 * total floor area, fire flow and hydrant distance, flow and coordinates are strings, so any
 * numeric use needs a parse by the reader. Every property is virtual and none checks its input.
 */
namespace WelbeVo.BraraVex.DataObject.Server
{
    using System;

    public class BldgDtls
    {
        /// <summary>
        /// Other classes in this namespace hold a building Guid named db_bldginfo_bldg_Id; this one
        /// names it db_bldgDtls_bldg_Id, so mapping between them must be done by hand.
        /// </summary>
        public virtual Guid db_bldgDtls_bldg_Id { get; set; }

        /// <summary>
        /// Contact fields are free strings with no format rule, so phone numbers may hold any text.
        /// </summary>
        public virtual string db_bldgDtls_Keyholder_Name { get; set; }

        public virtual string db_bldgDtls_Keyholder_Ph { get; set; }

        public virtual string db_bldgDtls_Keyholder_AltPh { get; set; }

        public virtual string db_bldgDtls_Owner_Name { get; set; }

        public virtual string db_bldgDtls_Owner_Ph { get; set; }

        public virtual string db_bldgDtls_Owner_AltPh { get; set; }

        /// <summary>
        /// From here most answers are int?; a null means no value was recorded, while 0 is a
        /// recorded value.
        /// </summary>
        public virtual int? db_bldgDtls_act_type { get; set; }

        public virtual int? db_bldgDtls_prop_ownshp { get; set; }

        public virtual int? db_bldgDtls_revenue { get; set; }

        public virtual int? db_bldgDtls_no_of_emp { get; set; }

        public virtual string db_bldgDtls_other { get; set; }

        public virtual string db_bldgDtls_NFIRS_no { get; set; }

        public virtual int? db_bldgDtls_stor_abv_grd { get; set; }

        public virtual int? db_bldgDtls_stor_belw_grd { get; set; }

        public virtual int? db_bldgDtls_prop_use { get; set; }

        /// <summary>
        /// Unlike the neighbouring int? fields, mix use is stored as text.
        /// </summary>
        public virtual string db_bldgDtls_mix_use { get; set; }

        public virtual int? db_bldgDtls_struct_type { get; set; }

        public virtual int? db_bldgDtls_bldg_stat { get; set; }

        public virtual int? db_bldgDtls_construct_type { get; set; }

        public virtual int? db_bldgDtls_roof_cover { get; set; }

        public virtual int? db_bldgDtls_bldg_class { get; set; }

        public virtual int? db_bldgDtls_expo_sep { get; set; }

        public virtual int? db_bldgDtls_access { get; set; }

        /// <summary>
        /// Total floor area is a string while footprint area below is double?, so combining them
        /// needs a parse, and text that does not parse has no numeric value.
        /// </summary>
        public virtual string db_bldgDtls_ttl_flr_area { get; set; }

        public virtual int? db_bldgDtls_lightwt_conston { get; set; }

        public virtual int? db_bldgDtls_roof_type { get; set; }

        public virtual int? db_bldgDtls_location { get; set; }

        /// <summary>
        /// Nullable double; a null footprint differs from a zero-sized one.
        /// </summary>
        public virtual double? db_bldgDtls_ftprnt_area { get; set; }

        public virtual int? db_bldgDtls_occupant_load { get; set; }

        public virtual int? db_bldgDtls_occupant_mobil { get; set; }

        public virtual int? db_bldgDtls_warn_alrm { get; set; }

        public virtual int? db_bldgDtls_exist_sys { get; set; }

        public virtual int? db_bldgDtls_reg_oversight { get; set; }

        public virtual int? db_bldgDtls_human_act { get; set; }

        public virtual int? db_bldgDtls_poss_res_occ { get; set; }

        public virtual int? db_bldgDtls_ctrl_cap { get; set; }

        public virtual int? db_bldgDtls_hazard_idx { get; set; }

        public virtual int? db_bldgDtls_fire_load { get; set; }

        public virtual int? db_bldgDtls_fire_flw_avbl { get; set; }

        public virtual int? db_bldgDtls_fve_yrs_insp { get; set; }

        /// <summary>
        /// Nullable date paired with the integer just above; either may be null independently of
        /// the other.
        /// </summary>
        public virtual DateTime? db_bldgDtls_fve_yrs_last_insp_Date { get; set; }

        public virtual int? db_bldgDtls_stand_pipe { get; set; }

        public virtual int? db_bldgDtls_sprinklers { get; set; }

        public virtual int? db_bldgDtls_per_fam_loss { get; set; }

        public virtual int? db_bldgDtls_busloss_mincasual { get; set; }

        public virtual int? db_bldgDtls_modeco_sevcasul { get; set; }

        public virtual int? db_bldgDtls_sevecho_tx_job_loss { get; set; }

        public virtual int? db_bldgDtls_maj_com_los { get; set; }

        /// <summary>
        /// Required fire flow and pump GPM are strings, so any text, not only digits, is accepted.
        /// </summary>
        public virtual string db_bldgDtls_FireFlow_rqd { get; set; }

        public virtual string db_bldgDtls_FirePump_GPM { get; set; }

        public virtual int? db_bldgDtls_standpipe_conntype { get; set; }

        public virtual int? db_bldgDtls_sprinkler_conntype { get; set; }

        /// <summary>
        /// First of four hydrant groups; Hyd2, Hyd3 and Hyd4 repeat the same six string fields, so
        /// a change to one group's shape should be made to all four.
        /// </summary>
        public virtual string db_bldgDtls_Hyd1_Id { get; set; }

        public virtual string db_bldgDtls_Hyd1_Loc { get; set; }

        public virtual string db_bldgDtls_Hyd1_Dist { get; set; }

        public virtual string db_bldgDtls_Hyd1_GPM { get; set; }

        /// <summary>
        /// Latitude and longitude are strings, so they carry no range check and need parsing before
        /// any distance or map calculation.
        /// </summary>
        public virtual string db_bldgDtls_Hyd1_Latitude { get; set; }

        public virtual string db_bldgDtls_Hyd1_Longitude { get; set; }

        public virtual string db_bldgDtls_Hyd2_Id { get; set; }

        public virtual string db_bldgDtls_Hyd2_Loc { get; set; }

        public virtual string db_bldgDtls_Hyd2_Dist { get; set; }

        public virtual string db_bldgDtls_Hyd2_GPM { get; set; }

        public virtual string db_bldgDtls_Hyd2_Latitude { get; set; }

        public virtual string db_bldgDtls_Hyd2_Longitude { get; set; }

        public virtual string db_bldgDtls_Hyd3_Id { get; set; }

        public virtual string db_bldgDtls_Hyd3_Loc { get; set; }

        public virtual string db_bldgDtls_Hyd3_Dist { get; set; }

        public virtual string db_bldgDtls_Hyd3_GPM { get; set; }

        public virtual string db_bldgDtls_Hyd3_Latitude { get; set; }

        public virtual string db_bldgDtls_Hyd3_Longitude { get; set; }

        public virtual string db_bldgDtls_Hyd4_Id { get; set; }

        public virtual string db_bldgDtls_Hyd4_Loc { get; set; }

        public virtual string db_bldgDtls_Hyd4_Dist { get; set; }

        public virtual string db_bldgDtls_Hyd4_GPM { get; set; }

        public virtual string db_bldgDtls_Hyd4_Latitude { get; set; }

        public virtual string db_bldgDtls_Hyd4_Longitude { get; set; }

        /// <summary>
        /// Department id and audit fields are non-nullable, so unset ints read 0 and unset dates
        /// read DateTime.MinValue.
        /// </summary>
        public virtual int db_bldgDtls_firedept_id { get; set; }

        public virtual int db_bldgDtls_created_by { get; set; }

        public virtual DateTime db_bldgDtls_created_dt { get; set; }

        public virtual int db_bldgDtls_lastmod_by { get; set; }

        public virtual DateTime db_bldgDtls_lastmod_dt { get; set; }

        /// <summary>
        /// Active, uploaded and status are strings; the class imposes no fixed set of values.
        /// </summary>
        public virtual string db_bldgDtls_isactive { get; set; }

        public virtual string db_bldgDtls_isuploaded { get; set; }

        public virtual string db_bldgDtls_Status { get; set; }
    }
}
