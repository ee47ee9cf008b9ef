namespace BradaNix.Reports
{
	public partial class BuildingInfo1 : DataDynamics.ActiveReports.ActiveReport3
	{
		#region ActiveReport Designer generated code
        /// <summary>
        /// Creates the sections and every control once, then lets Part1 to Part7 set them up in
        /// order; Part7 adds the sections to the report and ends the initialisation.
        /// </summary>
        private void InitializeComponent() {
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.lblContactInformation = new DataDynamics.ActiveReports.Label();
            this.Line = new DataDynamics.ActiveReports.Line();
            this.lblOwnerInformation = new DataDynamics.ActiveReports.Label();
            this.lblOwnerName = new DataDynamics.ActiveReports.Label();
            this.txtOwnerName = new DataDynamics.ActiveReports.TextBox();
            this.lblOwnerPhone = new DataDynamics.ActiveReports.Label();
            this.txtOwnerPhone = new DataDynamics.ActiveReports.TextBox();
            this.lblOwnerPhoneAlt = new DataDynamics.ActiveReports.Label();
            this.txtOwnerPhoneAlt = new DataDynamics.ActiveReports.TextBox();
            this.lblOwnerTitle = new DataDynamics.ActiveReports.Label();
            this.txtOwnerTitle = new DataDynamics.ActiveReports.TextBox();
            this.lblOwnerEmail = new DataDynamics.ActiveReports.Label();
            this.txtOwnerEmail = new DataDynamics.ActiveReports.TextBox();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.lblOccupants = new DataDynamics.ActiveReports.Label();
            this.lblKeyholder1Name = new DataDynamics.ActiveReports.Label();
            this.txtKeyholder1Name = new DataDynamics.ActiveReports.TextBox();
            this.lblKeyholder1Phone = new DataDynamics.ActiveReports.Label();
            this.txtKeyholder1Phone = new DataDynamics.ActiveReports.TextBox();
            this.lblKeyholder1PhoneAlt = new DataDynamics.ActiveReports.Label();
            this.txtKeyholder1PhoneAlt = new DataDynamics.ActiveReports.TextBox();
            this.lblKeyholder1Title = new DataDynamics.ActiveReports.Label();
            this.txtKeyholder1Title = new DataDynamics.ActiveReports.TextBox();
            this.lblOccupant1Email = new DataDynamics.ActiveReports.Label();
            this.txtKeyholder1Email = new DataDynamics.ActiveReports.TextBox();
            this.lblOccupant2Name = new DataDynamics.ActiveReports.Label();
            this.txtKeyholder2Name = new DataDynamics.ActiveReports.TextBox();
            this.lblOccupant2Phone = new DataDynamics.ActiveReports.Label();
            this.txtKeyholder2Phone = new DataDynamics.ActiveReports.TextBox();
            this.lblOccupant2PhoneAlt = new DataDynamics.ActiveReports.Label();
            this.txtKeyholder2PhoneAlt = new DataDynamics.ActiveReports.TextBox();
            this.lblOccupant2Title = new DataDynamics.ActiveReports.Label();
            this.txtKeyholder2Title = new DataDynamics.ActiveReports.TextBox();
            this.lblOccupant2Email = new DataDynamics.ActiveReports.Label();
            this.txtKeyholder2Email = new DataDynamics.ActiveReports.TextBox();
            this.lblOccupant3Name = new DataDynamics.ActiveReports.Label();
            this.txtKeyholder3Name = new DataDynamics.ActiveReports.TextBox();
            this.lblOccupant3Number = new DataDynamics.ActiveReports.Label();
            this.txtKeyholder3Phone = new DataDynamics.ActiveReports.TextBox();
            this.lblOccupant3NumberAlt = new DataDynamics.ActiveReports.Label();
            this.txtKeyholder3PhoneAlt = new DataDynamics.ActiveReports.TextBox();
            this.lblOccupant3Title = new DataDynamics.ActiveReports.Label();
            this.txtKeyholder3Title = new DataDynamics.ActiveReports.TextBox();
            this.lblOccupant3Email = new DataDynamics.ActiveReports.Label();
            this.txtKeyholder3Email = new DataDynamics.ActiveReports.TextBox();
            this.lblCPPContactInfo = new DataDynamics.ActiveReports.Label();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.lblCPPContactInfoName = new DataDynamics.ActiveReports.Label();
            this.txtCPPContactName = new DataDynamics.ActiveReports.TextBox();
            this.lblCPPContactInfoLast = new DataDynamics.ActiveReports.Label();
            this.txtCPPContactLast = new DataDynamics.ActiveReports.TextBox();
            this.lblCPPContactInfoPhone = new DataDynamics.ActiveReports.Label();
            this.txtCPPContactPhone = new DataDynamics.ActiveReports.TextBox();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.txtCPPContactTitle = new DataDynamics.ActiveReports.TextBox();
            this.label5 = new DataDynamics.ActiveReports.Label();
            this.CPPContactEmail = new DataDynamics.ActiveReports.TextBox();
            this.lblBuildingInformation = new DataDynamics.ActiveReports.Label();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.line3 = new DataDynamics.ActiveReports.Line();
            this.txtPropertyOwnership = new DataDynamics.ActiveReports.TextBox();
            this.lblPropertyOwnership = new DataDynamics.ActiveReports.Label();
            this.txtActivityType = new DataDynamics.ActiveReports.TextBox();
            this.lblActivityType = new DataDynamics.ActiveReports.Label();
            this.txtMajorEmployer = new DataDynamics.ActiveReports.TextBox();
            this.lblMajorEmployer = new DataDynamics.ActiveReports.Label();
            this.lblRevenue = new DataDynamics.ActiveReports.Label();
            this.txtRevenue = new DataDynamics.ActiveReports.TextBox();
            this.lblOther = new DataDynamics.ActiveReports.Label();
            this.txtOther = new DataDynamics.ActiveReports.TextBox();
            this.lblStoriesAboveGrade = new DataDynamics.ActiveReports.Label();
            this.txtStoriesAboveGrade = new DataDynamics.ActiveReports.TextBox();
            this.lblStoriesBelowGrade = new DataDynamics.ActiveReports.Label();
            this.txtStoriesBelowGrade = new DataDynamics.ActiveReports.TextBox();
            this.lblPropertyUse = new DataDynamics.ActiveReports.Label();
            this.txtPropertyUse = new DataDynamics.ActiveReports.TextBox();
            this.lblMixedUse = new DataDynamics.ActiveReports.Label();
            this.txtMixedUse = new DataDynamics.ActiveReports.TextBox();
            this.lblStructureType = new DataDynamics.ActiveReports.Label();
            this.txtStructureType = new DataDynamics.ActiveReports.TextBox();
            this.lblBuildingStatus = new DataDynamics.ActiveReports.Label();
            this.txtBuildingStatus = new DataDynamics.ActiveReports.TextBox();
            this.lblConstructionType = new DataDynamics.ActiveReports.Label();
            this.txtConstructionType = new DataDynamics.ActiveReports.TextBox();
            this.lblRoofCovering = new DataDynamics.ActiveReports.Label();
            this.txtRoofCovering = new DataDynamics.ActiveReports.TextBox();
            this.lblBuildingClass = new DataDynamics.ActiveReports.Label();
            this.txtBuildingClass = new DataDynamics.ActiveReports.TextBox();
            this.lblBuildingFactor = new DataDynamics.ActiveReports.Label();
            this.line4 = new DataDynamics.ActiveReports.Line();
            this.lblExposureSeparation = new DataDynamics.ActiveReports.Label();
            this.txtExposureSeparation = new DataDynamics.ActiveReports.TextBox();
            this.lblAccess = new DataDynamics.ActiveReports.Label();
            this.txtAccess = new DataDynamics.ActiveReports.TextBox();
            this.txtLightweightConstruction = new DataDynamics.ActiveReports.TextBox();
            this.lblLightweightConstruction = new DataDynamics.ActiveReports.Label();
            this.txtTotalFloorArea = new DataDynamics.ActiveReports.TextBox();
            this.lblTotalFloorArea = new DataDynamics.ActiveReports.Label();
            this.lblLocation = new DataDynamics.ActiveReports.Label();
            this.txtAreaOfBuildingFootprint = new DataDynamics.ActiveReports.TextBox();
            this.lblRoofType = new DataDynamics.ActiveReports.Label();
            this.txtRoofType = new DataDynamics.ActiveReports.TextBox();
            this.lblAreaOfBuildingFootprint = new DataDynamics.ActiveReports.Label();
            this.lblLengthofBuildingFootprint = new DataDynamics.ActiveReports.Label();
            this.lblWidthofBuildingFootprint = new DataDynamics.ActiveReports.Label();
            this.lblTotalBuildingFootprint = new DataDynamics.ActiveReports.Label();
            this.txtLengthofBuildingFootprint = new DataDynamics.ActiveReports.TextBox();
            this.txtWidthofBuildingFootprint = new DataDynamics.ActiveReports.TextBox();
            this.lblX = new DataDynamics.ActiveReports.Label();
            this.lblEql = new DataDynamics.ActiveReports.Label();
            this.lblSafetyFactor = new DataDynamics.ActiveReports.Label();
            this.line5 = new DataDynamics.ActiveReports.Line();
            this.lblOccupantLoad = new DataDynamics.ActiveReports.Label();
            this.txtOccupantLoad = new DataDynamics.ActiveReports.TextBox();
            this.lblOccupantMobility = new DataDynamics.ActiveReports.Label();
            this.txtOccupantMobility = new DataDynamics.ActiveReports.TextBox();
            this.lblWarningAlarm = new DataDynamics.ActiveReports.Label();
            this.txtWarningAlarm = new DataDynamics.ActiveReports.TextBox();
            this.lblExitingSystem = new DataDynamics.ActiveReports.Label();
            this.txtExitingSystem = new DataDynamics.ActiveReports.TextBox();
            this.lblLayoutDetails = new DataDynamics.ActiveReports.Label();
            this.line6 = new DataDynamics.ActiveReports.Line();
            this.lblSprinklerConnection = new DataDynamics.ActiveReports.Label();
            this.txtSprinklerConnection = new DataDynamics.ActiveReports.TextBox();
            this.lblStandpipeLocations = new DataDynamics.ActiveReports.Label();
            this.txtStandpipeLocations = new DataDynamics.ActiveReports.TextBox();
            this.lblAnnunciator = new DataDynamics.ActiveReports.Label();
            this.txtAnnunciator = new DataDynamics.ActiveReports.TextBox();
            this.lblFACP = new DataDynamics.ActiveReports.Label();
            this.txtFACP = new DataDynamics.ActiveReports.TextBox();
            this.lblRoofAccess = new DataDynamics.ActiveReports.Label();
            this.txtRoofAccess = new DataDynamics.ActiveReports.TextBox();
            this.lblKnoxBox = new DataDynamics.ActiveReports.Label();
            this.txtKnoxBox = new DataDynamics.ActiveReports.TextBox();
            this.lblFloorType = new DataDynamics.ActiveReports.Label();
            this.txtFloorType = new DataDynamics.ActiveReports.TextBox();
            this.lblFirePumpLocation = new DataDynamics.ActiveReports.Label();
            this.txtFirePumpLocation = new DataDynamics.ActiveReports.TextBox();
            this.lblWaterMainShutOff = new DataDynamics.ActiveReports.Label();
            this.txtWaterMainShutOff = new DataDynamics.ActiveReports.TextBox();
            this.lblElectricShutOff = new DataDynamics.ActiveReports.Label();
            this.txtElectricShutOff = new DataDynamics.ActiveReports.TextBox();
            this.lblGasShutOff = new DataDynamics.ActiveReports.Label();
            this.txtGasShutOff = new DataDynamics.ActiveReports.TextBox();
            this.lblExposures = new DataDynamics.ActiveReports.Label();
            this.txtExposures = new DataDynamics.ActiveReports.TextBox();
            this.lblExtremeHazards = new DataDynamics.ActiveReports.Label();
            this.txtExtremeHazards = new DataDynamics.ActiveReports.TextBox();
            this.lblMiscNote = new DataDynamics.ActiveReports.Label();
            this.txtMiscNote = new DataDynamics.ActiveReports.TextBox();
            this.lblDetectors = new DataDynamics.ActiveReports.Label();
            this.lblDetectorPresence = new DataDynamics.ActiveReports.Label();
            this.txtDetectorPresence = new DataDynamics.ActiveReports.TextBox();
            this.lblDetectorType = new DataDynamics.ActiveReports.Label();
            this.txtDetectorType = new DataDynamics.ActiveReports.TextBox();
            this.lblDetectorPowerSupply = new DataDynamics.ActiveReports.Label();
            this.txtDetectorPowerSupply = new DataDynamics.ActiveReports.TextBox();
            this.lblAutoExtSystems = new DataDynamics.ActiveReports.Label();
            this.lblAutoExtPresence = new DataDynamics.ActiveReports.Label();
            this.txtAutoExtPresence = new DataDynamics.ActiveReports.TextBox();
            this.lblAutoExtType = new DataDynamics.ActiveReports.Label();
            this.txtAutoExtType = new DataDynamics.ActiveReports.TextBox();
            this.lblAutoExtLocation = new DataDynamics.ActiveReports.Label();
            this.txtAutoExtLocation = new DataDynamics.ActiveReports.TextBox();
            this.lblHoursOfOperation = new DataDynamics.ActiveReports.Label();
            this.lblSunday = new DataDynamics.ActiveReports.Label();
            this.lblMonday = new DataDynamics.ActiveReports.Label();
            this.lblTuesday = new DataDynamics.ActiveReports.Label();
            this.lblWednesday = new DataDynamics.ActiveReports.Label();
            this.lblThursday = new DataDynamics.ActiveReports.Label();
            this.lblFriday = new DataDynamics.ActiveReports.Label();
            this.lblSaturday = new DataDynamics.ActiveReports.Label();
            this.lbl24Hours = new DataDynamics.ActiveReports.Label();
            this.txtOpenSunday = new DataDynamics.ActiveReports.TextBox();
            this.txtOpenMonday = new DataDynamics.ActiveReports.TextBox();
            this.txtOpenTuesday = new DataDynamics.ActiveReports.TextBox();
            this.txtOpenWednesday = new DataDynamics.ActiveReports.TextBox();
            this.txtOpenThursday = new DataDynamics.ActiveReports.TextBox();
            this.txtOpenFriday = new DataDynamics.ActiveReports.TextBox();
            this.txtOpenSaturday = new DataDynamics.ActiveReports.TextBox();
            this.lblOpenedFrom = new DataDynamics.ActiveReports.Label();
            this.lblClosesAt = new DataDynamics.ActiveReports.Label();
            this.txtClosedSunday = new DataDynamics.ActiveReports.TextBox();
            this.txtClosedMonday = new DataDynamics.ActiveReports.TextBox();
            this.txtClosedTuesday = new DataDynamics.ActiveReports.TextBox();
            this.txtClosedWednesday = new DataDynamics.ActiveReports.TextBox();
            this.txtClosedThursday = new DataDynamics.ActiveReports.TextBox();
            this.txtClosedFriday = new DataDynamics.ActiveReports.TextBox();
            this.txtClosedSaturday = new DataDynamics.ActiveReports.TextBox();
            this.lblClosed = new DataDynamics.ActiveReports.Label();
            this.chk24Sunday = new DataDynamics.ActiveReports.CheckBox();
            this.chk24Monday = new DataDynamics.ActiveReports.CheckBox();
            this.chk24Tuesday = new DataDynamics.ActiveReports.CheckBox();
            this.chk24Wednesday = new DataDynamics.ActiveReports.CheckBox();
            this.chk24Friday = new DataDynamics.ActiveReports.CheckBox();
            this.chk24Saturday = new DataDynamics.ActiveReports.CheckBox();
            this.chkClosedSunday = new DataDynamics.ActiveReports.CheckBox();
            this.chkClosedMonday = new DataDynamics.ActiveReports.CheckBox();
            this.chkClosedTuesday = new DataDynamics.ActiveReports.CheckBox();
            this.chkClosedWednesday = new DataDynamics.ActiveReports.CheckBox();
            this.chkClosedThursday = new DataDynamics.ActiveReports.CheckBox();
            this.chkClosedFriday = new DataDynamics.ActiveReports.CheckBox();
            this.chkClosedSaturday = new DataDynamics.ActiveReports.CheckBox();
            this.lblNFIRSNumber = new DataDynamics.ActiveReports.Label();
            this.txtNFIRSNumber = new DataDynamics.ActiveReports.TextBox();
            this.pageBreak3 = new DataDynamics.ActiveReports.PageBreak();
            this.chk24Thursday = new DataDynamics.ActiveReports.CheckBox();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.pageBreak4 = new DataDynamics.ActiveReports.PageBreak();
            this.txtLocation = new DataDynamics.ActiveReports.TextBox();
            this.pageBreak1 = new DataDynamics.ActiveReports.PageBreak();
            this.label6 = new DataDynamics.ActiveReports.Label();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblContactInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOwnerInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOwnerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOwnerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOwnerPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOwnerPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOwnerPhoneAlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOwnerPhoneAlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOwnerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOwnerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOwnerEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOwnerEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOccupants)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKeyholder1Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyholder1Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKeyholder1Phone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyholder1Phone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKeyholder1PhoneAlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyholder1PhoneAlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKeyholder1Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyholder1Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOccupant1Email)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyholder1Email)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOccupant2Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyholder2Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOccupant2Phone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyholder2Phone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOccupant2PhoneAlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyholder2PhoneAlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOccupant2Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyholder2Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOccupant2Email)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyholder2Email)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOccupant3Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyholder3Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOccupant3Number)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyholder3Phone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOccupant3NumberAlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyholder3PhoneAlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOccupant3Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyholder3Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOccupant3Email)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyholder3Email)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCPPContactInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCPPContactInfoName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCPPContactName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCPPContactInfoLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCPPContactLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCPPContactInfoPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCPPContactPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCPPContactTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CPPContactEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBuildingInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropertyOwnership)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPropertyOwnership)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActivityType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblActivityType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMajorEmployer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMajorEmployer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRevenue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRevenue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStoriesAboveGrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStoriesAboveGrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStoriesBelowGrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStoriesBelowGrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPropertyUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropertyUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMixedUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMixedUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStructureType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStructureType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBuildingStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuildingStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblConstructionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConstructionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRoofCovering)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoofCovering)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBuildingClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuildingClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBuildingFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblExposureSeparation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExposureSeparation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLightweightConstruction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLightweightConstruction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalFloorArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalFloorArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAreaOfBuildingFootprint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRoofType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoofType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAreaOfBuildingFootprint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLengthofBuildingFootprint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWidthofBuildingFootprint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalBuildingFootprint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLengthofBuildingFootprint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidthofBuildingFootprint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEql)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSafetyFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOccupantLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOccupantLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOccupantMobility)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOccupantMobility)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWarningAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarningAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblExitingSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExitingSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLayoutDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSprinklerConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSprinklerConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStandpipeLocations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandpipeLocations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAnnunciator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnnunciator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFACP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFACP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRoofAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoofAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKnoxBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKnoxBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFloorType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFloorType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFirePumpLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirePumpLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWaterMainShutOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaterMainShutOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblElectricShutOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElectricShutOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGasShutOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGasShutOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblExposures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExposures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblExtremeHazards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtremeHazards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMiscNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMiscNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDetectors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDetectorPresence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetectorPresence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDetectorType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetectorType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDetectorPowerSupply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetectorPowerSupply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAutoExtSystems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAutoExtPresence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAutoExtPresence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAutoExtType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAutoExtType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAutoExtLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAutoExtLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHoursOfOperation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSunday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMonday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTuesday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWednesday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblThursday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFriday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSaturday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl24Hours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpenSunday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpenMonday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpenTuesday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpenWednesday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpenThursday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpenFriday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpenSaturday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOpenedFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClosesAt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClosedSunday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClosedMonday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClosedTuesday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClosedWednesday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClosedThursday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClosedFriday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClosedSaturday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClosed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk24Sunday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk24Monday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk24Tuesday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk24Wednesday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk24Friday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk24Saturday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClosedSunday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClosedMonday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClosedTuesday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClosedWednesday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClosedThursday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClosedFriday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClosedSaturday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNFIRSNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNFIRSNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk24Thursday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.InitializeComponentPart1();
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }

        /// <summary>
        /// The owner block mirrors the key holder blocks below it: captions 0.1875 above their
        /// boxes, rows 0.4375 apart, the divider 0.0625 above the first row.
        /// </summary>
        private void InitializeComponentPart1() {
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblContactInformation,
            this.Line,
            this.lblOwnerInformation,
            this.lblOwnerName,
            this.txtOwnerName,
            this.lblOwnerPhone,
            this.txtOwnerPhone,
            this.lblOwnerPhoneAlt,
            this.txtOwnerPhoneAlt,
            this.lblOwnerTitle,
            this.txtOwnerTitle,
            this.lblOwnerEmail,
            this.txtOwnerEmail,
            this.line1,
            this.lblOccupants,
            this.lblKeyholder1Name,
            this.txtKeyholder1Name,
            this.lblKeyholder1Phone,
            this.txtKeyholder1Phone,
            this.lblKeyholder1PhoneAlt,
            this.txtKeyholder1PhoneAlt,
            this.lblKeyholder1Title,
            this.txtKeyholder1Title,
            this.lblOccupant1Email,
            this.txtKeyholder1Email,
            this.lblOccupant2Name,
            this.txtKeyholder2Name,
            this.lblOccupant2Phone,
            this.txtKeyholder2Phone,
            this.lblOccupant2PhoneAlt,
            this.txtKeyholder2PhoneAlt,
            this.lblOccupant2Title,
            this.txtKeyholder2Title,
            this.lblOccupant2Email,
            this.txtKeyholder2Email,
            this.lblOccupant3Name,
            this.txtKeyholder3Name,
            this.lblOccupant3Number,
            this.txtKeyholder3Phone,
            this.lblOccupant3NumberAlt,
            this.txtKeyholder3PhoneAlt,
            this.lblOccupant3Title,
            this.txtKeyholder3Title,
            this.lblOccupant3Email,
            this.txtKeyholder3Email,
            this.lblCPPContactInfo,
            this.line2,
            this.lblCPPContactInfoName,
            this.txtCPPContactName,
            this.lblCPPContactInfoLast,
            this.txtCPPContactLast,
            this.lblCPPContactInfoPhone,
            this.txtCPPContactPhone,
            this.label4,
            this.txtCPPContactTitle,
            this.label5,
            this.CPPContactEmail,
            this.lblBuildingInformation,
            this.label1,
            this.line3,
            this.txtPropertyOwnership,
            this.lblPropertyOwnership,
            this.txtActivityType,
            this.lblActivityType,
            this.txtMajorEmployer,
            this.lblMajorEmployer,
            this.lblRevenue,
            this.txtRevenue,
            this.lblOther,
            this.txtOther,
            this.lblStoriesAboveGrade,
            this.txtStoriesAboveGrade,
            this.lblStoriesBelowGrade,
            this.txtStoriesBelowGrade,
            this.lblPropertyUse,
            this.txtPropertyUse,
            this.lblMixedUse,
            this.txtMixedUse,
            this.lblStructureType,
            this.txtStructureType,
            this.lblBuildingStatus,
            this.txtBuildingStatus,
            this.lblConstructionType,
            this.txtConstructionType,
            this.lblRoofCovering,
            this.txtRoofCovering,
            this.lblBuildingClass,
            this.txtBuildingClass,
            this.lblBuildingFactor,
            this.line4,
            this.lblExposureSeparation,
            this.txtExposureSeparation,
            this.lblAccess,
            this.txtAccess,
            this.txtLightweightConstruction,
            this.lblLightweightConstruction,
            this.txtTotalFloorArea,
            this.lblTotalFloorArea,
            this.lblLocation,
            this.txtAreaOfBuildingFootprint,
            this.lblRoofType,
            this.txtRoofType,
            this.lblAreaOfBuildingFootprint,
            this.lblLengthofBuildingFootprint,
            this.lblWidthofBuildingFootprint,
            this.lblTotalBuildingFootprint,
            this.txtLengthofBuildingFootprint,
            this.txtWidthofBuildingFootprint,
            this.lblX,
            this.lblEql,
            this.lblSafetyFactor,
            this.line5,
            this.lblOccupantLoad,
            this.txtOccupantLoad,
            this.lblOccupantMobility,
            this.txtOccupantMobility,
            this.lblWarningAlarm,
            this.txtWarningAlarm,
            this.lblExitingSystem,
            this.txtExitingSystem,
            this.lblLayoutDetails,
            this.line6,
            this.lblSprinklerConnection,
            this.txtSprinklerConnection,
            this.lblStandpipeLocations,
            this.txtStandpipeLocations,
            this.lblAnnunciator,
            this.txtAnnunciator,
            this.lblFACP,
            this.txtFACP,
            this.lblRoofAccess,
            this.txtRoofAccess,
            this.lblKnoxBox,
            this.txtKnoxBox,
            this.lblFloorType,
            this.txtFloorType,
            this.lblFirePumpLocation,
            this.txtFirePumpLocation,
            this.lblWaterMainShutOff,
            this.txtWaterMainShutOff,
            this.lblElectricShutOff,
            this.txtElectricShutOff,
            this.lblGasShutOff,
            this.txtGasShutOff,
            this.lblExposures,
            this.txtExposures,
            this.lblExtremeHazards,
            this.txtExtremeHazards,
            this.lblMiscNote,
            this.txtMiscNote,
            this.lblDetectors,
            this.lblDetectorPresence,
            this.txtDetectorPresence,
            this.lblDetectorType,
            this.txtDetectorType,
            this.lblDetectorPowerSupply,
            this.txtDetectorPowerSupply,
            this.lblAutoExtSystems,
            this.lblAutoExtPresence,
            this.txtAutoExtPresence,
            this.lblAutoExtType,
            this.txtAutoExtType,
            this.lblAutoExtLocation,
            this.txtAutoExtLocation,
            this.lblHoursOfOperation,
            this.lblSunday,
            this.lblMonday,
            this.lblTuesday,
            this.lblWednesday,
            this.lblThursday,
            this.lblFriday,
            this.lblSaturday,
            this.lbl24Hours,
            this.txtOpenSunday,
            this.txtOpenMonday,
            this.txtOpenTuesday,
            this.txtOpenWednesday,
            this.txtOpenThursday,
            this.txtOpenFriday,
            this.txtOpenSaturday,
            this.lblOpenedFrom,
            this.lblClosesAt,
            this.txtClosedSunday,
            this.txtClosedMonday,
            this.txtClosedTuesday,
            this.txtClosedWednesday,
            this.txtClosedThursday,
            this.txtClosedFriday,
            this.txtClosedSaturday,
            this.lblClosed,
            this.chk24Sunday,
            this.chk24Monday,
            this.chk24Tuesday,
            this.chk24Wednesday,
            this.chk24Friday,
            this.chk24Saturday,
            this.chkClosedSunday,
            this.chkClosedMonday,
            this.chkClosedTuesday,
            this.chkClosedWednesday,
            this.chkClosedThursday,
            this.chkClosedFriday,
            this.chkClosedSaturday,
            this.lblNFIRSNumber,
            this.txtNFIRSNumber,
            this.pageBreak3,
            this.chk24Thursday,
            this.label2,
            this.label3,
            this.pageBreak4,
            this.txtLocation,
            this.pageBreak1,
            this.label6});
            this.detail.Height = 19.375F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // lblContactInformation
            // 
            this.lblContactInformation.Border.BottomColor = System.Drawing.Color.Black;
            this.lblContactInformation.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblContactInformation.Border.LeftColor = System.Drawing.Color.Black;
            this.lblContactInformation.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblContactInformation.Border.RightColor = System.Drawing.Color.Black;
            this.lblContactInformation.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblContactInformation.Border.TopColor = System.Drawing.Color.Black;
            this.lblContactInformation.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblContactInformation.Height = 0.25F;
            this.lblContactInformation.HyperLink = null;
            this.lblContactInformation.Left = 0F;
            this.lblContactInformation.Name = "lblContactInformation";
            this.lblContactInformation.Style = "color: Firebrick; ddo-char-set: 0; font-weight: bold; font-size: 14.25pt; ";
            this.lblContactInformation.Text = "Contact Information";
            this.lblContactInformation.Top = 0F;
            this.lblContactInformation.Width = 3F;
            // 
            // Line
            // 
            this.Line.Border.BottomColor = System.Drawing.Color.Black;
            this.Line.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line.Border.LeftColor = System.Drawing.Color.Black;
            this.Line.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line.Border.RightColor = System.Drawing.Color.Black;
            this.Line.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line.Border.TopColor = System.Drawing.Color.Black;
            this.Line.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line.Height = 0F;
            this.Line.Left = 0.5F;
            this.Line.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.Line.LineWeight = 4F;
            this.Line.Name = "Line";
            this.Line.Top = 0.5F;
            this.Line.Width = 6.75F;
            this.Line.X1 = 0.5F;
            this.Line.X2 = 7.25F;
            this.Line.Y1 = 0.5F;
            this.Line.Y2 = 0.5F;
            // 
            // lblOwnerInformation
            // 
            this.lblOwnerInformation.Border.BottomColor = System.Drawing.Color.Black;
            this.lblOwnerInformation.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOwnerInformation.Border.LeftColor = System.Drawing.Color.Black;
            this.lblOwnerInformation.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOwnerInformation.Border.RightColor = System.Drawing.Color.Black;
            this.lblOwnerInformation.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOwnerInformation.Border.TopColor = System.Drawing.Color.Black;
            this.lblOwnerInformation.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOwnerInformation.Height = 0.2F;
            this.lblOwnerInformation.HyperLink = null;
            this.lblOwnerInformation.Left = 4.5F;
            this.lblOwnerInformation.Name = "lblOwnerInformation";
            this.lblOwnerInformation.Style = "color: Firebrick; ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 9pt; ";
            this.lblOwnerInformation.Text = "Owner Information";
            this.lblOwnerInformation.Top = 0.3125F;
            this.lblOwnerInformation.Width = 2.75F;
            // 
            // lblOwnerName
            // 
            this.lblOwnerName.Border.BottomColor = System.Drawing.Color.Black;
            this.lblOwnerName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOwnerName.Border.LeftColor = System.Drawing.Color.Black;
            this.lblOwnerName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOwnerName.Border.RightColor = System.Drawing.Color.Black;
            this.lblOwnerName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOwnerName.Border.TopColor = System.Drawing.Color.Black;
            this.lblOwnerName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOwnerName.Height = 0.2F;
            this.lblOwnerName.HyperLink = null;
            this.lblOwnerName.Left = 0.5F;
            this.lblOwnerName.Name = "lblOwnerName";
            this.lblOwnerName.Style = "font-size: 9pt; ";
            this.lblOwnerName.Text = "Owner Name";
            this.lblOwnerName.Top = 0.5625F;
            this.lblOwnerName.Width = 1.5F;
            // 
            // txtOwnerName
            // 
            this.txtOwnerName.Border.BottomColor = System.Drawing.Color.Black;
            this.txtOwnerName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtOwnerName.Border.LeftColor = System.Drawing.Color.Black;
            this.txtOwnerName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtOwnerName.Border.RightColor = System.Drawing.Color.Black;
            this.txtOwnerName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtOwnerName.Border.TopColor = System.Drawing.Color.Black;
            this.txtOwnerName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtOwnerName.Height = 0.2F;
            this.txtOwnerName.Left = 0.625F;
            this.txtOwnerName.Name = "txtOwnerName";
            this.txtOwnerName.Style = "ddo-char-set: 0; font-weight: bold; font-size: 10pt; ";
            this.txtOwnerName.Text = null;
            this.txtOwnerName.Top = 0.75F;
            this.txtOwnerName.Width = 3F;
            // 
            // lblOwnerPhone
            // 
            this.lblOwnerPhone.Border.BottomColor = System.Drawing.Color.Black;
            this.lblOwnerPhone.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOwnerPhone.Border.LeftColor = System.Drawing.Color.Black;
            this.lblOwnerPhone.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOwnerPhone.Border.RightColor = System.Drawing.Color.Black;
            this.lblOwnerPhone.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOwnerPhone.Border.TopColor = System.Drawing.Color.Black;
            this.lblOwnerPhone.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOwnerPhone.Height = 0.2F;
            this.lblOwnerPhone.HyperLink = null;
            this.lblOwnerPhone.Left = 4F;
            this.lblOwnerPhone.Name = "lblOwnerPhone";
            this.lblOwnerPhone.Style = "font-size: 9pt; ";
            this.lblOwnerPhone.Text = "Phone Number";
            this.lblOwnerPhone.Top = 0.5625F;
            this.lblOwnerPhone.Width = 1.5F;
            // 
            // txtOwnerPhone
            // 
            this.txtOwnerPhone.Border.BottomColor = System.Drawing.Color.Black;
            this.txtOwnerPhone.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtOwnerPhone.Border.LeftColor = System.Drawing.Color.Black;
            this.txtOwnerPhone.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtOwnerPhone.Border.RightColor = System.Drawing.Color.Black;
            this.txtOwnerPhone.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtOwnerPhone.Border.TopColor = System.Drawing.Color.Black;
            this.txtOwnerPhone.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtOwnerPhone.Height = 0.2F;
            this.txtOwnerPhone.Left = 4.125F;
            this.txtOwnerPhone.Name = "txtOwnerPhone";
            this.txtOwnerPhone.Style = "ddo-char-set: 0; font-weight: bold; font-size: 10pt; ";
            this.txtOwnerPhone.Text = null;
            this.txtOwnerPhone.Top = 0.75F;
            this.txtOwnerPhone.Width = 1.4F;
            // 
            // lblOwnerPhoneAlt
            // 
            this.lblOwnerPhoneAlt.Border.BottomColor = System.Drawing.Color.Black;
            this.lblOwnerPhoneAlt.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOwnerPhoneAlt.Border.LeftColor = System.Drawing.Color.Black;
            this.lblOwnerPhoneAlt.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOwnerPhoneAlt.Border.RightColor = System.Drawing.Color.Black;
            this.lblOwnerPhoneAlt.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOwnerPhoneAlt.Border.TopColor = System.Drawing.Color.Black;
            this.lblOwnerPhoneAlt.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOwnerPhoneAlt.Height = 0.2F;
            this.lblOwnerPhoneAlt.HyperLink = null;
            this.lblOwnerPhoneAlt.Left = 5.6875F;
            this.lblOwnerPhoneAlt.Name = "lblOwnerPhoneAlt";
            this.lblOwnerPhoneAlt.Style = "font-size: 9pt; ";
            this.lblOwnerPhoneAlt.Text = "Alternate Phone Number";
            this.lblOwnerPhoneAlt.Top = 0.5625F;
            this.lblOwnerPhoneAlt.Width = 1.5F;
            // 
            // txtOwnerPhoneAlt
            // 
            this.txtOwnerPhoneAlt.Border.BottomColor = System.Drawing.Color.Black;
            this.txtOwnerPhoneAlt.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtOwnerPhoneAlt.Border.LeftColor = System.Drawing.Color.Black;
            this.txtOwnerPhoneAlt.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtOwnerPhoneAlt.Border.RightColor = System.Drawing.Color.Black;
            this.txtOwnerPhoneAlt.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtOwnerPhoneAlt.Border.TopColor = System.Drawing.Color.Black;
            this.txtOwnerPhoneAlt.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtOwnerPhoneAlt.Height = 0.2F;
            this.txtOwnerPhoneAlt.Left = 5.8125F;
            this.txtOwnerPhoneAlt.Name = "txtOwnerPhoneAlt";
            this.txtOwnerPhoneAlt.Style = "ddo-char-set: 0; font-weight: bold; font-size: 10pt; ";
            this.txtOwnerPhoneAlt.Text = null;
            this.txtOwnerPhoneAlt.Top = 0.75F;
            this.txtOwnerPhoneAlt.Width = 1.4F;
            // 
            // lblOwnerTitle
            // 
            this.lblOwnerTitle.Border.BottomColor = System.Drawing.Color.Black;
            this.lblOwnerTitle.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOwnerTitle.Border.LeftColor = System.Drawing.Color.Black;
            this.lblOwnerTitle.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOwnerTitle.Border.RightColor = System.Drawing.Color.Black;
            this.lblOwnerTitle.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOwnerTitle.Border.TopColor = System.Drawing.Color.Black;
            this.lblOwnerTitle.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOwnerTitle.Height = 0.2F;
            this.lblOwnerTitle.HyperLink = null;
            this.lblOwnerTitle.Left = 0.5F;
            this.lblOwnerTitle.Name = "lblOwnerTitle";
            this.lblOwnerTitle.Style = "font-size: 9pt; ";
            this.lblOwnerTitle.Text = "Title / Position";
            this.lblOwnerTitle.Top = 1F;
            this.lblOwnerTitle.Width = 1.5F;
            // 
            // txtOwnerTitle
            // 
            this.txtOwnerTitle.Border.BottomColor = System.Drawing.Color.Black;
            this.txtOwnerTitle.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtOwnerTitle.Border.LeftColor = System.Drawing.Color.Black;
            this.txtOwnerTitle.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtOwnerTitle.Border.RightColor = System.Drawing.Color.Black;
            this.txtOwnerTitle.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtOwnerTitle.Border.TopColor = System.Drawing.Color.Black;
            this.txtOwnerTitle.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtOwnerTitle.Height = 0.2F;
            this.txtOwnerTitle.Left = 0.625F;
            this.txtOwnerTitle.Name = "txtOwnerTitle";
            this.txtOwnerTitle.Style = "ddo-char-set: 0; font-weight: bold; font-size: 10pt; ";
            this.txtOwnerTitle.Text = null;
            this.txtOwnerTitle.Top = 1.1875F;
            this.txtOwnerTitle.Width = 3F;
            // 
            // lblOwnerEmail
            // 
            this.lblOwnerEmail.Border.BottomColor = System.Drawing.Color.Black;
            this.lblOwnerEmail.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOwnerEmail.Border.LeftColor = System.Drawing.Color.Black;
            this.lblOwnerEmail.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOwnerEmail.Border.RightColor = System.Drawing.Color.Black;
            this.lblOwnerEmail.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOwnerEmail.Border.TopColor = System.Drawing.Color.Black;
            this.lblOwnerEmail.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOwnerEmail.Height = 0.2F;
            this.lblOwnerEmail.HyperLink = null;
            this.lblOwnerEmail.Left = 4F;
            this.lblOwnerEmail.Name = "lblOwnerEmail";
            this.lblOwnerEmail.Style = "font-size: 9pt; ";
            this.lblOwnerEmail.Text = "Email Address";
            this.lblOwnerEmail.Top = 1F;
            this.lblOwnerEmail.Width = 1.5F;
            // 
            // txtOwnerEmail
            // 
            this.txtOwnerEmail.Border.BottomColor = System.Drawing.Color.Black;
            this.txtOwnerEmail.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtOwnerEmail.Border.LeftColor = System.Drawing.Color.Black;
            this.txtOwnerEmail.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtOwnerEmail.Border.RightColor = System.Drawing.Color.Black;
            this.txtOwnerEmail.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtOwnerEmail.Border.TopColor = System.Drawing.Color.Black;
            this.txtOwnerEmail.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtOwnerEmail.Height = 0.2F;
            this.txtOwnerEmail.Left = 4.125F;
            this.txtOwnerEmail.Name = "txtOwnerEmail";
            this.txtOwnerEmail.Style = "ddo-char-set: 0; font-weight: bold; font-size: 10pt; ";
            this.txtOwnerEmail.Text = null;
            this.txtOwnerEmail.Top = 1.1875F;
            this.txtOwnerEmail.Width = 3F;
            // 
            // line1
            // 
            this.line1.Border.BottomColor = System.Drawing.Color.Black;
            this.line1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line1.Border.LeftColor = System.Drawing.Color.Black;
            this.line1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line1.Border.RightColor = System.Drawing.Color.Black;
            this.line1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line1.Border.TopColor = System.Drawing.Color.Black;
        }
		#endregion
	}
}
