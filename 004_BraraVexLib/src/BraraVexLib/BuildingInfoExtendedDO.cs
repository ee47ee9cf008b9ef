/*
 * Holds extended building information as public fields only. It covers corporate contact details,
 * opening and closing values for each weekday, a separate mailing address, record status and audit
 * stamps, and extra building flags.
 */
using System;

namespace BraraVexLib
{
    public class BuildingInfoExtendedDO
    {
        public Guid BuildingId;
        public string CorpName;
        public string CorpPhone;
        /// <summary>
        /// The per-day open and close values are Nullable&lt;int&gt;, so a missing time is null
        /// rather than 0. The OpenAll and CloseAll strings beside them are separate fields, and
        /// nothing here ties a day's string to its int.
        /// </summary>
        public Nullable<int> SunOpen;
        public Nullable<int> MonOpen;
        public Nullable<int> TueOpen;
        public Nullable<int> WedOpen;
        public Nullable<int> ThuOpen;
        public Nullable<int> FriOpen;
        public Nullable<int> SatOpen;
        public Nullable<int> SunClose;
        public Nullable<int> MonClose;
        public Nullable<int> TueClose;
        public Nullable<int> WedClose;
        public Nullable<int> ThuClose;
        public Nullable<int> FriClose;
        public Nullable<int> SatClose;
        public string SunOpenAll;
        public string MonOpenAll;
        public string TueOpenAll;
        public string WedOpenAll;
        public string ThuOpenAll;
        public string FriOpenAll;
        public string SatOpenAll;
        public string SunCloseAll;
        public string MonCloseAll;
        public string TueCloseAll;
        public string WedCloseAll;
        public string ThuCloseAll;
        public string FriCloseAll;
        public string SatCloseAll;
        public string isactive;
        public string isuploaded;
        public string status;
        public int CreatedBy;
        public int LastmodBy;
        public int FireDepartmentId;
        public DateTime CreatedDate;
        public DateTime LastmodDate;
        public int UserId;

        public string mailing_corp_name;
        public string mailing_corp_phone;
        public string mailing_name;
        /// <summary>
        /// Mailing street prefix, street type and state are nullable int codes, unlike the
        /// non-nullable ints in BuildingInfoDO, so an absent mailing value can be null.
        /// </summary>
        public Nullable<int> mailing_street_pfx;
        public string mailing_addr_no;
        public string mailing_street_name;
        public Nullable<int> mailing_street_type;
        public string mailing_addr2;
        public string mailing_city;
        public Nullable<int> mailing_state;
        public string mailing_zip_code;
        public string mailing_suit;
        public string mailing_County;
        public string mailing_Township;

        /// <summary>
        /// The extra building flags, type, GPS and color code are all free-form strings with no
        /// format or allowed values enforced here.
        /// </summary>
        public string bldginfo_isvacant;
        public string bldginfo_preplan_type;
        public string bldginfo_GPS;
        public string bldginfo_color_code;

    }
}
