/*
 * Holds one owner's contact, residence and occupant details as plain settable properties on top of
 * the inherited members, with no validation or logic of its own.
 */
using System;
using WelbeVo.BraraVex.ResidentialPrePlan.DataObject.Common;

namespace WelbeVo.BraraVex.ResidentialPrePlan.DataObject.Client
{
    /// <summary>
    /// A residential owner as the desktop client shows it, with the audit fields from ResPrePLanDO.
    /// State is the state name; AdminComments and OwnerComments come from the owner's pre-plan
    /// header.
    /// </summary>
    public class ResOwnersDO:ResPrePLanDO
    {
        /// <summary>
        /// Leaves every property at its default until a caller sets it: null strings, zero integers
        /// and DateTime.MinValue for DOB.
        /// </summary>
        public ResOwnersDO()
	  {
		
	  }

        public int OwnerId { get; set; }

        public int FireDeptId { get; set; }

        public string Email { get; set; }

        public string FirstName { get; set; }

        public string MiddleName { get; set; }

        public string LastName { get; set; }

        public string Suffix { get; set; }

        public string Prefix { get; set; }

        public DateTime DOB { get; set; }

        public string PhyDesc { get; set; }

        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string Address3 { get; set; }

        public string City { get; set; }

        public string State { get; set; }

        public string Zip { get; set; }

        public string Phone { get; set; }

        /// <summary>
        /// ResSize is kept as free text, unlike the integer StAboveGrade and StBelowGrade counts
        /// below, so no unit or range is enforced.
        /// </summary>
        public string ResSize { get; set; }

        public string ResDesc { get; set; }

        public string UsageInfo { get; set; }

        public int StAboveGrade { get; set; }

        public int StBelowGrade { get; set; }

        /// <summary>
        /// Set independently of OccupNames, OccupDesc and OccupAges; these setters do not keep the
        /// count in step with those strings.
        /// </summary>
        public int OccupCount { get; set; }

        public string OccupNames { get; set; }

        public string OccupDesc { get; set; }

        public string OccupAges { get; set; }

        public string AdminComments { get; set; }

        public string OwnerComments { get; set; }
    }
}
