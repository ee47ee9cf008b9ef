/*
 * Holds one tank at a building: its own Guid id, the building's Guid, department id, tank number,
 * capacity, content, notes, type, sort order and audit fields, with [Serializable] and virtual
 * properties.
 */
namespace WelbeVo.BraraVex.DataObject.Server
{
    using System;

    [Serializable]
    public class BldgTanks
    {
        public virtual Guid tank_ser_id { get; set; }

        public virtual Guid db_bldginfo_bldg_Id { get; set; }

        public virtual int db_firedept_id { get; set; }

        public virtual string tank_no { get; set; }

        /// <summary>
        /// Nullable, so a tank of unknown capacity stays null rather than 0 gallons.
        /// </summary>
        public virtual int? tank_gal_capacity { get; set; }

        public virtual string tank_content { get; set; }

        public virtual string special_notes { get; set; }

        public virtual string db_isactive { get; set; }

        public virtual string db_isuploaded { get; set; }

        public virtual string db_status { get; set; }

        public virtual int db_created_by { get; set; }

        public virtual DateTime db_created_dt { get; set; }

        public virtual int db_lastmod_by { get; set; }

        public virtual DateTime db_lastmod_dt { get; set; }

        public virtual string tank_type { get; set; }

        /// <summary>
        /// Nullable order; anything sorting by it must decide where null entries go.
        /// </summary>
        public virtual int? sort_order { get; set; }
    }
}
