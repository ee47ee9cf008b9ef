/*
 * Holds one building's core record keyed by a Guid: name, street address parts, parcel and
 * occupancy ids, assignment numbers and audit fields, plus non-virtual properties for pre-plan
 * status, payment, mailing address, user details and display values. addr1 and FullAddr are
 * read-only and computed on each read from the address number and street name. Virtual and plain
 * properties differ only in overridability, and nothing here copies values between them.
 */
namespace WelbeVo.BraraVex.DataObject.Server
{
    using System;

    public class BldgInfo
    {
        public virtual Guid db_bldginfo_bldg_Id { get; set; }

        public virtual string db_bldginfo_bldg_name { get; set; }

        public virtual string db_bldginfo_addr_no { get; set; }

        public virtual int? db_bldginfo_street_pfx { get; set; }

        public virtual string db_bldginfo_street_name { get; set; }

        public virtual int? db_bldginfo_street_type { get; set; }

        /// <summary>
        /// Joins number and street name with one space: "12" and "Main" give "12 Main", and a null
        /// part counts as empty, so both null give " ". Prefix, type, suite and city are not
        /// included.
        /// </summary>
        public string addr1
        {
            get { return db_bldginfo_addr_no + " " + db_bldginfo_street_name; }
        }

        public virtual string db_bldginfo_addr2 { get; set; }

        /// <summary>
        /// Separate plain property; setting it does not change db_bldginfo_addr2, nor the reverse.
        /// </summary>
        public string addr2 { get; set; }

        public virtual string db_bldginfo_city { get; set; }

        public virtual int? db_bldginfo_state { get; set; }

        public virtual string db_bldginfo_zip_code { get; set; }

        /// <summary>
        /// Uses the same formula as addr1, so "12" and "Main" also return "12 Main"; city, state
        /// and zip are not appended.
        /// </summary>
        public string FullAddr
        {
            get { return db_bldginfo_addr_no + " " + db_bldginfo_street_name; }
        }

        public virtual string db_bldginfo_parcel_no { get; set; }

        public virtual string db_bldginfo_occu_id { get; set; }

        public virtual DateTime? db_bldginfo_preplan_dt { get; set; }

        public virtual int? db_bldginfo_firefighter { get; set; }

        public virtual int? db_bldginfo_fire_station { get; set; }

        public virtual int? db_bldginfo_insp_district { get; set; }

        public virtual int? db_bldginfo_response_dist { get; set; }

        public virtual string db_bldginfo_suit { get; set; }

        public virtual int? db_bldginfo_Box { get; set; }

        public virtual string db_bldginfo_County { get; set; }

        public virtual string db_bldginfo_Township { get; set; }

        public virtual int db_bldginfo_firedept_id { get; set; }

        public virtual int db_bldginfo_created_by { get; set; }

        public virtual DateTime db_bldginfo_created_dt { get; set; }

        public virtual int db_bldginfo_lastmod_by { get; set; }

        public virtual DateTime db_bldginfo_lastmod_dt { get; set; }

        public virtual string db_bldginfo_isactive { get; set; }

        public virtual string db_bldginfo_isuploaded { get; set; }

        public virtual string db_bldginfo_status { get; set; }

        public string PrePlanStatus { get; set; }

        public string PrePlanChargeStatus { get; set; }

        /// <summary>
        /// Year and amount are a plain int and decimal that read 0 when unset; PaymentDate is
        /// virtual and reads DateTime.MinValue when unset.
        /// </summary>
        public int PrePlanYear { get; set; }

        public string PaymentType { get; set; }

        public decimal PaymentAmount { get; set; }

        public virtual DateTime PaymentDate { get; set; }

        public string MailingAddr { get; set; }

        public string MailingCity { get; set; }

        public string MailingZip { get; set; }

        public string MailingState { get; set; }

        public string UserName { get; set; }

        public string UserLogin { get; set; }

        public string UserPassword { get; set; }

        public string UserEmail { get; set; }

        public string UserPhone { get; set; }

        public string UserTitle { get; set; }

        public string VacantFlag { get; set; }

        public string PaymentException { get; set; }

        public string PaymentExceptionNotes { get; set; }

        public int Duplicates { get; set; }

        public bool ShowAddrCheckBox { get; set; }

        public int PDFSize { get; set; }
    }
}
