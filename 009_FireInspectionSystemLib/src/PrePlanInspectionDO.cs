/*
 * Holds every field of a building pre-plan record in one mutable object. Each public property
 * reads and writes a single private field with no checks or conversion. Integer properties stay 0
 * until set, and string properties carry address, identity and shutoff text. The lists in
 * ValreRoConverter decode codes by array index, so a code outside a list's range passes through
 * this class untouched and only fails when a converter indexes it.
 */
namespace BraraVexLib
{
    /// <summary>
    /// Flat record of one building's pre-plan. Integer fields hold stored list codes that
    /// ValreRoConverter turns into labels by position; in most lists code 0 reads "None". String
    /// fields hold free text as entered and stay null until set.
    /// </summary>
    public class PrePlanInspectionDO
    {
        private string strAddress2;
        private string strAddress3;
        private string strAddrNumber;
        private int intAccesses;
        private int intAcitivityType;
        private string strAnnunciator;
        private int intAutoPresence;
        private int intAutoTypes;
        private int intBldClass;
        private int intBldStatus;
        private string strBldName;
        /// <summary>
        /// Area kept as free text, separate from the banded intSquareFoot code; nothing ties the
        /// two together.
        /// </summary>
        private string strAreaFootPrint;
        private int intBusLoss;
        private int intCapToControl;
        private string strCity;
        private int intConstrType;
        private int intDetPowerSupply;
        private int intDetPresence;
        private int intDetTypes;
        private string strElectShutOff;
        private int intExistSys;
        private int intExpSep;
        private string strFACP;
        private int intFireFlowAvailable;
        private int intFireLoad;
        private int int5YearIns;
        private string strFloor;
        private string strGasShutOff;
        private int intHazardIndexes;
        private int intHeightAbove;
        private int intHeightBelow;
        private int intHumanActivity;
        private string strInspFighter;
        private string strInspDist;
        private string strKnoxBox;
        private int intLightWtConstr;
        private int intLocation;
        private int intMajorEmployer;
        private int intMajorLoss;
        private string strMixedUse;
        private int intModEco;
        private string strOccupancyID;
        private int intOccupLoad;
        private int intOccupMobility;
        private string strParcel;
        private int intPerFamLoss;
        private int intPosRecOcc;
        private string strPrefix;
        private int intPropOwnerShip;
        private string strPropertyUse;
        private int intRegOversight;
        private string strRespDist;
        private int intRevenue;
        private string strRoof;
        private int intRoofCovering;
        private int intRoofType;
        private int intSevEco;
        private string strSprinklerConn;
        private int intSprinklers;
        /// <summary>
        /// Band code rather than an area; see SquareFootage.
        /// </summary>
        private int intSquareFoot;
        private int intStandPipe;
        private string strState;
        private string strStation;
        private string strStreet;
        private string strStreetType;
        private int intStructType;
        private string strTotalSqFt;
        private int intWarningAlarm;
        private string strWaterMainOff;
        private string strZip;
        /// <summary>
        /// Against GetAccessStr's list, codes 0 to 5 are valid: 2 reads "3-sides" and 4 reads
        /// "1-side".
        /// </summary>
        public int Access
        {
            get
            {
                return intAccesses;
            }
            set
            {
                intAccesses = value;
            }
        }
        /// <summary>
        /// Against GetActivityType, the default 0 and code 1 both read "Active", 2 is "Inactive"
        /// and 3 is "Other"; this list has no "None" entry.
        /// </summary>
        public int ActivityType
        {
            get
            {
                return intAcitivityType;
            }
            set
            {
                intAcitivityType = value;
            }
        }
        public string Address2
        {
            get { return strAddress2; }
            set { strAddress2 = value; }
        }
        public string Address3
        {
            get { return strAddress3; }
            set { strAddress3 = value; }
        }
        /// <summary>
        /// Kept as a string, so no numeric parsing or range check happens here.
        /// </summary>
        public string AddressNumber
        {
            get { return strAddrNumber; }
            set { strAddrNumber = value; }
        }
        public string Annunciator
        {
            get { return strAnnunciator; }
            set { strAnnunciator = value; }
        }
        /// <summary>
        /// Against GetAutoExtSysPresenceStr, codes run 0 to 2: 1 is "Present" and 2 is "Not
        /// present".
        /// </summary>
        public int AutoPresence
        {
            get
            {
                return intAutoPresence;
            }
            set
            {
                intAutoPresence = value;
            }
        }
        /// <summary>
        /// Against GetAutoExtSysTypeStr, codes 0 to 9 are valid; 1 reads "Wet-pipe sprinkler" and 8
        /// reads "Undetermined".
        /// </summary>
        public int AutoType
        {
            get
            {
                return intAutoTypes;
            }
            set
            {
                intAutoTypes = value;
            }
        }
        /// <summary>
        /// Against GetBuildingClass, codes 0 to 25 are valid and each label carries its own code,
        /// so 16 reads "16-Office".
        /// </summary>
        public int BuildingClass
        {
            get
            {
                return intBldClass;
            }
            set
            {
                intBldClass = value;
            }
        }
        /// <summary>
        /// Free text, separate from the banded SquareFootage code; no check keeps the two
        /// consistent.
        /// </summary>
        public string BuildingFootPrintArea
        {
            get
            {
                return strAreaFootPrint;
            }
            set
            {
                strAreaFootPrint = value;
            }
        }
        public string BuildingName
        {
            get { return strBldName; }
            set { strBldName = value; }
        }
        /// <summary>
        /// Against GetBuildingStatusStr, codes run 0 to 9; 2 reads "Occupied and operating" and 5
        /// reads "Vacant and Secured".
        /// </summary>
        public int BuildingStatus
        {
            get
            {
                return intBldStatus;
            }
            set
            {
                intBldStatus = value;
            }
        }
        public int BusinessLoss
        {
            get
            {
                return intBusLoss;
            }
            set
            {
                intBusLoss = value;
            }
        }
        /// <summary>
        /// Against GetCapacityToControlStr, codes run 0 to 5; 3 reads "Major deployment".
        /// </summary>
        public int CapacityToControl
        {
            get
            {
                return intCapToControl;
            }
            set
            {
                intCapToControl = value;
            }
        }
        public string City
        {
            get { return strCity; }
            set { strCity = value; }
        }
        /// <summary>
        /// Against GetConstructionTypeStr, codes run 0 to 10; 2 reads "Heavy Timber" and 10 reads
        /// "Undetermined".
        /// </summary>
        public int ConstructionType
        {
            get
            {
                return intConstrType;
            }
            set
            {
                intConstrType = value;
            }
        }
        /// <summary>
        /// Against GetDetectorPowerSupplyStr, codes run 0 to 9; 4 reads "Hardware with battery".
        /// </summary>
        public int DetectorPowerSupply
        {
            get
            {
                return intDetPowerSupply;
            }
            set
            {
                intDetPowerSupply = value;
            }
        }
        /// <summary>
        /// Codes 0 to 3 against GetDetectorPresenceStr; unlike AutoPresence, this list has a code
        /// 3, "Undetermined".
        /// </summary>
        public int DetectorPresence
        {
            get
            {
                return intDetPresence;
            }
            set
            {
                intDetPresence = value;
            }
        }
        /// <summary>
        /// Codes 0 to 7 against GetDetectorTypeStr; 5 is the combined smoke-and-heat unit and 7
        /// reads "More than one type present".
        /// </summary>
        public int DetectorType
        {
            get
            {
                return intDetTypes;
            }
            set
            {
                intDetTypes = value;
            }
        }
        public string ElectricShutOff
        {
            get { return strElectShutOff; }
            set { strElectShutOff = value; }
        }
        /// <summary>
        /// Against GetExitingSystemStr, codes run 0 to 2: 1 is "Conforming" and 2 is
        /// "Non-conforming".
        /// </summary>
        public int ExistingSystem
        {
            get
            {
                return intExistSys;
            }
            set
            {
                intExistSys = value;
            }
        }
        /// <summary>
        /// Banded distance code for GetExposureSeparationStr, 0 to 5; 2 reads "11-30'".
        /// </summary>
        public int ExposureSeparation
        {
            get
            {
                return intExpSep;
            }
            set
            {
                intExpSep = value;
            }
        }
        public string FACP
        {
            get { return strFACP; }
            set { strFACP = value; }
        }
        public int FireFlowAvailable
        {
            get
            {
                return intFireFlowAvailable;
            }
            set
            {
                intFireFlowAvailable = value;
            }
        }
        /// <summary>
        /// Codes 0 to 5 against GetFireLoadStr; 3 reads "Ordinary hazard group 2".
        /// </summary>
        public int FireLoad
        {
            get
            {
                return intFireLoad;
            }
            set
            {
                intFireLoad = value;
            }
        }
        public int FiveYearsInspection
        {
            get
            {
                return int5YearIns;
            }
            set
            {
                int5YearIns = value;
            }
        }
        public string Floor
        {
            get { return strFloor; }
            set { strFloor = value; }
        }
        public string GasShutOff
        {
            get { return strGasShutOff; }
            set { strGasShutOff = value; }
        }
        /// <summary>
        /// Codes 0 to 5 against GetHazardIndexStr; 4 is the industrial hazards entry.
        /// </summary>
        public int HazardIndex
        {
            get
            {
                return intHazardIndexes;
            }
            set
            {
                intHazardIndexes = value;
            }
        }
        public int HeightAbove
        {
            get
            {
                return intHeightAbove;
            }
            set
            {
                intHeightAbove = value;
            }
        }
        public int HeightBelow
        {
            get
            {
                return intHeightBelow;
            }
            set
            {
                intHeightBelow = value;
            }
        }
        /// <summary>
        /// Codes 0 to 6 against GetHumanActivityStr; 6 reads "Not a factor (never occupied)".
        /// </summary>
        public int HumanActivity
        {
            get
            {
                return intHumanActivity;
            }
            set
            {
                intHumanActivity = value;
            }
        }
        public string InspectingFighter
        {
            get { return strInspFighter; }
            set { strInspFighter = value; }
        }
        public string InspectionDistrict
        {
            get { return strInspDist; }
            set { strInspDist = value; }
        }
        public string KnoxBox
        {
            get { return strKnoxBox; }
            set { strKnoxBox = value; }
        }
        /// <summary>
        /// Codes 0 to 3 against GetLightWeightConstructionStr: 1 is "Yes", 2 is "No" and 3 is
        /// "Exposed". The default 0 reads "None", not "No".
        /// </summary>
        public int LightWeightConstruction
        {
            get
            {
                return intLightWtConstr;
            }
            set
            {
                intLightWtConstr = value;
            }
        }
        /// <summary>
        /// Codes 0 to 3 against GetLocationStr: 1 is "Roof", 2 is "Floor(s)" and 3 is "Basement".
        /// </summary>
        public int Location
        {
            get
            {
                return intLocation;
            }
            set
            {
                intLocation = value;
            }
        }
        public int MajorEmployer
        {
            get
            {
                return intMajorEmployer;
            }
            set
            {
                intMajorEmployer = value;
            }
        }
        public int MajorLoss
        {
            get
            {
                return intMajorLoss;
            }
            set
            {
                intMajorLoss = value;
            }
        }
        public string MixedUse
        {
            get { return strMixedUse; }
            set { strMixedUse = value; }
        }
        public int ModEcoImpact
        {
            get
            {
                return intModEco;
            }
            set
            {
                intModEco = value;
            }
        }
        public string OccupancyID
        {
            get { return strOccupancyID; }
            set { strOccupancyID = value; }
        }
        /// <summary>
        /// A banded headcount code, not a count: against GetOccupantLoadStr, 1 reads "0-10" and 5
        /// reads "300+".
        /// </summary>
        public int OccupLoad
        {
            get
            {
                return intOccupLoad;
            }
            set
            {
                intOccupLoad = value;
            }
        }
        /// <summary>
        /// Codes 0 to 6 against GetOccupantMobilityStr; 3 reads "Non-ambulatory / restrained".
        /// </summary>
        public int OccupMobility
        {
            get
            {
                return intOccupMobility;
            }
            set
            {
                intOccupMobility = value;
            }
        }
        public string ParcelNumber
        {
            get { return strParcel; }
            set { strParcel = value; }
        }
        public int PersonalFamilyLoss
        {
            get
            {
                return intPerFamLoss;
            }
            set
            {
                intPerFamLoss = value;
            }
        }
        /// <summary>
        /// Backed by intPosRecOcc. Against GetPossibleResponseOccurancesStr, codes run 0 to 5, with
        /// 1 as "Daily events" and 5 as "Rare occurrences".
        /// </summary>
        public int PossibleResponse
        {
            get
            {
                return intPosRecOcc;
            }
            set
            {
                intPosRecOcc = value;
            }
        }
        /// <summary>
        /// Kept as text here, while GetAddressPrefixStr takes a numeric code from 0 to 8; this
        /// class does no conversion between the two.
        /// </summary>
        public string Prefix
        {
            get { return strPrefix; }
            set { strPrefix = value; }
        }
        /// <summary>
        /// Codes 0 to 7 against GetPropertyOwnertshipStr; 1 reads "Owner" and 7 reads "Other".
        /// </summary>
        public int PropertyOwnership
        {
            get
            {
                return intPropOwnerShip;
            }
            set
            {
                intPropOwnerShip = value;
            }
        }
        public string PropertyUse
        {
            get { return strPropertyUse; }
            set { strPropertyUse = value; }
        }
        /// <summary>
        /// Codes 0 to 6 against GetRegulatoryOverSightStr; 5 reads "Unregulated, not inspected".
        /// </summary>
        public int RegulatoryOversight
        {
            get
            {
                return intRegOversight;
            }
            set
            {
                intRegOversight = value;
            }
        }
        public string ResponseDistrict
        {
            get { return strRespDist; }
            set { strRespDist = value; }
        }
        /// <summary>
        /// Against GetRevenueStr, the default 0 and code 1 both read "Property Tax", so once
        /// decoded an unset value looks the same as 1. Code 2 is "Sales Tax" and 3 is
        /// "Non-Contributor".
        /// </summary>
        public int Revenue
        {
            get
            {
                return intRevenue;
            }
            set
            {
                intRevenue = value;
            }
        }
        public string Roof
        {
            get { return strRoof; }
            set { strRoof = value; }
        }
        /// <summary>
        /// Codes 0 to 9 against GetRoofCoveringStr; 5 reads "Metal".
        /// </summary>
        public int RoofCovering
        {
            get
            {
                return intRoofCovering;
            }
            set
            {
                intRoofCovering = value;
            }
        }
        /// <summary>
        /// Codes 0 to 3 against GetRoofTypeStr. Its 1 also reads "Metal", but this list is separate
        /// from RoofCovering's.
        /// </summary>
        public int RoofType
        {
            get
            {
                return intRoofType;
            }
            set
            {
                intRoofType = value;
            }
        }
        public int SevereEcoImpact
        {
            get
            {
                return intSevEco;
            }
            set
            {
                intSevEco = value;
            }
        }
        public string SprinklerConnection
        {
            get { return strSprinklerConn; }
            set { strSprinklerConn = value; }
        }
        public int Sprinklers
        {
            get
            {
                return intSprinklers;
            }
            set
            {
                intSprinklers = value;
            }
        }
        /// <summary>
        /// A band code, not an area. Against GetSquareFootageStr, a 20000 sq ft building belongs in
        /// "15000-25000", which is code 3; storing 20000 itself would be out of range for the
        /// converter.
        /// </summary>
        public int SquareFootage
        {
            get
            {
                return intSquareFoot;
            }
            set
            {
                intSquareFoot = value;
            }
        }
        public int StandPipe
        {
            get
            {
                return intStandPipe;
            }
            set
            {
                intStandPipe = value;
            }
        }
        public string State
        {
            get { return strState; }
            set { strState = value; }
        }
        public string Station
        {
            get { return strStation; }
            set { strStation = value; }
        }
        public string Street
        {
            get { return strStreet; }
            set { strStreet = value; }
        }
        public string StreetType
        {
            get { return strStreetType; }
            set { strStreetType = value; }
        }
        /// <summary>
        /// Codes 0 to 9 against GetStructureTypeStr; 1 reads "Enclosed Building" and 6 reads
        /// "Tent".
        /// </summary>
        public int StructureType
        {
            get
            {
                return intStructType;
            }
            set
            {
                intStructType = value;
            }
        }
        /// <summary>
        /// Text backed by strTotalSqFt; like BuildingFootPrintArea, it is not tied to the
        /// SquareFootage band.
        /// </summary>
        public string TotalFloorArea
        {
            get { return strTotalSqFt; }
            set { strTotalSqFt = value; }
        }
        /// <summary>
        /// Codes 0 to 6 against GetWarningAlarmStr; 3 reads "No alarm system", which is not the
        /// same as the default 0, "None".
        /// </summary>
        public int WarningAlarm
        {
            get
            {
                return intWarningAlarm;
            }
            set
            {
                intWarningAlarm = value;
            }
        }
        public string WaterMainShutoff
        {
            get { return strWaterMainOff; }
            set { strWaterMainOff = value; }
        }
        public string ZipCode
        {
            get { return strZip; }
            set { strZip = value; }
        }
    }
}
