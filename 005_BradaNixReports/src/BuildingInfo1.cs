/***********************************************************
 *  Visual Studio .Net generated Active Reports .Net source file.
 *  This source file may be over-written by the visual designer.
 *  It is recommended that customized code should not be added
 *  to this file, but instead added to a separate source
 *  file/class.
 ***********************************************************/
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace BradaNix.Reports
{
    public partial class BuildingInfo1 : ActiveReport3
    {
        #region Private Variables
        /// <summary>
        /// The three report sections, followed by controls that mostly come in caption/value pairs:
        /// detail_Format sets each txt and chk control from a matching public property, and when
        /// PrePlanType is "R" it rewrites some captions and hides some pairs.
        /// </summary>
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private Label lblContactInformation;
        private Line Line;
        private Label lblOwnerInformation;
        /// <summary>
        /// When PrePlanType is "R", lblOwnerName and lblOwnerTitle become "Landlord Name" and
        /// "Address", but their text boxes still show OwnerName and OwnerTitle, so landlord data is
        /// passed in through the Owner properties.
        /// </summary>
        private Label lblOwnerName;
        private TextBox txtOwnerName;
        private Label lblOwnerPhone;
        private TextBox txtOwnerPhone;
        private Label lblOwnerPhoneAlt;
        private TextBox txtOwnerPhoneAlt;
        private Label lblOwnerTitle;
        private TextBox txtOwnerTitle;
        private Label lblOwnerEmail;
        private TextBox txtOwnerEmail;
        private Line line1;
        private Label lblOccupants;
        /// <summary>
        /// The first keyholder's captions carry Keyholder names, while the second and third use
        /// Occupant names (lblOccupant2Name, lblOccupant3Number). Each label is still declared next
        /// to the txtKeyholderN box for the same slot, for example lblOccupant3Number with
        /// txtKeyholder3Phone, and lblOccupant1Email with txtKeyholder1Email.
        /// </summary>
        private Label lblKeyholder1Name;
        private TextBox txtKeyholder1Name;
        private Label lblKeyholder1Phone;
        private TextBox txtKeyholder1Phone;
        private Label lblKeyholder1PhoneAlt;
        private TextBox txtKeyholder1PhoneAlt;
        private Label lblKeyholder1Title;
        private TextBox txtKeyholder1Title;
        private Label lblOccupant1Email;
        private TextBox txtKeyholder1Email;
        private Label lblOccupant2Name;
        private TextBox txtKeyholder2Name;
        private Label lblOccupant2Phone;
        private TextBox txtKeyholder2Phone;
        private Label lblOccupant2PhoneAlt;
        private TextBox txtKeyholder2PhoneAlt;
        private Label lblOccupant2Title;
        private TextBox txtKeyholder2Title;
        private Label lblOccupant2Email;
        private TextBox txtKeyholder2Email;
        private Label lblOccupant3Name;
        private TextBox txtKeyholder3Name;
        private Label lblOccupant3Number;
        private TextBox txtKeyholder3Phone;
        private Label lblOccupant3NumberAlt;
        private TextBox txtKeyholder3PhoneAlt;
        private Label lblOccupant3Title;
        private TextBox txtKeyholder3Title;
        private Label lblOccupant3Email;
        private TextBox txtKeyholder3Email;
        private Label lblCPPContactInfo;
        private Line line2;
        private Label lblCPPContactInfoName;
        private TextBox txtCPPContactName;
        private Label lblCPPContactInfoLast;
        private TextBox txtCPPContactLast;
        private Label lblCPPContactInfoPhone;
        private TextBox txtCPPContactPhone;
        private Label label4;
        private TextBox txtCPPContactTitle;
        private Label label5;
        private TextBox CPPContactEmail;
        private Label lblBuildingInformation;
        private Label label1;
        private Line line3;
        private TextBox txtPropertyOwnership;
        private Label lblPropertyOwnership;
        private TextBox txtActivityType;
        private Label lblActivityType;
        private TextBox txtMajorEmployer;
        private Label lblMajorEmployer;
        /// <summary>
        /// When PrePlanType is "R", the Revenue and NFIRS pairs are made invisible. Their text
        /// boxes are still assigned afterwards, so the values are present but not shown.
        /// </summary>
        private Label lblRevenue;
        private TextBox txtRevenue;
        private Label lblOther;
        private TextBox txtOther;
        private Label lblStoriesAboveGrade;
        private TextBox txtStoriesAboveGrade;
        private Label lblStoriesBelowGrade;
        private TextBox txtStoriesBelowGrade;
        private Label lblPropertyUse;
        private TextBox txtPropertyUse;
        private Label lblMixedUse;
        private TextBox txtMixedUse;
        private Label lblStructureType;
        private TextBox txtStructureType;
        private Label lblBuildingStatus;
        private TextBox txtBuildingStatus;
        private Label lblConstructionType;
        private TextBox txtConstructionType;
        private Label lblRoofCovering;
        private TextBox txtRoofCovering;
        private Label lblBuildingClass;
        private TextBox txtBuildingClass;
        private Label lblBuildingFactor;
        private Line line4;
        private Label lblExposureSeparation;
        private TextBox txtExposureSeparation;
        private Label lblAccess;
        private TextBox txtAccess;
        private TextBox txtLightweightConstruction;
        private Label lblLightweightConstruction;
        private TextBox txtTotalFloorArea;
        private Label lblTotalFloorArea;
        private Label lblLocation;
        /// <summary>
        /// The footprint area box is filled directly from AreaOfBuildingFootprint. Nothing in this
        /// class multiplies length by width, so with length "40", width "25" and no area set, the
        /// area box does not show "1000". Callers supply all three values and keep them consistent.
        /// </summary>
        private TextBox txtAreaOfBuildingFootprint;
        private Label lblRoofType;
        private TextBox txtRoofType;
        private Label lblAreaOfBuildingFootprint;
        private Label lblLengthofBuildingFootprint;
        private Label lblWidthofBuildingFootprint;
        private Label lblTotalBuildingFootprint;
        private TextBox txtLengthofBuildingFootprint;
        private TextBox txtWidthofBuildingFootprint;
        private Label lblX;
        private Label lblEql;
        private Label lblSafetyFactor;
        private Line line5;
        private Label lblOccupantLoad;
        private TextBox txtOccupantLoad;
        private Label lblOccupantMobility;
        private TextBox txtOccupantMobility;
        private Label lblWarningAlarm;
        private TextBox txtWarningAlarm;
        private Label lblExitingSystem;
        private TextBox txtExitingSystem;
        private Label lblLayoutDetails;
        private Line line6;
        /// <summary>
        /// Several captions in this group are replaced when PrePlanType is "R", while each text box
        /// keeps its original property. For example, the box under the "Occupant Load" caption
        /// still shows SprinklerConnection, and the one under "Basement (Type/Access)" shows
        /// FirePumpLocation.
        /// </summary>
        private Label lblSprinklerConnection;
        private TextBox txtSprinklerConnection;
        private Label lblStandpipeLocations;
        private TextBox txtStandpipeLocations;
        private Label lblAnnunciator;
        private TextBox txtAnnunciator;
        private Label lblFACP;
        private TextBox txtFACP;
        private Label lblRoofAccess;
        private TextBox txtRoofAccess;
        private Label lblKnoxBox;
        private TextBox txtKnoxBox;
        private Label lblFloorType;
        private TextBox txtFloorType;
        private Label lblFirePumpLocation;
        private TextBox txtFirePumpLocation;
        private Label lblWaterMainShutOff;
        private TextBox txtWaterMainShutOff;
        private Label lblElectricShutOff;
        private TextBox txtElectricShutOff;
        private Label lblGasShutOff;
        private TextBox txtGasShutOff;
        private Label lblExposures;
        private TextBox txtExposures;
        private Label lblExtremeHazards;
        private TextBox txtExtremeHazards;
        private Label lblMiscNote;
        private TextBox txtMiscNote;
        private Label lblDetectors;
        private Label lblDetectorPresence;
        private TextBox txtDetectorPresence;
        private Label lblDetectorType;
        private TextBox txtDetectorType;
        private Label lblDetectorPowerSupply;
        private TextBox txtDetectorPowerSupply;
        private Label lblAutoExtSystems;
        private Label lblAutoExtPresence;
        private TextBox txtAutoExtPresence;
        private Label lblAutoExtType;
        private TextBox txtAutoExtType;
        private Label lblAutoExtLocation;
        private TextBox txtAutoExtLocation;
        /// <summary>
        /// Each weekday has four controls: an opening-time box, a closing-time box, a chk24
        /// checkbox and a chkClosed checkbox. detail_Format fills all four per day from the
        /// Open*Time, Closed*Time, Open*Ind and Closed*Ind properties of that day.
        /// </summary>
        private Label lblHoursOfOperation;
        private Label lblSunday;
        private Label lblMonday;
        private Label lblTuesday;
        private Label lblWednesday;
        private Label lblThursday;
        private Label lblFriday;
        private Label lblSaturday;
        private Label lbl24Hours;
        private TextBox txtOpenSunday;
        private TextBox txtOpenMonday;
        private TextBox txtOpenTuesday;
        private TextBox txtOpenWednesday;
        private TextBox txtOpenThursday;
        private TextBox txtOpenFriday;
        private TextBox txtOpenSaturday;
        private Label lblOpenedFrom;
        private Label lblClosesAt;
        private TextBox txtClosedSunday;
        private TextBox txtClosedMonday;
        private TextBox txtClosedTuesday;
        private TextBox txtClosedWednesday;
        private TextBox txtClosedThursday;
        private TextBox txtClosedFriday;
        private TextBox txtClosedSaturday;
        private Label lblClosed;
        /// <summary>
        /// The chk24 boxes are driven by the Open*Ind flags and the chkClosed boxes by the
        /// Closed*Ind flags. chk24Thursday is declared further down but is set the same way as the
        /// other days.
        /// </summary>
        private CheckBox chk24Sunday;
        private CheckBox chk24Monday;
        private CheckBox chk24Tuesday;
        private CheckBox chk24Wednesday;
        private CheckBox chk24Friday;
        private CheckBox chk24Saturday;
        private CheckBox chkClosedSunday;
        private CheckBox chkClosedMonday;
        private CheckBox chkClosedTuesday;
        private CheckBox chkClosedWednesday;
        private CheckBox chkClosedThursday;
        private CheckBox chkClosedFriday;
        private CheckBox chkClosedSaturday;
        private Label lblNFIRSNumber;
        private TextBox txtNFIRSNumber;
        private PageBreak pageBreak3;
        private CheckBox chk24Thursday;
        private Label label2;
        private Label label3;
        private PageBreak pageBreak4;
        private TextBox txtLocation;
        private PageBreak pageBreak1;
        private Label label6;
        #endregion

        /// <summary>
        /// InitializeComponent has to run here, before any formatting. detail_Format reads every
        /// control field without a null check, so a field left unset would throw
        /// NullReferenceException when it runs.
        /// </summary>
        public BuildingInfo1()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        
        #region Public Methods
        /// <summary>
        /// Only the exact, case-sensitive value "R" changes the layout. Null, "r" or any other
        /// string leaves the designer captions, keeps every pair visible and copies ActivityType
        /// verbatim.
        /// </summary>
        public virtual string PrePlanType { get; set; }
        /// <summary>
        /// These auto-properties hold plain strings that detail_Format copies as is into the
        /// matching text boxes. Values are read when the method runs, so set them beforehand; a
        /// change made afterwards does not reach output that has already been formatted.
        /// </summary>
        public virtual string OwnerName { get; set; }
        public virtual string OwnerPhone { get; set; }
        public virtual string OwnerPhoneAlt { get; set; }
        public virtual string OwnerTitle { get; set; }
        public virtual string OwnerEmail { get; set; }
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
        /// When PrePlanType is "R", this value is not shown as is: "Active" prints "Yes", and
        /// anything else, including null, prints "No".
        /// </summary>
        public virtual string ActivityType { get; set; }
        public virtual string Revenue { get; set; }
        public virtual string Other { get; set; }
        public virtual string NFIRSNumber { get; set; }
        public virtual string PropertyUse { get; set; }
        public virtual string MixedUse { get; set; }
        public virtual string StructureType { get; set; }
        public virtual string RoofCovering { get; set; }
        public virtual string PropertyOwnership { get; set; }
        public virtual string MajorEmployer { get; set; }
        /// <summary>
        /// The story counts, areas and dimensions are strings with no parsing or range check, so
        /// whatever text is supplied is printed, for example "3" or "unknown".
        /// </summary>
        public virtual string StoriesAboveGrade { get; set; }
        public virtual string StoriesBelowGrade { get; set; }
        public virtual string BuildingStatus { get; set; }
        public virtual string ConstructionType { get; set; }
        public virtual string BuildingClass { get; set; }
        public virtual string ExposureSeparation { get; set; }
        public virtual string TotalFloorArea { get; set; }
        public virtual string Location { get; set; }
        /// <summary>
        /// AreaOfBuildingFootprint is independent of LengthOfBuildingFootprint and
        /// WidthOfBuildingFootprint; see the footprint controls above.
        /// </summary>
        public virtual string AreaOfBuildingFootprint { get; set; }
        public virtual string LengthOfBuildingFootprint { get; set; }
        public virtual string WidthOfBuildingFootprint { get; set; }
        public virtual string OccupantLoad { get; set; }
        public virtual string WarningAlarm { get; set; }
        public virtual string Access { get; set; } 
        public virtual string LightweightConstruction { get; set; }
        public virtual string RoofType { get; set; }
        public virtual string OccupantMobility { get; set; }
        public virtual string ExitingSystem { get; set; }
        public virtual string SprinklerConnection { get; set; }
        public virtual string StandpipeLocations { get; set; }
        public virtual string Annunciator { get; set; }
        public virtual string FACP { get; set; }
        public virtual string RoofAccess { get; set; }
        public virtual string KnoxBox { get; set; }
        public virtual string FloorType { get; set; }
        public virtual string FirePumpLocation { get; set; }
        public virtual string WaterMainShutOff { get; set; }
        public virtual string GasShutOff { get; set; }
        public virtual string ElectricShutOff { get; set; }
        public virtual string Detectors { get; set; }
        public virtual string DetectorsPresence { get; set; }
        public virtual string DetectorsType { get; set; }
        public virtual string DetectorsPowerSupply { get; set; }
        public virtual string AutoExtSystems { get; set; }
        public virtual string AutoExtSystemsPresence { get; set; }
        public virtual string AutoExtSystemsType { get; set; }
        public virtual string AutoExtSystemsLocation { get; set; }
        public virtual string ExtremeHazards { get; set; }
        public virtual string Exposures { get; set; }
        public virtual string MiscNote { get; set; }
        /// <summary>
        /// Times are kept as free text and never parsed or compared, so the code does not stop a
        /// closing time from coming before the opening time.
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
        /// A bool property starts as false, so every checkbox shows unchecked unless its flag is
        /// set. OpenXInd drives chk24X, and ClosedXInd drives chkClosedX.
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
        
        #endregion


        /// <summary>
        /// Copies the report's property values into its controls and, for pre-plan type "R", first
        /// rewrites captions and hides fields. Each call sets every text box and checkbox listed
        /// below again, so a later call with changed properties replaces the earlier values.
        /// Captions are only ever changed, never set back, so once an "R" pass runs on an instance,
        /// later calls on that instance keep the "R" wording.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            // The null test must come first: calling Equals on a null PrePlanType would throw, and
            // && stops before that call.
            if ((this.PrePlanType != null) && this.PrePlanType.Equals("R"))
            {
                //Changing default labels
                lblOwnerInformation.Text = "Landlord Information";
                // These captions are overwritten in place and nothing in this class restores the
                // designer text, so a report instance reused with another PrePlanType keeps the
                // "R" labels.
                lblOwnerName.Text = "Landlord Name";
                lblOwnerTitle.Text = "Address";
                lblOccupants.Text = "Emergency Contact Information";
                lblKeyholder1Name.Text = "Emergency Contact #1 Name";
                lblKeyholder1Title.Text = "Address";
                lblOccupant2Name.Text = "Emergency Contact #2 Name";
                lblOccupant2Title.Text = "Address";
                lblOccupant3Name.Text = "Emergency Contact #3 Name";
                lblOccupant3Title.Text = "Address";
                // Only Visible is turned off; the Text assignments further down still run for
                // these boxes.
                lblRevenue.Visible = false;
                txtRevenue.Visible = false;
                lblNFIRSNumber.Visible = false;
                txtNFIRSNumber.Visible = false;
                // In "R" mode the Activity Type caption reads "Residential", and further down its
                // box is set to "Yes" or "No" from ActivityType instead of the raw value.
                lblActivityType.Text = "Residential";
                lblMajorEmployer.Text = "Multi-family";
                lblOther.Text = "Basement Type";
                // The new caption "Occupant Load" is unrelated to the OccupantLoad property; its
                // box still shows SprinklerConnection, and txtOccupantLoad keeps its own caption
                // and value.
                lblSprinklerConnection.Text = "Occupant Load";
                lblStandpipeLocations.Text = "Sleeping Room(s) & Locations";
                lblAnnunciator.Text = "Annunciator/Remote Alarm Panel Location";
                lblKnoxBox.Text = "Residential KNOX Box Location";
                lblFirePumpLocation.Text = "Basement (Type/Access)";
            }
            // The contact boxes are filled for every PrePlanType, so only the captions above
            // depend on "R"; the data slots stay Owner and Keyholder1 to 3.
            txtOwnerName.Text = OwnerName;
            txtOwnerPhone.Text = OwnerPhone;
            txtOwnerPhoneAlt.Text = OwnerPhoneAlt;
            txtOwnerTitle.Text = OwnerTitle;
            txtOwnerEmail.Text = OwnerEmail;
            txtKeyholder1Name.Text = Keyholder1Name;
            txtKeyholder1Phone.Text = Keyholder1Phone;
            txtKeyholder1PhoneAlt.Text = Keyholder1PhoneAlt;
            txtKeyholder1Title.Text = Keyholder1Title;
            txtKeyholder1Email.Text = Keyholder1Email;
            txtKeyholder2Name.Text = Keyholder2Name;
            txtKeyholder2Phone.Text = Keyholder2Phone;
            txtKeyholder2PhoneAlt.Text = Keyholder2PhoneAlt;
            txtKeyholder2Title.Text = Keyholder2Title;
            txtKeyholder2Email.Text = Keyholder2Email;
            txtKeyholder3Name.Text = Keyholder3Name;
            txtKeyholder3Phone.Text = Keyholder3Phone;
            txtKeyholder3PhoneAlt.Text = Keyholder3PhoneAlt;
            txtKeyholder3Title.Text = Keyholder3Title;
            txtKeyholder3Email.Text = Keyholder3Email;

            // PrePlanType is tested again with the same condition so that only the ActivityType
            // display differs by mode, while the plain copies around it run for all types.
            if ((this.PrePlanType != null) && this.PrePlanType.Equals("R"))
            {
                // The literal comes first so that a null ActivityType returns false instead of
                // throwing. For example, "Active" gives "Yes", while "active", "Inactive" or null
                // give "No" because the match is exact and case-sensitive.
                if ("Active".Equals(this.ActivityType))
                    txtActivityType.Text = "Yes";
                else
                    txtActivityType.Text = "No";
            }
            else
            {
                // For any type other than "R", ActivityType is shown exactly as supplied, null
                // included.
                txtActivityType.Text = ActivityType;
            }
            // From here on each box gets its property unchanged whatever the PrePlanType,
            // including the hidden Revenue and NFIRS boxes.
            txtRevenue.Text = Revenue;
            txtOther.Text = Other;
            txtNFIRSNumber.Text = NFIRSNumber;
            txtPropertyUse.Text = PropertyUse;
            txtMixedUse.Text = MixedUse;
            txtStructureType.Text = StructureType;
            txtRoofCovering.Text = RoofCovering;  
            txtPropertyOwnership.Text = PropertyOwnership;
            txtMajorEmployer.Text = MajorEmployer;
            txtStoriesAboveGrade.Text = StoriesAboveGrade;
            txtStoriesBelowGrade.Text = StoriesBelowGrade;
            txtBuildingStatus.Text = BuildingStatus;
            txtConstructionType.Text = ConstructionType;
            txtBuildingClass.Text = BuildingClass;
            txtExposureSeparation.Text = ExposureSeparation;
            txtTotalFloorArea.Text = TotalFloorArea;
            txtLocation.Text = Location;
            txtLengthofBuildingFootprint.Text = LengthOfBuildingFootprint;
            txtWidthofBuildingFootprint.Text = WidthOfBuildingFootprint;
            // This copies the stored area only; with length "40" and width "25" the box shows
            // AreaOfBuildingFootprint, whatever it holds, rather than a product of the two.
            txtAreaOfBuildingFootprint.Text = AreaOfBuildingFootprint;
            txtOccupantLoad.Text = OccupantLoad;
            txtWarningAlarm.Text = WarningAlarm;
            txtAccess.Text = Access;
            txtLightweightConstruction.Text = LightweightConstruction;
            txtRoofType.Text = RoofType;
            txtOccupantMobility.Text = OccupantMobility;
            txtExitingSystem.Text = ExitingSystem;
            // Under "R" captions the next lines still read the original properties:
            // StandpipeLocations appears under "Sleeping Room(s) & Locations", KnoxBox under
            // "Residential KNOX Box Location", and so on.
            txtSprinklerConnection.Text = SprinklerConnection;
            txtStandpipeLocations.Text = StandpipeLocations;
            txtAnnunciator.Text = Annunciator;
            txtFACP.Text = FACP;
            txtRoofAccess.Text = RoofAccess;
            txtKnoxBox.Text = KnoxBox;
            txtFloorType.Text = FloorType;
            txtFirePumpLocation.Text = FirePumpLocation;
            txtWaterMainShutOff.Text = WaterMainShutOff;
            txtElectricShutOff.Text = ElectricShutOff;
            txtGasShutOff.Text = GasShutOff;
            // The detector and extinguishing-system boxes are filled from the Presence, Type,
            // PowerSupply and Location properties named here.
            txtDetectorPresence.Text = DetectorsPresence;
            txtDetectorType.Text = DetectorsType;
            txtDetectorPowerSupply.Text = DetectorsPowerSupply;
            txtAutoExtPresence.Text = AutoExtSystemsPresence;
            txtAutoExtType.Text = AutoExtSystemsType;
            txtAutoExtLocation.Text = AutoExtSystemsLocation;
            txtExposures.Text = Exposures;
            txtExtremeHazards.Text = ExtremeHazards;
            txtMiscNote.Text = MiscNote;   
            // For each day the opening time and closing time are copied separately, so either can
            // be null or empty on its own; no check ties them to the checkboxes below.
            txtOpenSunday.Text  = OpenSundayTime;
            txtOpenMonday.Text = OpenMondayTime;
            txtOpenTuesday.Text = OpenTuesdayTime;
            txtOpenWednesday.Text  = OpenWednesdayTime ;
            txtOpenThursday.Text = OpenThursdayTime;
            txtOpenFriday.Text = OpenFridayTime;
            txtOpenSaturday.Text = OpenSaturdayTime;   
            txtClosedSunday.Text = ClosedSundayTime;
            txtClosedMonday.Text = ClosedMondayTime;
            txtClosedTuesday.Text = ClosedTuesdayTime;
            txtClosedWednesday.Text = ClosedWednesdayTime;
            txtClosedThursday.Text = this.ClosedThursdayTime;        
            txtClosedFriday.Text = ClosedFridayTime;
            txtClosedSaturday.Text = ClosedSaturdayTime;
            // The 24 checkboxes mirror the Open*Ind flags one for one, for example OpenMondayInd
            // true gives chk24Monday checked.
            chk24Sunday.Checked = OpenSundayInd;
            chk24Monday.Checked  = OpenMondayInd ;
            chk24Tuesday.Checked = OpenTuesdayInd;
            chk24Wednesday.Checked = OpenWednesdayInd;
            chk24Thursday.Checked = OpenThursdayInd;
            chk24Friday.Checked = OpenFridayInd;
            chk24Saturday.Checked = OpenSaturdayInd;  
            // The Closed checkboxes mirror the Closed*Ind flags. Both the 24 box and the Closed
            // box of a day can end up checked, because the two flags are copied independently.
            chkClosedSunday.Checked = ClosedSundayInd;
            chkClosedMonday.Checked = ClosedMondayInd;
            chkClosedTuesday.Checked = ClosedTuesdayInd;
            chkClosedWednesday.Checked = ClosedWednesdayInd;
            chkClosedThursday.Checked = ClosedThursdayInd;
            chkClosedFriday.Checked = ClosedFridayInd;
            chkClosedSaturday.Checked = ClosedSaturdayInd;
           
        }
      
        #region ActiveReports Designer generated code

        /// <summary>
        /// Standard dispose pattern: the disposing branch is where managed resources owned only by
        /// this class would be released.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
			}
			// base.Dispose must still be called so that the ActiveReport3 base class releases what
			// it holds, whichever value disposing has.
			base.Dispose( disposing );
		}
		
		#endregion


	}
}
