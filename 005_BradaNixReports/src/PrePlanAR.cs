/*
 * Lays out a pre-plan document as an ActiveReports report whose content comes from properties the
 * caller sets, not from a bound data source. The caller fills the string, flag, table and image
 * properties and then runs the report. When the detail section formats, the handler creates eight
 * sub-report objects and copies the matching properties into each one, so every value must be set
 * before the run starts. The page header shows the title and two address lines, and the footer
 * prints the current page number. The constructor calls InitializeComponent, which builds the
 * layout and style rules and wires all three event handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace BradaNix.Reports
{
	/// <summary>
	/// Acts as a holding area for every section's values. It hands them to sub-reports during
	/// detail formatting. It is configured as a non-master report with one page header, one detail
	/// section and one page footer.
	/// </summary>
	public class PrePlanAR : ActiveReport3
	{
        /// <summary>
        /// Builds the controls and hooks up ReportStart, detail Format and footer Format. The
        /// properties are read only when those handlers fire, so they can be set in any order at
        /// any point before the report runs.
        /// </summary>
        public PrePlanAR()
        {
            InitializeComponent();
        }

        #region Sub-report properties
        /// <summary>
        /// These auto-implemented properties start as null for strings, tables and images, and as
        /// false for flags. The field-backed properties further down start as empty strings
        /// instead, so a sub-report gets null for any of these the caller leaves unset. PrePlanType
        /// is copied into both the command summary and the building info sub-reports.
        /// </summary>
        public virtual string PrePlanType { get; set; }
        /// <summary>
        /// The owner contact block and the three keyholder blocks below it go only to
        /// BuildingInfo1. Each block keeps the same five fields under the same names there.
        /// </summary>
        public virtual string OwnerName { get; set; }
        public virtual string OwnerPhone { get; set; }
        public virtual string OwnerPhoneAlt { get; set; } 
        public virtual string OwnerTitle { get; set; }
        public virtual string OwnerEmail { get; set; }
        /// <summary>
        /// The keyholder numbers 1 to 3 map one-to-one onto identically numbered properties of
        /// BuildingInfo1. Adding a fourth keyholder needs a new property here, a matching property
        /// there, and a new copy line in Detail_Format.
        /// </summary>
        public virtual string Keyholder1Name { get; set; }
        public virtual string Keyholder1Phone { get; set; }
        public virtual string Keyholder1PhoneAlt { get; set; }
        public virtual string Keyholder1Title { get; set; }
        public virtual string Keyholder1Email { get; set; }
        public virtual string Keyholder2Name { get; set; }
        public virtual string Keyholder2Phone { get; set; }
        public virtual string Keyholder2PhoneAlt { get; set; }
        public virtual string Keyholder2Title { get; set; }
        public virtual string Keyholder2Email { get; set; }
        public virtual string Keyholder3Name { get; set; }
        public virtual string Keyholder3Phone { get; set; }
        public virtual string Keyholder3PhoneAlt { get; set; }
        public virtual string Keyholder3Title { get; set; }
        public virtual string Keyholder3Email { get; set; }
        /// <summary>
        /// Length and width are passed to BuildingInfo1 as plain strings. AreaOfBuildingFootprint
        /// is a separate field-backed value, and nothing here computes it from these two.
        /// </summary>
        public virtual string LengthOfBuildingFootprint { get; set; }
        public virtual string WidthOfBuildingFootprint { get; set; }
        /// <summary>
        /// The four rating values travel as strings to HazardousMaterial unchanged. No range or
        /// format check happens in this class.
        /// </summary>
        public virtual string Fire { get; set; }
        public virtual string Health { get; set; }
        public virtual string Reactivity { get; set; }
        public virtual string Special { get; set; }
        /// <summary>
        /// Tank counts are strings, not numbers. Whatever text the caller supplies is passed
        /// through without parsing, so a non-numeric value won't fail here.
        /// </summary>
        public virtual string NumAboveStorageTanks { get; set; }
        public virtual string NumBelowGroundStorageTanks { get; set; }
        public virtual string ListAdditionalHazardMaterials { get; set; }
        /// <summary>
        /// These three indicators are strings, unlike the bool open/closed flags further down. Each
        /// one pairs with a location string that is also passed to HazardousMaterial.
        /// </summary>
        public virtual string ShowersInd { get; set; }
        public virtual string PoolInd { get; set; }
        public virtual string FormalInd { get; set; }
        public virtual string ShowerLocation { get; set; }
        public virtual string PoolLocation { get; set; }
        public virtual string FormalLocation { get; set; }
        /// <summary>
        /// Each detail table goes to its sub-report as the same DataTable object, not a copy. Tanks
        /// and hazard containers go to HazardousMaterial; hydrants go to WaterSupply.
        /// </summary>
        public virtual DataTable TanksDtl { get; set; }
        public virtual DataTable HazardContainersDtl { get; set; }
        public virtual DataTable HydrantsDtl { get; set; }
        /// <summary>
        /// There is one open-time and one closed-time string per weekday, all copied to
        /// BuildingInfo1. Nothing here checks that an open time comes before the matching closed
        /// time.
        /// </summary>
        public virtual string OpenSundayTime { get; set; }
        public virtual string OpenMondayTime { get; set; }
        public virtual string OpenTuesdayTime { get; set; }
        public virtual string OpenWednesdayTime { get; set; }
        public virtual string OpenThursdayTime { get; set; }
        public virtual string OpenFridayTime { get; set; }
        public virtual string OpenSaturdayTime { get; set; }
        public virtual string ClosedSundayTime { get; set; }
        public virtual string ClosedMondayTime { get; set; }
        public virtual string ClosedTuesdayTime { get; set; }
        public virtual string ClosedWednesdayTime { get; set; }
        public virtual string ClosedThursdayTime { get; set; }
        public virtual string ClosedFridayTime { get; set; }
        public virtual string ClosedSaturdayTime { get; set; }
        /// <summary>
        /// Open and closed flags are independent bools, so a day can have both, neither or either
        /// one set. They are forwarded as-is alongside the time strings.
        /// </summary>
        public virtual bool OpenSundayInd { get; set; }
        public virtual bool OpenMondayInd { get; set; }
        public virtual bool OpenTuesdayInd { get; set; }
        public virtual bool OpenWednesdayInd { get; set; }
        public virtual bool OpenThursdayInd { get; set; }
        public virtual bool OpenFridayInd { get; set; }
        public virtual bool OpenSaturdayInd { get; set; }
        public virtual bool ClosedSundayInd { get; set; }
        public virtual bool ClosedMondayInd { get; set; }
        public virtual bool ClosedTuesdayInd { get; set; }
        public virtual bool ClosedWednesdayInd { get; set; }
        public virtual bool ClosedThursdayInd { get; set; }
        public virtual bool ClosedFridayInd { get; set; }
        public virtual bool ClosedSaturdayInd { get; set; }
        /// <summary>
        /// Both building images are copied to CommandSummary2 only when non-null. A null here
        /// leaves that sub-report's own property untouched rather than overwriting it with null.
        /// </summary>
        public virtual Image picBldSummary { get; set; }
        public virtual Image picBldPlan { get; set; }
        /// <summary>
        /// The seven quick-view strings go to CommandSummary2 under the same numbered names and in
        /// the same order.
        /// </summary>
        public virtual string QuickView1 { get; set; }
        public virtual string QuickView2 { get; set; }
        public virtual string QuickView3 { get; set; }
        public virtual string QuickView4 { get; set; }
        public virtual string QuickView5 { get; set; }
        public virtual string QuickView6 { get; set; }
        public virtual string QuickView7 { get; set; }
        #endregion
        #region "Variables"
        /// <summary>
        /// Backing fields start as empty strings, so reading a property the caller never set yields
        /// "" rather than null.
        /// </summary>
        string _Title = "";
        string _Address = "";
        string _Address2 = "";
        string _CityStateZip = "";
        /// <summary>
        /// The date is kept as a string and passed to PrePlanInfo2 unparsed. Its printed form is
        /// exactly what the caller supplied.
        /// </summary>
        string _Date = "";
        string _ParcelNumber = "";
        string _OccupancyId = "";
        string _InspectingFirefighter = "";
        string _LastModified = "";
        string _InspectionDistrict = "";
        string _ResponseDistrict = "";
        string _Station = "";
        string _BoxNumber = "";
        /// <summary>
        /// Several of these values feed more than one sub-report. For example, FireLoad,
        /// CapacityToControl and HazardIndex go to both CommandSummary2 and HazardousMaterial, so
        /// one change here shows up in two sections.
        /// </summary>
        string _ExtremeHazards = "";
        string _Status = "";
        string _Height = "";
        string _Size = "";
        string _LightweightConstr = "";
        string _FloorType = "";
        string _RoofType = "";
        string _PropertyUse = "";
        string _ConstructionType = "";
        string _StructureType = "";
        string _WarningAlarm = "";
        string _DetectorsSummary = "";
        string _Standpipe = "";
        string _StandpipeLoc = "";
        string _Sprinklers = "";
        string _SprinklerCon = "";
        string _ClosestHydrant = "";
        string _FireLoad = "";
        string _GasShutOff = "";
        string _ElectricShutOff = "";
        string _CapacityToControl = "";
        string _HazardIndex = "";
        string _Exposures = "";
        string _FACP = "";
        string _ActivityType = "";
        string _Revenue = "";
        string _Other = "";
        string _NFIRSNumber = "";
        string _MixedUse = "";
        string _RoofCovering = "";
        string _PropertyOwnership = "";
        string _MajorEmployer = "";
        string _StoriesAboveGrade = "";
        string _StoriesBelowGrade = "";
        string _BuildingStatus = "";
        string _BuildingClass = "";
        string _ExposureSeparation = "";
        string _Access = "";
        string _TotalFloorArea = "";
        /// <summary>
        /// This field is distinct from _LightweightConstr above. _LightweightConstr feeds
        /// CommandSummary2, while this one feeds BuildingInfo1, so the two sections can print
        /// different text.
        /// </summary>
        string _LightweightConstruction = "";
        string _Location = "";
        string _AreaOfBuildingFootprint = "";
        string _OccupantLoad = "";
        string _OccupantMobility = "";
        string _ExitingSystem = "";
        string _Annunciator = "";
        string _RoofAccess = "";
        string _KnoxBox = "";
        string _FirePumpLocation = "";
        string _WaterMainShutOff = "";
        string _Detectors = "";
        string _DetectorsPresence = "";
        string _DetectorsType = "";
        string _DetectorsPowerSupply = "";
        string _AutoExtSystems = "";
        string _AutoExtSystemsPresence = "";
        string _AutoExtSystemsType = "";
        string _AutoExtSystemsLocation = "";
        string _MiscNote = "";
        string _RegulatoryOversight = "";
        string _PossibleResponseOccurances = "";
        string _HumanActivity = "";
        string _FireFlowRequired = "";
        string _FireFlowAvailable = "";
        string _FiveYearInspection = "";
        string _LastInspectionDate = "";
        string _ConnectionType = "";
        string _ConnectionType2 = "";
        string _HydrantId1 = "";
        string _GPM1 = "";
        string _Location1 = "";
        string _Distance1 = "";
        string _Latitude1 = "";
        string _Longitude1 = "";
        string _HydrantId2 = "";
        string _GPM2 = "";
        string _Location2 = "";
        string _Distance2 = "";
        string _Latitude2 = "";
        string _Longitude2 = "";
        string _HydrantId3 = "";
        string _GPM3 = "";
        string _Location3 = "";
        string _Distance3 = "";
        string _Latitude3 = "";
        string _Longitude3 = "";
        string _HydrantId4 = "";
        string _GPM4 = "";
        string _Location4 = "";
        string _Distance4 = "";
        string _Latitude4 = "";
        string _Longitude4 = "";
        string _FirePumpGPM = "";
        string _PersonalFamilyLoss = "";
        string _BusinessLoss = "";
        string _ModerateEconomicImpact = "";
        string _SeverEconomicImpact = "";
        string _MajorLossToCommunity = "";
        /// <summary>
        /// Both sketch and image tables start as null and are passed through unchanged. A
        /// sub-report therefore receives null when the caller sets nothing.
        /// </summary>
        System.Collections.Hashtable _imgSketches = null;
        System.Collections.Hashtable _imgImages = null;
        /// <summary>
        /// The file table starts as null and becomes the data source of the file attachments
        /// sub-report rather than a property value.
        /// </summary>
        DataTable _Files = null;
        #endregion
        #region "Properties"
        /// <summary>
        /// The title is read only by the header name label, which is set both at report start and
        /// on each detail format.
        /// </summary>
        public string Title
        {
            get { return (_Title); }
            set { _Title = value; }
        }
        public string Address
        {
            get { return (_Address); }
            set { _Address = value; }
        }
        public string Address2
        {
            get { return (_Address2); }
            set { _Address2 = value; }
        }
        public string CityStateZip
        {
            get { return (_CityStateZip); }
            set { _CityStateZip = value; }
        }
        /// <summary>
        /// Date is passed only to PrePlanInfo2.
        /// </summary>
        public string Date
        {
            get { return (_Date); }
            set { _Date = value; }
        }
        public string ParcelNumber
        {
            get { return (_ParcelNumber); }
            set { _ParcelNumber = value; }
        }
        public string OccupancyId
        {
            get { return (_OccupancyId); }
            set { _OccupancyId = value; }
        }
        public string InspectingFirefighter
        {
            get { return (_InspectingFirefighter); }
            set { _InspectingFirefighter = value; }
        }
        public string LastModified
        {
            get { return (_LastModified); }
            set { _LastModified = value; }
        }
        public string InspectionDistrict
        {
            get { return (_InspectionDistrict); }
            set { _InspectionDistrict = value; }
        }
        public string ResponseDistrict
        {
            get { return (_ResponseDistrict); }
            set { _ResponseDistrict = value; }
        }
        public string Station
        {
            get { return (_Station); }
            set { _Station = value; }
        }
        public string BoxNumber
        {
            get { return (_BoxNumber); }
            set { _BoxNumber = value; }
        }
        public string ExtremeHazards
        {
            get { return (_ExtremeHazards); }
            set { _ExtremeHazards = value; }
        }
        public string Status
        {
            get { return (_Status); }
            set { _Status = value; }
        }
        public string Height
        {
            get { return (_Height); }
            set { _Height = value; }
        }
        public string Size
        {
            get { return (_Size); }
            set { _Size = value; }
        }
        /// <summary>
        /// LightweightConstr is passed only to CommandSummary2.
        /// </summary>
        public string LightweightConstr
        {
            get { return (_LightweightConstr); }
            set { _LightweightConstr = value; }
        }
        public string FloorType
        {
            get { return (_FloorType); }
            set { _FloorType = value; }
        }
        public string RoofType
        {
            get { return (_RoofType); }
            set { _RoofType = value; }
        }
        public string PropertyUse
        {
            get { return (_PropertyUse); }
            set { _PropertyUse = value; }
        }
        public string ConstructionType
        {
            get { return (_ConstructionType); }
            set { _ConstructionType = value; }
        }
        public string StructureType
        {
            get { return (_StructureType); }
            set { _StructureType = value; }
        }
        public string WarningAlarm
        {
            get { return (_WarningAlarm); }
            set { _WarningAlarm = value; }
        }
        /// <summary>
        /// DetectorsSummary goes to CommandSummary2. The separate Detectors, DetectorsPresence,
        /// DetectorsType and DetectorsPowerSupply values go to BuildingInfo1.
        /// </summary>
        public string DetectorsSummary
        {
            get { return (_DetectorsSummary); }
            set { _DetectorsSummary = value; }
        }
        /// <summary>
        /// This value reaches CommandSummary2 as StandpipeLoc and BuildingInfo1 under the different
        /// name StandpipeLocations.
        /// </summary>
        public string StandpipeLoc
        {
            get { return (_StandpipeLoc); }
            set { _StandpipeLoc = value; }
        }
        public string Sprinklers
        {
            get { return (_Sprinklers); }
            set { _Sprinklers = value; }
        }
        /// <summary>
        /// This value reaches CommandSummary2 as SprinklerCon and BuildingInfo1 under the different
        /// name SprinklerConnection.
        /// </summary>
        public string SprinklerCon
        {
            get { return (_SprinklerCon); }
            set { _SprinklerCon = value; }
        }
        public string ClosestHydrant
        {
            get { return (_ClosestHydrant); }
            set { _ClosestHydrant = value; }
        }
        /// <summary>
        /// FireLoad is copied to both CommandSummary2 and HazardousMaterial.
        /// </summary>
        public string FireLoad
        {
            get { return (_FireLoad); }
            set { _FireLoad = value; }
        }
        public string GasShutOff
        {
            get { return (_GasShutOff); }
            set { _GasShutOff = value; }
        }
        public string ElectricShutOff
        {
            get { return (_ElectricShutOff); }
            set { _ElectricShutOff = value; }
        }
        /// <summary>
        /// CapacityToControl is copied to both CommandSummary2 and HazardousMaterial.
        /// </summary>
        public string CapacityToControl
        {
            get { return (_CapacityToControl); }
            set { _CapacityToControl = value; }
        }
        /// <summary>
        /// HazardIndex is copied to both CommandSummary2 and HazardousMaterial.
        /// </summary>
        public string HazardIndex
        {
            get { return (_HazardIndex); }
            set { _HazardIndex = value; }
        }
        public string Exposures
        {
            get { return (_Exposures); }
            set { _Exposures = value; }
        }
        public string FACP
        {
            get { return (_FACP); }
            set { _FACP = value; }
        }
        public string ActivityType
        {
            get { return (_ActivityType); }
            set { _ActivityType = value; }
        }
        public string Revenue
        {
            get { return (_Revenue); }
            set { _Revenue = value; }
        }
        public string Other
        {
            get { return (_Other); }
            set { _Other = value; }
        }
        public string NFIRSNumber
        {
            get { return (_NFIRSNumber); }
            set { _NFIRSNumber = value; }
        }
        public string MixedUse
        {
            get { return (_MixedUse); }
            set { _MixedUse = value; }
        }
        public string RoofCovering
        {
            get { return (_RoofCovering); }
            set { _RoofCovering = value; }
        }
        public string PropertyOwnership
        {
            get { return (_PropertyOwnership); }
            set { _PropertyOwnership = value; }
        }
        public string MajorEmployer
        {
            get { return (_MajorEmployer); }
            set { _MajorEmployer = value; }
        }
        public string StoriesAboveGrade
        {
            get { return (_StoriesAboveGrade); }
            set { _StoriesAboveGrade = value; }
        }
        public string StoriesBelowGrade
        {
            get { return (_StoriesBelowGrade); }
            set { _StoriesBelowGrade = value; }
        }
        public string BuildingStatus
        {
            get { return (_BuildingStatus); }
            set { _BuildingStatus = value; }
        }
        public string BuildingClass
        {
            get { return (_BuildingClass); }
            set { _BuildingClass = value; }
        }
        public string ExposureSeparation
        {
            get { return (_ExposureSeparation); }
            set { _ExposureSeparation = value; }
        }
        public string TotalFloorArea
        {
            get { return (_TotalFloorArea); }
            set { _TotalFloorArea = value; }
        }
        public string Location
        {
            get { return (_Location); }
            set { _Location = value; }
        }
        public string AreaOfBuildingFootprint
        {
            get { return (_AreaOfBuildingFootprint); }
            set { _AreaOfBuildingFootprint = value; }
        }
        public string OccupantLoad
        {
            get { return (_OccupantLoad); }
            set { _OccupantLoad = value; }
        }
        public string Access
        {
            get { return (_Access); }
            set { _Access = value; }
        }
        /// <summary>
        /// This value goes to BuildingInfo1 only. CommandSummary2 instead receives
        /// LightweightConstr.
        /// </summary>
        public string LightweightConstruction
        {
            get { return (_LightweightConstruction); }
            set { _LightweightConstruction = value; }
        }
        public string OccupantMobility
        {
            get { return (_OccupantMobility); }
            set { _OccupantMobility = value; }
        }
        public string ExitingSystem
        {
            get { return (_ExitingSystem); }
            set { _ExitingSystem = value; }
        }
        public string RegulatoryOversight
        {
            get { return (_RegulatoryOversight); }
            set { _RegulatoryOversight = value; }
        }
        public string PossibleResponseOccurances
        {
            get { return (_PossibleResponseOccurances); }
            set { _PossibleResponseOccurances = value; }
        }
        public string HumanActivity
        {
            get { return (_HumanActivity); }
            set { _HumanActivity = value; }
        }
        /// <summary>
        /// Standpipe reaches CommandSummary2 as StandPipe, with a capital P, and WaterSupply as
        /// Standpipe. Renaming either target property means editing a different copy line.
        /// </summary>
        public string Standpipe
        {
            get { return (_Standpipe); }
            set { _Standpipe = value; }
        }
        /// <summary>
        /// Required and available fire flow are separate strings passed to WaterSupply. This class
        /// does no comparison or arithmetic on them.
        /// </summary>
        public string FireFlowRequired
        {
            get { return (_FireFlowRequired); }
            set { _FireFlowRequired = value; }
        }
        public string FireFlowAvailable
        {
            get { return (_FireFlowAvailable); }
            set { _FireFlowAvailable = value; }
        }
        public string FiveYearInspection
        {
            get { return (_FiveYearInspection); }
            set { _FiveYearInspection = value; }
        }
        public string HydrantId1
        {
            get { return (_HydrantId1); }
            set { _HydrantId1 = value; }
        }
        public string GPM1
        {
            get { return (_GPM1); }
            set { _GPM1 = value; }
        }
        public string Location1
        {
            get { return (_Location1); }
            set { _Location1 = value; }
        }
        public string Distance1
        {
            get { return (_Distance1); }
            set { _Distance1 = value; }
        }
        public string Latitude1
        {
            get { return (_Latitude1); }
            set { _Latitude1 = value; }
        }
        public string Longitude1
        {
            get { return (_Longitude1); }
            set { _Longitude1 = value; }
        }
        public string HydrantId2
        {
            get { return (_HydrantId2); }
            set { _HydrantId2 = value; }
        }
        public string GPM2
        {
            get { return (_GPM2); }
            set { _GPM2 = value; }
        }
        public string Location2
        {
            get { return (_Location2); }
            set { _Location2 = value; }
        }
        public string Distance2
        {
            get { return (_Distance2); }
            set { _Distance2 = value; }
        }
        public string Latitude2
        {
            get { return (_Latitude2); }
            set { _Latitude2 = value; }
        }
        public string Longitude2
        {
            get { return (_Longitude2); }
            set { _Longitude2 = value; }
        }
        public string HydrantId3
        {
            get { return (_HydrantId3); }
            set { _HydrantId3 = value; }
        }
        public string GPM3
        {
            get { return (_GPM3); }
            set { _GPM3 = value; }
        }
        public string Location3
        {
            get { return (_Location3); }
            set { _Location3 = value; }
        }
        public string Distance3
        {
            get { return (_Distance3); }
            set { _Distance3 = value; }
        }
        public string Latitude3
        {
            get { return (_Latitude3); }
            set { _Latitude3 = value; }
        }
        public string Longitude3
        {
            get { return (_Longitude3); }
            set { _Longitude3 = value; }
        }
        public string HydrantId4
        {
            get { return (_HydrantId4); }
            set { _HydrantId4 = value; }
        }
        public string GPM4
        {
            get { return (_GPM4); }
            set { _GPM4 = value; }
        }
        public string Location4
        {
            get { return (_Location4); }
            set { _Location4 = value; }
        }
        public string Distance4
        {
            get { return (_Distance4); }
            set { _Distance4 = value; }
        }
        public string Latitude4
        {
            get { return (_Latitude4); }
            set { _Latitude4 = value; }
        }
        public string Longitude4
        {
            get { return (_Longitude4); }
            set { _Longitude4 = value; }
        }
        public string FirePumpGPM
        {
            get { return (_FirePumpGPM); }
            set { _FirePumpGPM = value; }
        }
        public string LastInspectionDate
        {
            get { return (_LastInspectionDate); }
            set { _LastInspectionDate = value; }
        }
        /// <summary>
        /// Both connection types go to WaterSupply under the same names.
        /// </summary>
        public string ConnectionType
        {
            get { return (_ConnectionType); }
            set { _ConnectionType = value; }
        }
        public string ConnectionType2
        {
            get { return (_ConnectionType2); }
            set { _ConnectionType2 = value; }
        }
        public string PersonalFamilyLoss
        {
            get { return (_PersonalFamilyLoss); }
            set { _PersonalFamilyLoss = value; }
        }
        public string BusinessLoss
        {
            get { return (_BusinessLoss); }
            set { _BusinessLoss = value; }
        }
        public string ModerateEconomicImpact
        {
            get { return (_ModerateEconomicImpact); }
            set { _ModerateEconomicImpact = value; }
        }
        public string SeverEconomicImpact
        {
            get { return (_SeverEconomicImpact); }
            set { _SeverEconomicImpact = value; }
        }
        public string MajorLossToCommunity
        {
            get { return (_MajorLossToCommunity); }
            set { _MajorLossToCommunity = value; }
        }
        public string Annunciator
        {
            get { return (_Annunciator); }
            set { _Annunciator = value; }
        }
        public string RoofAccess
        {
            get { return (_RoofAccess); }
            set { _RoofAccess = value; }
        }
        public string KnoxBox
        {
            get { return (_KnoxBox); }
            set { _KnoxBox = value; }
        }
        public string FirePumpLocation
        {
            get { return (_FirePumpLocation); }
            set { _FirePumpLocation = value; }
        }
        /// <summary>
        /// This value reaches CommandSummary2 under the name WaterShutOff and BuildingInfo1 as
        /// WaterMainShutOff.
        /// </summary>
        public string WaterMainShutOff
        {
            get { return (_WaterMainShutOff); }
            set { _WaterMainShutOff = value; }
        }
        public string Detectors
        {
            get { return (_Detectors); }
            set { _Detectors = value; }
        }
        public string DetectorsPresence
        {
            get { return (_DetectorsPresence); }
            set { _DetectorsPresence = value; }
        }
        public string DetectorsType
        {
            get { return (_DetectorsType); }
            set { _DetectorsType = value; }
        }
        public string DetectorsPowerSupply
        {
            get { return (_DetectorsPowerSupply); }
            set { _DetectorsPowerSupply = value; }
        }
        /// <summary>
        /// This value is copied to CommandSummary2 as SuppressionType and to BuildingInfo1 as
        /// AutoExtSystems. It is the one value whose meaning-level name changes between sections.
        /// </summary>
        public string AutoExtSystems
        {
            get { return (_AutoExtSystems); }
            set { _AutoExtSystems = value; }
        }
        public string AutoExtSystemsPresence
        {
            get { return (_AutoExtSystemsPresence); }
            set { _AutoExtSystemsPresence = value; }
        }
        public string AutoExtSystemsType
        {
            get { return (_AutoExtSystemsType); }
            set { _AutoExtSystemsType = value; }
        }
        public string AutoExtSystemsLocation
        {
            get { return (_AutoExtSystemsLocation); }
            set { _AutoExtSystemsLocation = value; }
        }
        public string MiscNote
        {
            get { return (_MiscNote); }
            set { _MiscNote = value; }
        }
        /// <summary>
        /// The sketch hashtable is handed to FloorPlansAndSketches2 as the same object.
        /// </summary>
        public System.Collections.Hashtable Sketches
        {
            get { return (_imgSketches); }
            set { _imgSketches = value; }
        }
        /// <summary>
        /// The image hashtable is handed to ImageAttachments2 as the same object.
        /// </summary>
        public System.Collections.Hashtable Images
        {
            get { return (_imgImages); }
            set { _imgImages = value; }
        }
        /// <summary>
        /// The file table becomes the DataSource of FileAttachments2. The sub-report binds to its
        /// rows instead of receiving a property.
        /// </summary>
        public DataTable Files
        {
            get { return (_Files); }
            set { _Files = value; }
        }
        #endregion

        #region "ActiveReport Events"

        /// <summary>
        /// Handles the detail section's Format event. It refreshes the header labels, then creates
        /// each sub-report and copies values into it. Every format pass starts from fresh
        /// sub-report objects, so nothing carries over from an earlier pass.
        /// </summary>
        private void Detail_Format(object sender, EventArgs eArgs)
        {
            // Setting the labels again here keeps them in step with Title and the address lines
            // even if those changed after ReportStart ran.
            lblPrePlanName.Text = Title;
            lblPrePlanAddress.Text = Address;
            lblPrePlanAddress2.Text = Address2;

            // The new instance must be assigned before the casts that follow, because each cast
            // reads subPrePlanInfo1.Report. The designer leaves Report null, so setting a property
            // first would cast null and throw a NullReferenceException.
            subPrePlanInfo1.Report = new PrePlanInfo2();
                ((PrePlanInfo2)subPrePlanInfo1.Report).CityStateZip = CityStateZip;
                ((PrePlanInfo2)subPrePlanInfo1.Report).Date = Date;
                ((PrePlanInfo2)subPrePlanInfo1.Report).ParcelNumber = ParcelNumber;
                ((PrePlanInfo2)subPrePlanInfo1.Report).OccupancyId = OccupancyId;
                ((PrePlanInfo2)subPrePlanInfo1.Report).InspectingFirefighter = InspectingFirefighter;
                ((PrePlanInfo2)subPrePlanInfo1.Report).LastModified = LastModified;
                ((PrePlanInfo2)subPrePlanInfo1.Report).InspectionDistrict = InspectionDistrict;
                ((PrePlanInfo2)subPrePlanInfo1.Report).ResponseDistrict = ResponseDistrict;
                ((PrePlanInfo2)subPrePlanInfo1.Report).Station = Station;
                ((PrePlanInfo2)subPrePlanInfo1.Report).BoxNumber = BoxNumber;

            // Note the renamed targets in this block: AutoExtSystems becomes SuppressionType,
            // Standpipe becomes StandPipe, and WaterMainShutOff becomes WaterShutOff.
            subCommandSummary.Report = new CommandSummary2();
                ((CommandSummary2)subCommandSummary.Report).PrePlanType = PrePlanType;
                ((CommandSummary2)subCommandSummary.Report).ExtremeHazards = ExtremeHazards;
                ((CommandSummary2)subCommandSummary.Report).Status = Status;
                ((CommandSummary2)subCommandSummary.Report).Height = Height;
                ((CommandSummary2)subCommandSummary.Report).Size = Size;
                ((CommandSummary2)subCommandSummary.Report).LightweightConstr = LightweightConstr;
                ((CommandSummary2)subCommandSummary.Report).FloorType = FloorType;
                ((CommandSummary2)subCommandSummary.Report).RoofType = RoofType;
                ((CommandSummary2)subCommandSummary.Report).RoofAccess = RoofAccess;
                ((CommandSummary2)subCommandSummary.Report).PropertyUse = PropertyUse;
                ((CommandSummary2)subCommandSummary.Report).ConstructionType = ConstructionType;
                ((CommandSummary2)subCommandSummary.Report).StructureType = StructureType;
                ((CommandSummary2)subCommandSummary.Report).WarningAlarm = WarningAlarm;
                ((CommandSummary2)subCommandSummary.Report).DetectorsSummary = DetectorsSummary;
                ((CommandSummary2)subCommandSummary.Report).SuppressionType = AutoExtSystems;
                ((CommandSummary2)subCommandSummary.Report).StandPipe = Standpipe;
                ((CommandSummary2)subCommandSummary.Report).StandpipeLoc = StandpipeLoc;
                ((CommandSummary2)subCommandSummary.Report).Sprinklers = Sprinklers;
                ((CommandSummary2)subCommandSummary.Report).SprinklerCon = SprinklerCon;
                ((CommandSummary2)subCommandSummary.Report).ClosestHydrant = ClosestHydrant;
                ((CommandSummary2)subCommandSummary.Report).FireLoad = FireLoad;
                ((CommandSummary2)subCommandSummary.Report).GasShutOff = GasShutOff;
                ((CommandSummary2)subCommandSummary.Report).ElectricShutOff = ElectricShutOff;
                ((CommandSummary2)subCommandSummary.Report).WaterShutOff = WaterMainShutOff;
                ((CommandSummary2)subCommandSummary.Report).CapacityToControl = CapacityToControl;
                ((CommandSummary2)subCommandSummary.Report).HazardIndex = HazardIndex;
                ((CommandSummary2)subCommandSummary.Report).Exposures = Exposures;
                ((CommandSummary2)subCommandSummary.Report).FACP = FACP;
                ((CommandSummary2)subCommandSummary.Report).KnoxBox = KnoxBox;
                // Null images are skipped, so CommandSummary2 keeps whatever its own property
                // held. The other assignments in this block copy null values through unchanged.
                if (picBldSummary != null)
                {
                    ((CommandSummary2)subCommandSummary.Report).picBldSummary = picBldSummary;
                }
                // Same rule as the summary image: a null plan image is not assigned.
                if (picBldPlan != null)
                {
                    ((CommandSummary2)subCommandSummary.Report).picBldPlan = picBldPlan;
                }
                ((CommandSummary2)subCommandSummary.Report).QuickView1 = QuickView1;
                ((CommandSummary2)subCommandSummary.Report).QuickView2 = QuickView2;
                ((CommandSummary2)subCommandSummary.Report).QuickView3 = QuickView3;
                ((CommandSummary2)subCommandSummary.Report).QuickView4 = QuickView4;
                ((CommandSummary2)subCommandSummary.Report).QuickView5 = QuickView5;
                ((CommandSummary2)subCommandSummary.Report).QuickView6 = QuickView6;
                ((CommandSummary2)subCommandSummary.Report).QuickView7 = QuickView7;

            // BuildingInfo1 takes the largest set, including contacts, schedule and building
            // detail. SprinklerCon is copied as SprinklerConnection and StandpipeLoc as
            // StandpipeLocations. All other names match.
            subBuildingInfo1.Report = new BuildingInfo1();
                ((BuildingInfo1)subBuildingInfo1.Report).PrePlanType = PrePlanType;
                ((BuildingInfo1)subBuildingInfo1.Report).OwnerName = OwnerName;
                ((BuildingInfo1)subBuildingInfo1.Report).OwnerPhone = OwnerPhone;
                ((BuildingInfo1)subBuildingInfo1.Report).OwnerPhoneAlt = OwnerPhoneAlt;
                ((BuildingInfo1)subBuildingInfo1.Report).OwnerTitle = OwnerTitle;
                ((BuildingInfo1)subBuildingInfo1.Report).OwnerEmail = OwnerEmail;
                ((BuildingInfo1)subBuildingInfo1.Report).Keyholder1Name = Keyholder1Name;
                ((BuildingInfo1)subBuildingInfo1.Report).Keyholder1Phone = Keyholder1Phone;
                ((BuildingInfo1)subBuildingInfo1.Report).Keyholder1PhoneAlt = Keyholder1PhoneAlt;
                ((BuildingInfo1)subBuildingInfo1.Report).Keyholder1Title = Keyholder1Title;
                ((BuildingInfo1)subBuildingInfo1.Report).Keyholder1Email = Keyholder1Email;
                ((BuildingInfo1)subBuildingInfo1.Report).Keyholder2Name = Keyholder2Name;
                ((BuildingInfo1)subBuildingInfo1.Report).Keyholder2Phone = Keyholder2Phone;
                ((BuildingInfo1)subBuildingInfo1.Report).Keyholder2PhoneAlt = Keyholder2PhoneAlt;
                ((BuildingInfo1)subBuildingInfo1.Report).Keyholder2Title = Keyholder2Title;
                ((BuildingInfo1)subBuildingInfo1.Report).Keyholder2Email = Keyholder2Email;
                ((BuildingInfo1)subBuildingInfo1.Report).Keyholder3Name = Keyholder3Name;
                ((BuildingInfo1)subBuildingInfo1.Report).Keyholder3Phone = Keyholder3Phone;
                ((BuildingInfo1)subBuildingInfo1.Report).Keyholder3PhoneAlt = Keyholder3PhoneAlt;
                ((BuildingInfo1)subBuildingInfo1.Report).Keyholder3Title = Keyholder3Title;
                ((BuildingInfo1)subBuildingInfo1.Report).Keyholder3Email = Keyholder3Email;
                ((BuildingInfo1)subBuildingInfo1.Report).ActivityType = ActivityType;
                ((BuildingInfo1)subBuildingInfo1.Report).Revenue = Revenue;
                ((BuildingInfo1)subBuildingInfo1.Report).Other = Other;
                ((BuildingInfo1)subBuildingInfo1.Report).NFIRSNumber = NFIRSNumber;
                ((BuildingInfo1)subBuildingInfo1.Report).PropertyUse = PropertyUse;
                ((BuildingInfo1)subBuildingInfo1.Report).MixedUse = MixedUse;
                ((BuildingInfo1)subBuildingInfo1.Report).StructureType = StructureType;
                ((BuildingInfo1)subBuildingInfo1.Report).RoofCovering = RoofCovering;
                ((BuildingInfo1)subBuildingInfo1.Report).PropertyOwnership = PropertyOwnership;
                ((BuildingInfo1)subBuildingInfo1.Report).MajorEmployer = MajorEmployer;
                ((BuildingInfo1)subBuildingInfo1.Report).StoriesAboveGrade = StoriesAboveGrade;
                ((BuildingInfo1)subBuildingInfo1.Report).StoriesBelowGrade = StoriesBelowGrade;
                ((BuildingInfo1)subBuildingInfo1.Report).BuildingStatus = BuildingStatus;
                ((BuildingInfo1)subBuildingInfo1.Report).ConstructionType = ConstructionType;
                ((BuildingInfo1)subBuildingInfo1.Report).BuildingClass = BuildingClass;
                ((BuildingInfo1)subBuildingInfo1.Report).ExposureSeparation = ExposureSeparation;
                ((BuildingInfo1)subBuildingInfo1.Report).TotalFloorArea = TotalFloorArea;
                ((BuildingInfo1)subBuildingInfo1.Report).Location = Location;
                ((BuildingInfo1)subBuildingInfo1.Report).AreaOfBuildingFootprint = AreaOfBuildingFootprint;
                ((BuildingInfo1)subBuildingInfo1.Report).LengthOfBuildingFootprint = LengthOfBuildingFootprint;
                ((BuildingInfo1)subBuildingInfo1.Report).WidthOfBuildingFootprint = WidthOfBuildingFootprint;
                ((BuildingInfo1)subBuildingInfo1.Report).Access = Access;
                ((BuildingInfo1)subBuildingInfo1.Report).LightweightConstruction = LightweightConstruction;
                ((BuildingInfo1)subBuildingInfo1.Report).RoofType = RoofType;
                ((BuildingInfo1)subBuildingInfo1.Report).OccupantMobility = OccupantMobility;
                ((BuildingInfo1)subBuildingInfo1.Report).ExitingSystem = ExitingSystem;
                ((BuildingInfo1)subBuildingInfo1.Report).OccupantLoad = OccupantLoad;
                ((BuildingInfo1)subBuildingInfo1.Report).WarningAlarm = WarningAlarm;
                ((BuildingInfo1)subBuildingInfo1.Report).SprinklerConnection = SprinklerCon;
                ((BuildingInfo1)subBuildingInfo1.Report).StandpipeLocations = StandpipeLoc;
                ((BuildingInfo1)subBuildingInfo1.Report).Annunciator = Annunciator;
                ((BuildingInfo1)subBuildingInfo1.Report).FACP = FACP;
                ((BuildingInfo1)subBuildingInfo1.Report).RoofAccess = RoofAccess;
                ((BuildingInfo1)subBuildingInfo1.Report).KnoxBox = KnoxBox;
                ((BuildingInfo1)subBuildingInfo1.Report).FloorType = FloorType;
                ((BuildingInfo1)subBuildingInfo1.Report).FirePumpLocation = FirePumpLocation;
                ((BuildingInfo1)subBuildingInfo1.Report).WaterMainShutOff = WaterMainShutOff;
                ((BuildingInfo1)subBuildingInfo1.Report).GasShutOff = GasShutOff;
                ((BuildingInfo1)subBuildingInfo1.Report).ElectricShutOff = ElectricShutOff;
                ((BuildingInfo1)subBuildingInfo1.Report).Detectors = Detectors;
                ((BuildingInfo1)subBuildingInfo1.Report).DetectorsPresence = DetectorsPresence;
                ((BuildingInfo1)subBuildingInfo1.Report).DetectorsType = DetectorsType;
                ((BuildingInfo1)subBuildingInfo1.Report).DetectorsPowerSupply = DetectorsPowerSupply;
                ((BuildingInfo1)subBuildingInfo1.Report).AutoExtSystems = AutoExtSystems;
                ((BuildingInfo1)subBuildingInfo1.Report).AutoExtSystemsPresence = AutoExtSystemsPresence;
                ((BuildingInfo1)subBuildingInfo1.Report).AutoExtSystemsType = AutoExtSystemsType;
                ((BuildingInfo1)subBuildingInfo1.Report).AutoExtSystemsLocation = AutoExtSystemsLocation;
                ((BuildingInfo1)subBuildingInfo1.Report).ExtremeHazards = ExtremeHazards;
                ((BuildingInfo1)subBuildingInfo1.Report).Exposures = Exposures;
                ((BuildingInfo1)subBuildingInfo1.Report).MiscNote = MiscNote;
                ((BuildingInfo1)subBuildingInfo1.Report).OpenSundayTime = OpenSundayTime;
                ((BuildingInfo1)subBuildingInfo1.Report).OpenMondayTime = OpenMondayTime;
                ((BuildingInfo1)subBuildingInfo1.Report).OpenTuesdayTime = OpenTuesdayTime;
                ((BuildingInfo1)subBuildingInfo1.Report).OpenWednesdayTime = OpenWednesdayTime;
                ((BuildingInfo1)subBuildingInfo1.Report).OpenThursdayTime = OpenThursdayTime;
                ((BuildingInfo1)subBuildingInfo1.Report).OpenFridayTime = OpenFridayTime;
                ((BuildingInfo1)subBuildingInfo1.Report).OpenSaturdayTime = OpenSaturdayTime;
                ((BuildingInfo1)subBuildingInfo1.Report).ClosedSundayTime = ClosedSundayTime;
                ((BuildingInfo1)subBuildingInfo1.Report).ClosedMondayTime = ClosedMondayTime;
                ((BuildingInfo1)subBuildingInfo1.Report).ClosedTuesdayTime = ClosedTuesdayTime;
                ((BuildingInfo1)subBuildingInfo1.Report).ClosedWednesdayTime = ClosedWednesdayTime;
                ((BuildingInfo1)subBuildingInfo1.Report).ClosedThursdayTime = ClosedThursdayTime;
                ((BuildingInfo1)subBuildingInfo1.Report).ClosedFridayTime = ClosedFridayTime;
                ((BuildingInfo1)subBuildingInfo1.Report).ClosedSaturdayTime = ClosedSaturdayTime;
                ((BuildingInfo1)subBuildingInfo1.Report).OpenSundayInd = OpenSundayInd;
                ((BuildingInfo1)subBuildingInfo1.Report).OpenMondayInd = OpenMondayInd;
                ((BuildingInfo1)subBuildingInfo1.Report).OpenTuesdayInd = OpenTuesdayInd;
                ((BuildingInfo1)subBuildingInfo1.Report).OpenWednesdayInd = OpenWednesdayInd;
                ((BuildingInfo1)subBuildingInfo1.Report).OpenThursdayInd = OpenThursdayInd;
                ((BuildingInfo1)subBuildingInfo1.Report).OpenFridayInd = OpenFridayInd;
                ((BuildingInfo1)subBuildingInfo1.Report).OpenSaturdayInd = OpenSaturdayInd;
                ((BuildingInfo1)subBuildingInfo1.Report).ClosedSundayInd = ClosedSundayInd;
                ((BuildingInfo1)subBuildingInfo1.Report).ClosedMondayInd = ClosedMondayInd;
                ((BuildingInfo1)subBuildingInfo1.Report).ClosedTuesdayInd = ClosedTuesdayInd;
                ((BuildingInfo1)subBuildingInfo1.Report).ClosedWednesdayInd = ClosedWednesdayInd;
                ((BuildingInfo1)subBuildingInfo1.Report).ClosedThursdayInd = ClosedThursdayInd;
                ((BuildingInfo1)subBuildingInfo1.Report).ClosedFridayInd = ClosedFridayInd;
                ((BuildingInfo1)subBuildingInfo1.Report).ClosedSaturdayInd = ClosedSaturdayInd;

            // HazardousMaterial receives the hazard ratings, tank counts, indicator and location
            // strings, and the two detail tables. The tables are passed by reference.
            subHazardousMaterial.Report = new HazardousMaterial();
                ((HazardousMaterial)subHazardousMaterial.Report).Fire = Fire;
                ((HazardousMaterial)subHazardousMaterial.Report).Health = Health;
                ((HazardousMaterial)subHazardousMaterial.Report).Reactivity = Reactivity;
                ((HazardousMaterial)subHazardousMaterial.Report).Special = Special;
                ((HazardousMaterial)subHazardousMaterial.Report).NumAboveStorageTanks = NumAboveStorageTanks;
                ((HazardousMaterial)subHazardousMaterial.Report).NumBelowGroundStorageTanks = NumBelowGroundStorageTanks;
                ((HazardousMaterial)subHazardousMaterial.Report).ListAdditionalHazardMaterials = ListAdditionalHazardMaterials;
                ((HazardousMaterial)subHazardousMaterial.Report).ShowersInd = ShowersInd;
                ((HazardousMaterial)subHazardousMaterial.Report).PoolInd = PoolInd;
                ((HazardousMaterial)subHazardousMaterial.Report).FormalInd = FormalInd;
                ((HazardousMaterial)subHazardousMaterial.Report).ShowerLocation = ShowerLocation;
                ((HazardousMaterial)subHazardousMaterial.Report).PoolLocation = PoolLocation;
                ((HazardousMaterial)subHazardousMaterial.Report).FormalLocation = FormalLocation;
                ((HazardousMaterial)subHazardousMaterial.Report).RegulatoryOversight = RegulatoryOversight;
                ((HazardousMaterial)subHazardousMaterial.Report).PossibleResponseOccurances = PossibleResponseOccurances;
                ((HazardousMaterial)subHazardousMaterial.Report).HumanActivity = HumanActivity;
                ((HazardousMaterial)subHazardousMaterial.Report).CapacityToControl = CapacityToControl;
                ((HazardousMaterial)subHazardousMaterial.Report).FireLoad = FireLoad;
                ((HazardousMaterial)subHazardousMaterial.Report).HazardIndex = HazardIndex;
                ((HazardousMaterial)subHazardousMaterial.Report).TanksDtl = TanksDtl;
                ((HazardousMaterial)subHazardousMaterial.Report).HazardContainersDtl = HazardContainersDtl;

            // WaterSupply receives the flow and inspection strings, both connection types and the
            // hydrant table.
            subWaterSupply.Report = new WaterSupply();
                ((WaterSupply)subWaterSupply.Report).FireFlowRequired = FireFlowRequired;
                ((WaterSupply)subWaterSupply.Report).FireFlowAvailable = FireFlowAvailable;
                ((WaterSupply)subWaterSupply.Report).FiveYearInspection = FiveYearInspection;
                ((WaterSupply)subWaterSupply.Report).Standpipe = Standpipe;
                ((WaterSupply)subWaterSupply.Report).Sprinklers = Sprinklers;
                ((WaterSupply)subWaterSupply.Report).FirePumpGPM = FirePumpGPM;
                ((WaterSupply)subWaterSupply.Report).LastInspectionDate = LastInspectionDate;
                ((WaterSupply)subWaterSupply.Report).ConnectionType = ConnectionType;
                ((WaterSupply)subWaterSupply.Report).ConnectionType2 = ConnectionType2;
                ((WaterSupply)subWaterSupply.Report).HydrantsDtl = HydrantsDtl;

            // Only the sketch hashtable is passed to FloorPlansAndSketches2. A null hashtable is
            // passed as null.
            subFloorPlansAndSketches.Report = new FloorPlansAndSketches2();
                ((FloorPlansAndSketches2)subFloorPlansAndSketches.Report).Sketches = Sketches;

            // Only the image hashtable is passed to ImageAttachments2. A null hashtable is passed
            // as null.
            subImageAttachments.Report = new ImageAttachments2();
                ((ImageAttachments2)subImageAttachments.Report).Images = Images;

            // Unlike the other sections, this sub-report is fed through its DataSource, not
            // through a typed property, so no cast is needed.
            subFileAttachments.Report = new FileAttachments2();
                // When Files is null, the sub-report gets a null data source.
                subFileAttachments.Report.DataSource = Files;

        }
        /// <summary>
        /// Handles the footer's Format event. It rebuilds the label from the report's current page
        /// number each time a footer is laid out.
        /// </summary>
        private void PageFooter_Format(object sender, EventArgs eArgs)
        {
            // For example, on the third page PageNumber is 3 and the label reads "Page 3". This
            // replaces the designer's placeholder text "Page ".
            lblPageFooter.Text = "Page " + this.PageNumber.ToString();
        }

        /// <summary>
        /// Runs once before the report starts; the header labels are filled here so the first
        /// page header has them, while all sub-report values are pushed during the detail format.
        /// </summary>
        private void PrePlanAR_ReportStart(object sender, EventArgs e)
        {
            lblPrePlanName.Text = Title;
            lblPrePlanAddress.Text = Address;
            lblPrePlanAddress2.Text = Address2;
        }
        #endregion

        #region ActiveReports Designer generated code
		/// <summary>
		/// Cleanup is left to the base report class. Images, tables and hashtables passed in
		/// through properties are not disposed here, so the caller still owns them.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
			}
			base.Dispose(disposing);
		}
				
		/// <summary>
		/// Creates the header, detail and footer sections with their controls, then sets sizes in
		/// inches and attaches the Format and ReportStart handlers. It sets 8.5 by 11 paper with a
		/// 7.5 print width, which every full-width control matches. It also adds four style rules,
		/// with the three headings inheriting from Normal. Controls are wrapped in BeginInit and
		/// EndInit so their settings are applied as a batch.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PrePlanAR));
			this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.HeaderBlock = new DataDynamics.ActiveReports.Shape();
			this.lblPrePlanName = new DataDynamics.ActiveReports.Label();
			this.lblPrePlanAddress = new DataDynamics.ActiveReports.Label();
			this.lblPrePlanAddress2 = new DataDynamics.ActiveReports.Label();
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.subImageAttachments = new DataDynamics.ActiveReports.SubReport();
			this.subCommandSummary = new DataDynamics.ActiveReports.SubReport();
			this.subFloorPlansAndSketches = new DataDynamics.ActiveReports.SubReport();
			this.subFileAttachments = new DataDynamics.ActiveReports.SubReport();
			this.subPrePlanInfo1 = new DataDynamics.ActiveReports.SubReport();
			this.subBuildingInfo1 = new DataDynamics.ActiveReports.SubReport();
			this.subHazardousMaterial = new DataDynamics.ActiveReports.SubReport();
			this.subWaterSupply = new DataDynamics.ActiveReports.SubReport();
			this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.lblPageFooter = new DataDynamics.ActiveReports.Label();
			((System.ComponentModel.ISupportInitialize)(this.lblPrePlanName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrePlanAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrePlanAddress2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPageFooter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// pageHeader
			// 
			this.pageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							 this.HeaderBlock,
																							 this.lblPrePlanName,
																							 this.lblPrePlanAddress,
																							 this.lblPrePlanAddress2});
			this.pageHeader.Height = 0.6979167F;
			this.pageHeader.Name = "pageHeader";
			// 
			// HeaderBlock
			// 
			this.HeaderBlock.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(178)), ((System.Byte)(34)), ((System.Byte)(34)));
			this.HeaderBlock.Border.BottomColor = System.Drawing.Color.Black;
			this.HeaderBlock.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.HeaderBlock.Border.LeftColor = System.Drawing.Color.Black;
			this.HeaderBlock.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.HeaderBlock.Border.RightColor = System.Drawing.Color.Black;
			this.HeaderBlock.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.HeaderBlock.Border.TopColor = System.Drawing.Color.Black;
			this.HeaderBlock.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.HeaderBlock.Height = 0.7F;
			this.HeaderBlock.Left = 0F;
			this.HeaderBlock.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.HeaderBlock.Name = "HeaderBlock";
			this.HeaderBlock.RoundingRadius = 9.999999F;
			this.HeaderBlock.Top = 0F;
			this.HeaderBlock.Width = 7.5F;
			// 
			// lblPrePlanName
			// 
			this.lblPrePlanName.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPrePlanName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPrePlanName.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPrePlanName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPrePlanName.Border.RightColor = System.Drawing.Color.Black;
			this.lblPrePlanName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPrePlanName.Border.TopColor = System.Drawing.Color.Black;
			this.lblPrePlanName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPrePlanName.Height = 0.25F;
			this.lblPrePlanName.HyperLink = null;
			this.lblPrePlanName.Left = 0.0625F;
			this.lblPrePlanName.Name = "lblPrePlanName";
			this.lblPrePlanName.Style = "color: White; ddo-char-set: 1; font-weight: bold; font-size: 14pt; ";
			this.lblPrePlanName.Text = null;
			this.lblPrePlanName.Top = 0.0625F;
			this.lblPrePlanName.Width = 7.375F;
			// 
			// lblPrePlanAddress
			// 
			this.lblPrePlanAddress.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPrePlanAddress.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPrePlanAddress.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPrePlanAddress.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPrePlanAddress.Border.RightColor = System.Drawing.Color.Black;
			this.lblPrePlanAddress.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPrePlanAddress.Border.TopColor = System.Drawing.Color.Black;
			this.lblPrePlanAddress.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPrePlanAddress.Height = 0.17F;
			this.lblPrePlanAddress.HyperLink = null;
			this.lblPrePlanAddress.Left = 0.0625F;
			this.lblPrePlanAddress.Name = "lblPrePlanAddress";
			this.lblPrePlanAddress.Style = "color: White; ddo-char-set: 1; font-size: 9pt; ";
			this.lblPrePlanAddress.Text = null;
			this.lblPrePlanAddress.Top = 0.3125F;
			this.lblPrePlanAddress.Width = 7.375F;
			// 
			// lblPrePlanAddress2
			// 
			this.lblPrePlanAddress2.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPrePlanAddress2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPrePlanAddress2.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPrePlanAddress2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPrePlanAddress2.Border.RightColor = System.Drawing.Color.Black;
			this.lblPrePlanAddress2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPrePlanAddress2.Border.TopColor = System.Drawing.Color.Black;
			this.lblPrePlanAddress2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPrePlanAddress2.Height = 0.17F;
			this.lblPrePlanAddress2.HyperLink = null;
			this.lblPrePlanAddress2.Left = 0.0625F;
			this.lblPrePlanAddress2.Name = "lblPrePlanAddress2";
			this.lblPrePlanAddress2.Style = "color: White; ddo-char-set: 1; font-size: 9pt; ";
			this.lblPrePlanAddress2.Text = null;
			this.lblPrePlanAddress2.Top = 0.5F;
			this.lblPrePlanAddress2.Width = 7.375F;
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						  this.subImageAttachments,
																						  this.subCommandSummary,
																						  this.subFloorPlansAndSketches,
																						  this.subFileAttachments,
																						  this.subPrePlanInfo1,
																						  this.subBuildingInfo1,
																						  this.subHazardousMaterial,
																						  this.subWaterSupply});
			this.detail.Height = 4.989583F;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// subImageAttachments
			// 
			this.subImageAttachments.Border.BottomColor = System.Drawing.Color.Black;
			this.subImageAttachments.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subImageAttachments.Border.LeftColor = System.Drawing.Color.Black;
			this.subImageAttachments.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subImageAttachments.Border.RightColor = System.Drawing.Color.Black;
			this.subImageAttachments.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subImageAttachments.Border.TopColor = System.Drawing.Color.Black;
			this.subImageAttachments.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subImageAttachments.CloseBorder = false;
			this.subImageAttachments.Height = 0.6F;
			this.subImageAttachments.Left = 0F;
			this.subImageAttachments.Name = "subImageAttachments";
			this.subImageAttachments.Report = null;
			this.subImageAttachments.ReportName = "ImageAttachments2";
			this.subImageAttachments.Top = 4.25F;
			this.subImageAttachments.Width = 7.5F;
			// 
			// subCommandSummary
			// 
			this.subCommandSummary.Border.BottomColor = System.Drawing.Color.Black;
			this.subCommandSummary.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subCommandSummary.Border.LeftColor = System.Drawing.Color.Black;
			this.subCommandSummary.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subCommandSummary.Border.RightColor = System.Drawing.Color.Black;
			this.subCommandSummary.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subCommandSummary.Border.TopColor = System.Drawing.Color.Black;
			this.subCommandSummary.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subCommandSummary.CloseBorder = false;
			this.subCommandSummary.Height = 0.6F;
			this.subCommandSummary.Left = 0F;
			this.subCommandSummary.Name = "subCommandSummary";
			this.subCommandSummary.Report = null;
			this.subCommandSummary.ReportName = "CommandSummary2";
			this.subCommandSummary.Top = 0.5F;
			this.subCommandSummary.Width = 7.5F;
			// 
			// subFloorPlansAndSketches
			// 
			this.subFloorPlansAndSketches.Border.BottomColor = System.Drawing.Color.Black;
			this.subFloorPlansAndSketches.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subFloorPlansAndSketches.Border.LeftColor = System.Drawing.Color.Black;
			this.subFloorPlansAndSketches.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subFloorPlansAndSketches.Border.RightColor = System.Drawing.Color.Black;
			this.subFloorPlansAndSketches.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subFloorPlansAndSketches.Border.TopColor = System.Drawing.Color.Black;
			this.subFloorPlansAndSketches.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subFloorPlansAndSketches.CloseBorder = false;
			this.subFloorPlansAndSketches.Height = 0.6F;
			this.subFloorPlansAndSketches.Left = 0F;
			this.subFloorPlansAndSketches.Name = "subFloorPlansAndSketches";
			this.subFloorPlansAndSketches.Report = null;
			this.subFloorPlansAndSketches.ReportName = "FloorPlansAndSketches2";
			this.subFloorPlansAndSketches.Top = 3.625F;
			this.subFloorPlansAndSketches.Width = 7.5F;
			// 
			// subFileAttachments
			// 
			this.subFileAttachments.Border.BottomColor = System.Drawing.Color.Black;
			this.subFileAttachments.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subFileAttachments.Border.LeftColor = System.Drawing.Color.Black;
			this.subFileAttachments.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subFileAttachments.Border.RightColor = System.Drawing.Color.Black;
			this.subFileAttachments.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subFileAttachments.Border.TopColor = System.Drawing.Color.Black;
			this.subFileAttachments.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subFileAttachments.CloseBorder = false;
			this.subFileAttachments.Height = 0.6F;
			this.subFileAttachments.Left = 0F;
			this.subFileAttachments.Name = "subFileAttachments";
			this.subFileAttachments.Report = null;
			this.subFileAttachments.ReportName = "FileAttachments2";
			this.subFileAttachments.Top = 3F;
			this.subFileAttachments.Width = 7.5F;
			// 
			// subPrePlanInfo1
			// 
			this.subPrePlanInfo1.Border.BottomColor = System.Drawing.Color.Black;
			this.subPrePlanInfo1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subPrePlanInfo1.Border.LeftColor = System.Drawing.Color.Black;
			this.subPrePlanInfo1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subPrePlanInfo1.Border.RightColor = System.Drawing.Color.Black;
			this.subPrePlanInfo1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subPrePlanInfo1.Border.TopColor = System.Drawing.Color.Black;
			this.subPrePlanInfo1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subPrePlanInfo1.CloseBorder = false;
			this.subPrePlanInfo1.Height = 0.5F;
			this.subPrePlanInfo1.Left = 0F;
			this.subPrePlanInfo1.Name = "subPrePlanInfo1";
			this.subPrePlanInfo1.Report = null;
			this.subPrePlanInfo1.ReportName = "PrePlanInfo2";
			this.subPrePlanInfo1.Top = 0F;
			this.subPrePlanInfo1.Width = 7.5F;
			// 
			// subBuildingInfo1
			// 
			this.subBuildingInfo1.Border.BottomColor = System.Drawing.Color.Black;
			this.subBuildingInfo1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subBuildingInfo1.Border.LeftColor = System.Drawing.Color.Black;
			this.subBuildingInfo1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subBuildingInfo1.Border.RightColor = System.Drawing.Color.Black;
			this.subBuildingInfo1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subBuildingInfo1.Border.TopColor = System.Drawing.Color.Black;
			this.subBuildingInfo1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subBuildingInfo1.CloseBorder = false;
			this.subBuildingInfo1.Height = 0.625F;
			this.subBuildingInfo1.Left = 0F;
			this.subBuildingInfo1.Name = "subBuildingInfo1";
			this.subBuildingInfo1.Report = null;
			this.subBuildingInfo1.ReportName = "BuildingInfo1";
			this.subBuildingInfo1.Top = 1.125F;
			this.subBuildingInfo1.Width = 7.5F;
			// 
			// subHazardousMaterial
			// 
			this.subHazardousMaterial.Border.BottomColor = System.Drawing.Color.Black;
			this.subHazardousMaterial.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subHazardousMaterial.Border.LeftColor = System.Drawing.Color.Black;
			this.subHazardousMaterial.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subHazardousMaterial.Border.RightColor = System.Drawing.Color.Black;
			this.subHazardousMaterial.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subHazardousMaterial.Border.TopColor = System.Drawing.Color.Black;
			this.subHazardousMaterial.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subHazardousMaterial.CloseBorder = false;
			this.subHazardousMaterial.Height = 0.625F;
			this.subHazardousMaterial.Left = 0F;
			this.subHazardousMaterial.Name = "subHazardousMaterial";
			this.subHazardousMaterial.Report = null;
			this.subHazardousMaterial.ReportName = "HazardousMaterial";
			this.subHazardousMaterial.Top = 1.75F;
			this.subHazardousMaterial.Width = 7.5F;
			// 
			// subWaterSupply
			// 
			this.subWaterSupply.Border.BottomColor = System.Drawing.Color.Black;
			this.subWaterSupply.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subWaterSupply.Border.LeftColor = System.Drawing.Color.Black;
			this.subWaterSupply.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subWaterSupply.Border.RightColor = System.Drawing.Color.Black;
			this.subWaterSupply.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subWaterSupply.Border.TopColor = System.Drawing.Color.Black;
			this.subWaterSupply.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subWaterSupply.CloseBorder = false;
			this.subWaterSupply.Height = 0.6F;
			this.subWaterSupply.Left = 0F;
			this.subWaterSupply.Name = "subWaterSupply";
			this.subWaterSupply.Report = null;
			this.subWaterSupply.ReportName = "WaterSupply";
			this.subWaterSupply.Top = 2.375F;
			this.subWaterSupply.Width = 7.5F;
			// 
			// pageFooter
			// 
			this.pageFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							  this.lblPageFooter});
			this.pageFooter.Height = 0.3020833F;
			this.pageFooter.Name = "pageFooter";
			this.pageFooter.Format += new System.EventHandler(this.PageFooter_Format);
			// 
			// lblPageFooter
			// 
			this.lblPageFooter.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPageFooter.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPageFooter.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPageFooter.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPageFooter.Border.RightColor = System.Drawing.Color.Black;
			this.lblPageFooter.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPageFooter.Border.TopColor = System.Drawing.Color.Black;
			this.lblPageFooter.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPageFooter.Height = 0.2F;
			this.lblPageFooter.HyperLink = null;
			this.lblPageFooter.Left = 6.5F;
			this.lblPageFooter.Name = "lblPageFooter";
			this.lblPageFooter.Style = "text-align: right; ";
			this.lblPageFooter.Text = "Page ";
			this.lblPageFooter.Top = 0.0625F;
			this.lblPageFooter.Width = 1F;
			// 
			// PrePlanAR
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.5F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
				"; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
				"ic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.PrePlanAR_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.lblPrePlanName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrePlanAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrePlanAddress2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPageFooter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		#region "Designer declarations"
        /// <summary>
        /// The report has exactly these three sections, added in header, detail, footer order. The
        /// detail section holds all eight sub-reports.
        /// </summary>
        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        /// <summary>
        /// This rounded, filled shape spans the full 7.5-inch print width behind the header text.
        /// It is listed first in the header's controls, ahead of the three white labels that sit on
        /// it.
        /// </summary>
        private DataDynamics.ActiveReports.Shape HeaderBlock;
        /// <summary>
        /// The name label uses 14pt bold white text at top 0.0625. It is 0.25 high, so it ends at
        /// 0.3125, where the first address line begins.
        /// </summary>
        private DataDynamics.ActiveReports.Label lblPrePlanName;
        /// <summary>
        /// The first address line uses 9pt white text at top 0.3125 and is 0.17 high. Both labels
        /// start 0.0625 from the left and are 7.375 wide, so they end at 7.4375, inside the shape.
        /// </summary>
        private DataDynamics.ActiveReports.Label lblPrePlanAddress;
        /// <summary>
        /// The second address line is at top 0.5. At 0.17 high its bottom edge is at 0.67.
        /// </summary>
        private DataDynamics.ActiveReports.Label lblPrePlanAddress2;
        
        /// <summary>
        /// Left 6.5 plus width 1 places the right-aligned page label flush with the 7.5-inch print
        /// edge.
        /// </summary>
        private DataDynamics.ActiveReports.Label lblPageFooter;
        /// <summary>
        /// Image attachments sit lowest in the detail, at top 4.25, below floor plans and sketches.
        /// </summary>
        private DataDynamics.ActiveReports.SubReport subImageAttachments;
        /// <summary>
        /// The command summary sits at top 0.5, directly under the pre-plan info block.
        /// </summary>
        private DataDynamics.ActiveReports.SubReport subCommandSummary;
        /// <summary>
        /// Floor plans and sketches sit at top 3.625, between file attachments and image
        /// attachments.
        /// </summary>
        private DataDynamics.ActiveReports.SubReport subFloorPlansAndSketches;
        /// <summary>
        /// File attachments sit at top 3, right after water supply. So they appear above the
        /// sketches and images, even though they are populated last in Detail_Format.
        /// </summary>
        private DataDynamics.ActiveReports.SubReport subFileAttachments;
        /// <summary>
        /// Pre-plan info is the first block in the detail, at top 0 with height 0.5.
        /// </summary>
        private DataDynamics.ActiveReports.SubReport subPrePlanInfo1;
        /// <summary>
        /// Building info sits at top 1.125, below the command summary, and is 0.625 high.
        /// </summary>
        private DataDynamics.ActiveReports.SubReport subBuildingInfo1;
        /// <summary>
        /// Hazardous material sits at top 1.75, immediately after building info's 1.125 plus 0.625.
        /// </summary>
        private DataDynamics.ActiveReports.SubReport subHazardousMaterial;
        /// <summary>
        /// Water supply sits at top 2.375, immediately after hazardous material's 1.75 plus 0.625.
        /// </summary>
        private DataDynamics.ActiveReports.SubReport subWaterSupply;
        #endregion
	}
}
