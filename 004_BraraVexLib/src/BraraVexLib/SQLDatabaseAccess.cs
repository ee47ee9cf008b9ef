using BraraVexLib;
using System.Windows.Forms;
using PassManiPulation;
using Microsoft.Win32;

namespace BraraVexLib
{
	/// <summary>
	/// Values run from 1 upward by declaration order, so StreetPrefix is 1 and CustomFloorName is
	/// 48. Inserting or reordering members shifts every later number.
	/// </summary>
	public enum Combo
	{ 
		StreetPrefix = 1,
		OwnerShip,
		StructureType,
		BuildingStatus,
		ConstructionType,
		RoofCovering,
		BuildingClass,
		ExposureSeparation,
		Access,
		SqFootage,
		LightwtConstr,
		RoofType,
		Location,
		OccLoad,
		OccMobility,
		WarningAlarm,
		ExitingSystem,
		RegOversight,
		HumanActivity,
		PossibleRespOcc,
		CapicityToControl,
		HazardIndex,
		FireLoad,
		DetectorsType,	
		PowerSupply,
		AutomaticExtingSystem,
		InspectingFirefighters,		
		FireStation,
		InspectionDistrict,
		ResponseDistrict,
		StreetType,
		Box,
		SprinklerConnType,
		StandPipeConnType,
		State,
		PropertyUse,
		Users,
		FireDept,
		BuildingName,
		DetectorsPresent,
		AutoExitPresent,
		YesNo,
		ActivityType,
		Revenue,
		Shift,
		FireDepartment,
		EquipmentType,
		CustomFloorName
	}
	/// <summary>
	/// Numbered from 1 in declaration order, so APPUSERS is 1 and FIREDEPTATTACHMENTS is 32. Append
	/// new tables at the end to keep existing values unchanged.
	/// </summary>
	public enum Tables
	{
		APPUSERS = 1,
		FIREDEPT,
		FIREFIGHTER,
		FIRESTATION,
		BLDGLOOKUP,
		BLDGDTLS,
		BLDGATTACHMENTS,
		BLDGLAYOUT,
		STATEMASTER,
		INSPECTIONDIST,
		RESPONSEDIST,
		FUNCTIONSMASTER,
		ROLEFUNCTION_ACCESS,
		ROLE_MASTER,
		ROLE_MEMBERS,
		BUILDING_PLAN,
		COMBOBOXITEMS,
		CATEGORIES,
		USERCATEGORY,
		MESSAGES,
		PREPLANPDF,
		RESOWNERS,
		QUESTIONS,
		PREPLANHEADERS,
		PREPLANDETAILS,
		BLDGDTLSEXT,
		BLDGINFOEXT,
		COMMERCIALUSER,
		BLDGTANKS,
		BLDGATTACHMENTSEXT,
		BUILDING_PLAN_EXT,
		FIREDEPTATTACHMENTS
	}	
}
