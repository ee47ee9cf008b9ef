/*
 * Renders a one-page hazardous materials section. The caller sets the string and DataTable
 * properties before the report runs. When the detail band is formatted, Detail_Format copies those
 * values into the labels, text boxes and check boxes laid out by InitializeComponent. It then
 * creates the storage-tank and container subreports and binds each one to its table. The
 * constructor calls InitializeComponent, which attaches Detail_Format to detail.Format and the
 * empty ReportStart handler to ReportStart.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace BradaNix.Reports {
	public class HazardousMaterial : ActiveReport3 {
		private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.PageFooter pageFooter;
		private DataDynamics.ActiveReports.Label label1;
		private DataDynamics.ActiveReports.Line line7;
		private DataDynamics.ActiveReports.Label lblOwnerInformation;
		private DataDynamics.ActiveReports.SubReport subHazmatStorageTanks;
		private DataDynamics.ActiveReports.Label label3;
		private DataDynamics.ActiveReports.Label label4;
		private DataDynamics.ActiveReports.Label label5;
		/// <summary>
		/// These four labels show the placeholder "?" from the layout until Detail_Format
		/// overwrites them with Fire, Health, Reactivity and Special, which replaces the "?" even
		/// when the property is null.
		/// </summary>
		private DataDynamics.ActiveReports.Label lblFire;
		private DataDynamics.ActiveReports.Label lblHealth;
		private DataDynamics.ActiveReports.Label lblReactivity;
		private DataDynamics.ActiveReports.Label lblSpecial;
		private DataDynamics.ActiveReports.Line line1;
		private DataDynamics.ActiveReports.Label label6;
		private DataDynamics.ActiveReports.Label lblNumAboveGroundStorageTanks;
		private DataDynamics.ActiveReports.TextBox txtNumAboveStorageTanks;
		private DataDynamics.ActiveReports.TextBox txtNumBelowGroundStorageTanks;
		private DataDynamics.ActiveReports.Label lblNumBelowGroundStorageTanks;
		private DataDynamics.ActiveReports.Label label2;
		private DataDynamics.ActiveReports.Label label7;
		private DataDynamics.ActiveReports.Line line4;
		private DataDynamics.ActiveReports.TextBox txtListAdditionalHazardMaterials;
		/// <summary>
		/// The check boxes are only ever set to true, and only by the exact "Y" tests in
		/// Detail_Format.
		/// </summary>
		private DataDynamics.ActiveReports.CheckBox chkBoxShowers;
		private DataDynamics.ActiveReports.CheckBox chkBoxPool;
		private DataDynamics.ActiveReports.CheckBox chkBoxFormal;
		private DataDynamics.ActiveReports.Label label8;
		private DataDynamics.ActiveReports.TextBox txtShowerLocation;
		private DataDynamics.ActiveReports.TextBox txtPoolLocation;
		private DataDynamics.ActiveReports.TextBox txtFormalLocation;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.Label lblRiskFrequencyLikelihood;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.TextBox txtPossibleResponseOccurances;
		private DataDynamics.ActiveReports.Line Line3;
		private DataDynamics.ActiveReports.Label lblRiskConsequence;
		private DataDynamics.ActiveReports.Label lblRegulatoryOversight;
		private DataDynamics.ActiveReports.TextBox txtRegulatoryOversight;
		private DataDynamics.ActiveReports.Label lblPossibleResponseOccurances;
		private DataDynamics.ActiveReports.TextBox txtCapacityToControl;
		private DataDynamics.ActiveReports.Label lblHumanActivity;
		private DataDynamics.ActiveReports.TextBox txtHumanActivity;
		private DataDynamics.ActiveReports.Label lblCapacityToControl;
		private DataDynamics.ActiveReports.Label lblFireLoad;
		private DataDynamics.ActiveReports.TextBox txtFireLoad;
		private DataDynamics.ActiveReports.Label lblHazardIndex;
		private DataDynamics.ActiveReports.TextBox txtHazardIndex;
		private DataDynamics.ActiveReports.Label label10;
		private DataDynamics.ActiveReports.Line line5;
		private DataDynamics.ActiveReports.SubReport subHazmatContainers;

		/// <summary>
		/// Builds every control, the band sizes and the event wiring; all the data properties start
		/// as null.
		/// </summary>
		public HazardousMaterial() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			
		}

		/// <summary>
		/// This and the following properties are plain stores that are read only inside
		/// Detail_Format, so a value assigned after the detail band has been formatted does not
		/// appear in it.
		/// </summary>
		public virtual string Fire {
			get;
			set;
		}

		public virtual string Health {
			get;
			set;
		}

		public virtual string Reactivity {
			get;
			set;
		}

		public virtual string Special {
			get;
			set;
		}

		public virtual string NumAboveStorageTanks {
			get;
			set;
		}

		public virtual string NumBelowGroundStorageTanks {
			get;
			set;
		}

		public virtual string ListAdditionalHazardMaterials {
			get;
			set;
		}

		public virtual string ShowersInd {
			get;
			set;
		}

		public virtual string PoolInd {
			get;
			set;
		}

		public virtual string FormalInd {
			get;
			set;
		}

		public virtual string ShowerLocation {
			get;
			set;
		}

		public virtual string PoolLocation {
			get;
			set;
		}

		public virtual string FormalLocation {
			get;
			set;
		}

		/// <summary>
		/// Bound as the DataSource of the HazmatStorageTanks subreport on each format pass, passed
		/// through as is, including null.
		/// </summary>
		public virtual DataTable TanksDtl {
			get;
			set;
		}

		/// <summary>
		/// Bound to the HazmatContainers subreport in the same way that TanksDtl is bound to the
		/// tank subreport.
		/// </summary>
		public virtual DataTable HazardContainersDtl {
			get;
			set;
		}

		public virtual string RegulatoryOversight {
			get;
			set;
		}

		public virtual string PossibleResponseOccurances {
			get;
			set;
		}

		public virtual string HumanActivity {
			get;
			set;
		}

		public virtual string CapacityToControl {
			get;
			set;
		}

		public virtual string FireLoad {
			get;
			set;
		}

		public virtual string HazardIndex {
			get;
			set;
		}

		private void Detail_Format(object sender, System.EventArgs eArgs) {
			lblFire.Text = Fire;
			lblHealth.Text = Health;
			lblReactivity.Text = Reactivity;
			// Equals is an exact, case-sensitive match, so "W" strikes the text through, while
			// "w", " W" and null do not. The null check comes first so that null does not throw.
			// The new Font copies the label's current font and only adds the Strikeout style.
			if (Special != null && Special.Equals("W")) {
				lblSpecial.Font = new Font(lblSpecial.Font, FontStyle.Strikeout);
			}
			// The text is set whether or not the strikeout applied, so a "W" value both appears
			// and is struck through.
			lblSpecial.Text = Special;
			txtNumAboveStorageTanks.Text = NumAboveStorageTanks;
			txtNumBelowGroundStorageTanks.Text = NumBelowGroundStorageTanks;
			txtListAdditionalHazardMaterials.Text = ListAdditionalHazardMaterials;
			// Only the exact string "Y" ticks the box; "y", "N", "" and null leave the box as it
			// was.
			if (ShowersInd != null && ShowersInd.Equals("Y")) {
				chkBoxShowers.Checked = true;
			}

			if (PoolInd != null && PoolInd.Equals("Y")) {
				chkBoxPool.Checked = true;
			}

			if (FormalInd != null && FormalInd.Equals("Y")) {
				chkBoxFormal.Checked = true;
			}

			txtShowerLocation.Text = ShowerLocation;
			txtPoolLocation.Text = PoolLocation;
			txtFormalLocation.Text = FormalLocation;
			txtRegulatoryOversight.Text = RegulatoryOversight;
			txtPossibleResponseOccurances.Text = PossibleResponseOccurances;
			txtHumanActivity.Text = HumanActivity;
			txtCapacityToControl.Text = CapacityToControl;
			txtFireLoad.Text = FireLoad;
			txtHazardIndex.Text = HazardIndex;

			// assign banded detail report datasource in code
			subHazmatStorageTanks.Report = new HazmatStorageTanks();
			subHazmatStorageTanks.Report.DataSource = TanksDtl;

			subHazmatContainers.Report = new HazmatContainers();
			subHazmatContainers.Report.DataSource = HazardContainersDtl;
		}

		/// <summary>
		/// Attached to ReportStart in InitializeComponent but does nothing, so all data binding
		/// happens in Detail_Format.
		/// </summary>
		private void HazardousMaterial_ReportStart(object sender, System.EventArgs e) {
			
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// No resources of its own are released; disposal is left to the base report.
			if( disposing ) {
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Initialize the control on the form, retrieve resources, and
		/// attach any event handlers the controls need.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HazardousMaterial));
			this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.label8 = new DataDynamics.ActiveReports.Label();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.line7 = new DataDynamics.ActiveReports.Line();
			this.lblOwnerInformation = new DataDynamics.ActiveReports.Label();
			this.subHazmatStorageTanks = new DataDynamics.ActiveReports.SubReport();
			this.label3 = new DataDynamics.ActiveReports.Label();
			this.label4 = new DataDynamics.ActiveReports.Label();
			this.label5 = new DataDynamics.ActiveReports.Label();
			this.lblFire = new DataDynamics.ActiveReports.Label();
			this.lblHealth = new DataDynamics.ActiveReports.Label();
			this.lblReactivity = new DataDynamics.ActiveReports.Label();
			this.lblSpecial = new DataDynamics.ActiveReports.Label();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.label6 = new DataDynamics.ActiveReports.Label();
			this.lblNumAboveGroundStorageTanks = new DataDynamics.ActiveReports.Label();
			this.txtNumAboveStorageTanks = new DataDynamics.ActiveReports.TextBox();
			this.txtNumBelowGroundStorageTanks = new DataDynamics.ActiveReports.TextBox();
			this.lblNumBelowGroundStorageTanks = new DataDynamics.ActiveReports.Label();
			this.label2 = new DataDynamics.ActiveReports.Label();
			this.label7 = new DataDynamics.ActiveReports.Label();
			this.line4 = new DataDynamics.ActiveReports.Line();
			this.txtListAdditionalHazardMaterials = new DataDynamics.ActiveReports.TextBox();
			this.chkBoxShowers = new DataDynamics.ActiveReports.CheckBox();
			this.chkBoxPool = new DataDynamics.ActiveReports.CheckBox();
			this.chkBoxFormal = new DataDynamics.ActiveReports.CheckBox();
			this.txtShowerLocation = new DataDynamics.ActiveReports.TextBox();
			this.txtPoolLocation = new DataDynamics.ActiveReports.TextBox();
			this.txtFormalLocation = new DataDynamics.ActiveReports.TextBox();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.lblRiskFrequencyLikelihood = new DataDynamics.ActiveReports.Label();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.txtPossibleResponseOccurances = new DataDynamics.ActiveReports.TextBox();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.lblRiskConsequence = new DataDynamics.ActiveReports.Label();
			this.lblRegulatoryOversight = new DataDynamics.ActiveReports.Label();
			this.txtRegulatoryOversight = new DataDynamics.ActiveReports.TextBox();
			this.lblPossibleResponseOccurances = new DataDynamics.ActiveReports.Label();
			this.txtCapacityToControl = new DataDynamics.ActiveReports.TextBox();
			this.lblHumanActivity = new DataDynamics.ActiveReports.Label();
			this.txtHumanActivity = new DataDynamics.ActiveReports.TextBox();
			this.lblCapacityToControl = new DataDynamics.ActiveReports.Label();
			this.lblFireLoad = new DataDynamics.ActiveReports.Label();
			this.txtFireLoad = new DataDynamics.ActiveReports.TextBox();
			this.lblHazardIndex = new DataDynamics.ActiveReports.Label();
			this.txtHazardIndex = new DataDynamics.ActiveReports.TextBox();
			this.label10 = new DataDynamics.ActiveReports.Label();
			this.line5 = new DataDynamics.ActiveReports.Line();
			this.subHazmatContainers = new DataDynamics.ActiveReports.SubReport();
			this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
			((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOwnerInformation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFire)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHealth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReactivity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSpecial)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNumAboveGroundStorageTanks)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumAboveStorageTanks)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumBelowGroundStorageTanks)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNumBelowGroundStorageTanks)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtListAdditionalHazardMaterials)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBoxShowers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBoxPool)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBoxFormal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShowerLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPoolLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFormalLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRiskFrequencyLikelihood)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPossibleResponseOccurances)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRiskConsequence)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRegulatoryOversight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRegulatoryOversight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPossibleResponseOccurances)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCapacityToControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHumanActivity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHumanActivity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCapacityToControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFireLoad)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFireLoad)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHazardIndex)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHazardIndex)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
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
            this.label8,
            this.label1,
            this.line7,
            this.lblOwnerInformation,
            this.subHazmatStorageTanks,
            this.label3,
            this.label4,
            this.label5,
            this.lblFire,
            this.lblHealth,
            this.lblReactivity,
            this.lblSpecial,
            this.line1,
            this.label6,
            this.lblNumAboveGroundStorageTanks,
            this.txtNumAboveStorageTanks,
            this.txtNumBelowGroundStorageTanks,
            this.lblNumBelowGroundStorageTanks,
            this.label2,
            this.label7,
            this.line4,
            this.txtListAdditionalHazardMaterials,
            this.chkBoxShowers,
            this.chkBoxPool,
            this.chkBoxFormal,
            this.txtShowerLocation,
            this.txtPoolLocation,
            this.txtFormalLocation,
            this.shape1,
            this.lblRiskFrequencyLikelihood,
            this.Line2,
            this.txtPossibleResponseOccurances,
            this.Line3,
            this.lblRiskConsequence,
            this.lblRegulatoryOversight,
            this.txtRegulatoryOversight,
            this.lblPossibleResponseOccurances,
            this.txtCapacityToControl,
            this.lblHumanActivity,
            this.txtHumanActivity,
            this.lblCapacityToControl,
            this.lblFireLoad,
            this.txtFireLoad,
            this.lblHazardIndex,
            this.txtHazardIndex,
            this.label10,
            this.line5,
            this.subHazmatContainers});
			this.detail.Height = 9.322917F;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// label8
			// 
			this.label8.Border.BottomColor = System.Drawing.Color.Black;
			this.label8.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label8.Border.LeftColor = System.Drawing.Color.Black;
			this.label8.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label8.Border.RightColor = System.Drawing.Color.Black;
			this.label8.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label8.Border.TopColor = System.Drawing.Color.Black;
			this.label8.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label8.Height = 0.1875F;
			this.label8.HyperLink = null;
			this.label8.Left = 1.75F;
			this.label8.Name = "label8";
			this.label8.Style = "color: Firebrick; font-weight: normal; font-size: 9pt; ";
			this.label8.Text = "Location / Notes";
			this.label8.Top = 5.375F;
			this.label8.Width = 2.25F;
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
			this.label1.Left = 0.25F;
			this.label1.Name = "label1";
			this.label1.Style = "color: Firebrick; ddo-char-set: 1; font-weight: bold; font-size: 14.25pt; ";
			this.label1.Text = "Hazardous Materials";
			this.label1.Top = 0F;
			this.label1.Width = 3F;
			// 
			// line7
			// 
			this.line7.Border.BottomColor = System.Drawing.Color.Black;
			this.line7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line7.Border.LeftColor = System.Drawing.Color.Black;
			this.line7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line7.Border.RightColor = System.Drawing.Color.Black;
			this.line7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line7.Border.TopColor = System.Drawing.Color.Black;
			this.line7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line7.Height = 0F;
			this.line7.Left = 0.5F;
			this.line7.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
			this.line7.LineWeight = 3F;
			this.line7.Name = "line7";
			this.line7.Top = 0.5F;
			this.line7.Width = 6.75F;
			this.line7.X1 = 0.5F;
			this.line7.X2 = 7.25F;
			this.line7.Y1 = 0.5F;
			this.line7.Y2 = 0.5F;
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
			this.lblOwnerInformation.Left = 4.3125F;
			this.lblOwnerInformation.Name = "lblOwnerInformation";
			this.lblOwnerInformation.Style = "color: Firebrick; ddo-char-set: 1; text-align: right; font-weight: bold; font-size" +
    ": 9pt; ";
			this.lblOwnerInformation.Text = "Fire / Health / Reactivity /Special";
			this.lblOwnerInformation.Top = 0.25F;
			this.lblOwnerInformation.Width = 2.75F;
			// 
			// subHazmatStorageTanks
			// 
			this.subHazmatStorageTanks.Border.BottomColor = System.Drawing.Color.Black;
			this.subHazmatStorageTanks.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subHazmatStorageTanks.Border.LeftColor = System.Drawing.Color.Black;
			this.subHazmatStorageTanks.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subHazmatStorageTanks.Border.RightColor = System.Drawing.Color.Black;
			this.subHazmatStorageTanks.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subHazmatStorageTanks.Border.TopColor = System.Drawing.Color.Black;
			this.subHazmatStorageTanks.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subHazmatStorageTanks.CloseBorder = false;
			this.subHazmatStorageTanks.Height = 0.8125F;
			this.subHazmatStorageTanks.Left = 0F;
			this.subHazmatStorageTanks.Name = "subHazmatStorageTanks";
			this.subHazmatStorageTanks.Report = null;
			this.subHazmatStorageTanks.ReportName = "HazmatStorageTanks";
			this.subHazmatStorageTanks.Top = 2.25F;
			this.subHazmatStorageTanks.Width = 7.625F;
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
			this.label3.Height = 0.1875F;
			this.label3.HyperLink = null;
			this.label3.Left = 1.5625F;
			this.label3.Name = "label3";
			this.label3.Style = "text-align: center; font-weight: bold; background-color: #0057A6; ";
			this.label3.Text = "Health";
			this.label3.Top = 1.0625F;
			this.label3.Width = 0.5625F;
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
			this.label4.Height = 0.1875F;
			this.label4.HyperLink = null;
			this.label4.Left = 2.625F;
			this.label4.Name = "label4";
			this.label4.Style = "text-align: center; font-weight: bold; background-color: #F7D417; ";
			this.label4.Text = "Reactivity";
			this.label4.Top = 1.0625F;
			this.label4.Width = 0.75F;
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
			this.label5.Height = 0.1875F;
			this.label5.HyperLink = null;
			this.label5.Left = 3.875F;
			this.label5.Name = "label5";
			this.label5.Style = "text-align: center; font-weight: bold; background-color: White; ";
			this.label5.Text = "Special";
			this.label5.Top = 1.0625F;
			this.label5.Width = 0.6875F;
			// 
			// lblFire
			// 
			this.lblFire.Border.BottomColor = System.Drawing.Color.Black;
			this.lblFire.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFire.Border.LeftColor = System.Drawing.Color.Black;
			this.lblFire.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFire.Border.RightColor = System.Drawing.Color.Black;
			this.lblFire.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFire.Border.TopColor = System.Drawing.Color.Black;
			this.lblFire.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFire.Height = 0.5F;
			this.lblFire.HyperLink = null;
			this.lblFire.Left = 0.5625F;
			this.lblFire.Name = "lblFire";
			this.lblFire.Style = "text-align: center; font-weight: bold; font-size: 36pt; font-family: Courier New; " +
    "";
			this.lblFire.Text = "?";
			this.lblFire.Top = 0.5625F;
			this.lblFire.Width = 0.5F;
			// 
			// lblHealth
			// 
			this.lblHealth.Border.BottomColor = System.Drawing.Color.Black;
			this.lblHealth.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHealth.Border.LeftColor = System.Drawing.Color.Black;
			this.lblHealth.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHealth.Border.RightColor = System.Drawing.Color.Black;
			this.lblHealth.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHealth.Border.TopColor = System.Drawing.Color.Black;
			this.lblHealth.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHealth.Height = 0.5F;
			this.lblHealth.HyperLink = null;
			this.lblHealth.Left = 1.625F;
			this.lblHealth.Name = "lblHealth";
			this.lblHealth.Style = "text-align: center; font-weight: bold; font-size: 36pt; font-family: Courier New; " +
    "";
			this.lblHealth.Text = "?";
			this.lblHealth.Top = 0.5625F;
			this.lblHealth.Width = 0.5F;
			// 
			// lblReactivity
			// 
			this.lblReactivity.Border.BottomColor = System.Drawing.Color.Black;
			this.lblReactivity.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblReactivity.Border.LeftColor = System.Drawing.Color.Black;
			this.lblReactivity.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblReactivity.Border.RightColor = System.Drawing.Color.Black;
			this.lblReactivity.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblReactivity.Border.TopColor = System.Drawing.Color.Black;
			this.lblReactivity.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblReactivity.Height = 0.5F;
			this.lblReactivity.HyperLink = null;
			this.lblReactivity.Left = 2.75F;
			this.lblReactivity.Name = "lblReactivity";
			this.lblReactivity.Style = "text-align: center; font-weight: bold; font-size: 36pt; font-family: Courier New; " +
    "";
			this.lblReactivity.Text = "?";
			this.lblReactivity.Top = 0.5625F;
			this.lblReactivity.Width = 0.5F;
			// 
			// lblSpecial
			// 
			this.lblSpecial.Border.BottomColor = System.Drawing.Color.Black;
			this.lblSpecial.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSpecial.Border.LeftColor = System.Drawing.Color.Black;
			this.lblSpecial.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSpecial.Border.RightColor = System.Drawing.Color.Black;
			this.lblSpecial.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSpecial.Border.TopColor = System.Drawing.Color.Black;
			this.lblSpecial.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSpecial.Height = 0.5F;
			this.lblSpecial.HyperLink = null;
			this.lblSpecial.Left = 3.8125F;
			this.lblSpecial.Name = "lblSpecial";
			this.lblSpecial.Style = "text-align: center; font-weight: bold; font-size: 36pt; font-family: Courier New; " +
    "";
			this.lblSpecial.Text = "?";
			this.lblSpecial.Top = 0.5625F;
			this.lblSpecial.Width = 0.8125F;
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
			this.line1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line1.Height = 0F;
			this.line1.Left = 0.5F;
			this.line1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
			this.line1.LineWeight = 3F;
			this.line1.Name = "line1";
			this.line1.Top = 1.625F;
			this.line1.Width = 6.75F;
			this.line1.X1 = 0.5F;
			this.line1.X2 = 7.25F;
			this.line1.Y1 = 1.625F;
			this.line1.Y2 = 1.625F;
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
			this.label6.Height = 0.1875F;
			this.label6.HyperLink = null;
			this.label6.Left = 4.875F;
			this.label6.Name = "label6";
			this.label6.Style = "color: Firebrick; ddo-char-set: 1; font-weight: bold; font-size: 9pt; ";
			this.label6.Text = "Above / Below Ground Storage Tanks";
			this.label6.Top = 1.375F;
			this.label6.Width = 2.3125F;
			// 
			// lblNumAboveGroundStorageTanks
			// 
			this.lblNumAboveGroundStorageTanks.Border.BottomColor = System.Drawing.Color.Black;
			this.lblNumAboveGroundStorageTanks.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNumAboveGroundStorageTanks.Border.LeftColor = System.Drawing.Color.Black;
			this.lblNumAboveGroundStorageTanks.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNumAboveGroundStorageTanks.Border.RightColor = System.Drawing.Color.Black;
			this.lblNumAboveGroundStorageTanks.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNumAboveGroundStorageTanks.Border.TopColor = System.Drawing.Color.Black;
			this.lblNumAboveGroundStorageTanks.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNumAboveGroundStorageTanks.Height = 0.1875F;
			this.lblNumAboveGroundStorageTanks.HyperLink = null;
			this.lblNumAboveGroundStorageTanks.Left = 0.625F;
			this.lblNumAboveGroundStorageTanks.Name = "lblNumAboveGroundStorageTanks";
			this.lblNumAboveGroundStorageTanks.Style = "font-size: 9pt; ";
			this.lblNumAboveGroundStorageTanks.Text = "Number of Above Ground Storage Tanks:";
			this.lblNumAboveGroundStorageTanks.Top = 1.6875F;
			this.lblNumAboveGroundStorageTanks.Width = 2.5F;
			// 
			// txtNumAboveStorageTanks
			// 
			this.txtNumAboveStorageTanks.Border.BottomColor = System.Drawing.Color.Black;
			this.txtNumAboveStorageTanks.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtNumAboveStorageTanks.Border.LeftColor = System.Drawing.Color.Black;
			this.txtNumAboveStorageTanks.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtNumAboveStorageTanks.Border.RightColor = System.Drawing.Color.Black;
			this.txtNumAboveStorageTanks.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtNumAboveStorageTanks.Border.TopColor = System.Drawing.Color.Black;
			this.txtNumAboveStorageTanks.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtNumAboveStorageTanks.Height = 0.1875F;
			this.txtNumAboveStorageTanks.Left = 3.1875F;
			this.txtNumAboveStorageTanks.Name = "txtNumAboveStorageTanks";
			this.txtNumAboveStorageTanks.Style = "font-weight: bold; font-size: 9pt; ";
			this.txtNumAboveStorageTanks.Text = null;
			this.txtNumAboveStorageTanks.Top = 1.6875F;
			this.txtNumAboveStorageTanks.Width = 0.5625F;
			// 
			// txtNumBelowGroundStorageTanks
			// 
			this.txtNumBelowGroundStorageTanks.Border.BottomColor = System.Drawing.Color.Black;
			this.txtNumBelowGroundStorageTanks.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtNumBelowGroundStorageTanks.Border.LeftColor = System.Drawing.Color.Black;
			this.txtNumBelowGroundStorageTanks.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtNumBelowGroundStorageTanks.Border.RightColor = System.Drawing.Color.Black;
			this.txtNumBelowGroundStorageTanks.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtNumBelowGroundStorageTanks.Border.TopColor = System.Drawing.Color.Black;
			this.txtNumBelowGroundStorageTanks.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtNumBelowGroundStorageTanks.Height = 0.1875F;
			this.txtNumBelowGroundStorageTanks.Left = 3.1875F;
			this.txtNumBelowGroundStorageTanks.Name = "txtNumBelowGroundStorageTanks";
			this.txtNumBelowGroundStorageTanks.Style = "font-weight: bold; font-size: 9pt; ";
			this.txtNumBelowGroundStorageTanks.Text = null;
			this.txtNumBelowGroundStorageTanks.Top = 1.9375F;
			this.txtNumBelowGroundStorageTanks.Width = 0.5625F;
			// 
			// lblNumBelowGroundStorageTanks
			// 
			this.lblNumBelowGroundStorageTanks.Border.BottomColor = System.Drawing.Color.Black;
			this.lblNumBelowGroundStorageTanks.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNumBelowGroundStorageTanks.Border.LeftColor = System.Drawing.Color.Black;
			this.lblNumBelowGroundStorageTanks.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNumBelowGroundStorageTanks.Border.RightColor = System.Drawing.Color.Black;
			this.lblNumBelowGroundStorageTanks.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNumBelowGroundStorageTanks.Border.TopColor = System.Drawing.Color.Black;
			this.lblNumBelowGroundStorageTanks.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNumBelowGroundStorageTanks.Height = 0.1875F;
			this.lblNumBelowGroundStorageTanks.HyperLink = null;
			this.lblNumBelowGroundStorageTanks.Left = 0.625F;
			this.lblNumBelowGroundStorageTanks.Name = "lblNumBelowGroundStorageTanks";
			this.lblNumBelowGroundStorageTanks.Style = "font-size: 9pt; ";
			this.lblNumBelowGroundStorageTanks.Text = "Number of Below Ground Storage Tanks:";
			this.lblNumBelowGroundStorageTanks.Top = 1.9375F;
			this.lblNumBelowGroundStorageTanks.Width = 2.5F;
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
			this.label2.Height = 0.1875F;
			this.label2.HyperLink = null;
			this.label2.Left = 0.5F;
			this.label2.Name = "label2";
			this.label2.Style = "text-align: center; font-weight: bold; background-color: #D42E12; ";
			this.label2.Text = "Fire";
			this.label2.Top = 1.0625F;
			this.label2.Width = 0.5625F;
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
			this.label7.Left = 5F;
			this.label7.Name = "label7";
			this.label7.Style = "color: Firebrick; ddo-char-set: 1; font-weight: bold; font-size: 9pt; ";
			this.label7.Text = "Potential De-Con Facilities On-Site";
			this.label7.Top = 5.125F;
			this.label7.Width = 2.125F;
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
			this.line4.Left = 0.5F;
			this.line4.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
			this.line4.LineWeight = 3F;
			this.line4.Name = "line4";
			this.line4.Top = 5.375F;
			this.line4.Width = 6.75F;
			this.line4.X1 = 0.5F;
			this.line4.X2 = 7.25F;
			this.line4.Y1 = 5.375F;
			this.line4.Y2 = 5.375F;
			// 
			// txtListAdditionalHazardMaterials
			// 
			this.txtListAdditionalHazardMaterials.Border.BottomColor = System.Drawing.Color.Black;
			this.txtListAdditionalHazardMaterials.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtListAdditionalHazardMaterials.Border.LeftColor = System.Drawing.Color.Black;
			this.txtListAdditionalHazardMaterials.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtListAdditionalHazardMaterials.Border.RightColor = System.Drawing.Color.Black;
			this.txtListAdditionalHazardMaterials.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtListAdditionalHazardMaterials.Border.TopColor = System.Drawing.Color.Black;
			this.txtListAdditionalHazardMaterials.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtListAdditionalHazardMaterials.Height = 0.5F;
			this.txtListAdditionalHazardMaterials.Left = 0.5F;
			this.txtListAdditionalHazardMaterials.Name = "txtListAdditionalHazardMaterials";
			this.txtListAdditionalHazardMaterials.Style = "font-weight: bold; ";
			this.txtListAdditionalHazardMaterials.Text = null;
			this.txtListAdditionalHazardMaterials.Top = 4.5F;
			this.txtListAdditionalHazardMaterials.Width = 6.75F;
			// 
			// chkBoxShowers
			// 
			this.chkBoxShowers.Border.BottomColor = System.Drawing.Color.Black;
			this.chkBoxShowers.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkBoxShowers.Border.LeftColor = System.Drawing.Color.Black;
			this.chkBoxShowers.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkBoxShowers.Border.RightColor = System.Drawing.Color.Black;
			this.chkBoxShowers.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkBoxShowers.Border.TopColor = System.Drawing.Color.Black;
			this.chkBoxShowers.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkBoxShowers.Height = 0.25F;
			this.chkBoxShowers.Left = 0.5625F;
			this.chkBoxShowers.Name = "chkBoxShowers";
			this.chkBoxShowers.Style = "font-weight: bold; ";
			this.chkBoxShowers.Text = "  Showers";
			this.chkBoxShowers.Top = 5.625F;
			this.chkBoxShowers.Width = 1F;
			// 
			// chkBoxPool
			// 
			this.chkBoxPool.Border.BottomColor = System.Drawing.Color.Black;
			this.chkBoxPool.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkBoxPool.Border.LeftColor = System.Drawing.Color.Black;
			this.chkBoxPool.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkBoxPool.Border.RightColor = System.Drawing.Color.Black;
			this.chkBoxPool.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkBoxPool.Border.TopColor = System.Drawing.Color.Black;
			this.chkBoxPool.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkBoxPool.Height = 0.25F;
			this.chkBoxPool.Left = 0.5625F;
			this.chkBoxPool.Name = "chkBoxPool";
			this.chkBoxPool.Style = "font-weight: bold; ";
			this.chkBoxPool.Text = "  Pool";
			this.chkBoxPool.Top = 6.0625F;
			this.chkBoxPool.Width = 1F;
			// 
			// chkBoxFormal
			// 
			this.chkBoxFormal.Border.BottomColor = System.Drawing.Color.Black;
			this.chkBoxFormal.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkBoxFormal.Border.LeftColor = System.Drawing.Color.Black;
			this.chkBoxFormal.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkBoxFormal.Border.RightColor = System.Drawing.Color.Black;
			this.chkBoxFormal.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkBoxFormal.Border.TopColor = System.Drawing.Color.Black;
			this.chkBoxFormal.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkBoxFormal.Height = 0.25F;
			this.chkBoxFormal.Left = 0.5625F;
			this.chkBoxFormal.Name = "chkBoxFormal";
			this.chkBoxFormal.Style = "font-weight: bold; ";
			this.chkBoxFormal.Text = "  Formal";
			this.chkBoxFormal.Top = 6.5F;
			this.chkBoxFormal.Width = 1F;
			// 
			// txtShowerLocation
			// 
			this.txtShowerLocation.Border.BottomColor = System.Drawing.Color.Black;
			this.txtShowerLocation.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtShowerLocation.Border.LeftColor = System.Drawing.Color.Black;
			this.txtShowerLocation.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtShowerLocation.Border.RightColor = System.Drawing.Color.Black;
			this.txtShowerLocation.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtShowerLocation.Border.TopColor = System.Drawing.Color.Black;
			this.txtShowerLocation.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtShowerLocation.Height = 0.375F;
			this.txtShowerLocation.Left = 1.6875F;
			this.txtShowerLocation.Name = "txtShowerLocation";
			this.txtShowerLocation.Style = "font-weight: bold; font-size: 9pt; ";
			this.txtShowerLocation.Text = null;
			this.txtShowerLocation.Top = 5.625F;
			this.txtShowerLocation.Width = 5.5625F;
			// 
			// txtPoolLocation
			// 
			this.txtPoolLocation.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPoolLocation.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPoolLocation.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPoolLocation.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPoolLocation.Border.RightColor = System.Drawing.Color.Black;
			this.txtPoolLocation.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPoolLocation.Border.TopColor = System.Drawing.Color.Black;
			this.txtPoolLocation.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPoolLocation.Height = 0.375F;
			this.txtPoolLocation.Left = 1.6875F;
			this.txtPoolLocation.Name = "txtPoolLocation";
			this.txtPoolLocation.Style = "font-weight: bold; font-size: 9pt; ";
			this.txtPoolLocation.Text = null;
			this.txtPoolLocation.Top = 6.0625F;
			this.txtPoolLocation.Width = 5.5625F;
			// 
			// txtFormalLocation
			// 
			this.txtFormalLocation.Border.BottomColor = System.Drawing.Color.Black;
			this.txtFormalLocation.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtFormalLocation.Border.LeftColor = System.Drawing.Color.Black;
			this.txtFormalLocation.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtFormalLocation.Border.RightColor = System.Drawing.Color.Black;
			this.txtFormalLocation.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtFormalLocation.Border.TopColor = System.Drawing.Color.Black;
			this.txtFormalLocation.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtFormalLocation.Height = 0.375F;
			this.txtFormalLocation.Left = 1.6875F;
			this.txtFormalLocation.Name = "txtFormalLocation";
			this.txtFormalLocation.Style = "font-weight: bold; font-size: 9pt; ";
			this.txtFormalLocation.Text = null;
			this.txtFormalLocation.Top = 6.5F;
			this.txtFormalLocation.Width = 5.5625F;
			// 
			// shape1
			// 
			this.shape1.Border.BottomColor = System.Drawing.Color.Black;
			this.shape1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.shape1.Border.LeftColor = System.Drawing.Color.Black;
			this.shape1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.shape1.Border.RightColor = System.Drawing.Color.Black;
			this.shape1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.shape1.Border.TopColor = System.Drawing.Color.Black;
			this.shape1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.shape1.Height = 0.1875F;
			this.shape1.Left = 3.8125F;
			this.shape1.Name = "shape1";
			this.shape1.RoundingRadius = 9.999999F;
			this.shape1.Top = 1.0625F;
			this.shape1.Width = 0.75F;
			// 
			// lblRiskFrequencyLikelihood
			// 
			this.lblRiskFrequencyLikelihood.Border.BottomColor = System.Drawing.Color.Black;
			this.lblRiskFrequencyLikelihood.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRiskFrequencyLikelihood.Border.LeftColor = System.Drawing.Color.Black;
			this.lblRiskFrequencyLikelihood.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRiskFrequencyLikelihood.Border.RightColor = System.Drawing.Color.Black;
			this.lblRiskFrequencyLikelihood.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRiskFrequencyLikelihood.Border.TopColor = System.Drawing.Color.Black;
			this.lblRiskFrequencyLikelihood.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRiskFrequencyLikelihood.Height = 0.1875F;
			this.lblRiskFrequencyLikelihood.HyperLink = null;
			this.lblRiskFrequencyLikelihood.Left = 5.4375F;
			this.lblRiskFrequencyLikelihood.Name = "lblRiskFrequencyLikelihood";
			this.lblRiskFrequencyLikelihood.Style = "color: Firebrick; ddo-char-set: 1; font-weight: bold; font-size: 9pt; ";
			this.lblRiskFrequencyLikelihood.Text = "Risk (Frequency/Likelihood)";
			this.lblRiskFrequencyLikelihood.Top = 7F;
			this.lblRiskFrequencyLikelihood.Width = 1.75F;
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
			this.Line2.Left = 0.5F;
			this.Line2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
			this.Line2.LineWeight = 3F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 7.25F;
			this.Line2.Width = 6.75F;
			this.Line2.X1 = 0.5F;
			this.Line2.X2 = 7.25F;
			this.Line2.Y1 = 7.25F;
			this.Line2.Y2 = 7.25F;
			// 
			// txtPossibleResponseOccurances
			// 
			this.txtPossibleResponseOccurances.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPossibleResponseOccurances.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPossibleResponseOccurances.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPossibleResponseOccurances.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPossibleResponseOccurances.Border.RightColor = System.Drawing.Color.Black;
			this.txtPossibleResponseOccurances.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPossibleResponseOccurances.Border.TopColor = System.Drawing.Color.Black;
			this.txtPossibleResponseOccurances.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPossibleResponseOccurances.Height = 0.4F;
			this.txtPossibleResponseOccurances.Left = 1.75F;
			this.txtPossibleResponseOccurances.Name = "txtPossibleResponseOccurances";
			this.txtPossibleResponseOccurances.Style = "font-weight: bold; font-size: 9pt; ";
			this.txtPossibleResponseOccurances.Text = null;
			this.txtPossibleResponseOccurances.Top = 7.8125F;
			this.txtPossibleResponseOccurances.Width = 2.25F;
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
			this.Line3.Left = 0.5F;
			this.Line3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
			this.Line3.LineWeight = 3F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 8.5625F;
			this.Line3.Width = 6.75F;
			this.Line3.X1 = 0.5F;
			this.Line3.X2 = 7.25F;
			this.Line3.Y1 = 8.5625F;
			this.Line3.Y2 = 8.5625F;
			// 
			// lblRiskConsequence
			// 
			this.lblRiskConsequence.Border.BottomColor = System.Drawing.Color.Black;
			this.lblRiskConsequence.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRiskConsequence.Border.LeftColor = System.Drawing.Color.Black;
			this.lblRiskConsequence.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRiskConsequence.Border.RightColor = System.Drawing.Color.Black;
			this.lblRiskConsequence.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRiskConsequence.Border.TopColor = System.Drawing.Color.Black;
			this.lblRiskConsequence.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRiskConsequence.Height = 0.1875F;
			this.lblRiskConsequence.HyperLink = null;
			this.lblRiskConsequence.Left = 5.9375F;
			this.lblRiskConsequence.Name = "lblRiskConsequence";
			this.lblRiskConsequence.Style = "color: Firebrick; ddo-char-set: 1; font-weight: bold; font-size: 9pt; ";
			this.lblRiskConsequence.Text = "Risk (Consequence)";
			this.lblRiskConsequence.Top = 8.3125F;
			this.lblRiskConsequence.Width = 1.3125F;
			// 
			// lblRegulatoryOversight
			// 
			this.lblRegulatoryOversight.Border.BottomColor = System.Drawing.Color.Black;
			this.lblRegulatoryOversight.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRegulatoryOversight.Border.LeftColor = System.Drawing.Color.Black;
			this.lblRegulatoryOversight.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRegulatoryOversight.Border.RightColor = System.Drawing.Color.Black;
			this.lblRegulatoryOversight.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRegulatoryOversight.Border.TopColor = System.Drawing.Color.Black;
			this.lblRegulatoryOversight.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRegulatoryOversight.Height = 0.375F;
			this.lblRegulatoryOversight.HyperLink = null;
			this.lblRegulatoryOversight.Left = 0.375F;
			this.lblRegulatoryOversight.Name = "lblRegulatoryOversight";
			this.lblRegulatoryOversight.Style = "font-size: 9pt; ";
			this.lblRegulatoryOversight.Text = "Regulatory Oversight:";
			this.lblRegulatoryOversight.Top = 7.375F;
			this.lblRegulatoryOversight.Width = 1.3125F;
			// 
			// txtRegulatoryOversight
			// 
			this.txtRegulatoryOversight.Border.BottomColor = System.Drawing.Color.Black;
			this.txtRegulatoryOversight.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRegulatoryOversight.Border.LeftColor = System.Drawing.Color.Black;
			this.txtRegulatoryOversight.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRegulatoryOversight.Border.RightColor = System.Drawing.Color.Black;
			this.txtRegulatoryOversight.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRegulatoryOversight.Border.TopColor = System.Drawing.Color.Black;
			this.txtRegulatoryOversight.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRegulatoryOversight.Height = 0.4F;
			this.txtRegulatoryOversight.Left = 1.75F;
			this.txtRegulatoryOversight.Name = "txtRegulatoryOversight";
			this.txtRegulatoryOversight.Style = "font-weight: bold; font-size: 9pt; ";
			this.txtRegulatoryOversight.Text = null;
			this.txtRegulatoryOversight.Top = 7.375F;
			this.txtRegulatoryOversight.Width = 2.25F;
			// 
			// lblPossibleResponseOccurances
			// 
			this.lblPossibleResponseOccurances.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPossibleResponseOccurances.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPossibleResponseOccurances.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPossibleResponseOccurances.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPossibleResponseOccurances.Border.RightColor = System.Drawing.Color.Black;
			this.lblPossibleResponseOccurances.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPossibleResponseOccurances.Border.TopColor = System.Drawing.Color.Black;
			this.lblPossibleResponseOccurances.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPossibleResponseOccurances.Height = 0.375F;
			this.lblPossibleResponseOccurances.HyperLink = null;
			this.lblPossibleResponseOccurances.Left = 0.375F;
			this.lblPossibleResponseOccurances.Name = "lblPossibleResponseOccurances";
			this.lblPossibleResponseOccurances.Style = "font-size: 9pt; ";
			this.lblPossibleResponseOccurances.Text = "Possible Response Occurances:";
			this.lblPossibleResponseOccurances.Top = 7.8125F;
			this.lblPossibleResponseOccurances.Width = 1.3125F;
			// 
			// txtCapacityToControl
			// 
			this.txtCapacityToControl.Border.BottomColor = System.Drawing.Color.Black;
			this.txtCapacityToControl.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCapacityToControl.Border.LeftColor = System.Drawing.Color.Black;
			this.txtCapacityToControl.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCapacityToControl.Border.RightColor = System.Drawing.Color.Black;
			this.txtCapacityToControl.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCapacityToControl.Border.TopColor = System.Drawing.Color.Black;
			this.txtCapacityToControl.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCapacityToControl.Height = 0.2F;
			this.txtCapacityToControl.Left = 1.6875F;
			this.txtCapacityToControl.Name = "txtCapacityToControl";
			this.txtCapacityToControl.Style = "font-weight: bold; font-size: 9pt; ";
			this.txtCapacityToControl.Text = null;
			this.txtCapacityToControl.Top = 8.6875F;
			this.txtCapacityToControl.Width = 2.25F;
			// 
			// lblHumanActivity
			// 
			this.lblHumanActivity.Border.BottomColor = System.Drawing.Color.Black;
			this.lblHumanActivity.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHumanActivity.Border.LeftColor = System.Drawing.Color.Black;
			this.lblHumanActivity.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHumanActivity.Border.RightColor = System.Drawing.Color.Black;
			this.lblHumanActivity.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHumanActivity.Border.TopColor = System.Drawing.Color.Black;
			this.lblHumanActivity.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHumanActivity.Height = 0.375F;
			this.lblHumanActivity.HyperLink = null;
			this.lblHumanActivity.Left = 4.125F;
			this.lblHumanActivity.Name = "lblHumanActivity";
			this.lblHumanActivity.Style = "font-size: 9pt; ";
			this.lblHumanActivity.Text = "Human Activity:";
			this.lblHumanActivity.Top = 7.375F;
			this.lblHumanActivity.Width = 0.9375F;
			// 
			// txtHumanActivity
			// 
			this.txtHumanActivity.Border.BottomColor = System.Drawing.Color.Black;
			this.txtHumanActivity.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtHumanActivity.Border.LeftColor = System.Drawing.Color.Black;
			this.txtHumanActivity.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtHumanActivity.Border.RightColor = System.Drawing.Color.Black;
			this.txtHumanActivity.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtHumanActivity.Border.TopColor = System.Drawing.Color.Black;
			this.txtHumanActivity.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtHumanActivity.Height = 0.8F;
			this.txtHumanActivity.Left = 5.0625F;
			this.txtHumanActivity.Name = "txtHumanActivity";
			this.txtHumanActivity.Style = "font-weight: bold; font-size: 9pt; ";
			this.txtHumanActivity.Text = null;
			this.txtHumanActivity.Top = 7.375F;
			this.txtHumanActivity.Width = 2.25F;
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
			this.lblCapacityToControl.Height = 0.1875F;
			this.lblCapacityToControl.HyperLink = null;
			this.lblCapacityToControl.Left = 0.375F;
			this.lblCapacityToControl.Name = "lblCapacityToControl";
			this.lblCapacityToControl.Style = "font-size: 9pt; ";
			this.lblCapacityToControl.Text = "Capacity To Control:";
			this.lblCapacityToControl.Top = 8.6875F;
			this.lblCapacityToControl.Width = 1.25F;
			// 
			// lblFireLoad
			// 
			this.lblFireLoad.Border.BottomColor = System.Drawing.Color.Black;
			this.lblFireLoad.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFireLoad.Border.LeftColor = System.Drawing.Color.Black;
			this.lblFireLoad.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFireLoad.Border.RightColor = System.Drawing.Color.Black;
			this.lblFireLoad.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFireLoad.Border.TopColor = System.Drawing.Color.Black;
			this.lblFireLoad.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFireLoad.Height = 0.1875F;
			this.lblFireLoad.HyperLink = null;
			this.lblFireLoad.Left = 0.375F;
			this.lblFireLoad.Name = "lblFireLoad";
			this.lblFireLoad.Style = "font-size: 9pt; ";
			this.lblFireLoad.Text = "Fire Load:";
			this.lblFireLoad.Top = 8.9375F;
			this.lblFireLoad.Width = 1.25F;
			// 
			// txtFireLoad
			// 
			this.txtFireLoad.Border.BottomColor = System.Drawing.Color.Black;
			this.txtFireLoad.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtFireLoad.Border.LeftColor = System.Drawing.Color.Black;
			this.txtFireLoad.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtFireLoad.Border.RightColor = System.Drawing.Color.Black;
			this.txtFireLoad.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtFireLoad.Border.TopColor = System.Drawing.Color.Black;
			this.txtFireLoad.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtFireLoad.Height = 0.2F;
			this.txtFireLoad.Left = 1.6875F;
			this.txtFireLoad.Name = "txtFireLoad";
			this.txtFireLoad.Style = "font-weight: bold; font-size: 9pt; ";
			this.txtFireLoad.Text = null;
			this.txtFireLoad.Top = 8.9375F;
			this.txtFireLoad.Width = 2.25F;
			// 
			// lblHazardIndex
			// 
			this.lblHazardIndex.Border.BottomColor = System.Drawing.Color.Black;
			this.lblHazardIndex.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHazardIndex.Border.LeftColor = System.Drawing.Color.Black;
			this.lblHazardIndex.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHazardIndex.Border.RightColor = System.Drawing.Color.Black;
			this.lblHazardIndex.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHazardIndex.Border.TopColor = System.Drawing.Color.Black;
			this.lblHazardIndex.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHazardIndex.Height = 0.1875F;
			this.lblHazardIndex.HyperLink = null;
			this.lblHazardIndex.Left = 4.1875F;
			this.lblHazardIndex.Name = "lblHazardIndex";
			this.lblHazardIndex.Style = "font-size: 9pt; ";
			this.lblHazardIndex.Text = "Hazard Index:";
			this.lblHazardIndex.Top = 8.6875F;
			this.lblHazardIndex.Width = 0.9F;
			// 
			// txtHazardIndex
			// 
			this.txtHazardIndex.Border.BottomColor = System.Drawing.Color.Black;
			this.txtHazardIndex.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtHazardIndex.Border.LeftColor = System.Drawing.Color.Black;
			this.txtHazardIndex.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtHazardIndex.Border.RightColor = System.Drawing.Color.Black;
			this.txtHazardIndex.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtHazardIndex.Border.TopColor = System.Drawing.Color.Black;
			this.txtHazardIndex.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtHazardIndex.Height = 0.1875F;
			this.txtHazardIndex.Left = 5.125F;
			this.txtHazardIndex.Name = "txtHazardIndex";
			this.txtHazardIndex.Style = "font-weight: bold; font-size: 9pt; ";
			this.txtHazardIndex.Text = null;
			this.txtHazardIndex.Top = 8.6875F;
			this.txtHazardIndex.Width = 2.25F;
			// 
			// label10
			// 
			this.label10.Border.BottomColor = System.Drawing.Color.Black;
			this.label10.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label10.Border.LeftColor = System.Drawing.Color.Black;
			this.label10.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label10.Border.RightColor = System.Drawing.Color.Black;
			this.label10.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label10.Border.TopColor = System.Drawing.Color.Black;
			this.label10.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.label10.Height = 0.1875F;
			this.label10.HyperLink = null;
			this.label10.Left = 4.375F;
			this.label10.Name = "label10";
			this.label10.Style = "color: Firebrick; ddo-char-set: 1; font-weight: bold; font-size: 9pt; ";
			this.label10.Text = "Additional Hazardous Materials and Quantities";
			this.label10.Top = 4.1875F;
			this.label10.Width = 2.8F;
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
			this.line5.Left = 0.5F;
			this.line5.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
			this.line5.LineWeight = 3F;
			this.line5.Name = "line5";
			this.line5.Top = 4.4375F;
			this.line5.Width = 6.75F;
			this.line5.X1 = 0.5F;
			this.line5.X2 = 7.25F;
			this.line5.Y1 = 4.4375F;
			this.line5.Y2 = 4.4375F;
			// 
			// subHazmatContainers
			// 
			this.subHazmatContainers.Border.BottomColor = System.Drawing.Color.Black;
			this.subHazmatContainers.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subHazmatContainers.Border.LeftColor = System.Drawing.Color.Black;
			this.subHazmatContainers.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subHazmatContainers.Border.RightColor = System.Drawing.Color.Black;
			this.subHazmatContainers.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subHazmatContainers.Border.TopColor = System.Drawing.Color.Black;
			this.subHazmatContainers.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subHazmatContainers.CloseBorder = false;
			this.subHazmatContainers.Height = 0.8125F;
			this.subHazmatContainers.Left = 0F;
			this.subHazmatContainers.Name = "subHazmatContainers";
			this.subHazmatContainers.Report = null;
			this.subHazmatContainers.ReportName = "HazmatContainers";
			this.subHazmatContainers.Top = 3.25F;
			this.subHazmatContainers.Width = 7.625F;
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// HazardousMaterial
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.625F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
            "; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-styl" +
            "e: italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.HazardousMaterial_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOwnerInformation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFire)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHealth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReactivity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSpecial)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNumAboveGroundStorageTanks)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumAboveStorageTanks)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumBelowGroundStorageTanks)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNumBelowGroundStorageTanks)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtListAdditionalHazardMaterials)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBoxShowers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBoxPool)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBoxFormal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShowerLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPoolLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFormalLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRiskFrequencyLikelihood)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPossibleResponseOccurances)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRiskConsequence)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRegulatoryOversight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRegulatoryOversight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPossibleResponseOccurances)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCapacityToControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHumanActivity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHumanActivity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCapacityToControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFireLoad)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFireLoad)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHazardIndex)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHazardIndex)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
	}
}
