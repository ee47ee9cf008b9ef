/*
 * Lists the database tables and the combo-box lookup groups as named integers. The Tables values
 * are set explicitly and do not follow declaration order; for example, BLDGDTLS is 6 but is
 * declared after BLDGATTACHMENTS, which is 7. The Combo values run from 1 to 27 in the order they
 * are declared.
 */
namespace FireInspectionSystemLib
{
	public enum Tables { 
		APPUSERS=1,
		BLDGATTACHMENTS=7,
		BLDGDTLS= 6,
		BLDGDTLSEXT =26,
		BLDGINFOEXT =27,
		COMMERCIALUSER=28,
		BLDGTANKS =29,
		BLDGLAYOUT=8,
		BLDGLOOKUP=5,
		BUILDING_PLAN =16,
		COMBOBOXITEMS=17,
		FIREDEPT=2,
		FIREFIGHTER=3,
		FIRESTATION=4,
		FUNCTIONSMASTER=12,
		INSPECTIONDIST=10,
		RESPONSEDIST=11,
		ROLE_MASTER=14,
		ROLE_MEMBERS=15,
		ROLEFUNCTION_ACCESS=13,
		STATEMASTER=9,
		BLDGATTACHMENTSEXT=30,
		BUILDING_PLAN_EXT=31,
		FIREDEPTATTACHMENTS=32
	}
	public enum Combo { 
		StreetPrefix=1,OwnerShip=2, StructureType=3, BuildingStatus=4, 
		ConstructionType=5, RoofCovering=6, BuildingClass=7, ExposureSeparation=8,  
		Access=9, SqFootage=10, LightwtConstr=11, RoofType=12, Location=13, OccLoad=14, 
		OccMobility=15, WarningAlarm=16, ExitingSystem=17, RegOversight=18,HumanActivity=19,
		PossibleRespOcc=20,CapicityToControl=21,HazardIndex=22,FireLoad=23,DetectorsType=24,
		PowerSupply=25, AutomaticExtingSystem=26,StreetType=27
	}
}
