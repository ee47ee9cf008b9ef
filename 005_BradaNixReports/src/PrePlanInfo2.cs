/*
 * Renders a block of pre-plan details as two shaded side-by-side boxes of caption and value
 * labels, with a city/state/zip line and a date above them. The caller sets the string properties
 * before the report runs. The detail section's Format handler then copies those values into the
 * value labels. The constructor builds the layout first, then may replace the parcel caption with
 * text taken from configuration.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

using System.Collections.Generic;
using System.Data.SqlClient;
using BraraVexLib;

namespace BradaNix.Reports
{
	/// <summary>
	/// Summary description for PrePlanInfo2.
	/// </summary>
	public class PrePlanInfo2 : ActiveReport3
	{
		private PageHeader pageHeader;
		private Detail detail;
		private PageFooter pageFooter;
		private Label lblPrePanCityStateZip;
		private Shape RightBox;
		private Shape LeftBox;
		private Label lblParcelNumber;
		private Label lblOccupancyId;
		private Label lblPrePlanDate;
		private Label lblInspectingFirefighter;
		private Label lblLastModified;
		private Label lblDate;
		private Label lblParcelNumberValue;
		private Label lblOccupancyIdValue;
		private Label lblPrePlanDateValue;
		private Label lblInspectingFirefighterValue;
		private Label lblLastModifiedValue;
		private Label lblInspectionDistrict;
		private Label lblResponseDistrict;
		private Label lblStation;
		private Label lblBoxNumber;
		private Label lblInspectionDistrictValue;
		private Label lblResponseDistrictValue;
		private Label lblStationValue;
        private Label lblBoxNumberValue;

        /// <summary>
        /// Backing fields start as empty strings, so a property the caller never sets prints as a
        /// blank label instead of null text.
        /// </summary>
        private string _CityStateZip = "";
        private string _Date = "";
        private string _ParcelNumber = "";
        private string _OccupancyId = "";
        private string _InspectingFirefighter = "";
        private string _LastModified = "";
        private string _InspectionDistrict = "";
        private string _ResponseDistrict = "";
        private string _Station = "";
        private string _BoxNumber = "";

		public PrePlanInfo2()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // This must run after InitializeComponent, because that is where lblParcelNumber is
            // created. Trimming first makes a whitespace-only setting count as empty, which keeps
            // the designer caption "Parcel #:".
            string sLocalizedParcelNumber = ConfigFunctions.GetParcelNumberLabelName().Trim();
            if (!sLocalizedParcelNumber.Equals(""))
            {
                this.lblParcelNumber.Text = sLocalizedParcelNumber;
            }
		}

        public string CityStateZip
        {
            get { return _CityStateZip; }
            set { _CityStateZip = value; }
        }
        public string Date
        {
            get { return _Date; }
            set { _Date = value; }
        }
        public string ParcelNumber
        {
            get { return _ParcelNumber; }
            set { _ParcelNumber = value; }
        }
        public string OccupancyId
        {
            get { return _OccupancyId; }
            set { _OccupancyId = value; }
        }
        public string InspectingFirefighter
        {
            get { return _InspectingFirefighter; }
            set { _InspectingFirefighter = value; }
        }
        public string LastModified
        {
            get { return _LastModified; }
            set { _LastModified = value; }
        }
        public string InspectionDistrict
        {
            get { return _InspectionDistrict; }
            set { _InspectionDistrict = value; }
        }
        public string ResponseDistrict
        {
            get { return _ResponseDistrict; }
            set { _ResponseDistrict = value; }
        }
        public string Station
        {
            get { return _Station; }
            set { _Station = value; }
        }
        public string BoxNumber
        {
            get { return _BoxNumber; }
            set { _BoxNumber = value; }
        }
		
		/// <summary>
		/// Wired to detail.Format in InitializeComponent, so it reads whatever the properties hold
		/// when the section is formatted. A value changed after that point does not appear in the
		/// section already rendered.
		/// </summary>
		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
            lblPrePanCityStateZip.Text = CityStateZip;
            // Date fills two labels, lblDate at the top of the right column and
            // lblPrePlanDateValue inside the left box, so the pre-plan date has no property of its
            // own.
            lblDate.Text = Date;
            lblParcelNumberValue.Text = ParcelNumber;
            lblOccupancyIdValue.Text = OccupancyId;
            lblPrePlanDateValue.Text = Date;
            lblInspectingFirefighterValue.Text = InspectingFirefighter;
            lblLastModifiedValue.Text = LastModified;
            lblInspectionDistrictValue.Text = InspectionDistrict;
            lblResponseDistrictValue.Text = ResponseDistrict;
            lblStationValue.Text = Station;
            lblBoxNumberValue.Text = BoxNumber;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
			}
			base.Dispose(disposing);
		}
		#region ActiveReport Designer generated code
        /// <summary>
        /// Positions and sizes are in inches. Each box is 3.6875 wide, and the right box starts at
        /// 3.8125, so 3.8125 + 3.6875 = 7.5, which equals PrintWidth. Caption labels sit at each
        /// box's left edge, with value labels about 1.35 to 1.375 inches further right.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PrePlanInfo2));
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.lblPrePanCityStateZip = new DataDynamics.ActiveReports.Label();
            this.RightBox = new DataDynamics.ActiveReports.Shape();
            this.LeftBox = new DataDynamics.ActiveReports.Shape();
            this.lblParcelNumber = new DataDynamics.ActiveReports.Label();
            this.lblOccupancyId = new DataDynamics.ActiveReports.Label();
            this.lblPrePlanDate = new DataDynamics.ActiveReports.Label();
            this.lblInspectingFirefighter = new DataDynamics.ActiveReports.Label();
            this.lblLastModified = new DataDynamics.ActiveReports.Label();
            this.lblDate = new DataDynamics.ActiveReports.Label();
            this.lblParcelNumberValue = new DataDynamics.ActiveReports.Label();
            this.lblOccupancyIdValue = new DataDynamics.ActiveReports.Label();
            this.lblPrePlanDateValue = new DataDynamics.ActiveReports.Label();
            this.lblInspectingFirefighterValue = new DataDynamics.ActiveReports.Label();
            this.lblLastModifiedValue = new DataDynamics.ActiveReports.Label();
            this.lblInspectionDistrict = new DataDynamics.ActiveReports.Label();
            this.lblResponseDistrict = new DataDynamics.ActiveReports.Label();
            this.lblStation = new DataDynamics.ActiveReports.Label();
            this.lblBoxNumber = new DataDynamics.ActiveReports.Label();
            this.lblInspectionDistrictValue = new DataDynamics.ActiveReports.Label();
            this.lblResponseDistrictValue = new DataDynamics.ActiveReports.Label();
            this.lblStationValue = new DataDynamics.ActiveReports.Label();
            this.lblBoxNumberValue = new DataDynamics.ActiveReports.Label();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrePanCityStateZip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblParcelNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOccupancyId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrePlanDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInspectingFirefighter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLastModified)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblParcelNumberValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOccupancyIdValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrePlanDateValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInspectingFirefighterValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLastModifiedValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInspectionDistrict)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblResponseDistrict)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBoxNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInspectionDistrictValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblResponseDistrictValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStationValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBoxNumberValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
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
            this.lblPrePanCityStateZip,
            this.RightBox,
            this.LeftBox,
            this.lblParcelNumber,
            this.lblOccupancyId,
            this.lblPrePlanDate,
            this.lblInspectingFirefighter,
            this.lblLastModified,
            this.lblDate,
            this.lblParcelNumberValue,
            this.lblOccupancyIdValue,
            this.lblPrePlanDateValue,
            this.lblInspectingFirefighterValue,
            this.lblLastModifiedValue,
            this.lblInspectionDistrict,
            this.lblResponseDistrict,
            this.lblStation,
            this.lblBoxNumber,
            this.lblInspectionDistrictValue,
            this.lblResponseDistrictValue,
            this.lblStationValue,
            this.lblBoxNumberValue});
            this.detail.Height = 1.333333F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // lblPrePanCityStateZip
            // 
            this.lblPrePanCityStateZip.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPrePanCityStateZip.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPrePanCityStateZip.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPrePanCityStateZip.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPrePanCityStateZip.Border.RightColor = System.Drawing.Color.Black;
            this.lblPrePanCityStateZip.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPrePanCityStateZip.Border.TopColor = System.Drawing.Color.Black;
            this.lblPrePanCityStateZip.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPrePanCityStateZip.Height = 0.2F;
            this.lblPrePanCityStateZip.HyperLink = null;
            this.lblPrePanCityStateZip.Left = 0F;
            this.lblPrePanCityStateZip.Name = "lblPrePanCityStateZip";
            this.lblPrePanCityStateZip.Style = "ddo-char-set: 1; font-size: 9pt; ";
            this.lblPrePanCityStateZip.Text = "";
            this.lblPrePanCityStateZip.Top = 0F;
            this.lblPrePanCityStateZip.Width = 3.6875F;
            // 
            // RightBox
            // 
            this.RightBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.RightBox.Border.BottomColor = System.Drawing.Color.Black;
            this.RightBox.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.RightBox.Border.LeftColor = System.Drawing.Color.Black;
            this.RightBox.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.RightBox.Border.RightColor = System.Drawing.Color.Black;
            this.RightBox.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.RightBox.Border.TopColor = System.Drawing.Color.Black;
            this.RightBox.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.RightBox.Height = 1F;
            this.RightBox.Left = 3.8125F;
            this.RightBox.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.RightBox.Name = "RightBox";
            this.RightBox.RoundingRadius = 9.999999F;
            this.RightBox.Top = 0.25F;
            this.RightBox.Width = 3.6875F;
            // 
            // LeftBox
            // 
            this.LeftBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.LeftBox.Border.BottomColor = System.Drawing.Color.Black;
            this.LeftBox.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.LeftBox.Border.LeftColor = System.Drawing.Color.Black;
            this.LeftBox.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.LeftBox.Border.RightColor = System.Drawing.Color.Black;
            this.LeftBox.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.LeftBox.Border.TopColor = System.Drawing.Color.Black;
            this.LeftBox.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.LeftBox.Height = 1F;
            this.LeftBox.Left = 0F;
            this.LeftBox.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.LeftBox.Name = "LeftBox";
            this.LeftBox.RoundingRadius = 9.999999F;
            this.LeftBox.Top = 0.25F;
            this.LeftBox.Width = 3.6875F;
            // 
            // lblParcelNumber
            // 
            this.lblParcelNumber.Border.BottomColor = System.Drawing.Color.Black;
            this.lblParcelNumber.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblParcelNumber.Border.LeftColor = System.Drawing.Color.Black;
            this.lblParcelNumber.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblParcelNumber.Border.RightColor = System.Drawing.Color.Black;
            this.lblParcelNumber.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblParcelNumber.Border.TopColor = System.Drawing.Color.Black;
            this.lblParcelNumber.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblParcelNumber.Height = 0.16F;
            this.lblParcelNumber.HyperLink = null;
            this.lblParcelNumber.Left = 0F;
            this.lblParcelNumber.Name = "lblParcelNumber";
            this.lblParcelNumber.Style = "ddo-char-set: 1; font-size: 9pt; ";
            this.lblParcelNumber.Text = "Parcel #:";
            this.lblParcelNumber.Top = 0.3125F;
            this.lblParcelNumber.Width = 1.3F;
            // 
            // lblOccupancyId
            // 
            this.lblOccupancyId.Border.BottomColor = System.Drawing.Color.Black;
            this.lblOccupancyId.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOccupancyId.Border.LeftColor = System.Drawing.Color.Black;
            this.lblOccupancyId.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOccupancyId.Border.RightColor = System.Drawing.Color.Black;
            this.lblOccupancyId.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOccupancyId.Border.TopColor = System.Drawing.Color.Black;
            this.lblOccupancyId.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOccupancyId.Height = 0.16F;
            this.lblOccupancyId.HyperLink = null;
            this.lblOccupancyId.Left = 0F;
            this.lblOccupancyId.Name = "lblOccupancyId";
            this.lblOccupancyId.Style = "ddo-char-set: 1; font-size: 9pt; ";
            this.lblOccupancyId.Text = "Occupancy ID:";
            this.lblOccupancyId.Top = 0.5F;
            this.lblOccupancyId.Width = 1.3F;
            // 
            // lblPrePlanDate
            // 
            this.lblPrePlanDate.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPrePlanDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPrePlanDate.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPrePlanDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPrePlanDate.Border.RightColor = System.Drawing.Color.Black;
            this.lblPrePlanDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPrePlanDate.Border.TopColor = System.Drawing.Color.Black;
            this.lblPrePlanDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPrePlanDate.Height = 0.16F;
            this.lblPrePlanDate.HyperLink = null;
            this.lblPrePlanDate.Left = 0F;
            this.lblPrePlanDate.Name = "lblPrePlanDate";
            this.lblPrePlanDate.Style = "ddo-char-set: 1; font-size: 9pt; ";
            this.lblPrePlanDate.Text = "Pre-Plan Date:";
            this.lblPrePlanDate.Top = 0.6875F;
            this.lblPrePlanDate.Width = 1.3F;
            // 
            // lblInspectingFirefighter
            // 
            this.lblInspectingFirefighter.Border.BottomColor = System.Drawing.Color.Black;
            this.lblInspectingFirefighter.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInspectingFirefighter.Border.LeftColor = System.Drawing.Color.Black;
            this.lblInspectingFirefighter.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInspectingFirefighter.Border.RightColor = System.Drawing.Color.Black;
            this.lblInspectingFirefighter.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInspectingFirefighter.Border.TopColor = System.Drawing.Color.Black;
            this.lblInspectingFirefighter.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInspectingFirefighter.Height = 0.16F;
            this.lblInspectingFirefighter.HyperLink = null;
            this.lblInspectingFirefighter.Left = 0F;
            this.lblInspectingFirefighter.Name = "lblInspectingFirefighter";
            this.lblInspectingFirefighter.Style = "ddo-char-set: 1; font-size: 9pt; ";
            this.lblInspectingFirefighter.Text = "Inspecting Firefighter:";
            this.lblInspectingFirefighter.Top = 0.875F;
            this.lblInspectingFirefighter.Width = 1.3F;
            // 
            // lblLastModified
            // 
            this.lblLastModified.Border.BottomColor = System.Drawing.Color.Black;
            this.lblLastModified.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLastModified.Border.LeftColor = System.Drawing.Color.Black;
            this.lblLastModified.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLastModified.Border.RightColor = System.Drawing.Color.Black;
            this.lblLastModified.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLastModified.Border.TopColor = System.Drawing.Color.Black;
            this.lblLastModified.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLastModified.Height = 0.16F;
            this.lblLastModified.HyperLink = null;
            this.lblLastModified.Left = 0F;
            this.lblLastModified.Name = "lblLastModified";
            this.lblLastModified.Style = "ddo-char-set: 1; font-size: 9pt; ";
            this.lblLastModified.Text = "Last Modified:";
            this.lblLastModified.Top = 1.075F;
            this.lblLastModified.Width = 1.3F;
            // 
            // lblDate
            // 
            this.lblDate.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDate.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDate.Border.RightColor = System.Drawing.Color.Black;
            this.lblDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDate.Border.TopColor = System.Drawing.Color.Black;
            this.lblDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDate.Height = 0.2F;
            this.lblDate.HyperLink = null;
            this.lblDate.Left = 3.8125F;
            this.lblDate.Name = "lblDate";
            this.lblDate.Style = "ddo-char-set: 1; font-size: 9pt; ";
            this.lblDate.Text = "";
            this.lblDate.Top = 0F;
            this.lblDate.Width = 3.6875F;
            // 
            // lblParcelNumberValue
            // 
            this.lblParcelNumberValue.Border.BottomColor = System.Drawing.Color.Black;
            this.lblParcelNumberValue.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblParcelNumberValue.Border.LeftColor = System.Drawing.Color.Black;
            this.lblParcelNumberValue.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblParcelNumberValue.Border.RightColor = System.Drawing.Color.Black;
            this.lblParcelNumberValue.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblParcelNumberValue.Border.TopColor = System.Drawing.Color.Black;
            this.lblParcelNumberValue.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblParcelNumberValue.Height = 0.16F;
            this.lblParcelNumberValue.HyperLink = null;
            this.lblParcelNumberValue.Left = 1.375F;
            this.lblParcelNumberValue.Name = "lblParcelNumberValue";
            this.lblParcelNumberValue.Style = "ddo-char-set: 1; font-size: 9pt; ";
            this.lblParcelNumberValue.Text = "";
            this.lblParcelNumberValue.Top = 0.3125F;
            this.lblParcelNumberValue.Width = 2.2F;
            // 
            // lblOccupancyIdValue
            // 
            this.lblOccupancyIdValue.Border.BottomColor = System.Drawing.Color.Black;
            this.lblOccupancyIdValue.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOccupancyIdValue.Border.LeftColor = System.Drawing.Color.Black;
            this.lblOccupancyIdValue.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOccupancyIdValue.Border.RightColor = System.Drawing.Color.Black;
            this.lblOccupancyIdValue.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOccupancyIdValue.Border.TopColor = System.Drawing.Color.Black;
            this.lblOccupancyIdValue.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOccupancyIdValue.Height = 0.16F;
            this.lblOccupancyIdValue.HyperLink = null;
            this.lblOccupancyIdValue.Left = 1.35F;
            this.lblOccupancyIdValue.Name = "lblOccupancyIdValue";
            this.lblOccupancyIdValue.Style = "ddo-char-set: 1; font-size: 9pt; ";
            this.lblOccupancyIdValue.Text = "";
            this.lblOccupancyIdValue.Top = 0.5F;
            this.lblOccupancyIdValue.Width = 2.2F;
            // 
            // lblPrePlanDateValue
            // 
            this.lblPrePlanDateValue.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPrePlanDateValue.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPrePlanDateValue.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPrePlanDateValue.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPrePlanDateValue.Border.RightColor = System.Drawing.Color.Black;
            this.lblPrePlanDateValue.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPrePlanDateValue.Border.TopColor = System.Drawing.Color.Black;
            this.lblPrePlanDateValue.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPrePlanDateValue.Height = 0.16F;
            this.lblPrePlanDateValue.HyperLink = null;
            this.lblPrePlanDateValue.Left = 1.35F;
            this.lblPrePlanDateValue.Name = "lblPrePlanDateValue";
            this.lblPrePlanDateValue.Style = "ddo-char-set: 1; font-size: 9pt; ";
            this.lblPrePlanDateValue.Text = "";
            this.lblPrePlanDateValue.Top = 0.6875F;
            this.lblPrePlanDateValue.Width = 2.2F;
            // 
            // lblInspectingFirefighterValue
            // 
            this.lblInspectingFirefighterValue.Border.BottomColor = System.Drawing.Color.Black;
            this.lblInspectingFirefighterValue.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInspectingFirefighterValue.Border.LeftColor = System.Drawing.Color.Black;
            this.lblInspectingFirefighterValue.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInspectingFirefighterValue.Border.RightColor = System.Drawing.Color.Black;
            this.lblInspectingFirefighterValue.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInspectingFirefighterValue.Border.TopColor = System.Drawing.Color.Black;
            this.lblInspectingFirefighterValue.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInspectingFirefighterValue.Height = 0.16F;
            this.lblInspectingFirefighterValue.HyperLink = null;
            this.lblInspectingFirefighterValue.Left = 1.35F;
            this.lblInspectingFirefighterValue.Name = "lblInspectingFirefighterValue";
            this.lblInspectingFirefighterValue.Style = "ddo-char-set: 1; font-size: 9pt; ";
            this.lblInspectingFirefighterValue.Text = "";
            this.lblInspectingFirefighterValue.Top = 0.875F;
            this.lblInspectingFirefighterValue.Width = 2.2F;
            // 
            // lblLastModifiedValue
            // 
            this.lblLastModifiedValue.Border.BottomColor = System.Drawing.Color.Black;
            this.lblLastModifiedValue.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLastModifiedValue.Border.LeftColor = System.Drawing.Color.Black;
            this.lblLastModifiedValue.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLastModifiedValue.Border.RightColor = System.Drawing.Color.Black;
            this.lblLastModifiedValue.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLastModifiedValue.Border.TopColor = System.Drawing.Color.Black;
            this.lblLastModifiedValue.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLastModifiedValue.Height = 0.16F;
            this.lblLastModifiedValue.HyperLink = null;
            this.lblLastModifiedValue.Left = 1.375F;
            this.lblLastModifiedValue.Name = "lblLastModifiedValue";
            this.lblLastModifiedValue.Style = "ddo-char-set: 1; font-size: 9pt; ";
            this.lblLastModifiedValue.Text = "";
            this.lblLastModifiedValue.Top = 1.0625F;
            this.lblLastModifiedValue.Width = 2.2F;
            // 
            // lblInspectionDistrict
            // 
            this.lblInspectionDistrict.Border.BottomColor = System.Drawing.Color.Black;
            this.lblInspectionDistrict.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInspectionDistrict.Border.LeftColor = System.Drawing.Color.Black;
            this.lblInspectionDistrict.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInspectionDistrict.Border.RightColor = System.Drawing.Color.Black;
            this.lblInspectionDistrict.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInspectionDistrict.Border.TopColor = System.Drawing.Color.Black;
            this.lblInspectionDistrict.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInspectionDistrict.Height = 0.16F;
            this.lblInspectionDistrict.HyperLink = null;
            this.lblInspectionDistrict.Left = 3.8125F;
            this.lblInspectionDistrict.Name = "lblInspectionDistrict";
            this.lblInspectionDistrict.Style = "ddo-char-set: 1; font-size: 9pt; ";
            this.lblInspectionDistrict.Text = "Inspection District:";
            this.lblInspectionDistrict.Top = 0.3125F;
            this.lblInspectionDistrict.Width = 1.2F;
            // 
            // lblResponseDistrict
            // 
            this.lblResponseDistrict.Border.BottomColor = System.Drawing.Color.Black;
            this.lblResponseDistrict.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblResponseDistrict.Border.LeftColor = System.Drawing.Color.Black;
            this.lblResponseDistrict.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblResponseDistrict.Border.RightColor = System.Drawing.Color.Black;
            this.lblResponseDistrict.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblResponseDistrict.Border.TopColor = System.Drawing.Color.Black;
            this.lblResponseDistrict.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblResponseDistrict.Height = 0.16F;
            this.lblResponseDistrict.HyperLink = null;
            this.lblResponseDistrict.Left = 3.8125F;
            this.lblResponseDistrict.Name = "lblResponseDistrict";
            this.lblResponseDistrict.Style = "ddo-char-set: 1; font-size: 9pt; ";
            this.lblResponseDistrict.Text = "Response District:";
            this.lblResponseDistrict.Top = 0.5F;
            this.lblResponseDistrict.Width = 1.2F;
            // 
            // lblStation
            // 
            this.lblStation.Border.BottomColor = System.Drawing.Color.Black;
            this.lblStation.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStation.Border.LeftColor = System.Drawing.Color.Black;
            this.lblStation.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStation.Border.RightColor = System.Drawing.Color.Black;
            this.lblStation.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStation.Border.TopColor = System.Drawing.Color.Black;
            this.lblStation.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStation.Height = 0.16F;
            this.lblStation.HyperLink = null;
            this.lblStation.Left = 3.8125F;
            this.lblStation.Name = "lblStation";
            this.lblStation.Style = "ddo-char-set: 1; font-size: 9pt; ";
            this.lblStation.Text = "Station:";
            this.lblStation.Top = 0.6875F;
            this.lblStation.Width = 1.2F;
            // 
            // lblBoxNumber
            // 
            this.lblBoxNumber.Border.BottomColor = System.Drawing.Color.Black;
            this.lblBoxNumber.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBoxNumber.Border.LeftColor = System.Drawing.Color.Black;
            this.lblBoxNumber.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBoxNumber.Border.RightColor = System.Drawing.Color.Black;
            this.lblBoxNumber.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBoxNumber.Border.TopColor = System.Drawing.Color.Black;
            this.lblBoxNumber.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBoxNumber.Height = 0.16F;
            this.lblBoxNumber.HyperLink = null;
            this.lblBoxNumber.Left = 3.8125F;
            this.lblBoxNumber.Name = "lblBoxNumber";
            this.lblBoxNumber.Style = "ddo-char-set: 1; font-size: 9pt; ";
            this.lblBoxNumber.Text = "Box Alarm #:";
            this.lblBoxNumber.Top = 0.875F;
            this.lblBoxNumber.Width = 1.2F;
            // 
            // lblInspectionDistrictValue
            // 
            this.lblInspectionDistrictValue.Border.BottomColor = System.Drawing.Color.Black;
            this.lblInspectionDistrictValue.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInspectionDistrictValue.Border.LeftColor = System.Drawing.Color.Black;
            this.lblInspectionDistrictValue.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInspectionDistrictValue.Border.RightColor = System.Drawing.Color.Black;
            this.lblInspectionDistrictValue.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInspectionDistrictValue.Border.TopColor = System.Drawing.Color.Black;
            this.lblInspectionDistrictValue.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInspectionDistrictValue.Height = 0.16F;
            this.lblInspectionDistrictValue.HyperLink = null;
            this.lblInspectionDistrictValue.Left = 5.1F;
            this.lblInspectionDistrictValue.Name = "lblInspectionDistrictValue";
            this.lblInspectionDistrictValue.Style = "ddo-char-set: 1; font-size: 9pt; ";
            this.lblInspectionDistrictValue.Text = "";
            this.lblInspectionDistrictValue.Top = 0.3125F;
            this.lblInspectionDistrictValue.Width = 2.2F;
            // 
            // lblResponseDistrictValue
            // 
            this.lblResponseDistrictValue.Border.BottomColor = System.Drawing.Color.Black;
            this.lblResponseDistrictValue.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblResponseDistrictValue.Border.LeftColor = System.Drawing.Color.Black;
            this.lblResponseDistrictValue.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblResponseDistrictValue.Border.RightColor = System.Drawing.Color.Black;
            this.lblResponseDistrictValue.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblResponseDistrictValue.Border.TopColor = System.Drawing.Color.Black;
            this.lblResponseDistrictValue.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblResponseDistrictValue.Height = 0.16F;
            this.lblResponseDistrictValue.HyperLink = null;
            this.lblResponseDistrictValue.Left = 5.1F;
            this.lblResponseDistrictValue.Name = "lblResponseDistrictValue";
            this.lblResponseDistrictValue.Style = "ddo-char-set: 1; font-size: 9pt; ";
            this.lblResponseDistrictValue.Text = "";
            this.lblResponseDistrictValue.Top = 0.5F;
            this.lblResponseDistrictValue.Width = 2.2F;
            // 
            // lblStationValue
            // 
            this.lblStationValue.Border.BottomColor = System.Drawing.Color.Black;
            this.lblStationValue.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStationValue.Border.LeftColor = System.Drawing.Color.Black;
            this.lblStationValue.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStationValue.Border.RightColor = System.Drawing.Color.Black;
            this.lblStationValue.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStationValue.Border.TopColor = System.Drawing.Color.Black;
            this.lblStationValue.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStationValue.Height = 0.16F;
            this.lblStationValue.HyperLink = null;
            this.lblStationValue.Left = 5.1F;
            this.lblStationValue.Name = "lblStationValue";
            this.lblStationValue.Style = "ddo-char-set: 1; font-size: 9pt; ";
            this.lblStationValue.Text = "";
            this.lblStationValue.Top = 0.6875F;
            this.lblStationValue.Width = 2.2F;
            // 
            // lblBoxNumberValue
            // 
            this.lblBoxNumberValue.Border.BottomColor = System.Drawing.Color.Black;
            this.lblBoxNumberValue.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBoxNumberValue.Border.LeftColor = System.Drawing.Color.Black;
            this.lblBoxNumberValue.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBoxNumberValue.Border.RightColor = System.Drawing.Color.Black;
            this.lblBoxNumberValue.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBoxNumberValue.Border.TopColor = System.Drawing.Color.Black;
            this.lblBoxNumberValue.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBoxNumberValue.Height = 0.16F;
            this.lblBoxNumberValue.HyperLink = null;
            this.lblBoxNumberValue.Left = 5.1F;
            this.lblBoxNumberValue.Name = "lblBoxNumberValue";
            this.lblBoxNumberValue.Style = "ddo-char-set: 1; font-size: 9pt; ";
            this.lblBoxNumberValue.Text = "";
            this.lblBoxNumberValue.Top = 0.875F;
            this.lblBoxNumberValue.Width = 2.2F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // PrePlanInfo2
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.5F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
                "font-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: i" +
                        "talic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblPrePanCityStateZip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblParcelNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOccupancyId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrePlanDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInspectingFirefighter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLastModified)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblParcelNumberValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOccupancyIdValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrePlanDateValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInspectingFirefighterValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLastModifiedValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInspectionDistrict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblResponseDistrict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBoxNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInspectionDistrictValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblResponseDistrictValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStationValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBoxNumberValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
		#endregion
	}
}
