/*
 * Adds header data to a residential pre-plan: its Guid id, owning user, status, admin and owner
 * remarks, and submit date. PrePlanHeaderPrePlanStatus lists the status codes.
 */
using System;
using WelbeVo.BraraVex.ResidentialPrePlan.DataObject.Common;

namespace ResidentialPrePlanDO
{
	/// <summary>
	/// Summary description for ResPrePlanDO.
	/// </summary>

	public class ResPrePlanHeaderDO: ResPrePLanDO 
	{
		public Guid ResPrePlanId{get;set;}
		public int OwnerId{get;set;}
		public string PrePlanStatus{get;set;}
		public string AdminRemarks{get;set;}
		public string ResOwnerRemarks{get;set;}
		public DateTime SubmitDate{get;set;}
	}

  /// <summary>
  /// Holds nothing but const strings, which are read through the type name.
  /// </summary>
  public struct PrePlanHeaderPrePlanStatus
  {
    public const string Approved="A";
    public const string Denied="D";
    public const string ApprovedAndOwnerChanged="C";
    public const string New="N";
    public const string Deactivated="";
  }
}
