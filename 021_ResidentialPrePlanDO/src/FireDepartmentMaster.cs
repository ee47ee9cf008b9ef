/*
 * Carries one fire department's record as plain settable properties with no logic. It holds the
 * name, postal address, two phone numbers each with an extension, a fax number, and audit and flag
 * columns.
 */
using System;
using WelbeVo.BraraVex.ResidentialPrePlan.DataObject.Common;

namespace ResidentialPrePlanDO
{
	/// <summary>
	/// Summary description for FireDepartmentMaster.
	/// </summary>

  public class FireDepartmentMaster
	{
		/// <summary>
		/// Has the same name and int type as the db_firedept_id on the attachment, PDF and owner
		/// classes.
		/// </summary>
		public int db_firedept_id{get;set;}
		public string db_firedept_name{get;set;}
		public string db_firedept_addr{get;set;}
		public string db_firedept_addr2{get;set;}
		public string db_firedept_city{get;set;}
		/// <summary>
		/// The state is a string here, whereas ResOwner keeps its state as an int.
		/// </summary>
		public string db_firedept_state{get;set;}
		public string db_firedept_zipcode{get;set;}
		public string db_firedept_phone1{get;set;}
		public string db_firedept_ext1{get;set;}
		public string db_firedept_phone2{get;set;}
		public string db_firedept_ext2{get;set;}
		public string db_firedept_fax{get;set;}
		public DateTime db_firedept_created_dt{get;set;}
		public int db_firedept_admin_id{get;set;}
		public int db_firedept_lastmod_by { get; set; }
		public DateTime db_firedept_lastmod_dt{get;set;}
		public string db_firedept_isactive{get;set;}
		public string db_firedept_isuploaded{get;set;}
		public string db_firedept_status{get;set;}
	}
}
