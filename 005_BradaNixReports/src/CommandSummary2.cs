/*
 * Fills a fixed-layout ActiveReports page set with building pre-plan data. Callers set the string
 * and image properties after construction, and when the detail section formats, Detail_Format
 * copies them into the text boxes and pictures built by InitializeComponent. Every control is
 * placed in inches on one 19.05 in tall detail section. Its page breaks at 6.3125, 13 and 19 in
 * split the section into a summary page, a page for the full summary picture and a page for the
 * plan picture. At format time the handler may reorder four right-column rows, shrink long hazard
 * text and size each full picture through FitWithin. The properties are read only inside
 * Detail_Format, so they must be set before the report runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DataDynamics.ActiveReports;

namespace BradaNix.Reports
{
	public class CommandSummary2 : ActiveReport3
	{
		/// <summary>
		/// InitializeComponent creates every control and subscribes Detail_Format to the detail
		/// section's Format event, so the report is fully wired once the constructor returns.
		/// </summary>
		public CommandSummary2()
		{
			//
			// Required for Win32 Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// Only the exact, case-sensitive value "R" changes the layout; null or any other value
        /// keeps the designer positions and label texts.
        /// </summary>
        public virtual string PrePlanType { get; set; }
        /// <summary>
        /// When null, the summary thumbnail and full picture keep the images loaded from the
        /// designer resources.
        /// </summary>
        public virtual Image picBldSummary { get; set; }
        public virtual Image picBldPlan { get; set; }
        /// <summary>
        /// Each backing field starts as an empty string, so a value never assigned prints as a
        /// blank box rather than null.
        /// </summary>
        private string _Status = "";
        private string _Height = "";
        private string _Size = "";
        private string _LightweightConstr = "";
        private string _FloorType = "";
        private string _RoofType = "";
        private string _PropertyUse = "";
        private string _ConstructionType = "";
        private string _StructureType = "";
        private string _RoofAccess = "";
        private string _ExtremeHazards = "";
        private string _WarningAlarm = "";
        private string _DetectorsSummary = "";
        private string _SuppressionType = "";
        private string _StandPipe = "";
        private string _StandpipeLoc = "";
        private string _Sprinklers = "";
        private string _SprinklerCon = "";
        private string _ClosestHydrant = "";
        private string _FireLoad = "";
        private string _GasShutOff = "";
        private string _ElectricShutOff = "";
        private string _WaterShutOff = "";
        private string _CapacityToControl = "";
        private string _HazardIndex = "";
        private string _Exposures = "";
        private string _FACP = "";
        private string _KnoxBox = "";
        /// <summary>
        /// These default to null, which matches the designer's null Text, so an unset quick-view
        /// line prints blank.
        /// </summary>
        public virtual string QuickView1 { get; set; }
        public virtual string QuickView2 { get; set; }
        public virtual string QuickView3 { get; set; }
        public virtual string QuickView4 { get; set; }
        public virtual string QuickView5 { get; set; }
        public virtual string QuickView6 { get; set; }
        public virtual string QuickView7 { get; set; }

		public string ExtremeHazards
		{
			get{ return _ExtremeHazards; }
			set{ _ExtremeHazards = value; }
		}
		public string Status
		{
			get{ return _Status; }
			set{ _Status = value; }
		}		
		
		public string Height
		{
			get{ return _Height; }
			set{ _Height = value; }
		}
		
		public string Size
		{
			get{ return _Size; }
			set{ _Size = value; }
		}		
		
		public string LightweightConstr
		{
			get{ return _LightweightConstr; }
			set{ _LightweightConstr = value; }
		}
		public string FloorType
		{
			get{ return _FloorType; }
			set{ _FloorType = value; }
		}		
		
		public string RoofType
		{
			get{ return _RoofType; }
			set{ _RoofType = value; }
		}

		public string RoofAccess
		{
			get{ return _RoofAccess; }
			set{ _RoofAccess = value; }
		}

		public string PropertyUse
		{
			get{ return _PropertyUse; }
			set{ _PropertyUse = value; }
		}		
		
		public string ConstructionType
		{
			get{ return _ConstructionType; }
			set{ _ConstructionType = value; }
		}		
		
		public string StructureType
		{
			get{ return _StructureType; }
			set{ _StructureType = value; }
		}	
		
		public string WarningAlarm
		{
			get{ return _WarningAlarm; }
			set{ _WarningAlarm = value; }
		}		
		
		public string DetectorsSummary
		{
			get{ return _DetectorsSummary; }
			set{ _DetectorsSummary = value; }
		}					
		
		public string SuppressionType
		{
			get{ return _SuppressionType; }
			set{ _SuppressionType = value; }
		}		
		
		public string StandPipe
		{
			get{ return _StandPipe; }
			set{ _StandPipe = value; }
		}		
		
		public string StandpipeLoc
		{
			get{ return _StandpipeLoc; }
			set{ _StandpipeLoc = value; }
		}				
		
		public string Sprinklers
		{
			get{ return _Sprinklers; }
			set{ _Sprinklers = value; }
		}

		public string SprinklerCon
		{
			get{ return _SprinklerCon; }
			set{ _SprinklerCon = value; }
		}
		
		public string ClosestHydrant
		{
			get{ return _ClosestHydrant; }
			set{ _ClosestHydrant = value; }
		}
		
		public string FireLoad
		{
			get{ return _FireLoad; }
			set{ _FireLoad = value; }
		}				
		
		public string GasShutOff
		{
			get{ return _GasShutOff; }
			set{ _GasShutOff = value; }
		}
		
		public string ElectricShutOff
		{
			get{ return _ElectricShutOff; }
			set{ _ElectricShutOff = value; }
		}		
		
		public string WaterShutOff
		{
			get{ return _WaterShutOff; }
			set{ _WaterShutOff = value; }
		}		
		
		public string CapacityToControl
		{
			get{ return _CapacityToControl; }
			set{ _CapacityToControl = value; }
		}				
		
		public string HazardIndex
		{
			get{ return _HazardIndex; }
			set{ _HazardIndex = value; }
		}

		public string Exposures
		{
			get{ return _Exposures; }
			set{ _Exposures = value; }
		}

		public string FACP
		{
			get{ return _FACP; }
			set{ _FACP = value; }
		}

		public string KnoxBox
		{
			get { return _KnoxBox; }
			set { _KnoxBox = value; }
		}


		/// <summary>
		/// Handles the detail section's Format event, so it runs after InitializeComponent has
		/// placed all controls. Layout changes and text assignments here override the designer
		/// values for this rendering.
		/// </summary>
		private void Detail_Format(object sender, System.EventArgs eArgs)
		{

            // Reorders four rows of the right column, which by default run Warning Alarm 3.3125,
            // Detectors 3.5625, Standpipe Loc 3.8125 and Sprinkler Con 4.0625. With "R" they
            // become Occupant 3.3125, Sleeping Loc 3.5625, Detectors 3.8125 and Warning Alarm
            // 4.0625. The rows from Sprinklers at 4.3125 downward do not move. Each label and its
            // text box get the same Top, so a pair stays on one line.
            if (PrePlanType != null && PrePlanType.Equals("R"))
            {
                lblWarningAlarm.Top = 4.0625f;
                txtWarningAlarm.Top = 4.0625f;

                lblSprinklerCon.Text = "Occupant:";
                lblSprinklerCon.Top = 3.3125f;
                txtSprinklerCon.Top = 3.3125f;

                lblDetectors.Top = 3.8125f;
                txtDetectors.Top = 3.8125f;

                lblStandpipeLoc.Text = "Sleeping Loc:";
                lblStandpipeLoc.Top = 3.5625f;
                txtStandpipeLoc.Top = 3.5625f;
            }

            // The full-size picture and its page-one thumbnail share one Image instance. The
            // thumbnail keeps its Zoom box, while the full picture is resized to the image's
            // physical size, scaled down when needed to fit its page.
            if (picBldSummary != null)
            {
                picSummBldgInfoThumbnail.Image = picBldSummary;
                picSummBldgInfo.Image = picBldSummary;
                // Pixels divided by DPI gives inches, the report's unit. For example, 1500 x 900
                // px at 150 DPI gives a 10 x 6 inch picture. A large image is scaled down to stay
                // within the full-width rule and above the page break at 13 in.
                this.picSummBldgInfo.SizeMode = DataDynamics.ActiveReports.SizeModes.Zoom;
                // The bounds are Line.X2 (7.5) minus Left (0.0625), giving 7.4375 in, and
                // pageBreak3.Top (13) minus Top (6.6875), giving 6.3125 in. A 10 x 6 in image is
                // limited by width: the scale is 0.74375 and the result is 7.4375 x 4.4625 in.
                this.picSummBldgInfo.Size = FitWithin(picBldSummary.Width / picBldSummary.HorizontalResolution, picBldSummary.Height / picBldSummary.VerticalResolution,
                    this.Line.X2 - this.picSummBldgInfo.Left, this.pageBreak3.Top - this.picSummBldgInfo.Top);
            }

            if (picBldPlan != null)
            {
                picPlanBldgInfoThumbnail.Image = picBldPlan;
                picPlanBldgInfo.Image = picBldPlan;

                // The plan picture uses the same width of 7.4375 in and a height of pageBreak1.Top
                // (19) minus Top (13.375), which is 5.625 in. Its Zoom size mode comes from the
                // designer rather than from this handler.
                this.picPlanBldgInfo.Size = FitWithin(picBldPlan.Width / picBldPlan.HorizontalResolution, picBldPlan.Height / picBldPlan.VerticalResolution,
                    this.Line.X2 - this.picPlanBldgInfo.Left, this.pageBreak1.Top - this.picPlanBldgInfo.Top);
            }

			//more text and smaller text for more extreme language
			txtExtremeHazards.Text = ExtremeHazards;

			// ExtremeHazards must be non-null here because Length is read. Over 350 characters,
			// the 9pt bold designer style is replaced by a new 7pt regular sans-serif font, so the
			// text loses its bold weight. Text of 350 characters or fewer keeps the designer font.
			if (ExtremeHazards.Length > 350)
				txtExtremeHazards.Font = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Regular);
			
			//building information	
			txtStatus.Text = Status;
			txtHeight.Text = Height;
			txtSize.Text = Size;
			txtLightweightConstr.Text = LightweightConstr;
			txtFloorType.Text= FloorType;
			txtRoofType.Text = RoofType;
			txtPropertyUse.Text = PropertyUse;
			txtConstructionType.Text = ConstructionType;
			txtStructureType.Text = StructureType;
			
			//detection&protection
			txtWarningAlarm.Text = WarningAlarm;
			txtDetectors.Text = DetectorsSummary;
			txtStandpipeLoc.Text	= StandpipeLoc;
			txtSprinklers.Text = Sprinklers;
			// When PrePlanType is "R", SprinklerCon fills the box labelled "Occupant:" and
			// StandpipeLoc fills the one labelled "Sleeping Loc:". The property names stay the
			// same; only the labels change.
			txtSprinklerCon.Text = SprinklerCon;
			txtClosestHydrant.Text = ClosestHydrant;
			txtSuppressionType.Text = SuppressionType;
            txtGasShutOff.Text = GasShutOff;
			txtElectricShutOff.Text = ElectricShutOff;
			txtWaterShutOff.Text = WaterShutOff;
			txtRoofAccess.Text = RoofAccess;
			txtExposures.Text = Exposures;
			txtFACP.Text = FACP;
			txtKnoxBox.Text = KnoxBox;

			//Quick View
			txtQuickView1.Text = QuickView1;
			// The quick-view boxes are stacked at 0.6875, 1.0, 1.3125, 1.625, 1.9375, 2.25 and
			// 2.5625 in, so QuickView1 prints at the top and QuickView7 at the bottom.
			txtQuickView2.Text = QuickView2;
			txtQuickView3.Text = QuickView3;
			txtQuickView4.Text = QuickView4;
			txtQuickView5.Text = QuickView5;
			txtQuickView6.Text = QuickView6;
			txtQuickView7.Text = QuickView7;
		}

		/// <summary>
		/// Scales a size down, keeping its aspect ratio, so it fits within the given bounds.
		/// </summary>
		private static SizeF FitWithin(float width, float height, float maxWidth, float maxHeight)
		{
			// The inner Min picks the tighter of the two axis ratios, so both sides are scaled by
			// one factor and the aspect ratio is kept. The outer Min with 1 means a picture is
			// only ever shrunk, never enlarged. For example, 2 x 1 in within 7.4375 x 6.3125 gives
			// ratios of about 3.7 and 6.3, so the scale is 1 and the size is unchanged.
			float scale = Math.Min(1f, Math.Min(maxWidth / width, maxHeight / height));
			return new SizeF(width * scale, height * scale);
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReports Designer generated code

        /// <summary>
        /// Positions, sizes and label texts set here are the defaults that Detail_Format moves or
        /// relabels. Line.X2 and the page break Tops are read later as bounds for picture sizing,
        /// so moving those controls changes how large the full pictures can be.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommandSummary2));
			this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.txtElectricShutOff = new DataDynamics.ActiveReports.TextBox();
			this.Picture = new DataDynamics.ActiveReports.Picture();
			this.Picture2 = new DataDynamics.ActiveReports.Picture();
			this.lblCommandSummary = new DataDynamics.ActiveReports.Label();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.lblExtremeHazards = new DataDynamics.ActiveReports.Label();
			this.lblDetectionProtection = new DataDynamics.ActiveReports.Label();
			this.lblBuildingInformation = new DataDynamics.ActiveReports.Label();
			this.lblStatus = new DataDynamics.ActiveReports.Label();
			this.lblHeight = new DataDynamics.ActiveReports.Label();
			this.lblSize = new DataDynamics.ActiveReports.Label();
			this.lblLightweightConstr = new DataDynamics.ActiveReports.Label();
			this.lblPropertyUse = new DataDynamics.ActiveReports.Label();
			this.lblStructureType = new DataDynamics.ActiveReports.Label();
			this.txtStatus = new DataDynamics.ActiveReports.TextBox();
			this.txtHeight = new DataDynamics.ActiveReports.TextBox();
			this.txtSize = new DataDynamics.ActiveReports.TextBox();
			this.txtLightweightConstr = new DataDynamics.ActiveReports.TextBox();
			this.txtPropertyUse = new DataDynamics.ActiveReports.TextBox();
			this.txtStructureType = new DataDynamics.ActiveReports.TextBox();
			this.lblWarningAlarm = new DataDynamics.ActiveReports.Label();
			this.txtWarningAlarm = new DataDynamics.ActiveReports.TextBox();
			this.lblDetectors = new DataDynamics.ActiveReports.Label();
			this.txtDetectors = new DataDynamics.ActiveReports.TextBox();
			this.lblStandpipeLoc = new DataDynamics.ActiveReports.Label();
			this.txtStandpipeLoc = new DataDynamics.ActiveReports.TextBox();
			this.lblSprinklers = new DataDynamics.ActiveReports.Label();
			this.txtSprinklers = new DataDynamics.ActiveReports.TextBox();
			this.lblSprinklerCon = new DataDynamics.ActiveReports.Label();
			this.txtSprinklerCon = new DataDynamics.ActiveReports.TextBox();
			this.lblClosestHydrant = new DataDynamics.ActiveReports.Label();
			this.txtClosestHydrant = new DataDynamics.ActiveReports.TextBox();
			this.lblSuppressionType = new DataDynamics.ActiveReports.Label();
			this.txtSuppressionType = new DataDynamics.ActiveReports.TextBox();
			this.lblGasShutOff = new DataDynamics.ActiveReports.Label();
			this.txtGasShutOff = new DataDynamics.ActiveReports.TextBox();
			this.lblElectricShutOff = new DataDynamics.ActiveReports.Label();
			this.Picture1 = new DataDynamics.ActiveReports.Picture();
			this.lblCapacityToControl = new DataDynamics.ActiveReports.Label();
			this.txtWaterShutOff = new DataDynamics.ActiveReports.TextBox();
			this.lblFACP = new DataDynamics.ActiveReports.Label();
			this.txtFACP = new DataDynamics.ActiveReports.TextBox();
			this.Line = new DataDynamics.ActiveReports.Line();
			this.txtExtremeHazards = new DataDynamics.ActiveReports.TextBox();
			this.picSummBldgInfo = new DataDynamics.ActiveReports.Picture();
			this.picPlanBldgInfo = new DataDynamics.ActiveReports.Picture();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.line4 = new DataDynamics.ActiveReports.Line();
			this.txtQuickView1 = new DataDynamics.ActiveReports.TextBox();
			this.txtQuickView4 = new DataDynamics.ActiveReports.TextBox();
			this.txtQuickView5 = new DataDynamics.ActiveReports.TextBox();
			this.txtQuickView7 = new DataDynamics.ActiveReports.TextBox();
			this.txtQuickView6 = new DataDynamics.ActiveReports.TextBox();
			this.txtQuickView2 = new DataDynamics.ActiveReports.TextBox();
			this.txtQuickView3 = new DataDynamics.ActiveReports.TextBox();
			this.lblKnoxBox = new DataDynamics.ActiveReports.Label();
			this.txtKnoxBox = new DataDynamics.ActiveReports.TextBox();
			this.pageBreak2 = new DataDynamics.ActiveReports.PageBreak();
			this.txtExposures = new DataDynamics.ActiveReports.TextBox();
			this.txtRoofAccess = new DataDynamics.ActiveReports.TextBox();
			this.label2 = new DataDynamics.ActiveReports.Label();
			this.label3 = new DataDynamics.ActiveReports.Label();
			this.label4 = new DataDynamics.ActiveReports.Label();
			this.txtFloorType = new DataDynamics.ActiveReports.TextBox();
			this.txtRoofType = new DataDynamics.ActiveReports.TextBox();
			this.label5 = new DataDynamics.ActiveReports.Label();
			this.label6 = new DataDynamics.ActiveReports.Label();
			this.txtConstructionType = new DataDynamics.ActiveReports.TextBox();
			this.line5 = new DataDynamics.ActiveReports.Line();
			this.lblImageAttachments = new DataDynamics.ActiveReports.Label();
			this.pageBreak1 = new DataDynamics.ActiveReports.PageBreak();
			this.line6 = new DataDynamics.ActiveReports.Line();
			this.label7 = new DataDynamics.ActiveReports.Label();
			this.pageBreak3 = new DataDynamics.ActiveReports.PageBreak();
			this.picSummBldgInfoThumbnail = new DataDynamics.ActiveReports.Picture();
			this.picPlanBldgInfoThumbnail = new DataDynamics.ActiveReports.Picture();
			this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
			((System.ComponentModel.ISupportInitialize)(this.txtElectricShutOff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Picture)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Picture2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCommandSummary)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblExtremeHazards)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDetectionProtection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBuildingInformation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLightweightConstr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPropertyUse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStructureType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLightweightConstr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPropertyUse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStructureType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblWarningAlarm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWarningAlarm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDetectors)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDetectors)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStandpipeLoc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStandpipeLoc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSprinklers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSprinklers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSprinklerCon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSprinklerCon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblClosestHydrant)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtClosestHydrant)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSuppressionType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSuppressionType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGasShutOff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGasShutOff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblElectricShutOff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Picture1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCapacityToControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWaterShutOff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFACP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFACP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtExtremeHazards)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picSummBldgInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picPlanBldgInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickView4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickView5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickView7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickView6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickView3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblKnoxBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKnoxBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtExposures)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRoofAccess)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFloorType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRoofType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtConstructionType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblImageAttachments)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picSummBldgInfoThumbnail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picPlanBldgInfoThumbnail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// pageHeader
			// 
			this.pageHeader.Height = 0.0F;
			this.pageHeader.Name = "pageHeader";
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtElectricShutOff,
            this.Picture,
            this.Picture2,
            this.lblCommandSummary,
            this.Line1,
            this.Line2,
            this.Line3,
            this.lblExtremeHazards,
            this.lblDetectionProtection,
            this.lblBuildingInformation,
            this.lblStatus,
            this.lblHeight,
            this.lblSize,
            this.lblLightweightConstr,
            this.lblPropertyUse,
            this.lblStructureType,
            this.txtStatus,
            this.txtHeight,
            this.txtSize,
            this.txtLightweightConstr,
            this.txtPropertyUse,
            this.txtStructureType,
            this.lblWarningAlarm,
            this.txtWarningAlarm,
            this.lblDetectors,
            this.txtDetectors,
            this.lblStandpipeLoc,
            this.txtStandpipeLoc,
            this.lblSprinklers,
            this.txtSprinklers,
            this.lblSprinklerCon,
            this.txtSprinklerCon,
            this.lblClosestHydrant,
            this.txtClosestHydrant,
            this.lblSuppressionType,
            this.txtSuppressionType,
            this.lblGasShutOff,
            this.txtGasShutOff,
            this.lblElectricShutOff,
            this.Picture1,
            this.lblCapacityToControl,
            this.txtWaterShutOff,
            this.lblFACP,
            this.txtFACP,
            this.Line,
            this.txtExtremeHazards,
            this.picSummBldgInfo,
            this.picPlanBldgInfo,
            this.label1,
            this.line4,
            this.txtQuickView1,
            this.txtQuickView4,
            this.txtQuickView5,
            this.txtQuickView7,
            this.txtQuickView6,
            this.txtQuickView2,
            this.txtQuickView3,
            this.lblKnoxBox,
            this.txtKnoxBox,
            this.pageBreak2,
            this.txtExposures,
            this.txtRoofAccess,
            this.label2,
            this.label3,
            this.label4,
            this.txtFloorType,
            this.txtRoofType,
            this.label5,
            this.label6,
            this.txtConstructionType,
            this.line5,
            this.lblImageAttachments,
            this.pageBreak1,
            this.line6,
            this.label7,
            this.pageBreak3,
            this.picSummBldgInfoThumbnail,
            this.picPlanBldgInfoThumbnail});
			this.detail.Height = 19.05F;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// txtElectricShutOff
			// 
			this.txtElectricShutOff.Border.BottomColor = System.Drawing.Color.Black;
			this.txtElectricShutOff.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtElectricShutOff.Border.LeftColor = System.Drawing.Color.Black;
			this.txtElectricShutOff.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtElectricShutOff.Border.RightColor = System.Drawing.Color.Black;
			this.txtElectricShutOff.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtElectricShutOff.Border.TopColor = System.Drawing.Color.Black;
			this.txtElectricShutOff.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtElectricShutOff.Height = 0.1875F;
			this.txtElectricShutOff.Left = 4.9375F;
			this.txtElectricShutOff.Name = "txtElectricShutOff";
			this.txtElectricShutOff.Style = "ddo-char-set: 1; font-size: 9pt; ";
			this.txtElectricShutOff.Text = null;
			this.txtElectricShutOff.Top = 5.3125F;
			this.txtElectricShutOff.Width = 2.5625F;
			// 
			// Picture
			// 
			this.Picture.Border.BottomColor = System.Drawing.Color.Black;
			this.Picture.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Picture.Border.LeftColor = System.Drawing.Color.Black;
			this.Picture.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Picture.Border.RightColor = System.Drawing.Color.Black;
			this.Picture.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Picture.Border.TopColor = System.Drawing.Color.Black;
			this.Picture.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Picture.Height = 0.36F;
			this.Picture.Image = ((System.Drawing.Image)(resources.GetObject("Picture.Image")));
			this.Picture.ImageData = ((System.IO.Stream)(resources.GetObject("Picture.ImageData")));
			this.Picture.Left = 0F;
			this.Picture.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Picture.LineWeight = 0F;
			this.Picture.Name = "Picture";
			this.Picture.SizeMode = DataDynamics.ActiveReports.SizeModes.Zoom;
			this.Picture.Top = 0.25F;
			this.Picture.Width = 0.48F;
			// 
			// Picture2
			// 
			this.Picture2.Border.BottomColor = System.Drawing.Color.Black;
			this.Picture2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Picture2.Border.LeftColor = System.Drawing.Color.Black;
			this.Picture2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Picture2.Border.RightColor = System.Drawing.Color.Black;
			this.Picture2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Picture2.Border.TopColor = System.Drawing.Color.Black;
			this.Picture2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Picture2.Height = 0.4F;
			this.Picture2.Image = ((System.Drawing.Image)(resources.GetObject("Picture2.Image")));
			this.Picture2.ImageData = ((System.IO.Stream)(resources.GetObject("Picture2.ImageData")));
			this.Picture2.Left = 0F;
			this.Picture2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Picture2.LineWeight = 0F;
			this.Picture2.Name = "Picture2";
			this.Picture2.SizeMode = DataDynamics.ActiveReports.SizeModes.Zoom;
			this.Picture2.Top = 2.875F;
			this.Picture2.Width = 0.4F;
			// 
			// lblCommandSummary
			// 
			this.lblCommandSummary.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCommandSummary.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCommandSummary.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCommandSummary.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCommandSummary.Border.RightColor = System.Drawing.Color.Black;
			this.lblCommandSummary.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCommandSummary.Border.TopColor = System.Drawing.Color.Black;
			this.lblCommandSummary.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCommandSummary.Height = 0.2F;
			this.lblCommandSummary.HyperLink = null;
			this.lblCommandSummary.Left = 0F;
			this.lblCommandSummary.Name = "lblCommandSummary";
			this.lblCommandSummary.Style = "color: Firebrick; ddo-char-set: 1; font-weight: bold; font-size: 9pt; ";
			this.lblCommandSummary.Text = "Command Summary";
			this.lblCommandSummary.Top = 0F;
			this.lblCommandSummary.Width = 2F;
			// 
			// Line1
			// 
			this.Line1.Border.BottomColor = System.Drawing.Color.Black;
			this.Line1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line1.Border.LeftColor = System.Drawing.Color.Black;
			this.Line1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line1.Border.RightColor = System.Drawing.Color.Black;
			this.Line1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line1.Border.TopColor = System.Drawing.Color.Black;
			this.Line1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line1.Height = 0F;
			this.Line1.Left = 4.5625F;
			this.Line1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(130)))), ((int)(((byte)(132)))));
			this.Line1.LineWeight = 10F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 3.25F;
			this.Line1.Width = 2.875F;
			this.Line1.X1 = 4.5625F;
			this.Line1.X2 = 7.4375F;
			this.Line1.Y1 = 3.25F;
			this.Line1.Y2 = 3.25F;
			// 
			// Line2
			// 
			this.Line2.Border.BottomColor = System.Drawing.Color.Black;
			this.Line2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line2.Border.LeftColor = System.Drawing.Color.Black;
			this.Line2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line2.Border.RightColor = System.Drawing.Color.Black;
			this.Line2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line2.Border.TopColor = System.Drawing.Color.Black;
			this.Line2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line2.Height = 0F;
			this.Line2.Left = 0.625F;
			this.Line2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Line2.LineWeight = 10F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.5625F;
			this.Line2.Width = 2.875F;
			this.Line2.X1 = 0.625F;
			this.Line2.X2 = 3.5F;
			this.Line2.Y1 = 0.5625F;
			this.Line2.Y2 = 0.5625F;
			// 
			// Line3
			// 
			this.Line3.Border.BottomColor = System.Drawing.Color.Black;
			this.Line3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line3.Border.LeftColor = System.Drawing.Color.Black;
			this.Line3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line3.Border.RightColor = System.Drawing.Color.Black;
			this.Line3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line3.Border.TopColor = System.Drawing.Color.Black;
			this.Line3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line3.Height = 0F;
			this.Line3.Left = 0.625F;
			this.Line3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(134)))), ((int)(((byte)(57)))));
			this.Line3.LineWeight = 10F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 3.25F;
			this.Line3.Width = 2.9375F;
			this.Line3.X1 = 0.625F;
			this.Line3.X2 = 3.5625F;
			this.Line3.Y1 = 3.25F;
			this.Line3.Y2 = 3.25F;
			// 
			// lblExtremeHazards
			// 
			this.lblExtremeHazards.Border.BottomColor = System.Drawing.Color.Black;
			this.lblExtremeHazards.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblExtremeHazards.Border.LeftColor = System.Drawing.Color.Black;
			this.lblExtremeHazards.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblExtremeHazards.Border.RightColor = System.Drawing.Color.Black;
			this.lblExtremeHazards.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblExtremeHazards.Border.TopColor = System.Drawing.Color.Black;
			this.lblExtremeHazards.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblExtremeHazards.Height = 0.25F;
			this.lblExtremeHazards.HyperLink = null;
			this.lblExtremeHazards.Left = 1.5F;
			this.lblExtremeHazards.Name = "lblExtremeHazards";
			this.lblExtremeHazards.Style = "color: Red; ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 14pt;" +
    " ";
			this.lblExtremeHazards.Text = "Caution / Warning";
			this.lblExtremeHazards.Top = 0.25F;
			this.lblExtremeHazards.Width = 1.9375F;
			// 
			// lblDetectionProtection
			// 
			this.lblDetectionProtection.Border.BottomColor = System.Drawing.Color.Black;
			this.lblDetectionProtection.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDetectionProtection.Border.LeftColor = System.Drawing.Color.Black;
			this.lblDetectionProtection.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDetectionProtection.Border.RightColor = System.Drawing.Color.Black;
			this.lblDetectionProtection.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDetectionProtection.Border.TopColor = System.Drawing.Color.Black;
			this.lblDetectionProtection.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDetectionProtection.Height = 0.25F;
			this.lblDetectionProtection.HyperLink = null;
			this.lblDetectionProtection.Left = 4.875F;
			this.lblDetectionProtection.Name = "lblDetectionProtection";
			this.lblDetectionProtection.Style = "color: #008284; ddo-char-set: 1; text-align: right; font-weight: bold; font-size: " +
    "14pt; ";
			this.lblDetectionProtection.Text = "Fire Protection";
			this.lblDetectionProtection.Top = 2.9375F;
			this.lblDetectionProtection.Width = 2.4375F;
			// 
			// lblBuildingInformation
			// 
			this.lblBuildingInformation.Border.BottomColor = System.Drawing.Color.Black;
			this.lblBuildingInformation.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblBuildingInformation.Border.LeftColor = System.Drawing.Color.Black;
			this.lblBuildingInformation.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblBuildingInformation.Border.RightColor = System.Drawing.Color.Black;
			this.lblBuildingInformation.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblBuildingInformation.Border.TopColor = System.Drawing.Color.Black;
			this.lblBuildingInformation.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblBuildingInformation.Height = 0.25F;
			this.lblBuildingInformation.HyperLink = null;
			this.lblBuildingInformation.Left = 1F;
			this.lblBuildingInformation.Name = "lblBuildingInformation";
			this.lblBuildingInformation.Style = "color: #A68639; ddo-char-set: 1; text-align: right; font-weight: bold; font-size:" +
    " 14pt; ";
			this.lblBuildingInformation.Text = "Building Information";
			this.lblBuildingInformation.Top = 2.9375F;
			this.lblBuildingInformation.Width = 2.4375F;
			// 
			// lblStatus
			// 
			this.lblStatus.Border.BottomColor = System.Drawing.Color.Black;
			this.lblStatus.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStatus.Border.LeftColor = System.Drawing.Color.Black;
			this.lblStatus.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStatus.Border.RightColor = System.Drawing.Color.Black;
			this.lblStatus.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStatus.Border.TopColor = System.Drawing.Color.Black;
			this.lblStatus.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStatus.Height = 0.2F;
			this.lblStatus.HyperLink = null;
			this.lblStatus.Left = 0F;
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Style = "color: #A68639; ddo-char-set: 1; font-size: 9pt; ";
			this.lblStatus.Text = "Status:";
			this.lblStatus.Top = 3.8125F;
			this.lblStatus.Width = 1.19F;
			// 
			// lblHeight
			// 
			this.lblHeight.Border.BottomColor = System.Drawing.Color.Black;
			this.lblHeight.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHeight.Border.LeftColor = System.Drawing.Color.Black;
			this.lblHeight.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHeight.Border.RightColor = System.Drawing.Color.Black;
			this.lblHeight.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHeight.Border.TopColor = System.Drawing.Color.Black;
			this.lblHeight.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHeight.Height = 0.2F;
			this.lblHeight.HyperLink = null;
			this.lblHeight.Left = 0F;
			this.lblHeight.Name = "lblHeight";
			this.lblHeight.Style = "color: #A68639; ddo-char-set: 1; font-size: 9pt; ";
			this.lblHeight.Text = "Height:";
			this.lblHeight.Top = 4.0625F;
			this.lblHeight.Width = 1.19F;
			// 
			// lblSize
			// 
			this.lblSize.Border.BottomColor = System.Drawing.Color.Black;
			this.lblSize.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSize.Border.LeftColor = System.Drawing.Color.Black;
			this.lblSize.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSize.Border.RightColor = System.Drawing.Color.Black;
			this.lblSize.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSize.Border.TopColor = System.Drawing.Color.Black;
			this.lblSize.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSize.Height = 0.2F;
			this.lblSize.HyperLink = null;
			this.lblSize.Left = 0F;
			this.lblSize.Name = "lblSize";
			this.lblSize.Style = "color: #A68639; ddo-char-set: 1; font-size: 9pt; ";
			this.lblSize.Text = "Size:";
			this.lblSize.Top = 4.3125F;
			this.lblSize.Width = 1.19F;
			// 
			// lblLightweightConstr
			// 
			this.lblLightweightConstr.Border.BottomColor = System.Drawing.Color.Black;
			this.lblLightweightConstr.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLightweightConstr.Border.LeftColor = System.Drawing.Color.Black;
			this.lblLightweightConstr.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLightweightConstr.Border.RightColor = System.Drawing.Color.Black;
			this.lblLightweightConstr.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLightweightConstr.Border.TopColor = System.Drawing.Color.Black;
			this.lblLightweightConstr.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLightweightConstr.Height = 0.2F;
			this.lblLightweightConstr.HyperLink = null;
			this.lblLightweightConstr.Left = 0F;
			this.lblLightweightConstr.Name = "lblLightweightConstr";
			this.lblLightweightConstr.Style = "color: #A68639; ddo-char-set: 1; font-size: 9pt; ";
			this.lblLightweightConstr.Text = "Lightweight Constr:";
			this.lblLightweightConstr.Top = 4.5625F;
			this.lblLightweightConstr.Width = 1.1875F;
			// 
			// lblPropertyUse
			// 
			this.lblPropertyUse.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPropertyUse.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPropertyUse.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPropertyUse.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPropertyUse.Border.RightColor = System.Drawing.Color.Black;
			this.lblPropertyUse.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPropertyUse.Border.TopColor = System.Drawing.Color.Black;
			this.lblPropertyUse.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPropertyUse.Height = 0.2F;
			this.lblPropertyUse.HyperLink = null;
			this.lblPropertyUse.Left = 0F;
			this.lblPropertyUse.Name = "lblPropertyUse";
			this.lblPropertyUse.Style = "color: #A68639; ddo-char-set: 1; font-size: 9pt; ";
			this.lblPropertyUse.Text = "Property Use:";
			this.lblPropertyUse.Top = 3.5625F;
			this.lblPropertyUse.Width = 1.19F;
			// 
			// lblStructureType
			// 
			this.lblStructureType.Border.BottomColor = System.Drawing.Color.Black;
			this.lblStructureType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStructureType.Border.LeftColor = System.Drawing.Color.Black;
			this.lblStructureType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStructureType.Border.RightColor = System.Drawing.Color.Black;
			this.lblStructureType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStructureType.Border.TopColor = System.Drawing.Color.Black;
			this.lblStructureType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStructureType.Height = 0.2F;
			this.lblStructureType.HyperLink = null;
			this.lblStructureType.Left = 0F;
			this.lblStructureType.Name = "lblStructureType";
			this.lblStructureType.Style = "color: #A68639; ddo-char-set: 1; font-size: 9pt; ";
			this.lblStructureType.Text = "Structure Type:";
			this.lblStructureType.Top = 3.3125F;
			this.lblStructureType.Width = 1.19F;
			// 
			// txtStatus
			// 
			this.txtStatus.Border.BottomColor = System.Drawing.Color.Black;
			this.txtStatus.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtStatus.Border.LeftColor = System.Drawing.Color.Black;
			this.txtStatus.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtStatus.Border.RightColor = System.Drawing.Color.Black;
			this.txtStatus.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtStatus.Border.TopColor = System.Drawing.Color.Black;
			this.txtStatus.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtStatus.Height = 0.2F;
			this.txtStatus.Left = 1.1875F;
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.Style = "ddo-char-set: 1; font-size: 9pt; ";
			this.txtStatus.Text = null;
			this.txtStatus.Top = 3.8125F;
			this.txtStatus.Width = 2.4F;
			// 
			// txtHeight
			// 
			this.txtHeight.Border.BottomColor = System.Drawing.Color.Black;
			this.txtHeight.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtHeight.Border.LeftColor = System.Drawing.Color.Black;
			this.txtHeight.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtHeight.Border.RightColor = System.Drawing.Color.Black;
			this.txtHeight.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtHeight.Border.TopColor = System.Drawing.Color.Black;
			this.txtHeight.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtHeight.Height = 0.2F;
			this.txtHeight.Left = 1.1875F;
			this.txtHeight.Name = "txtHeight";
			this.txtHeight.Style = "ddo-char-set: 1; font-size: 9pt; ";
			this.txtHeight.Text = null;
			this.txtHeight.Top = 4.0625F;
			this.txtHeight.Width = 2.4F;
			// 
			// txtSize
			// 
			this.txtSize.Border.BottomColor = System.Drawing.Color.Black;
			this.txtSize.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSize.Border.LeftColor = System.Drawing.Color.Black;
			this.txtSize.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSize.Border.RightColor = System.Drawing.Color.Black;
			this.txtSize.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSize.Border.TopColor = System.Drawing.Color.Black;
			this.txtSize.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSize.Height = 0.2F;
			this.txtSize.Left = 1.1875F;
			this.txtSize.Name = "txtSize";
			this.txtSize.Style = "ddo-char-set: 1; font-size: 9pt; ";
			this.txtSize.Text = null;
			this.txtSize.Top = 4.3125F;
			this.txtSize.Width = 2.4F;
			// 
			// txtLightweightConstr
			// 
			this.txtLightweightConstr.Border.BottomColor = System.Drawing.Color.Black;
			this.txtLightweightConstr.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtLightweightConstr.Border.LeftColor = System.Drawing.Color.Black;
			this.txtLightweightConstr.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtLightweightConstr.Border.RightColor = System.Drawing.Color.Black;
			this.txtLightweightConstr.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtLightweightConstr.Border.TopColor = System.Drawing.Color.Black;
			this.txtLightweightConstr.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtLightweightConstr.Height = 0.2F;
			this.txtLightweightConstr.Left = 1.1875F;
			this.txtLightweightConstr.Name = "txtLightweightConstr";
			this.txtLightweightConstr.Style = "ddo-char-set: 1; font-size: 9pt; ";
			this.txtLightweightConstr.Text = null;
			this.txtLightweightConstr.Top = 4.5625F;
			this.txtLightweightConstr.Width = 2.4F;
			// 
			// txtPropertyUse
			// 
			this.txtPropertyUse.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPropertyUse.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPropertyUse.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPropertyUse.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPropertyUse.Border.RightColor = System.Drawing.Color.Black;
			this.txtPropertyUse.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPropertyUse.Border.TopColor = System.Drawing.Color.Black;
			this.txtPropertyUse.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPropertyUse.Height = 0.2F;
			this.txtPropertyUse.Left = 1.1875F;
			this.txtPropertyUse.Name = "txtPropertyUse";
			this.txtPropertyUse.Style = "ddo-char-set: 1; font-size: 9pt; ";
			this.txtPropertyUse.Text = null;
			this.txtPropertyUse.Top = 3.5625F;
			this.txtPropertyUse.Width = 2.4F;
			// 
			// txtStructureType
			// 
			this.txtStructureType.Border.BottomColor = System.Drawing.Color.Black;
			this.txtStructureType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtStructureType.Border.LeftColor = System.Drawing.Color.Black;
			this.txtStructureType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtStructureType.Border.RightColor = System.Drawing.Color.Black;
			this.txtStructureType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtStructureType.Border.TopColor = System.Drawing.Color.Black;
			this.txtStructureType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtStructureType.Height = 0.2F;
			this.txtStructureType.Left = 1.1875F;
			this.txtStructureType.Name = "txtStructureType";
			this.txtStructureType.Style = "ddo-char-set: 1; font-size: 9pt; ";
			this.txtStructureType.Text = null;
			this.txtStructureType.Top = 3.3125F;
			this.txtStructureType.Width = 2.4F;
			// 
			// lblWarningAlarm
			// 
			this.lblWarningAlarm.Border.BottomColor = System.Drawing.Color.Black;
			this.lblWarningAlarm.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblWarningAlarm.Border.LeftColor = System.Drawing.Color.Black;
			this.lblWarningAlarm.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblWarningAlarm.Border.RightColor = System.Drawing.Color.Black;
			this.lblWarningAlarm.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblWarningAlarm.Border.TopColor = System.Drawing.Color.Black;
			this.lblWarningAlarm.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblWarningAlarm.Height = 0.2F;
			this.lblWarningAlarm.HyperLink = null;
			this.lblWarningAlarm.Left = 3.8125F;
			this.lblWarningAlarm.Name = "lblWarningAlarm";
			this.lblWarningAlarm.Style = "color: #008284; ddo-char-set: 1; font-size: 9pt; ";
			this.lblWarningAlarm.Text = "Warning Alarm:";
			this.lblWarningAlarm.Top = 3.3125F;
			this.lblWarningAlarm.Width = 1.12F;
			// 
			// txtWarningAlarm
			// 
			this.txtWarningAlarm.Border.BottomColor = System.Drawing.Color.Black;
			this.txtWarningAlarm.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtWarningAlarm.Border.LeftColor = System.Drawing.Color.Black;
			this.txtWarningAlarm.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtWarningAlarm.Border.RightColor = System.Drawing.Color.Black;
			this.txtWarningAlarm.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtWarningAlarm.Border.TopColor = System.Drawing.Color.Black;
			this.txtWarningAlarm.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtWarningAlarm.Height = 0.1875F;
			this.txtWarningAlarm.Left = 4.9375F;
			this.txtWarningAlarm.Name = "txtWarningAlarm";
			this.txtWarningAlarm.Style = "ddo-char-set: 1; font-size: 9pt; ";
			this.txtWarningAlarm.Text = null;
			this.txtWarningAlarm.Top = 3.3125F;
			this.txtWarningAlarm.Width = 2.5625F;
			// 
			// lblDetectors
			// 
			this.lblDetectors.Border.BottomColor = System.Drawing.Color.Black;
			this.lblDetectors.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDetectors.Border.LeftColor = System.Drawing.Color.Black;
			this.lblDetectors.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDetectors.Border.RightColor = System.Drawing.Color.Black;
			this.lblDetectors.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDetectors.Border.TopColor = System.Drawing.Color.Black;
			this.lblDetectors.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDetectors.Height = 0.2F;
			this.lblDetectors.HyperLink = null;
			this.lblDetectors.Left = 3.8125F;
			this.lblDetectors.Name = "lblDetectors";
			this.lblDetectors.Style = "color: #008284; ddo-char-set: 1; font-size: 9pt; ";
			this.lblDetectors.Text = "Detectors:";
			this.lblDetectors.Top = 3.5625F;
			this.lblDetectors.Width = 1.12F;
			// 
			// txtDetectors
			// 
			this.txtDetectors.Border.BottomColor = System.Drawing.Color.Black;
			this.txtDetectors.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDetectors.Border.LeftColor = System.Drawing.Color.Black;
			this.txtDetectors.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDetectors.Border.RightColor = System.Drawing.Color.Black;
			this.txtDetectors.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDetectors.Border.TopColor = System.Drawing.Color.Black;
			this.txtDetectors.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDetectors.Height = 0.2F;
			this.txtDetectors.Left = 4.9375F;
			this.txtDetectors.Name = "txtDetectors";
			this.txtDetectors.Style = "ddo-char-set: 1; font-size: 9pt; ";
			this.txtDetectors.Text = null;
			this.txtDetectors.Top = 3.5625F;
			this.txtDetectors.Width = 2.5625F;
			// 
			// lblStandpipeLoc
			// 
			this.lblStandpipeLoc.Border.BottomColor = System.Drawing.Color.Black;
			this.lblStandpipeLoc.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStandpipeLoc.Border.LeftColor = System.Drawing.Color.Black;
			this.lblStandpipeLoc.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStandpipeLoc.Border.RightColor = System.Drawing.Color.Black;
			this.lblStandpipeLoc.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStandpipeLoc.Border.TopColor = System.Drawing.Color.Black;
			this.lblStandpipeLoc.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblStandpipeLoc.Height = 0.2F;
			this.lblStandpipeLoc.HyperLink = null;
			this.lblStandpipeLoc.Left = 3.8125F;
			this.lblStandpipeLoc.Name = "lblStandpipeLoc";
			this.lblStandpipeLoc.Style = "color: #008284; ddo-char-set: 1; font-size: 9pt; ";
			this.lblStandpipeLoc.Text = "Standpipe Loc:";
			this.lblStandpipeLoc.Top = 3.8125F;
			this.lblStandpipeLoc.Width = 1.12F;
			// 
			// txtStandpipeLoc
			// 
			this.txtStandpipeLoc.Border.BottomColor = System.Drawing.Color.Black;
			this.txtStandpipeLoc.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtStandpipeLoc.Border.LeftColor = System.Drawing.Color.Black;
			this.txtStandpipeLoc.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtStandpipeLoc.Border.RightColor = System.Drawing.Color.Black;
			this.txtStandpipeLoc.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtStandpipeLoc.Border.TopColor = System.Drawing.Color.Black;
			this.txtStandpipeLoc.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtStandpipeLoc.Height = 0.1875F;
			this.txtStandpipeLoc.Left = 4.9375F;
			this.txtStandpipeLoc.Name = "txtStandpipeLoc";
			this.txtStandpipeLoc.Style = "ddo-char-set: 1; font-size: 9pt; ";
			this.txtStandpipeLoc.Text = null;
			this.txtStandpipeLoc.Top = 3.8125F;
			this.txtStandpipeLoc.Width = 2.5625F;
			// 
			// lblSprinklers
			// 
			this.lblSprinklers.Border.BottomColor = System.Drawing.Color.Black;
			this.lblSprinklers.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSprinklers.Border.LeftColor = System.Drawing.Color.Black;
			this.lblSprinklers.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSprinklers.Border.RightColor = System.Drawing.Color.Black;
			this.lblSprinklers.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSprinklers.Border.TopColor = System.Drawing.Color.Black;
			this.lblSprinklers.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSprinklers.Height = 0.2F;
			this.lblSprinklers.HyperLink = null;
			this.lblSprinklers.Left = 3.8125F;
			this.lblSprinklers.Name = "lblSprinklers";
			this.lblSprinklers.Style = "color: #008284; ddo-char-set: 1; font-size: 9pt; ";
			this.lblSprinklers.Text = "Sprinklers:";
			this.lblSprinklers.Top = 4.3125F;
			this.lblSprinklers.Width = 1.12F;
			// 
			// txtSprinklers
			// 
			this.txtSprinklers.Border.BottomColor = System.Drawing.Color.Black;
			this.txtSprinklers.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSprinklers.Border.LeftColor = System.Drawing.Color.Black;
			this.txtSprinklers.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSprinklers.Border.RightColor = System.Drawing.Color.Black;
			this.txtSprinklers.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSprinklers.Border.TopColor = System.Drawing.Color.Black;
			this.txtSprinklers.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSprinklers.Height = 0.1875F;
			this.txtSprinklers.Left = 4.9375F;
			this.txtSprinklers.Name = "txtSprinklers";
			this.txtSprinklers.Style = "ddo-char-set: 1; font-size: 9pt; ";
			this.txtSprinklers.Text = null;
			this.txtSprinklers.Top = 4.3125F;
			this.txtSprinklers.Width = 2.5625F;
			// 
			// lblSprinklerCon
			// 
			this.lblSprinklerCon.Border.BottomColor = System.Drawing.Color.Black;
			this.lblSprinklerCon.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSprinklerCon.Border.LeftColor = System.Drawing.Color.Black;
			this.lblSprinklerCon.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSprinklerCon.Border.RightColor = System.Drawing.Color.Black;
			this.lblSprinklerCon.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSprinklerCon.Border.TopColor = System.Drawing.Color.Black;
			this.lblSprinklerCon.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSprinklerCon.Height = 0.2F;
			this.lblSprinklerCon.HyperLink = null;
			this.lblSprinklerCon.Left = 3.8125F;
			this.lblSprinklerCon.Name = "lblSprinklerCon";
			this.lblSprinklerCon.Style = "color: #008284; ddo-char-set: 1; font-size: 9pt; ";
			this.lblSprinklerCon.Text = "Sprinkler Con:";
			this.lblSprinklerCon.Top = 4.0625F;
			this.lblSprinklerCon.Width = 1.12F;
			// 
			// txtSprinklerCon
			// 
			this.txtSprinklerCon.Border.BottomColor = System.Drawing.Color.Black;
			this.txtSprinklerCon.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSprinklerCon.Border.LeftColor = System.Drawing.Color.Black;
			this.txtSprinklerCon.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSprinklerCon.Border.RightColor = System.Drawing.Color.Black;
			this.txtSprinklerCon.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSprinklerCon.Border.TopColor = System.Drawing.Color.Black;
			this.txtSprinklerCon.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSprinklerCon.Height = 0.1875F;
			this.txtSprinklerCon.Left = 4.9375F;
			this.txtSprinklerCon.Name = "txtSprinklerCon";
			this.txtSprinklerCon.Style = "ddo-char-set: 1; font-size: 9pt; ";
			this.txtSprinklerCon.Text = null;
			this.txtSprinklerCon.Top = 4.0625F;
			this.txtSprinklerCon.Width = 2.5625F;
			// 
			// lblClosestHydrant
			// 
			this.lblClosestHydrant.Border.BottomColor = System.Drawing.Color.Black;
			this.lblClosestHydrant.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblClosestHydrant.Border.LeftColor = System.Drawing.Color.Black;
			this.lblClosestHydrant.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblClosestHydrant.Border.RightColor = System.Drawing.Color.Black;
			this.lblClosestHydrant.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblClosestHydrant.Border.TopColor = System.Drawing.Color.Black;
			this.lblClosestHydrant.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblClosestHydrant.Height = 0.2F;
			this.lblClosestHydrant.HyperLink = null;
			this.lblClosestHydrant.Left = 3.8125F;
			this.lblClosestHydrant.Name = "lblClosestHydrant";
			this.lblClosestHydrant.Style = "color: #008284; ddo-char-set: 1; font-size: 9pt; ";
			this.lblClosestHydrant.Text = "Closest Hydrant:";
			this.lblClosestHydrant.Top = 4.5625F;
			this.lblClosestHydrant.Width = 1.12F;
			// 
			// txtClosestHydrant
			// 
			this.txtClosestHydrant.Border.BottomColor = System.Drawing.Color.Black;
			this.txtClosestHydrant.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtClosestHydrant.Border.LeftColor = System.Drawing.Color.Black;
			this.txtClosestHydrant.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtClosestHydrant.Border.RightColor = System.Drawing.Color.Black;
			this.txtClosestHydrant.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtClosestHydrant.Border.TopColor = System.Drawing.Color.Black;
			this.txtClosestHydrant.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtClosestHydrant.Height = 0.1875F;
			this.txtClosestHydrant.Left = 4.9375F;
			this.txtClosestHydrant.Name = "txtClosestHydrant";
			this.txtClosestHydrant.Style = "ddo-char-set: 1; font-size: 9pt; ";
			this.txtClosestHydrant.Text = null;
			this.txtClosestHydrant.Top = 4.5625F;
			this.txtClosestHydrant.Width = 2.5625F;
			// 
			// lblSuppressionType
			// 
			this.lblSuppressionType.Border.BottomColor = System.Drawing.Color.Black;
			this.lblSuppressionType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSuppressionType.Border.LeftColor = System.Drawing.Color.Black;
			this.lblSuppressionType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSuppressionType.Border.RightColor = System.Drawing.Color.Black;
			this.lblSuppressionType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSuppressionType.Border.TopColor = System.Drawing.Color.Black;
			this.lblSuppressionType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSuppressionType.Height = 0.2F;
			this.lblSuppressionType.HyperLink = null;
			this.lblSuppressionType.Left = 3.8125F;
			this.lblSuppressionType.Name = "lblSuppressionType";
			this.lblSuppressionType.Style = "color: #008284; ddo-char-set: 1; font-size: 9pt; ";
			this.lblSuppressionType.Text = "Suppression Type:";
			this.lblSuppressionType.Top = 4.8125F;
			this.lblSuppressionType.Width = 1.12F;
			// 
			// txtSuppressionType
			// 
			this.txtSuppressionType.Border.BottomColor = System.Drawing.Color.Black;
			this.txtSuppressionType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSuppressionType.Border.LeftColor = System.Drawing.Color.Black;
			this.txtSuppressionType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSuppressionType.Border.RightColor = System.Drawing.Color.Black;
			this.txtSuppressionType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSuppressionType.Border.TopColor = System.Drawing.Color.Black;
			this.txtSuppressionType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSuppressionType.Height = 0.1875F;
			this.txtSuppressionType.Left = 4.9375F;
			this.txtSuppressionType.Name = "txtSuppressionType";
			this.txtSuppressionType.Style = "ddo-char-set: 1; font-size: 9pt; ";
			this.txtSuppressionType.Text = null;
			this.txtSuppressionType.Top = 4.8125F;
			this.txtSuppressionType.Width = 2.5625F;
			// 
			// lblGasShutOff
			// 
			this.lblGasShutOff.Border.BottomColor = System.Drawing.Color.Black;
			this.lblGasShutOff.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblGasShutOff.Border.LeftColor = System.Drawing.Color.Black;
			this.lblGasShutOff.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblGasShutOff.Border.RightColor = System.Drawing.Color.Black;
			this.lblGasShutOff.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblGasShutOff.Border.TopColor = System.Drawing.Color.Black;
			this.lblGasShutOff.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblGasShutOff.Height = 0.2F;
			this.lblGasShutOff.HyperLink = null;
			this.lblGasShutOff.Left = 3.8125F;
			this.lblGasShutOff.Name = "lblGasShutOff";
			this.lblGasShutOff.Style = "color: #008284; ddo-char-set: 1; font-size: 9pt; ";
			this.lblGasShutOff.Text = "Gas Shut Off:";
			this.lblGasShutOff.Top = 5.0625F;
			this.lblGasShutOff.Width = 1.12F;
			// 
			// txtGasShutOff
			// 
			this.txtGasShutOff.Border.BottomColor = System.Drawing.Color.Black;
			this.txtGasShutOff.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtGasShutOff.Border.LeftColor = System.Drawing.Color.Black;
			this.txtGasShutOff.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtGasShutOff.Border.RightColor = System.Drawing.Color.Black;
			this.txtGasShutOff.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtGasShutOff.Border.TopColor = System.Drawing.Color.Black;
			this.txtGasShutOff.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtGasShutOff.Height = 0.1875F;
			this.txtGasShutOff.Left = 4.9375F;
			this.txtGasShutOff.Name = "txtGasShutOff";
			this.txtGasShutOff.Style = "ddo-char-set: 1; font-size: 9pt; ";
			this.txtGasShutOff.Text = null;
			this.txtGasShutOff.Top = 5.0625F;
			this.txtGasShutOff.Width = 2.5625F;
			// 
			// lblElectricShutOff
			// 
			this.lblElectricShutOff.Border.BottomColor = System.Drawing.Color.Black;
			this.lblElectricShutOff.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblElectricShutOff.Border.LeftColor = System.Drawing.Color.Black;
			this.lblElectricShutOff.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblElectricShutOff.Border.RightColor = System.Drawing.Color.Black;
			this.lblElectricShutOff.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblElectricShutOff.Border.TopColor = System.Drawing.Color.Black;
			this.lblElectricShutOff.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblElectricShutOff.Height = 0.2F;
			this.lblElectricShutOff.HyperLink = null;
			this.lblElectricShutOff.Left = 3.8125F;
			this.lblElectricShutOff.Name = "lblElectricShutOff";
			this.lblElectricShutOff.Style = "color: #008284; ddo-char-set: 1; font-size: 9pt; ";
			this.lblElectricShutOff.Text = "Electric Shut Off:";
			this.lblElectricShutOff.Top = 5.3125F;
			this.lblElectricShutOff.Width = 1.12F;
			// 
			// Picture1
			// 
			this.Picture1.Border.BottomColor = System.Drawing.Color.Black;
			this.Picture1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Picture1.Border.LeftColor = System.Drawing.Color.Black;
			this.Picture1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Picture1.Border.RightColor = System.Drawing.Color.Black;
			this.Picture1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Picture1.Border.TopColor = System.Drawing.Color.Black;
			this.Picture1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Picture1.Height = 0.38F;
			this.Picture1.Image = ((System.Drawing.Image)(resources.GetObject("Picture1.Image")));
			this.Picture1.ImageData = ((System.IO.Stream)(resources.GetObject("Picture1.ImageData")));
			this.Picture1.Left = 3.8125F;
			this.Picture1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Picture1.LineWeight = 0F;
			this.Picture1.Name = "Picture1";
			this.Picture1.SizeMode = DataDynamics.ActiveReports.SizeModes.Zoom;
			this.Picture1.Top = 2.875F;
			this.Picture1.Width = 0.48F;
			// 
			// lblCapacityToControl
			// 
			this.lblCapacityToControl.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCapacityToControl.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCapacityToControl.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCapacityToControl.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCapacityToControl.Border.RightColor = System.Drawing.Color.Black;
			this.lblCapacityToControl.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCapacityToControl.Border.TopColor = System.Drawing.Color.Black;
			this.lblCapacityToControl.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCapacityToControl.Height = 0.2F;
			this.lblCapacityToControl.HyperLink = null;
			this.lblCapacityToControl.Left = 3.8125F;
			this.lblCapacityToControl.Name = "lblCapacityToControl";
			this.lblCapacityToControl.Style = "color: #008284; ddo-char-set: 1; font-size: 9pt; ";
			this.lblCapacityToControl.Text = "Water Shut Off:";
			this.lblCapacityToControl.Top = 5.5625F;
			this.lblCapacityToControl.Width = 1.12F;
			// 
			// txtWaterShutOff
			// 
			this.txtWaterShutOff.Border.BottomColor = System.Drawing.Color.Black;
			this.txtWaterShutOff.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtWaterShutOff.Border.LeftColor = System.Drawing.Color.Black;
			this.txtWaterShutOff.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtWaterShutOff.Border.RightColor = System.Drawing.Color.Black;
			this.txtWaterShutOff.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtWaterShutOff.Border.TopColor = System.Drawing.Color.Black;
			this.txtWaterShutOff.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtWaterShutOff.Height = 0.1875F;
			this.txtWaterShutOff.Left = 4.9375F;
			this.txtWaterShutOff.Name = "txtWaterShutOff";
			this.txtWaterShutOff.Style = "ddo-char-set: 1; font-size: 9pt; ";
			this.txtWaterShutOff.Text = null;
			this.txtWaterShutOff.Top = 5.5625F;
			this.txtWaterShutOff.Width = 2.5625F;
			// 
			// lblFACP
			// 
			this.lblFACP.Border.BottomColor = System.Drawing.Color.Black;
			this.lblFACP.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFACP.Border.LeftColor = System.Drawing.Color.Black;
			this.lblFACP.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFACP.Border.RightColor = System.Drawing.Color.Black;
			this.lblFACP.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFACP.Border.TopColor = System.Drawing.Color.Black;
			this.lblFACP.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFACP.Height = 0.2F;
			this.lblFACP.HyperLink = null;
			this.lblFACP.Left = 3.8125F;
			this.lblFACP.Name = "lblFACP";
			this.lblFACP.Style = "color: #008284; ddo-char-set: 1; font-size: 9pt; ";
			this.lblFACP.Text = "FACP:";
			this.lblFACP.Top = 5.8125F;
			this.lblFACP.Width = 1.12F;
			// 
			// txtFACP
			// 
			this.txtFACP.Border.BottomColor = System.Drawing.Color.Black;
			this.txtFACP.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtFACP.Border.LeftColor = System.Drawing.Color.Black;
			this.txtFACP.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtFACP.Border.RightColor = System.Drawing.Color.Black;
			this.txtFACP.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtFACP.Border.TopColor = System.Drawing.Color.Black;
			this.txtFACP.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtFACP.Height = 0.1875F;
			this.txtFACP.Left = 4.9375F;
			this.txtFACP.Name = "txtFACP";
			this.txtFACP.Style = "ddo-char-set: 1; font-size: 9pt; ";
			this.txtFACP.Text = null;
			this.txtFACP.Top = 5.8125F;
			this.txtFACP.Width = 2.5625F;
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
			this.Line.Left = 0F;
			this.Line.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
			this.Line.LineWeight = 4F;
			this.Line.Name = "Line";
			this.Line.Top = 0.1875F;
			this.Line.Width = 7.5F;
			this.Line.X1 = 0F;
			this.Line.X2 = 7.5F;
			this.Line.Y1 = 0.1875F;
			this.Line.Y2 = 0.1875F;
			// 
			// txtExtremeHazards
			// 
			this.txtExtremeHazards.Border.BottomColor = System.Drawing.Color.Black;
			this.txtExtremeHazards.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtExtremeHazards.Border.LeftColor = System.Drawing.Color.Black;
			this.txtExtremeHazards.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtExtremeHazards.Border.RightColor = System.Drawing.Color.Black;
			this.txtExtremeHazards.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtExtremeHazards.Border.TopColor = System.Drawing.Color.Black;
			this.txtExtremeHazards.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtExtremeHazards.Height = 0.9375F;
			this.txtExtremeHazards.Left = 0.0625F;
			this.txtExtremeHazards.Name = "txtExtremeHazards";
			this.txtExtremeHazards.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9pt; ";
			this.txtExtremeHazards.Text = null;
			this.txtExtremeHazards.Top = 0.625F;
			this.txtExtremeHazards.Width = 3.6875F;
			// 
			// picSummBldgInfo
			// 
			this.picSummBldgInfo.Border.BottomColor = System.Drawing.Color.Black;
			this.picSummBldgInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.picSummBldgInfo.Border.LeftColor = System.Drawing.Color.Black;
			this.picSummBldgInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.picSummBldgInfo.Border.RightColor = System.Drawing.Color.Black;
			this.picSummBldgInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.picSummBldgInfo.Border.TopColor = System.Drawing.Color.Black;
			this.picSummBldgInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.picSummBldgInfo.DataField = "Image";
			this.picSummBldgInfo.Height = 1.375F;
			this.picSummBldgInfo.Image = ((System.Drawing.Image)(resources.GetObject("picSummBldgInfo.Image")));
			this.picSummBldgInfo.ImageData = ((System.IO.Stream)(resources.GetObject("picSummBldgInfo.ImageData")));
			this.picSummBldgInfo.Left = 0.0625F;
			this.picSummBldgInfo.LineWeight = 0F;
			this.picSummBldgInfo.Name = "picSummBldgInfo";
			this.picSummBldgInfo.PictureAlignment = DataDynamics.ActiveReports.PictureAlignment.TopLeft;
			this.picSummBldgInfo.Top = 6.6875F;
			this.picSummBldgInfo.Width = 7.5F;
			// 
			// picPlanBldgInfo
			// 
			this.picPlanBldgInfo.Border.BottomColor = System.Drawing.Color.Black;
			this.picPlanBldgInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.picPlanBldgInfo.Border.LeftColor = System.Drawing.Color.Black;
			this.picPlanBldgInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.picPlanBldgInfo.Border.RightColor = System.Drawing.Color.Black;
			this.picPlanBldgInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.picPlanBldgInfo.Border.TopColor = System.Drawing.Color.Black;
			this.picPlanBldgInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.picPlanBldgInfo.DataField = "Image";
			this.picPlanBldgInfo.Height = 1.26F;
			this.picPlanBldgInfo.Image = ((System.Drawing.Image)(resources.GetObject("picPlanBldgInfo.Image")));
			this.picPlanBldgInfo.ImageData = ((System.IO.Stream)(resources.GetObject("picPlanBldgInfo.ImageData")));
			this.picPlanBldgInfo.Left = 0.0625F;
			this.picPlanBldgInfo.LineWeight = 0F;
			this.picPlanBldgInfo.Name = "picPlanBldgInfo";
			this.picPlanBldgInfo.SizeMode = DataDynamics.ActiveReports.SizeModes.Zoom;
			this.picPlanBldgInfo.Top = 13.375F;
			this.picPlanBldgInfo.Width = 1.59F;
			// 
			// label1
			// 
			this.label1.Border.BottomColor = System.Drawing.Color.Black;
			this.label1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label1.Border.LeftColor = System.Drawing.Color.Black;
			this.label1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label1.Border.RightColor = System.Drawing.Color.Black;
			this.label1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label1.Border.TopColor = System.Drawing.Color.Black;
			this.label1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label1.Height = 0.25F;
			this.label1.HyperLink = null;
			this.label1.Left = 5.375F;
			this.label1.Name = "label1";
			this.label1.Style = "color: #A68639; ddo-char-set: 1; text-align: right; font-weight: bold; font-size: " +
    "14pt; ";
			this.label1.Text = "Real \"Quick\" View";
			this.label1.Top = 0.25F;
			this.label1.Width = 1.9375F;
			// 
			// line4
			// 
			this.line4.Border.BottomColor = System.Drawing.Color.Black;
			this.line4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line4.Border.LeftColor = System.Drawing.Color.Black;
			this.line4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line4.Border.RightColor = System.Drawing.Color.Black;
			this.line4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line4.Border.TopColor = System.Drawing.Color.Black;
			this.line4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line4.Height = 0F;
			this.line4.Left = 4.5625F;
			this.line4.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(134)))), ((int)(((byte)(57)))));
			this.line4.LineWeight = 10F;
			this.line4.Name = "line4";
			this.line4.Top = 0.5625F;
			this.line4.Width = 2.875F;
			this.line4.X1 = 4.5625F;
			this.line4.X2 = 7.4375F;
			this.line4.Y1 = 0.5625F;
			this.line4.Y2 = 0.5625F;
			// 
			// txtQuickView1
			// 
			this.txtQuickView1.Border.BottomColor = System.Drawing.Color.Black;
			this.txtQuickView1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtQuickView1.Border.LeftColor = System.Drawing.Color.Black;
			this.txtQuickView1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtQuickView1.Border.RightColor = System.Drawing.Color.Black;
			this.txtQuickView1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtQuickView1.Border.TopColor = System.Drawing.Color.Black;
			this.txtQuickView1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtQuickView1.Height = 0.23F;
			this.txtQuickView1.Left = 4F;
			this.txtQuickView1.Name = "txtQuickView1";
			this.txtQuickView1.Style = "ddo-char-set: 0; font-weight: bold; font-size: 10pt; ";
			this.txtQuickView1.Text = null;
			this.txtQuickView1.Top = 0.6875F;
			this.txtQuickView1.Width = 3.375F;
			// 
			// txtQuickView4
			// 
			this.txtQuickView4.Border.BottomColor = System.Drawing.Color.Black;
			this.txtQuickView4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtQuickView4.Border.LeftColor = System.Drawing.Color.Black;
			this.txtQuickView4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtQuickView4.Border.RightColor = System.Drawing.Color.Black;
			this.txtQuickView4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtQuickView4.Border.TopColor = System.Drawing.Color.Black;
			this.txtQuickView4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtQuickView4.Height = 0.23F;
			this.txtQuickView4.Left = 4F;
			this.txtQuickView4.Name = "txtQuickView4";
			this.txtQuickView4.Style = "ddo-char-set: 0; font-weight: bold; font-size: 10pt; ";
			this.txtQuickView4.Text = null;
			this.txtQuickView4.Top = 1.625F;
			this.txtQuickView4.Width = 3.375F;
			// 
			// txtQuickView5
			// 
			this.txtQuickView5.Border.BottomColor = System.Drawing.Color.Black;
			this.txtQuickView5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtQuickView5.Border.LeftColor = System.Drawing.Color.Black;
			this.txtQuickView5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtQuickView5.Border.RightColor = System.Drawing.Color.Black;
			this.txtQuickView5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtQuickView5.Border.TopColor = System.Drawing.Color.Black;
			this.txtQuickView5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtQuickView5.Height = 0.23F;
			this.txtQuickView5.Left = 4F;
			this.txtQuickView5.Name = "txtQuickView5";
			this.txtQuickView5.Style = "ddo-char-set: 0; font-weight: bold; font-size: 10pt; ";
			this.txtQuickView5.Text = null;
			this.txtQuickView5.Top = 1.9375F;
			this.txtQuickView5.Width = 3.375F;
			// 
			// txtQuickView7
			// 
			this.txtQuickView7.Border.BottomColor = System.Drawing.Color.Black;
			this.txtQuickView7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtQuickView7.Border.LeftColor = System.Drawing.Color.Black;
			this.txtQuickView7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtQuickView7.Border.RightColor = System.Drawing.Color.Black;
			this.txtQuickView7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtQuickView7.Border.TopColor = System.Drawing.Color.Black;
			this.txtQuickView7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtQuickView7.Height = 0.23F;
			this.txtQuickView7.Left = 4F;
			this.txtQuickView7.Name = "txtQuickView7";
			this.txtQuickView7.Style = "ddo-char-set: 0; font-weight: bold; font-size: 10pt; ";
			this.txtQuickView7.Text = null;
			this.txtQuickView7.Top = 2.5625F;
			this.txtQuickView7.Width = 3.375F;
			// 
			// txtQuickView6
			// 
			this.txtQuickView6.Border.BottomColor = System.Drawing.Color.Black;
			this.txtQuickView6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtQuickView6.Border.LeftColor = System.Drawing.Color.Black;
			this.txtQuickView6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtQuickView6.Border.RightColor = System.Drawing.Color.Black;
			this.txtQuickView6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtQuickView6.Border.TopColor = System.Drawing.Color.Black;
			this.txtQuickView6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtQuickView6.Height = 0.23F;
			this.txtQuickView6.Left = 4F;
			this.txtQuickView6.Name = "txtQuickView6";
			this.txtQuickView6.Style = "ddo-char-set: 0; font-weight: bold; font-size: 10pt; ";
			this.txtQuickView6.Text = null;
			this.txtQuickView6.Top = 2.25F;
			this.txtQuickView6.Width = 3.375F;
			// 
			// txtQuickView2
			// 
			this.txtQuickView2.Border.BottomColor = System.Drawing.Color.Black;
			this.txtQuickView2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtQuickView2.Border.LeftColor = System.Drawing.Color.Black;
			this.txtQuickView2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtQuickView2.Border.RightColor = System.Drawing.Color.Black;
			this.txtQuickView2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtQuickView2.Border.TopColor = System.Drawing.Color.Black;
			this.txtQuickView2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtQuickView2.Height = 0.23F;
			this.txtQuickView2.Left = 4F;
			this.txtQuickView2.Name = "txtQuickView2";
			this.txtQuickView2.Style = "ddo-char-set: 0; font-weight: bold; font-size: 10pt; ";
			this.txtQuickView2.Text = null;
			this.txtQuickView2.Top = 1F;
			this.txtQuickView2.Width = 3.375F;
			// 
			// txtQuickView3
			// 
			this.txtQuickView3.Border.BottomColor = System.Drawing.Color.Black;
			this.txtQuickView3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtQuickView3.Border.LeftColor = System.Drawing.Color.Black;
			this.txtQuickView3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtQuickView3.Border.RightColor = System.Drawing.Color.Black;
			this.txtQuickView3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtQuickView3.Border.TopColor = System.Drawing.Color.Black;
			this.txtQuickView3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtQuickView3.Height = 0.23F;
			this.txtQuickView3.Left = 4F;
			this.txtQuickView3.Name = "txtQuickView3";
			this.txtQuickView3.Style = "ddo-char-set: 0; font-weight: bold; font-size: 10pt; ";
			this.txtQuickView3.Text = null;
			this.txtQuickView3.Top = 1.3125F;
			this.txtQuickView3.Width = 3.375F;
			// 
			// lblKnoxBox
			// 
			this.lblKnoxBox.Border.BottomColor = System.Drawing.Color.Black;
			this.lblKnoxBox.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblKnoxBox.Border.LeftColor = System.Drawing.Color.Black;
			this.lblKnoxBox.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblKnoxBox.Border.RightColor = System.Drawing.Color.Black;
			this.lblKnoxBox.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblKnoxBox.Border.TopColor = System.Drawing.Color.Black;
			this.lblKnoxBox.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblKnoxBox.Height = 0.2F;
			this.lblKnoxBox.HyperLink = null;
			this.lblKnoxBox.Left = 3.8125F;
			this.lblKnoxBox.Name = "lblKnoxBox";
			this.lblKnoxBox.Style = "color: #008284; ddo-char-set: 1; font-size: 9pt; ";
			this.lblKnoxBox.Text = "Key Box:";
			this.lblKnoxBox.Top = 6.0625F;
			this.lblKnoxBox.Width = 1.12F;
			// 
			// txtKnoxBox
			// 
			this.txtKnoxBox.Border.BottomColor = System.Drawing.Color.Black;
			this.txtKnoxBox.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtKnoxBox.Border.LeftColor = System.Drawing.Color.Black;
			this.txtKnoxBox.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtKnoxBox.Border.RightColor = System.Drawing.Color.Black;
			this.txtKnoxBox.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtKnoxBox.Border.TopColor = System.Drawing.Color.Black;
			this.txtKnoxBox.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtKnoxBox.Height = 0.2F;
			this.txtKnoxBox.Left = 4.9375F;
			this.txtKnoxBox.Name = "txtKnoxBox";
			this.txtKnoxBox.Style = "ddo-char-set: 1; font-size: 9pt; ";
			this.txtKnoxBox.Text = null;
			this.txtKnoxBox.Top = 6.0625F;
			this.txtKnoxBox.Width = 2.5625F;
			// 
			// pageBreak2
			// 
			this.pageBreak2.Border.BottomColor = System.Drawing.Color.Black;
			this.pageBreak2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.pageBreak2.Border.LeftColor = System.Drawing.Color.Black;
			this.pageBreak2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.pageBreak2.Border.RightColor = System.Drawing.Color.Black;
			this.pageBreak2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.pageBreak2.Border.TopColor = System.Drawing.Color.Black;
			this.pageBreak2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.pageBreak2.Height = 0.0625F;
			this.pageBreak2.Left = 0F;
			this.pageBreak2.Name = "pageBreak2";
			this.pageBreak2.Size = new System.Drawing.SizeF(6.5F, 0.0625F);
			this.pageBreak2.Top = 6.3125F;
			this.pageBreak2.Width = 6.5F;
			// 
			// txtExposures
			// 
			this.txtExposures.Border.BottomColor = System.Drawing.Color.Black;
			this.txtExposures.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtExposures.Border.LeftColor = System.Drawing.Color.Black;
			this.txtExposures.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtExposures.Border.RightColor = System.Drawing.Color.Black;
			this.txtExposures.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtExposures.Border.TopColor = System.Drawing.Color.Black;
			this.txtExposures.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtExposures.Height = 0.1875F;
			this.txtExposures.Left = 1.1875F;
			this.txtExposures.Name = "txtExposures";
			this.txtExposures.Style = "ddo-char-set: 0; font-weight: normal; font-size: 10pt; ";
			this.txtExposures.Text = null;
			this.txtExposures.Top = 5.8125F;
			this.txtExposures.Width = 2.4F;
			// 
			// txtRoofAccess
			// 
			this.txtRoofAccess.Border.BottomColor = System.Drawing.Color.Black;
			this.txtRoofAccess.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRoofAccess.Border.LeftColor = System.Drawing.Color.Black;
			this.txtRoofAccess.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRoofAccess.Border.RightColor = System.Drawing.Color.Black;
			this.txtRoofAccess.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRoofAccess.Border.TopColor = System.Drawing.Color.Black;
			this.txtRoofAccess.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRoofAccess.CanShrink = true;
			this.txtRoofAccess.Height = 0.1875F;
			this.txtRoofAccess.Left = 1.1875F;
			this.txtRoofAccess.Name = "txtRoofAccess";
			this.txtRoofAccess.Style = "ddo-char-set: 0; font-weight: normal; font-size: 10pt; ";
			this.txtRoofAccess.Text = null;
			this.txtRoofAccess.Top = 5.3125F;
			this.txtRoofAccess.Width = 2.4F;
			// 
			// label2
			// 
			this.label2.Border.BottomColor = System.Drawing.Color.Black;
			this.label2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label2.Border.LeftColor = System.Drawing.Color.Black;
			this.label2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label2.Border.RightColor = System.Drawing.Color.Black;
			this.label2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label2.Border.TopColor = System.Drawing.Color.Black;
			this.label2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label2.Height = 0.2F;
			this.label2.HyperLink = null;
			this.label2.Left = 0F;
			this.label2.Name = "label2";
			this.label2.Style = "color: #A68639; font-size: 9pt; ";
			this.label2.Text = "Exposures:";
			this.label2.Top = 5.8125F;
			this.label2.Width = 1.19F;
			// 
			// label3
			// 
			this.label3.Border.BottomColor = System.Drawing.Color.Black;
			this.label3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label3.Border.LeftColor = System.Drawing.Color.Black;
			this.label3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label3.Border.RightColor = System.Drawing.Color.Black;
			this.label3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label3.Border.TopColor = System.Drawing.Color.Black;
			this.label3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label3.Height = 0.2F;
			this.label3.HyperLink = null;
			this.label3.Left = 0F;
			this.label3.Name = "label3";
			this.label3.Style = "color: #A68639; font-size: 9pt; ";
			this.label3.Text = "Roof Access:";
			this.label3.Top = 5.3125F;
			this.label3.Width = 1.19F;
			// 
			// label4
			// 
			this.label4.Border.BottomColor = System.Drawing.Color.Black;
			this.label4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label4.Border.LeftColor = System.Drawing.Color.Black;
			this.label4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label4.Border.RightColor = System.Drawing.Color.Black;
			this.label4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label4.Border.TopColor = System.Drawing.Color.Black;
			this.label4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label4.Height = 0.2F;
			this.label4.HyperLink = null;
			this.label4.Left = 0F;
			this.label4.Name = "label4";
			this.label4.Style = "color: #A68639; font-size: 9pt; ";
			this.label4.Text = "Roof Type:";
			this.label4.Top = 5.0625F;
			this.label4.Width = 1.19F;
			// 
			// txtFloorType
			// 
			this.txtFloorType.Border.BottomColor = System.Drawing.Color.Black;
			this.txtFloorType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtFloorType.Border.LeftColor = System.Drawing.Color.Black;
			this.txtFloorType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtFloorType.Border.RightColor = System.Drawing.Color.Black;
			this.txtFloorType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtFloorType.Border.TopColor = System.Drawing.Color.Black;
			this.txtFloorType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtFloorType.CanShrink = true;
			this.txtFloorType.Height = 0.1875F;
			this.txtFloorType.Left = 1.1875F;
			this.txtFloorType.Name = "txtFloorType";
			this.txtFloorType.Style = "ddo-char-set: 0; text-align: left; font-weight: normal; font-size: 10pt; ";
			this.txtFloorType.Text = null;
			this.txtFloorType.Top = 4.8125F;
			this.txtFloorType.Width = 2.4F;
			// 
			// txtRoofType
			// 
			this.txtRoofType.Border.BottomColor = System.Drawing.Color.Black;
			this.txtRoofType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRoofType.Border.LeftColor = System.Drawing.Color.Black;
			this.txtRoofType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRoofType.Border.RightColor = System.Drawing.Color.Black;
			this.txtRoofType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRoofType.Border.TopColor = System.Drawing.Color.Black;
			this.txtRoofType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRoofType.Height = 0.1875F;
			this.txtRoofType.Left = 1.1875F;
			this.txtRoofType.Name = "txtRoofType";
			this.txtRoofType.Style = "ddo-char-set: 0; font-weight: normal; font-size: 10pt; ";
			this.txtRoofType.Text = null;
			this.txtRoofType.Top = 5.0625F;
			this.txtRoofType.Width = 2.4F;
			// 
			// label5
			// 
			this.label5.Border.BottomColor = System.Drawing.Color.Black;
			this.label5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label5.Border.LeftColor = System.Drawing.Color.Black;
			this.label5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label5.Border.RightColor = System.Drawing.Color.Black;
			this.label5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label5.Border.TopColor = System.Drawing.Color.Black;
			this.label5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label5.Height = 0.2F;
			this.label5.HyperLink = null;
			this.label5.Left = 0F;
			this.label5.Name = "label5";
			this.label5.Style = "color: #A68639; font-size: 9pt; ";
			this.label5.Text = "Floor Type:";
			this.label5.Top = 4.8125F;
			this.label5.Width = 1.19F;
			// 
			// label6
			// 
			this.label6.Border.BottomColor = System.Drawing.Color.Black;
			this.label6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label6.Border.LeftColor = System.Drawing.Color.Black;
			this.label6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label6.Border.RightColor = System.Drawing.Color.Black;
			this.label6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label6.Border.TopColor = System.Drawing.Color.Black;
			this.label6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label6.Height = 0.2F;
			this.label6.HyperLink = null;
			this.label6.Left = 0F;
			this.label6.Name = "label6";
			this.label6.Style = "color: #A68639; font-size: 9pt; ";
			this.label6.Text = "Construction Type:";
			this.label6.Top = 5.5625F;
			this.label6.Width = 1.19F;
			// 
			// txtConstructionType
			// 
			this.txtConstructionType.Border.BottomColor = System.Drawing.Color.Black;
			this.txtConstructionType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtConstructionType.Border.LeftColor = System.Drawing.Color.Black;
			this.txtConstructionType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtConstructionType.Border.RightColor = System.Drawing.Color.Black;
			this.txtConstructionType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtConstructionType.Border.TopColor = System.Drawing.Color.Black;
			this.txtConstructionType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtConstructionType.Height = 0.1875F;
			this.txtConstructionType.Left = 1.1875F;
			this.txtConstructionType.Name = "txtConstructionType";
			this.txtConstructionType.Style = "ddo-char-set: 0; font-weight: normal; font-size: 10pt; ";
			this.txtConstructionType.Text = null;
			this.txtConstructionType.Top = 5.5625F;
			this.txtConstructionType.Width = 2.4F;
			// 
			// line5
			// 
			this.line5.Border.BottomColor = System.Drawing.Color.Black;
			this.line5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line5.Border.LeftColor = System.Drawing.Color.Black;
			this.line5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line5.Border.RightColor = System.Drawing.Color.Black;
			this.line5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line5.Border.TopColor = System.Drawing.Color.Black;
			this.line5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line5.Height = 0F;
			this.line5.Left = 0F;
			this.line5.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
			this.line5.LineWeight = 4F;
			this.line5.Name = "line5";
			this.line5.Top = 6.5625F;
			this.line5.Width = 7.5F;
			this.line5.X1 = 0F;
			this.line5.X2 = 7.5F;
			this.line5.Y1 = 6.5625F;
			this.line5.Y2 = 6.5625F;
			// 
			// lblImageAttachments
			// 
			this.lblImageAttachments.Border.BottomColor = System.Drawing.Color.Black;
			this.lblImageAttachments.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblImageAttachments.Border.LeftColor = System.Drawing.Color.Black;
			this.lblImageAttachments.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblImageAttachments.Border.RightColor = System.Drawing.Color.Black;
			this.lblImageAttachments.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblImageAttachments.Border.TopColor = System.Drawing.Color.Black;
			this.lblImageAttachments.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblImageAttachments.Height = 0.1875F;
			this.lblImageAttachments.HyperLink = null;
			this.lblImageAttachments.Left = 0.0625F;
			this.lblImageAttachments.Name = "lblImageAttachments";
			this.lblImageAttachments.Style = "color: Firebrick; ddo-char-set: 1; font-weight: bold; font-size: 9pt; ";
			this.lblImageAttachments.Text = "Thumbnail Location One";
			this.lblImageAttachments.Top = 6.375F;
			this.lblImageAttachments.Width = 1.6875F;
			// 
			// pageBreak1
			// 
			this.pageBreak1.Border.BottomColor = System.Drawing.Color.Black;
			this.pageBreak1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.pageBreak1.Border.LeftColor = System.Drawing.Color.Black;
			this.pageBreak1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.pageBreak1.Border.RightColor = System.Drawing.Color.Black;
			this.pageBreak1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.pageBreak1.Border.TopColor = System.Drawing.Color.Black;
			this.pageBreak1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.pageBreak1.Height = 0.0625F;
			this.pageBreak1.Left = 0F;
			this.pageBreak1.Name = "pageBreak1";
			this.pageBreak1.Size = new System.Drawing.SizeF(6.5F, 0.0625F);
			this.pageBreak1.Top = 19F;
			this.pageBreak1.Width = 6.5F;
			// 
			// line6
			// 
			this.line6.Border.BottomColor = System.Drawing.Color.Black;
			this.line6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line6.Border.LeftColor = System.Drawing.Color.Black;
			this.line6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line6.Border.RightColor = System.Drawing.Color.Black;
			this.line6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line6.Border.TopColor = System.Drawing.Color.Black;
			this.line6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line6.Height = 0F;
			this.line6.Left = 0F;
			this.line6.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
			this.line6.LineWeight = 4F;
			this.line6.Name = "line6";
			this.line6.Top = 13.25F;
			this.line6.Width = 7.5F;
			this.line6.X1 = 0F;
			this.line6.X2 = 7.5F;
			this.line6.Y1 = 13.25F;
			this.line6.Y2 = 13.25F;
			// 
			// label7
			// 
			this.label7.Border.BottomColor = System.Drawing.Color.Black;
			this.label7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label7.Border.LeftColor = System.Drawing.Color.Black;
			this.label7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label7.Border.RightColor = System.Drawing.Color.Black;
			this.label7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label7.Border.TopColor = System.Drawing.Color.Black;
			this.label7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label7.Height = 0.1875F;
			this.label7.HyperLink = null;
			this.label7.Left = 0.0625F;
			this.label7.Name = "label7";
			this.label7.Style = "color: Firebrick; ddo-char-set: 1; font-weight: bold; font-size: 9pt; ";
			this.label7.Text = "Thumbnail Location Two";
			this.label7.Top = 13.0625F;
			this.label7.Width = 1.6875F;
			// 
			// pageBreak3
			// 
			this.pageBreak3.Border.BottomColor = System.Drawing.Color.Black;
			this.pageBreak3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.pageBreak3.Border.LeftColor = System.Drawing.Color.Black;
			this.pageBreak3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.pageBreak3.Border.RightColor = System.Drawing.Color.Black;
			this.pageBreak3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.pageBreak3.Border.TopColor = System.Drawing.Color.Black;
			this.pageBreak3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.pageBreak3.Height = 0.0625F;
			this.pageBreak3.Left = 0F;
			this.pageBreak3.Name = "pageBreak3";
			this.pageBreak3.Size = new System.Drawing.SizeF(6.5F, 0.0625F);
			this.pageBreak3.Top = 13F;
			this.pageBreak3.Width = 6.5F;
			// 
			// picSummBldgInfoThumbnail
			// 
			this.picSummBldgInfoThumbnail.Border.BottomColor = System.Drawing.Color.Black;
			this.picSummBldgInfoThumbnail.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.picSummBldgInfoThumbnail.Border.LeftColor = System.Drawing.Color.Black;
			this.picSummBldgInfoThumbnail.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.picSummBldgInfoThumbnail.Border.RightColor = System.Drawing.Color.Black;
			this.picSummBldgInfoThumbnail.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.picSummBldgInfoThumbnail.Border.TopColor = System.Drawing.Color.Black;
			this.picSummBldgInfoThumbnail.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.picSummBldgInfoThumbnail.DataField = "Image";
			this.picSummBldgInfoThumbnail.Height = 1.26F;
			this.picSummBldgInfoThumbnail.Image = ((System.Drawing.Image)(resources.GetObject("picSummBldgInfoThumbnail.Image")));
			this.picSummBldgInfoThumbnail.ImageData = ((System.IO.Stream)(resources.GetObject("picSummBldgInfoThumbnail.ImageData")));
			this.picSummBldgInfoThumbnail.Left = 0.125F;
			this.picSummBldgInfoThumbnail.LineWeight = 0F;
			this.picSummBldgInfoThumbnail.Name = "picSummBldgInfoThumbnail";
			this.picSummBldgInfoThumbnail.SizeMode = DataDynamics.ActiveReports.SizeModes.Zoom;
			this.picSummBldgInfoThumbnail.Top = 1.5625F;
			this.picSummBldgInfoThumbnail.Width = 1.59F;
			// 
			// picPlanBldgInfoThumbnail
			// 
			this.picPlanBldgInfoThumbnail.Border.BottomColor = System.Drawing.Color.Black;
			this.picPlanBldgInfoThumbnail.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.picPlanBldgInfoThumbnail.Border.LeftColor = System.Drawing.Color.Black;
			this.picPlanBldgInfoThumbnail.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.picPlanBldgInfoThumbnail.Border.RightColor = System.Drawing.Color.Black;
			this.picPlanBldgInfoThumbnail.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.picPlanBldgInfoThumbnail.Border.TopColor = System.Drawing.Color.Black;
			this.picPlanBldgInfoThumbnail.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.picPlanBldgInfoThumbnail.DataField = "Image";
			this.picPlanBldgInfoThumbnail.Height = 1.26F;
			this.picPlanBldgInfoThumbnail.Image = ((System.Drawing.Image)(resources.GetObject("picPlanBldgInfoThumbnail.Image")));
			this.picPlanBldgInfoThumbnail.ImageData = ((System.IO.Stream)(resources.GetObject("picPlanBldgInfoThumbnail.ImageData")));
			this.picPlanBldgInfoThumbnail.Left = 1.9375F;
			this.picPlanBldgInfoThumbnail.LineWeight = 0F;
			this.picPlanBldgInfoThumbnail.Name = "picPlanBldgInfoThumbnail";
			this.picPlanBldgInfoThumbnail.SizeMode = DataDynamics.ActiveReports.SizeModes.Zoom;
			this.picPlanBldgInfoThumbnail.Top = 1.5625F;
			this.picPlanBldgInfoThumbnail.Width = 1.59F;
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// CommandSummary2
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 10.5F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
            "; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
            "lic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.txtElectricShutOff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Picture)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Picture2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCommandSummary)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblExtremeHazards)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDetectionProtection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBuildingInformation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLightweightConstr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPropertyUse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStructureType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLightweightConstr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPropertyUse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStructureType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblWarningAlarm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWarningAlarm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDetectors)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDetectors)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStandpipeLoc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStandpipeLoc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSprinklers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSprinklers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSprinklerCon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSprinklerCon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblClosestHydrant)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtClosestHydrant)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSuppressionType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSuppressionType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGasShutOff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGasShutOff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblElectricShutOff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Picture1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCapacityToControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWaterShutOff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFACP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFACP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtExtremeHazards)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picSummBldgInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picPlanBldgInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickView4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickView5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickView7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickView6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickView3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblKnoxBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKnoxBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtExposures)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRoofAccess)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFloorType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRoofType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtConstructionType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblImageAttachments)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picSummBldgInfoThumbnail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picPlanBldgInfoThumbnail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

		#endregion

		private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.PageFooter pageFooter;
		private DataDynamics.ActiveReports.TextBox txtElectricShutOff;
		private DataDynamics.ActiveReports.Picture Picture;
		private DataDynamics.ActiveReports.Picture Picture2;
		private DataDynamics.ActiveReports.Label lblCommandSummary;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.Line Line3;
		private DataDynamics.ActiveReports.Label lblExtremeHazards;
		private DataDynamics.ActiveReports.Label lblDetectionProtection;
		private DataDynamics.ActiveReports.Label lblBuildingInformation;
		private DataDynamics.ActiveReports.Label lblStatus;
		private DataDynamics.ActiveReports.Label lblHeight;
		private DataDynamics.ActiveReports.Label lblSize;
		private DataDynamics.ActiveReports.Label lblLightweightConstr;
		private DataDynamics.ActiveReports.Label lblPropertyUse;
		private DataDynamics.ActiveReports.Label lblStructureType;
		private DataDynamics.ActiveReports.TextBox txtStatus;
		private DataDynamics.ActiveReports.TextBox txtHeight;
		private DataDynamics.ActiveReports.TextBox txtSize;
		private DataDynamics.ActiveReports.TextBox txtLightweightConstr;
		private DataDynamics.ActiveReports.TextBox txtPropertyUse;
		private DataDynamics.ActiveReports.TextBox txtStructureType;
		private DataDynamics.ActiveReports.Label lblWarningAlarm;
		private DataDynamics.ActiveReports.TextBox txtWarningAlarm;
		private DataDynamics.ActiveReports.Label lblDetectors;
		private DataDynamics.ActiveReports.TextBox txtDetectors;
		private DataDynamics.ActiveReports.Label lblStandpipeLoc;
		private DataDynamics.ActiveReports.TextBox txtStandpipeLoc;
		private DataDynamics.ActiveReports.Label lblSprinklers;
		private DataDynamics.ActiveReports.TextBox txtSprinklers;
		private DataDynamics.ActiveReports.Label lblSprinklerCon;
		private DataDynamics.ActiveReports.TextBox txtSprinklerCon;
		private DataDynamics.ActiveReports.Label lblClosestHydrant;
		private DataDynamics.ActiveReports.TextBox txtClosestHydrant;
		private DataDynamics.ActiveReports.Label lblSuppressionType;
		private DataDynamics.ActiveReports.TextBox txtSuppressionType;
		private DataDynamics.ActiveReports.Label lblGasShutOff;
		private DataDynamics.ActiveReports.TextBox txtGasShutOff;
		private DataDynamics.ActiveReports.Label lblElectricShutOff;
		private DataDynamics.ActiveReports.Picture Picture1;
		/// <summary>
		/// Controls are matched to rows by position rather than by name; this label carries the
		/// text "Water Shut Off:" beside txtWaterShutOff.
		/// </summary>
		private DataDynamics.ActiveReports.Label lblCapacityToControl;
		private DataDynamics.ActiveReports.TextBox txtWaterShutOff;
		private DataDynamics.ActiveReports.Label lblFACP;
		private DataDynamics.ActiveReports.TextBox txtFACP;
		/// <summary>
		/// Its X2 of 7.5 in serves as the right edge when the full pictures are sized.
		/// </summary>
		private DataDynamics.ActiveReports.Line Line;
		private DataDynamics.ActiveReports.TextBox txtExtremeHazards;
		private DataDynamics.ActiveReports.Picture picSummBldgInfo;
		private DataDynamics.ActiveReports.Picture picPlanBldgInfo;
        private DataDynamics.ActiveReports.Label label1;
        private DataDynamics.ActiveReports.Line line4;
        private DataDynamics.ActiveReports.TextBox txtQuickView1;
        private DataDynamics.ActiveReports.TextBox txtQuickView4;
        private DataDynamics.ActiveReports.TextBox txtQuickView5;
        private DataDynamics.ActiveReports.TextBox txtQuickView7;
        private DataDynamics.ActiveReports.TextBox txtQuickView6;
        private DataDynamics.ActiveReports.TextBox txtQuickView2;
        private DataDynamics.ActiveReports.TextBox txtQuickView3;
        private DataDynamics.ActiveReports.Label lblKnoxBox;
        private DataDynamics.ActiveReports.TextBox txtKnoxBox;
        /// <summary>
        /// Sits at 6.3125 in and ends the first page, just above the divider at 6.5625 and the full
        /// summary picture.
        /// </summary>
        private PageBreak pageBreak2;
        private TextBox txtExposures;
        private TextBox txtRoofAccess;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox txtFloorType;
        private TextBox txtRoofType;
        private Label label5;
        private Label label6;
        private TextBox txtConstructionType;
        private Line line5;
		private Label lblImageAttachments;
		/// <summary>
		/// Its Top of 19 in is the lower bound for the plan picture, which starts at 13.375 in.
		/// </summary>
		private PageBreak pageBreak1;
        private Line line6;
        private Label label7;
        /// <summary>
        /// Its Top of 13 in is the lower bound for the full summary picture, which starts at 6.6875
        /// in.
        /// </summary>
        private PageBreak pageBreak3;
        /// <summary>
        /// Receives the same Image instance as picSummBldgInfo. It keeps its fixed 1.59 x 1.26 in
        /// box at 1.5625 in on the first page.
        /// </summary>
        private Picture picSummBldgInfoThumbnail;
        private Picture picPlanBldgInfoThumbnail;
    }
}
