/*
 * Adds to a building, linked by a Guid building id, a corporate name and phone, opening and
 * closing values for each weekday, a separate mailing address and a vacancy marker, with audit
 * fields. Each day has both a nullable int pair and a string pair, and the class keeps the two
 * unsynchronised, so writers must set whichever form readers expect. Every property is virtual.
 */
namespace WelbeVo.BraraVex.DataObject.Server
{
    using System;

    public class BldgInfoExtended
    {
        public virtual Guid db_bldginfo_bldg_Id { get; set; }

        public virtual string CorpName { get; set; }

        public virtual string CorpPhone { get; set; }

        /// <summary>
        /// Nullable int per day, Sunday first; null means no value was recorded and is distinct
        /// from 0.
        /// </summary>
        public virtual int? SunOpen { get; set; }

        public virtual int? SunClose { get; set; }

        public virtual int? MonOpen { get; set; }

        public virtual int? MonClose { get; set; }

        public virtual int? TueOpen { get; set; }

        public virtual int? TueClose { get; set; }

        public virtual int? WedOpen { get; set; }

        public virtual int? WedClose { get; set; }

        public virtual int? ThuOpen { get; set; }

        public virtual int? ThuClose { get; set; }

        public virtual int? FriOpen { get; set; }

        public virtual int? FriClose { get; set; }

        public virtual int? SatOpen { get; set; }

        public virtual int? SatClose { get; set; }

        /// <summary>
        /// String counterparts to the int values above; setting SunOpen does not change SunOpenAll,
        /// nor the reverse.
        /// </summary>
        public virtual string SunOpenAll { get; set; }

        public virtual string SunCloseAll { get; set; }

        public virtual string MonOpenAll { get; set; }

        public virtual string MonCloseAll { get; set; }

        public virtual string TueOpenAll { get; set; }

        public virtual string TueCloseAll { get; set; }

        public virtual string WedOpenAll { get; set; }

        public virtual string WedCloseAll { get; set; }

        public virtual string ThuOpenAll { get; set; }

        public virtual string ThuCloseAll { get; set; }

        public virtual string FriOpenAll { get; set; }

        public virtual string FriCloseAll { get; set; }

        public virtual string SatOpenAll { get; set; }

        public virtual string SatCloseAll { get; set; }

        public virtual string db_isactive { get; set; }

        public virtual string db_isuploaded { get; set; }

        public virtual string db_status { get; set; }

        public virtual int db_created_by { get; set; }

        public virtual DateTime db_created_dt { get; set; }

        public virtual int db_lastmod_by { get; set; }

        public virtual DateTime db_lastmod_dt { get; set; }

        public virtual int db_firedept_id { get; set; }

        /// <summary>
        /// Mailing fields mirror the building address layout: number, street name and addr2 as
        /// strings, prefix and type as nullable ints.
        /// </summary>
        public virtual string db_mailing_corp_name { get; set; }

        public virtual string db_mailing_corp_phone { get; set; }

        public virtual string db_mailing_name { get; set; }

        public virtual string db_mailing_addr_no { get; set; }

        public virtual int? db_mailing_street_pfx { get; set; }

        public virtual string db_mailing_street_name { get; set; }

        public virtual int? db_mailing_street_type { get; set; }

        public virtual string db_mailing_addr2 { get; set; }

        public virtual string db_mailing_suit { get; set; }

        public virtual string db_mailing_Township { get; set; }

        public virtual string db_mailing_city { get; set; }

        /// <summary>
        /// State is a nullable int here while zip, county and city are strings.
        /// </summary>
        public virtual int? db_mailing_state { get; set; }

        public virtual string db_mailing_County { get; set; }

        public virtual string db_mailing_zip_code { get; set; }

        /// <summary>
        /// Vacancy is a string, not a bool, so any text including null is accepted.
        /// </summary>
        public virtual string db_bldginfo_isvacant { get; set; }
    }
}
