/*
 * Holds a building attachment's metadata but not its content. BldgAttachment derives from it and
 * adds the byte array, so attachment details can be passed around without the file bytes.
 */
using System;
using WelbeVo.BraraVex.ResidentialPrePlan.DataObject.Common;

namespace ResidentialPrePlanDO
{
	/// <summary>
	/// Summary description for Attachment.
	/// </summary>

	public class BldgAttachmentPartial
	{
		public System.Guid db_bldginfo_sr_no{get;set;}
		public System.Guid db_bldginfo_bldg_Id{get;set;}
		public string db_bldgAttach_doc_title{get;set;}
		public string db_bldgAttach_doc_type{get;set;}
		public double db_bldgAttach_doc_size{get;set;}
		public int db_firedept_id{get;set;}
		public int db_bldgAttach_created_by{get;set;}
		/// <summary>
		/// DateTime is not nullable here, so an unset date reads as DateTime.MinValue rather than
		/// null.
		/// </summary>
		public DateTime db_bldgAttach_created_dt{get;set;}
		public int db_bldgAttach_lastmod_by{get;set;}
		public DateTime db_bldgAttach_lastmod_dt{get;set;}
		public string db_bldgAttach_isactive{get;set;}
		public string db_bldgAttach_isuploaded{get;set;}
		public string db_bldgAttach_status{get;set;}
	}
}
