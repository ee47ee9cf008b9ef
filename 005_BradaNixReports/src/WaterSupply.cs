/*
 * Builds a one-page water supply report: InitializeComponent lays out fixed labels, empty text
 * boxes and a hydrant subreport, and the caller supplies the values through public properties.
 * When the detail section formats, detail_Format copies each string property into its text box. It
 * then attaches a new Hydrants subreport fed from HydrantsDtl. A page break at the bottom of the
 * detail section ends the page after this content.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using BradaNix.Reports;

namespace BradaNix.Reports
{
    /// <summary>
    /// Summary description for WaterSupply.
    /// </summary>
    public class WaterSupply : DataDynamics.ActiveReports.ActiveReport3
    {
        /// <summary>
        /// The layout is built here, but the values are read only at format time, so the properties
        /// may be set any time before the report runs.
        /// </summary>
        public WaterSupply()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// Each string property is copied into its text box as is, with no parsing or formatting.
        /// </summary>
        public virtual string FireFlowRequired { get; set; }
        public virtual string FireFlowAvailable { get; set; }
        public virtual string FiveYearInspection { get; set; }
        public virtual string Standpipe { get; set; }
        public virtual string Sprinklers { get; set; }
        public virtual string FirePumpGPM { get; set; }
        public virtual string LastInspectionDate { get; set; }
        public virtual string ConnectionType { get; set; }
        /// <summary>
        /// ConnectionType fills the standpipe connection box and ConnectionType2 fills the
        /// sprinkler connection box.
        /// </summary>
        public virtual string ConnectionType2 { get; set; }       

        /// <summary>
        /// Becomes the DataSource of the hydrant subreport at format time.
        /// </summary>
        public virtual DataTable HydrantsDtl { get; set; }        

        /// <summary>
        /// Attached to detail.Format in InitializeComponent, so it runs every time the detail
        /// section is formatted.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            txtFireFlowRequired.Text = FireFlowRequired;
            txtFireFlowAvailable.Text = FireFlowAvailable;
            txtFiveYearInspection.Text = FiveYearInspection;
            txtStandpipe.Text = Standpipe;
            txtSprinklers.Text = Sprinklers;
            txtFirePumpGPM.Text = FirePumpGPM;
            txtLastInspectionDate.Text = LastInspectionDate;
            txtStandPipeConnectionType.Text = ConnectionType;
            txtSprinklersConnectionType.Text = ConnectionType2;
            // This must come before the next line, because subHydrants.Report starts out null and
            // setting DataSource on it before assigning a report would throw.
            subHydrants.Report = new Hydrants();
            subHydrants.Report.DataSource = HydrantsDtl;
        }

        /// <summary>
        /// Adds nothing of its own; it passes straight to the base report's disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
            }
            base.Dispose(disposing);
        }

		#region ActiveReport Designer generated code
        #region Report Controls Declaration
        private DataDynamics.ActiveReports.PageHeader pageHeader = null;
        private DataDynamics.ActiveReports.Detail detail = null;
        private DataDynamics.ActiveReports.PageFooter pageFooter = null;
        private DataDynamics.ActiveReports.Label lblOwnerInformation = null;
        private DataDynamics.ActiveReports.Label label1 = null;
        private DataDynamics.ActiveReports.Line line7 = null;
        private DataDynamics.ActiveReports.Label lblStandpipe = null;
        private DataDynamics.ActiveReports.Label lblFireFlowRequired = null;
        private DataDynamics.ActiveReports.TextBox txtFireFlowRequired = null;
        private DataDynamics.ActiveReports.Label lblFireFlowAvailable = null;
        private DataDynamics.ActiveReports.TextBox txtFireFlowAvailable = null;
        private DataDynamics.ActiveReports.Label lblFiveYearInspection = null;
        private DataDynamics.ActiveReports.TextBox txtFiveYearInspection = null;
        private DataDynamics.ActiveReports.TextBox txtLastInspectionDate = null;
        private DataDynamics.ActiveReports.TextBox txtStandpipe = null;
        private DataDynamics.ActiveReports.Label lblSprinklers = null;
        private DataDynamics.ActiveReports.TextBox txtSprinklers = null;
        private DataDynamics.ActiveReports.Label lblFirePumpGPM = null;
        private DataDynamics.ActiveReports.TextBox txtFirePumpGPM = null;
        private DataDynamics.ActiveReports.Label lblLastInspectionDate = null;
        private DataDynamics.ActiveReports.Label lblStandPipeConnectionType = null;
        private DataDynamics.ActiveReports.TextBox txtStandPipeConnectionType = null;
        private DataDynamics.ActiveReports.Label lblSprinklersConnectionType = null;
        private DataDynamics.ActiveReports.TextBox txtSprinklersConnectionType = null;
        private DataDynamics.ActiveReports.Label label2 = null;
        private DataDynamics.ActiveReports.Line line1 = null;
        /// <summary>
        /// Designed with Report null; detail_Format supplies the report and its data.
        /// </summary>
        private DataDynamics.ActiveReports.SubReport subHydrants = null;
        /// <summary>
        /// Placed at Top 3.25 in a 3.291667-inch detail section, so it sits at the very end of the
        /// section.
        /// </summary>
        private PageBreak pageBreak1;
        #endregion
        /// <summary>
        /// Sizes are in inches on 8.5 by 11 paper. Labels sit at Left 0.25 or 3.9375 and their
        /// values at 1.5625 or 5.25, forming two columns.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WaterSupply));
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.lblOwnerInformation = new DataDynamics.ActiveReports.Label();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.line7 = new DataDynamics.ActiveReports.Line();
            this.lblStandpipe = new DataDynamics.ActiveReports.Label();
            this.lblFireFlowRequired = new DataDynamics.ActiveReports.Label();
            this.txtFireFlowRequired = new DataDynamics.ActiveReports.TextBox();
            this.lblFireFlowAvailable = new DataDynamics.ActiveReports.Label();
            this.txtFireFlowAvailable = new DataDynamics.ActiveReports.TextBox();
            this.lblFiveYearInspection = new DataDynamics.ActiveReports.Label();
            this.txtFiveYearInspection = new DataDynamics.ActiveReports.TextBox();
            this.txtLastInspectionDate = new DataDynamics.ActiveReports.TextBox();
            this.txtStandpipe = new DataDynamics.ActiveReports.TextBox();
            this.lblSprinklers = new DataDynamics.ActiveReports.Label();
            this.txtSprinklers = new DataDynamics.ActiveReports.TextBox();
            this.lblFirePumpGPM = new DataDynamics.ActiveReports.Label();
            this.txtFirePumpGPM = new DataDynamics.ActiveReports.TextBox();
            this.lblLastInspectionDate = new DataDynamics.ActiveReports.Label();
            this.lblStandPipeConnectionType = new DataDynamics.ActiveReports.Label();
            this.txtStandPipeConnectionType = new DataDynamics.ActiveReports.TextBox();
            this.lblSprinklersConnectionType = new DataDynamics.ActiveReports.Label();
            this.txtSprinklersConnectionType = new DataDynamics.ActiveReports.TextBox();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.subHydrants = new DataDynamics.ActiveReports.SubReport();
            this.pageBreak1 = new DataDynamics.ActiveReports.PageBreak();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblOwnerInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStandpipe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFireFlowRequired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFireFlowRequired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFireFlowAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFireFlowAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFiveYearInspection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiveYearInspection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastInspectionDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandpipe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSprinklers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSprinklers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFirePumpGPM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirePumpGPM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLastInspectionDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStandPipeConnectionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandPipeConnectionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSprinklersConnectionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSprinklersConnectionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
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
				this.lblOwnerInformation,
				this.label1,
				this.line7,
				this.lblStandpipe,
				this.lblFireFlowRequired,
				this.txtFireFlowRequired,
				this.lblFireFlowAvailable,
				this.txtFireFlowAvailable,
				this.lblFiveYearInspection,
				this.txtFiveYearInspection,
				this.txtLastInspectionDate,
				this.txtStandpipe,
				this.lblSprinklers,
				this.txtSprinklers,
				this.lblFirePumpGPM,
				this.txtFirePumpGPM,
				this.lblLastInspectionDate,
				this.lblStandPipeConnectionType,
				this.txtStandPipeConnectionType,
				this.lblSprinklersConnectionType,
				this.txtSprinklersConnectionType,
				this.label2,
				this.line1,
				this.subHydrants,
                this.pageBreak1});
            this.detail.Height = 3.291667F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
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
            this.lblOwnerInformation.Left = 4.125F;
            this.lblOwnerInformation.Name = "lblOwnerInformation";
            this.lblOwnerInformation.Style = "color: Firebrick; ddo-char-set: 1; text-align: right; font-weight: bold; font-siz" +
                "e: 9pt; ";
            this.lblOwnerInformation.Text = "Water Supply";
            this.lblOwnerInformation.Top = 0.3125F;
            this.lblOwnerInformation.Width = 2.75F;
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
            this.label1.Left = 0.0625F;
            this.label1.Name = "label1";
            this.label1.Style = "color: Firebrick; ddo-char-set: 1; font-weight: bold; font-size: 14.25pt; ";
            this.label1.Text = "Water Supply";
            this.label1.Top = 0.0625F;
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
            this.line7.Left = 0.25F;
            this.line7.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.line7.LineWeight = 3F;
            this.line7.Name = "line7";
            this.line7.Top = 0.5625F;
            this.line7.Width = 6.75F;
            this.line7.X1 = 0.25F;
            this.line7.X2 = 7F;
            this.line7.Y1 = 0.5625F;
            this.line7.Y2 = 0.5625F;
            // 
            // lblStandpipe
            // 
            this.lblStandpipe.Border.BottomColor = System.Drawing.Color.Black;
            this.lblStandpipe.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStandpipe.Border.LeftColor = System.Drawing.Color.Black;
            this.lblStandpipe.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStandpipe.Border.RightColor = System.Drawing.Color.Black;
            this.lblStandpipe.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStandpipe.Border.TopColor = System.Drawing.Color.Black;
            this.lblStandpipe.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStandpipe.Height = 0.1875F;
            this.lblStandpipe.HyperLink = null;
            this.lblStandpipe.Left = 0.25F;
            this.lblStandpipe.Name = "lblStandpipe";
            this.lblStandpipe.Style = "font-size: 9pt; ";
            this.lblStandpipe.Text = "Standpipe:";
            this.lblStandpipe.Top = 1.4375F;
            this.lblStandpipe.Width = 1.25F;
            // 
            // lblFireFlowRequired
            // 
            this.lblFireFlowRequired.Border.BottomColor = System.Drawing.Color.Black;
            this.lblFireFlowRequired.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFireFlowRequired.Border.LeftColor = System.Drawing.Color.Black;
            this.lblFireFlowRequired.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFireFlowRequired.Border.RightColor = System.Drawing.Color.Black;
            this.lblFireFlowRequired.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFireFlowRequired.Border.TopColor = System.Drawing.Color.Black;
            this.lblFireFlowRequired.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFireFlowRequired.Height = 0.1875F;
            this.lblFireFlowRequired.HyperLink = null;
            this.lblFireFlowRequired.Left = 0.25F;
            this.lblFireFlowRequired.Name = "lblFireFlowRequired";
            this.lblFireFlowRequired.Style = "font-size: 9pt; ";
            this.lblFireFlowRequired.Text = "Fire Flow Required:";
            this.lblFireFlowRequired.Top = 0.6875F;
            this.lblFireFlowRequired.Width = 1.25F;
            // 
            // txtFireFlowRequired
            // 
            this.txtFireFlowRequired.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFireFlowRequired.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFireFlowRequired.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFireFlowRequired.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFireFlowRequired.Border.RightColor = System.Drawing.Color.Black;
            this.txtFireFlowRequired.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFireFlowRequired.Border.TopColor = System.Drawing.Color.Black;
            this.txtFireFlowRequired.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFireFlowRequired.Height = 0.2F;
            this.txtFireFlowRequired.Left = 1.5625F;
            this.txtFireFlowRequired.Name = "txtFireFlowRequired";
            this.txtFireFlowRequired.Style = "font-size: 9pt; ";
            this.txtFireFlowRequired.Text = null;
            this.txtFireFlowRequired.Top = 0.6875F;
            this.txtFireFlowRequired.Width = 2.25F;
            // 
            // lblFireFlowAvailable
            // 
            this.lblFireFlowAvailable.Border.BottomColor = System.Drawing.Color.Black;
            this.lblFireFlowAvailable.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFireFlowAvailable.Border.LeftColor = System.Drawing.Color.Black;
            this.lblFireFlowAvailable.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFireFlowAvailable.Border.RightColor = System.Drawing.Color.Black;
            this.lblFireFlowAvailable.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFireFlowAvailable.Border.TopColor = System.Drawing.Color.Black;
            this.lblFireFlowAvailable.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFireFlowAvailable.Height = 0.1875F;
            this.lblFireFlowAvailable.HyperLink = null;
            this.lblFireFlowAvailable.Left = 0.25F;
            this.lblFireFlowAvailable.Name = "lblFireFlowAvailable";
            this.lblFireFlowAvailable.Style = "font-size: 9pt; ";
            this.lblFireFlowAvailable.Text = "Fire flow available:";
            this.lblFireFlowAvailable.Top = 0.9375F;
            this.lblFireFlowAvailable.Width = 1.25F;
            // 
            // txtFireFlowAvailable
            // 
            this.txtFireFlowAvailable.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFireFlowAvailable.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFireFlowAvailable.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFireFlowAvailable.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFireFlowAvailable.Border.RightColor = System.Drawing.Color.Black;
            this.txtFireFlowAvailable.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFireFlowAvailable.Border.TopColor = System.Drawing.Color.Black;
            this.txtFireFlowAvailable.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFireFlowAvailable.Height = 0.2F;
            this.txtFireFlowAvailable.Left = 1.5625F;
            this.txtFireFlowAvailable.Name = "txtFireFlowAvailable";
            this.txtFireFlowAvailable.Style = "font-size: 9pt; ";
            this.txtFireFlowAvailable.Text = null;
            this.txtFireFlowAvailable.Top = 0.9375F;
            this.txtFireFlowAvailable.Width = 2.25F;
            // 
            // lblFiveYearInspection
            // 
            this.lblFiveYearInspection.Border.BottomColor = System.Drawing.Color.Black;
            this.lblFiveYearInspection.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFiveYearInspection.Border.LeftColor = System.Drawing.Color.Black;
            this.lblFiveYearInspection.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFiveYearInspection.Border.RightColor = System.Drawing.Color.Black;
            this.lblFiveYearInspection.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFiveYearInspection.Border.TopColor = System.Drawing.Color.Black;
            this.lblFiveYearInspection.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFiveYearInspection.Height = 0.1875F;
            this.lblFiveYearInspection.HyperLink = null;
            this.lblFiveYearInspection.Left = 0.25F;
            this.lblFiveYearInspection.Name = "lblFiveYearInspection";
            this.lblFiveYearInspection.Style = "font-size: 9pt; ";
            this.lblFiveYearInspection.Text = "5-year inspection:";
            this.lblFiveYearInspection.Top = 1.1875F;
            this.lblFiveYearInspection.Width = 1.25F;
            // 
            // txtFiveYearInspection
            // 
            this.txtFiveYearInspection.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFiveYearInspection.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiveYearInspection.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFiveYearInspection.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiveYearInspection.Border.RightColor = System.Drawing.Color.Black;
            this.txtFiveYearInspection.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiveYearInspection.Border.TopColor = System.Drawing.Color.Black;
            this.txtFiveYearInspection.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFiveYearInspection.Height = 0.2F;
            this.txtFiveYearInspection.Left = 1.5625F;
            this.txtFiveYearInspection.Name = "txtFiveYearInspection";
            this.txtFiveYearInspection.Style = "font-size: 9pt; ";
            this.txtFiveYearInspection.Text = null;
            this.txtFiveYearInspection.Top = 1.1875F;
            this.txtFiveYearInspection.Width = 2.25F;
            // 
            // txtLastInspectionDate
            // 
            this.txtLastInspectionDate.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLastInspectionDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLastInspectionDate.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLastInspectionDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLastInspectionDate.Border.RightColor = System.Drawing.Color.Black;
            this.txtLastInspectionDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLastInspectionDate.Border.TopColor = System.Drawing.Color.Black;
            this.txtLastInspectionDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLastInspectionDate.Height = 0.2F;
            this.txtLastInspectionDate.Left = 5.25F;
            this.txtLastInspectionDate.Name = "txtLastInspectionDate";
            this.txtLastInspectionDate.Style = "font-size: 9pt; ";
            this.txtLastInspectionDate.Text = null;
            this.txtLastInspectionDate.Top = 1.1875F;
            this.txtLastInspectionDate.Width = 2.25F;
            // 
            // txtStandpipe
            // 
            this.txtStandpipe.Border.BottomColor = System.Drawing.Color.Black;
            this.txtStandpipe.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtStandpipe.Border.LeftColor = System.Drawing.Color.Black;
            this.txtStandpipe.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtStandpipe.Border.RightColor = System.Drawing.Color.Black;
            this.txtStandpipe.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtStandpipe.Border.TopColor = System.Drawing.Color.Black;
            this.txtStandpipe.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtStandpipe.Height = 0.2F;
            this.txtStandpipe.Left = 1.5625F;
            this.txtStandpipe.Name = "txtStandpipe";
            this.txtStandpipe.Style = "font-size: 9pt; ";
            this.txtStandpipe.Text = null;
            this.txtStandpipe.Top = 1.4375F;
            this.txtStandpipe.Width = 2.25F;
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
            this.lblSprinklers.Height = 0.1875F;
            this.lblSprinklers.HyperLink = null;
            this.lblSprinklers.Left = 0.25F;
            this.lblSprinklers.Name = "lblSprinklers";
            this.lblSprinklers.Style = "font-size: 9pt; ";
            this.lblSprinklers.Text = "Sprinklers:";
            this.lblSprinklers.Top = 1.6875F;
            this.lblSprinklers.Width = 1.25F;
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
            this.txtSprinklers.Height = 0.2F;
            this.txtSprinklers.Left = 1.5625F;
            this.txtSprinklers.Name = "txtSprinklers";
            this.txtSprinklers.Style = "font-size: 9pt; ";
            this.txtSprinklers.Text = null;
            this.txtSprinklers.Top = 1.6875F;
            this.txtSprinklers.Width = 2.25F;
            // 
            // lblFirePumpGPM
            // 
            this.lblFirePumpGPM.Border.BottomColor = System.Drawing.Color.Black;
            this.lblFirePumpGPM.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFirePumpGPM.Border.LeftColor = System.Drawing.Color.Black;
            this.lblFirePumpGPM.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFirePumpGPM.Border.RightColor = System.Drawing.Color.Black;
            this.lblFirePumpGPM.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFirePumpGPM.Border.TopColor = System.Drawing.Color.Black;
            this.lblFirePumpGPM.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFirePumpGPM.Height = 0.1875F;
            this.lblFirePumpGPM.HyperLink = null;
            this.lblFirePumpGPM.Left = 3.9375F;
            this.lblFirePumpGPM.Name = "lblFirePumpGPM";
            this.lblFirePumpGPM.Style = "font-size: 9pt; ";
            this.lblFirePumpGPM.Text = "Fire Pump GPM:";
            this.lblFirePumpGPM.Top = 0.9375F;
            this.lblFirePumpGPM.Width = 1.25F;
            // 
            // txtFirePumpGPM
            // 
            this.txtFirePumpGPM.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFirePumpGPM.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFirePumpGPM.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFirePumpGPM.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFirePumpGPM.Border.RightColor = System.Drawing.Color.Black;
            this.txtFirePumpGPM.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFirePumpGPM.Border.TopColor = System.Drawing.Color.Black;
            this.txtFirePumpGPM.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFirePumpGPM.Height = 0.2F;
            this.txtFirePumpGPM.Left = 5.25F;
            this.txtFirePumpGPM.Name = "txtFirePumpGPM";
            this.txtFirePumpGPM.Style = "font-size: 9pt; ";
            this.txtFirePumpGPM.Text = null;
            this.txtFirePumpGPM.Top = 0.9375F;
            this.txtFirePumpGPM.Width = 2.25F;
            // 
            // lblLastInspectionDate
            // 
            this.lblLastInspectionDate.Border.BottomColor = System.Drawing.Color.Black;
            this.lblLastInspectionDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLastInspectionDate.Border.LeftColor = System.Drawing.Color.Black;
            this.lblLastInspectionDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLastInspectionDate.Border.RightColor = System.Drawing.Color.Black;
            this.lblLastInspectionDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLastInspectionDate.Border.TopColor = System.Drawing.Color.Black;
            this.lblLastInspectionDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLastInspectionDate.Height = 0.1875F;
            this.lblLastInspectionDate.HyperLink = null;
            this.lblLastInspectionDate.Left = 3.9375F;
            this.lblLastInspectionDate.Name = "lblLastInspectionDate";
            this.lblLastInspectionDate.Style = "font-size: 9pt; ";
            this.lblLastInspectionDate.Text = "Last Inspection Date:";
            this.lblLastInspectionDate.Top = 1.1875F;
            this.lblLastInspectionDate.Width = 1.25F;
            // 
            // lblStandPipeConnectionType
            // 
            this.lblStandPipeConnectionType.Border.BottomColor = System.Drawing.Color.Black;
            this.lblStandPipeConnectionType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStandPipeConnectionType.Border.LeftColor = System.Drawing.Color.Black;
            this.lblStandPipeConnectionType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStandPipeConnectionType.Border.RightColor = System.Drawing.Color.Black;
            this.lblStandPipeConnectionType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStandPipeConnectionType.Border.TopColor = System.Drawing.Color.Black;
            this.lblStandPipeConnectionType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblStandPipeConnectionType.Height = 0.1875F;
            this.lblStandPipeConnectionType.HyperLink = null;
            this.lblStandPipeConnectionType.Left = 3.9375F;
            this.lblStandPipeConnectionType.Name = "lblStandPipeConnectionType";
            this.lblStandPipeConnectionType.Style = "font-size: 9pt; ";
            this.lblStandPipeConnectionType.Text = "Connection Type:";
            this.lblStandPipeConnectionType.Top = 1.4375F;
            this.lblStandPipeConnectionType.Width = 1.25F;
            // 
            // txtStandPipeConnectionType
            // 
            this.txtStandPipeConnectionType.Border.BottomColor = System.Drawing.Color.Black;
            this.txtStandPipeConnectionType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtStandPipeConnectionType.Border.LeftColor = System.Drawing.Color.Black;
            this.txtStandPipeConnectionType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtStandPipeConnectionType.Border.RightColor = System.Drawing.Color.Black;
            this.txtStandPipeConnectionType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtStandPipeConnectionType.Border.TopColor = System.Drawing.Color.Black;
            this.txtStandPipeConnectionType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtStandPipeConnectionType.Height = 0.2F;
            this.txtStandPipeConnectionType.Left = 5.25F;
            this.txtStandPipeConnectionType.Name = "txtStandPipeConnectionType";
            this.txtStandPipeConnectionType.Style = "font-size: 9pt; ";
            this.txtStandPipeConnectionType.Text = null;
            this.txtStandPipeConnectionType.Top = 1.4375F;
            this.txtStandPipeConnectionType.Width = 2.25F;
            // 
            // lblSprinklersConnectionType
            // 
            this.lblSprinklersConnectionType.Border.BottomColor = System.Drawing.Color.Black;
            this.lblSprinklersConnectionType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSprinklersConnectionType.Border.LeftColor = System.Drawing.Color.Black;
            this.lblSprinklersConnectionType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSprinklersConnectionType.Border.RightColor = System.Drawing.Color.Black;
            this.lblSprinklersConnectionType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSprinklersConnectionType.Border.TopColor = System.Drawing.Color.Black;
            this.lblSprinklersConnectionType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSprinklersConnectionType.Height = 0.1875F;
            this.lblSprinklersConnectionType.HyperLink = null;
            this.lblSprinklersConnectionType.Left = 3.9375F;
            this.lblSprinklersConnectionType.Name = "lblSprinklersConnectionType";
            this.lblSprinklersConnectionType.Style = "font-size: 9pt; ";
            this.lblSprinklersConnectionType.Text = "Connection Type:";
            this.lblSprinklersConnectionType.Top = 1.6875F;
            this.lblSprinklersConnectionType.Width = 1.25F;
            // 
            // txtSprinklersConnectionType
            // 
            this.txtSprinklersConnectionType.Border.BottomColor = System.Drawing.Color.Black;
            this.txtSprinklersConnectionType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSprinklersConnectionType.Border.LeftColor = System.Drawing.Color.Black;
            this.txtSprinklersConnectionType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSprinklersConnectionType.Border.RightColor = System.Drawing.Color.Black;
            this.txtSprinklersConnectionType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSprinklersConnectionType.Border.TopColor = System.Drawing.Color.Black;
            this.txtSprinklersConnectionType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSprinklersConnectionType.Height = 0.2F;
            this.txtSprinklersConnectionType.Left = 5.25F;
            this.txtSprinklersConnectionType.Name = "txtSprinklersConnectionType";
            this.txtSprinklersConnectionType.Style = "font-size: 9pt; ";
            this.txtSprinklersConnectionType.Text = null;
            this.txtSprinklersConnectionType.Top = 1.6875F;
            this.txtSprinklersConnectionType.Width = 2.25F;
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
            this.label2.Left = 4.125F;
            this.label2.Name = "label2";
            this.label2.Style = "color: Firebrick; ddo-char-set: 1; text-align: right; font-weight: bold; font-siz" +
                "e: 9pt; ";
            this.label2.Text = "Hydrants";
            this.label2.Top = 2.0625F;
            this.label2.Width = 2.75F;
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
            this.line1.Left = 0.25F;
            this.line1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.line1.LineWeight = 3F;
            this.line1.Name = "line1";
            this.line1.Top = 2.25F;
            this.line1.Width = 6.75F;
            this.line1.X1 = 0.25F;
            this.line1.X2 = 7F;
            this.line1.Y1 = 2.25F;
            this.line1.Y2 = 2.25F;
            // 
            // subHydrants
            // 
            this.subHydrants.Border.BottomColor = System.Drawing.Color.Black;
            this.subHydrants.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subHydrants.Border.LeftColor = System.Drawing.Color.Black;
            this.subHydrants.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subHydrants.Border.RightColor = System.Drawing.Color.Black;
            this.subHydrants.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subHydrants.Border.TopColor = System.Drawing.Color.Black;
            this.subHydrants.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subHydrants.CloseBorder = false;
            this.subHydrants.Height = 0.75F;
            this.subHydrants.Left = 0.0625F;
            this.subHydrants.Name = "subHydrants";
            this.subHydrants.Report = null;
            this.subHydrants.ReportName = "Hydrants";
            this.subHydrants.Top = 2.375F;
            this.subHydrants.Width = 7.4F;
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
            this.pageBreak1.Top = 3.25F;
            this.pageBreak1.Width = 6.5F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // WaterSupply
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.552083F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weigh" +
                        "t: normal; font-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font" +
                        "-style: italic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblOwnerInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStandpipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFireFlowRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFireFlowRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFireFlowAvailable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFireFlowAvailable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFiveYearInspection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiveYearInspection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastInspectionDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandpipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSprinklers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSprinklers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFirePumpGPM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirePumpGPM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLastInspectionDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStandPipeConnectionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandPipeConnectionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSprinklersConnectionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSprinklersConnectionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
		#endregion
    }
}
