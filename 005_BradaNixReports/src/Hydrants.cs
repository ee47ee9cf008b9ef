using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;

namespace BradaNix.Reports {
	/// <summary>
	/// One row per hydrant of WaterSupply.HydrantsDtl, given as the DataSource. The columns
	/// HydrantId, Location, Distance, GPM, Latitude and Longitude print as they are.
	/// </summary>
	public class Hydrants : ActiveReport3 {
		/// <summary>
		/// The 0.5 inch detail prints two lines per hydrant: id, location and distance on top, and
		/// flow, latitude and longitude below. Each DataField must equal a column name of the given
		/// rows.
		/// </summary>
		private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.PageFooter pageFooter;
		private DataDynamics.ActiveReports.Label lblHydrantId;
		private DataDynamics.ActiveReports.TextBox txtHydrantId;
		private DataDynamics.ActiveReports.Label lblLocation;
		private DataDynamics.ActiveReports.TextBox txtLocation;
		private DataDynamics.ActiveReports.Label lblDistance;
		private DataDynamics.ActiveReports.TextBox txtDistance;
		/// <summary>
		/// The second line reuses the first line's left edges (0.25, 1, 2.125, 2.75), so labels and
		/// values line up in columns.
		/// </summary>
		private DataDynamics.ActiveReports.Label lblGPM;
		private DataDynamics.ActiveReports.TextBox txtGPM;
		private DataDynamics.ActiveReports.Label lblLatitude;
		private DataDynamics.ActiveReports.TextBox txtLatitude;
		private DataDynamics.ActiveReports.Label lblLongitude;
		private DataDynamics.ActiveReports.TextBox txtLongitude;

		public Hydrants() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
			}
			base.Dispose( disposing );
		}

		#region ActiveReports Designer generated code
		/// <summary>
		/// Initialize the control on the form and attach any event handlers the controls need.
		/// </summary>
		private void InitializeComponent() {
			this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.lblHydrantId = new DataDynamics.ActiveReports.Label();
			this.txtHydrantId = new DataDynamics.ActiveReports.TextBox();
			this.lblLocation = new DataDynamics.ActiveReports.Label();
			this.txtLocation = new DataDynamics.ActiveReports.TextBox();
			this.lblDistance = new DataDynamics.ActiveReports.Label();
			this.txtDistance = new DataDynamics.ActiveReports.TextBox();
			this.lblGPM = new DataDynamics.ActiveReports.Label();
			this.txtGPM = new DataDynamics.ActiveReports.TextBox();
			this.lblLatitude = new DataDynamics.ActiveReports.Label();
			this.txtLatitude = new DataDynamics.ActiveReports.TextBox();
			this.lblLongitude = new DataDynamics.ActiveReports.Label();
			this.txtLongitude = new DataDynamics.ActiveReports.TextBox();
			this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
			((System.ComponentModel.ISupportInitialize)(this.lblHydrantId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHydrantId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDistance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDistance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGPM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGPM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLatitude)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLatitude)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLongitude)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLongitude)).BeginInit();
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
				this.lblHydrantId,
				this.txtHydrantId,
				this.lblLocation,
				this.txtLocation,
				this.lblDistance,
				this.txtDistance,
				this.lblGPM,
				this.txtGPM,
				this.lblLatitude,
				this.txtLatitude,
				this.lblLongitude,
				this.txtLongitude});
			this.detail.Height = 0.5F;
			this.detail.Name = "detail";
			// 
			// lblHydrantId
			// 
			this.lblHydrantId.Height = 0.1875F;
			this.lblHydrantId.HyperLink = null;
			this.lblHydrantId.Left = 0.25F;
			this.lblHydrantId.Name = "lblHydrantId";
			this.lblHydrantId.Style = "font-size: 9pt; ";
			this.lblHydrantId.Text = "Hydrant #:";
			this.lblHydrantId.Top = 0F;
			this.lblHydrantId.Width = 0.75F;
			// 
			// txtHydrantId
			// 
			this.txtHydrantId.DataField = "HydrantId";
			this.txtHydrantId.Height = 0.1875F;
			this.txtHydrantId.Left = 1F;
			this.txtHydrantId.Name = "txtHydrantId";
			this.txtHydrantId.Style = "font-weight: bold; font-size: 9pt; ";
			this.txtHydrantId.Text = null;
			this.txtHydrantId.Top = 0F;
			this.txtHydrantId.Width = 1F;
			// 
			// lblLocation
			// 
			this.lblLocation.Height = 0.1875F;
			this.lblLocation.HyperLink = null;
			this.lblLocation.Left = 2.125F;
			this.lblLocation.Name = "lblLocation";
			this.lblLocation.Style = "font-size: 9pt; ";
			this.lblLocation.Text = "Location:";
			this.lblLocation.Top = 0F;
			this.lblLocation.Width = 0.625F;
			// 
			// txtLocation
			// 
			this.txtLocation.DataField = "Location";
			this.txtLocation.Height = 0.1875F;
			this.txtLocation.Left = 2.75F;
			this.txtLocation.Name = "txtLocation";
			this.txtLocation.Style = "font-weight: bold; font-size: 9pt; ";
			this.txtLocation.Text = null;
			this.txtLocation.Top = 0F;
			this.txtLocation.Width = 2.5F;
			// 
			// lblDistance
			// 
			this.lblDistance.Height = 0.1875F;
			this.lblDistance.HyperLink = null;
			this.lblDistance.Left = 5.375F;
			this.lblDistance.Name = "lblDistance";
			this.lblDistance.Style = "font-size: 9pt; ";
			this.lblDistance.Text = "Distance:";
			this.lblDistance.Top = 0F;
			this.lblDistance.Width = 0.625F;
			// 
			// txtDistance
			// 
			this.txtDistance.DataField = "Distance";
			this.txtDistance.Height = 0.1875F;
			this.txtDistance.Left = 6F;
			this.txtDistance.Name = "txtDistance";
			this.txtDistance.Style = "font-weight: bold; font-size: 9pt; ";
			this.txtDistance.Text = null;
			this.txtDistance.Top = 0F;
			this.txtDistance.Width = 1F;
			// 
			// lblGPM
			// 
			this.lblGPM.Height = 0.1875F;
			this.lblGPM.HyperLink = null;
			this.lblGPM.Left = 0.25F;
			this.lblGPM.Name = "lblGPM";
			this.lblGPM.Style = "font-size: 9pt; ";
			this.lblGPM.Text = "GPM:";
			this.lblGPM.Top = 0.25F;
			this.lblGPM.Width = 0.75F;
			// 
			// txtGPM
			// 
			this.txtGPM.DataField = "GPM";
			this.txtGPM.Height = 0.1875F;
			this.txtGPM.Left = 1F;
			this.txtGPM.Name = "txtGPM";
			this.txtGPM.Style = "font-weight: bold; font-size: 9pt; ";
			this.txtGPM.Text = null;
			this.txtGPM.Top = 0.25F;
			this.txtGPM.Width = 1F;
			// 
			// lblLatitude
			// 
			this.lblLatitude.Height = 0.1875F;
			this.lblLatitude.HyperLink = null;
			this.lblLatitude.Left = 2.125F;
			this.lblLatitude.Name = "lblLatitude";
			this.lblLatitude.Style = "font-size: 9pt; ";
			this.lblLatitude.Text = "Latitude:";
			this.lblLatitude.Top = 0.25F;
			this.lblLatitude.Width = 0.625F;
			// 
			// txtLatitude
			// 
			this.txtLatitude.DataField = "Latitude";
			this.txtLatitude.Height = 0.1875F;
			this.txtLatitude.Left = 2.75F;
			this.txtLatitude.Name = "txtLatitude";
			this.txtLatitude.Style = "font-weight: bold; font-size: 9pt; ";
			this.txtLatitude.Text = null;
			this.txtLatitude.Top = 0.25F;
			this.txtLatitude.Width = 1.5F;
			// 
			// lblLongitude
			// 
			this.lblLongitude.Height = 0.1875F;
			this.lblLongitude.HyperLink = null;
			this.lblLongitude.Left = 4.375F;
			this.lblLongitude.Name = "lblLongitude";
			this.lblLongitude.Style = "font-size: 9pt; ";
			this.lblLongitude.Text = "Longitude:";
			this.lblLongitude.Top = 0.25F;
			this.lblLongitude.Width = 0.75F;
			// 
			// txtLongitude
			// 
			this.txtLongitude.DataField = "Longitude";
			this.txtLongitude.Height = 0.1875F;
			this.txtLongitude.Left = 5.125F;
			this.txtLongitude.Name = "txtLongitude";
			this.txtLongitude.Style = "font-weight: bold; font-size: 9pt; ";
			this.txtLongitude.Text = null;
			this.txtLongitude.Top = 0.25F;
			this.txtLongitude.Width = 1.5F;
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// Hydrants
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.4F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
			"; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-styl" +
			"e: italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.lblHydrantId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHydrantId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDistance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDistance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGPM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGPM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLatitude)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLatitude)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLongitude)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLongitude)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
