/*
 * Extends a building's record, linked by a Guid building id, with hazard ratings, footprint
 * dimensions, owner and up to three keyholder contacts, tank summaries, decontamination options
 * and audit fields. Ratings and dimensions are nullable ints, while tank quantities are plain ints
 * that read 0 when unset. Every property is virtual and no member checks a value.
 */
namespace WelbeVo.BraraVex.DataObject.Server
{
    using System;

    public class BldgDtlsExtended
    {
        /// <summary>
        /// Four separate nullable ratings; null means no rating was recorded, kept distinct from a
        /// rating of 0.
        /// </summary>
        public virtual int? db_hazard_special_num { get; set; }

        public virtual int? db_hazard_reactivity_num { get; set; }

        public virtual int? db_hazard_health_num { get; set; }

        public virtual int? db_hazard_fire_num { get; set; }

        public virtual string Addnl_hazard_material { get; set; }

        /// <summary>
        /// Length and width are nullable ints and no area is derived here; any product, such as 20
        /// by 30 giving 600, is left to the reader.
        /// </summary>
        public virtual int? db_ftprnt_length { get; set; }

        public virtual int? db_ftprnt_width { get; set; }

        public virtual Guid db_bldginfo_bldg_Id { get; set; }

        public virtual string OwnerEmail { get; set; }

        public virtual string KeyholderEmail { get; set; }

        /// <summary>
        /// Second and third keyholders use flat numbered properties rather than a collection, so
        /// each slot has its own name, phone, alternate phone, email and title.
        /// </summary>
        public virtual string Keyholder2Name { get; set; }

        public virtual string Keyholder2Ph { get; set; }

        public virtual string Keyholder2AltPh { get; set; }

        public virtual string Keyholder2Email { get; set; }

        public virtual string Keyholder3Name { get; set; }

        public virtual string Keyholder3Ph { get; set; }

        public virtual string Keyholder3AltPh { get; set; }

        public virtual string Keyholder3Email { get; set; }

        /// <summary>
        /// Quantity is an int and contents a single string for above-ground tanks, and likewise
        /// below ground, so several tanks share one free-text contents value.
        /// </summary>
        public virtual int AboveGrndTankQty { get; set; }

        public virtual string AboveGrndTankContents { get; set; }

        public virtual int BelowGrndTankQty { get; set; }

        public virtual string BelowGrndTanksContents { get; set; }

        /// <summary>
        /// Each decontamination option has a string availability marker and a location; DeconAll
        /// below is a separate string with no link to them.
        /// </summary>
        public virtual string DeconShowersAvailable { get; set; }

        public virtual string DeconShowersLocation { get; set; }

        public virtual string DeconPoolAvailable { get; set; }

        public virtual string DeconPoolLocation { get; set; }

        public virtual string DeconFormalAvailable { get; set; }

        public virtual string DeconFormalLocation { get; set; }

        public virtual string DeconAll { get; set; }

        public virtual string db_isactive { get; set; }

        public virtual string db_isuploaded { get; set; }

        public virtual string db_status { get; set; }

        public virtual int db_created_by { get; set; }

        public virtual DateTime db_created_dt { get; set; }

        public virtual int db_lastmod_by { get; set; }

        public virtual DateTime db_lastmod_dt { get; set; }

        public virtual string Owner_Title { get; set; }

        public virtual string Keyholder_Title { get; set; }

        public virtual string Keyholder2Title { get; set; }

        public virtual string Keyholder3Title { get; set; }

        public virtual int db_firedept_id { get; set; }
    }
}
