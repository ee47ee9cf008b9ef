/*
 * Holds one residential owner's account and home profile as auto-properties with no validation. It
 * covers login and contact details, the residence's size, storeys and usage, occupant information,
 * and audit and flag strings.
 */
using System;
using WelbeVo.BraraVex.ResidentialPrePlan.DataObject.Common;

namespace ResidentialPrePlanDO
{
	/// <summary>
	/// Summary description for ResOwner.
	/// </summary>

	public class ResOwner
	{
		public int db_owner_id{get;set;}
		public string db_loginName{get;set;}
		public int db_firedept_id{get;set;}
		public string db_email{get;set;}
		public string db_pwd{get;set;}
		public string db_firstname{get;set;}
		public string db_midname{get;set;}
		public string db_lastname{get;set;}
		public string db_suffix{get;set;}
		public string db_prefix{get;set;}
		public DateTime db_dob{get;set;}
		public string db_phydesc{get;set;}
		public string db_address1{get;set;}
		public string db_address2{get;set;}
		public string db_address3{get;set;}
		public string db_city{get;set;}
		/// <summary>
		/// An int, the same type as StateMaster.db_state_id, unlike the string state on
		/// FireDepartmentMaster.
		/// </summary>
		public int db_state{get;set;}
		public string db_zip{get;set;}
		public string db_phone{get;set;}
		/// <summary>
		/// The nullable size and storey counts let an unknown value be null instead of 0. The
		/// occupant count is a plain int and reads 0 when unset.
		/// </summary>
		public Nullable<float> db_ressize{get;set;}
		public string db_resdesc{get;set;}
		public string db_usageinfo{get;set;}
		public Nullable<int> db_stabove_grade{get;set;}
		public Nullable<int> db_stbelow_grade {get;set;}
		public int db_occup_count{get;set;}
		public string db_occup_names{get;set;}
		public string db_occup_desc{get;set;}
		public string db_occup_ages{get;set;}
		public int db_created_by{get;set;}
		public DateTime db_created_dt{get;set;}
		public int db_lastmod_by{get;set;}
		public DateTime db_lastmod_dt{get;set;}
		public string db_isactive{get;set;}
		public string db_isuploaded{get;set;}
		public string db_status{get;set;}
		public string IsCommercial { get; set; }
    }
}
