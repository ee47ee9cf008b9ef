using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;

namespace BradaNix.Reports {
	/// <summary>
	/// One row per storage tank of HazardousMaterial.TanksDtl, given as the DataSource. The
	/// columns TankNo, TankGalCapacity, TankContent and SpecialNotes print as they are.
	/// </summary>
	public class HazmatStorageTanks : ActiveReport3 {
		/// <summary>
		/// The detail prints two 0.25 inch lines per tank: number, capacity and contents on the
		/// first, and notes across 6.125 inches on the second. HazmatContainers inherits this
		/// layout, so changes here reach both reports.
		/// </summary>
		private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.PageFooter pageFooter;
		private DataDynamics.ActiveReports.Label lblTankNo;
		private DataDynamics.ActiveReports.TextBox txtTankNo;
		private DataDynamics.ActiveReports.Label lblTankGalCapacity;
		private DataDynamics.ActiveReports.TextBox txtTankGalCapacity;
		private DataDynamics.ActiveReports.Label lblTankContent;
		private DataDynamics.ActiveReports.TextBox txtTankContent;
		private DataDynamics.ActiveReports.Label lblSpecialNotes;
		private DataDynamics.ActiveReports.TextBox txtSpecialNotes;

		public HazmatStorageTanks() {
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
			this.lblTankNo = new DataDynamics.ActiveReports.Label();
			this.txtTankNo = new DataDynamics.ActiveReports.TextBox();
			this.lblTankGalCapacity = new DataDynamics.ActiveReports.Label();
			this.txtTankGalCapacity = new DataDynamics.ActiveReports.TextBox();
			this.lblTankContent = new DataDynamics.ActiveReports.Label();
			this.txtTankContent = new DataDynamics.ActiveReports.TextBox();
			this.lblSpecialNotes = new DataDynamics.ActiveReports.Label();
			this.txtSpecialNotes = new DataDynamics.ActiveReports.TextBox();
			this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
			((System.ComponentModel.ISupportInitialize)(this.lblTankNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTankNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTankGalCapacity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTankGalCapacity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTankContent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTankContent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSpecialNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSpecialNotes)).BeginInit();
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
				this.lblTankNo,
				this.txtTankNo,
				this.lblTankGalCapacity,
				this.txtTankGalCapacity,
				this.lblTankContent,
				this.txtTankContent,
				this.lblSpecialNotes,
				this.txtSpecialNotes});
			this.detail.Height = 0.5F;
			this.detail.Name = "detail";
			// 
			// lblTankNo
			// 
			this.lblTankNo.Height = 0.1875F;
			this.lblTankNo.HyperLink = null;
			this.lblTankNo.Left = 0.5F;
			this.lblTankNo.Name = "lblTankNo";
			this.lblTankNo.Style = "font-size: 9pt; ";
			this.lblTankNo.Text = "Tank #:";
			this.lblTankNo.Top = 0F;
			this.lblTankNo.Width = 0.625F;
			// 
			// txtTankNo
			// 
			this.txtTankNo.DataField = "TankNo";
			this.txtTankNo.Height = 0.1875F;
			this.txtTankNo.Left = 1.125F;
			this.txtTankNo.Name = "txtTankNo";
			this.txtTankNo.Style = "font-weight: bold; font-size: 9pt; ";
			this.txtTankNo.Text = null;
			this.txtTankNo.Top = 0F;
			this.txtTankNo.Width = 1F;
			// 
			// lblTankGalCapacity
			// 
			this.lblTankGalCapacity.Height = 0.1875F;
			this.lblTankGalCapacity.HyperLink = null;
			this.lblTankGalCapacity.Left = 2.25F;
			this.lblTankGalCapacity.Name = "lblTankGalCapacity";
			this.lblTankGalCapacity.Style = "font-size: 9pt; ";
			this.lblTankGalCapacity.Text = "Capacity (gal):";
			this.lblTankGalCapacity.Top = 0F;
			this.lblTankGalCapacity.Width = 1F;
			// 
			// txtTankGalCapacity
			// 
			this.txtTankGalCapacity.DataField = "TankGalCapacity";
			this.txtTankGalCapacity.Height = 0.1875F;
			this.txtTankGalCapacity.Left = 3.25F;
			this.txtTankGalCapacity.Name = "txtTankGalCapacity";
			this.txtTankGalCapacity.Style = "font-weight: bold; font-size: 9pt; ";
			this.txtTankGalCapacity.Text = null;
			this.txtTankGalCapacity.Top = 0F;
			this.txtTankGalCapacity.Width = 0.875F;
			// 
			// lblTankContent
			// 
			this.lblTankContent.Height = 0.1875F;
			this.lblTankContent.HyperLink = null;
			this.lblTankContent.Left = 4.25F;
			this.lblTankContent.Name = "lblTankContent";
			this.lblTankContent.Style = "font-size: 9pt; ";
			this.lblTankContent.Text = "Contents:";
			this.lblTankContent.Top = 0F;
			this.lblTankContent.Width = 0.75F;
			// 
			// txtTankContent
			// 
			this.txtTankContent.DataField = "TankContent";
			this.txtTankContent.Height = 0.1875F;
			this.txtTankContent.Left = 5F;
			this.txtTankContent.Name = "txtTankContent";
			this.txtTankContent.Style = "font-weight: bold; font-size: 9pt; ";
			this.txtTankContent.Text = null;
			this.txtTankContent.Top = 0F;
			this.txtTankContent.Width = 2.25F;
			// 
			// lblSpecialNotes
			// 
			this.lblSpecialNotes.Height = 0.1875F;
			this.lblSpecialNotes.HyperLink = null;
			this.lblSpecialNotes.Left = 0.5F;
			this.lblSpecialNotes.Name = "lblSpecialNotes";
			this.lblSpecialNotes.Style = "font-size: 9pt; ";
			this.lblSpecialNotes.Text = "Notes:";
			this.lblSpecialNotes.Top = 0.25F;
			this.lblSpecialNotes.Width = 0.625F;
			// 
			// txtSpecialNotes
			// 
			this.txtSpecialNotes.DataField = "SpecialNotes";
			this.txtSpecialNotes.Height = 0.1875F;
			this.txtSpecialNotes.Left = 1.125F;
			this.txtSpecialNotes.Name = "txtSpecialNotes";
			this.txtSpecialNotes.Style = "font-weight: bold; font-size: 9pt; ";
			this.txtSpecialNotes.Text = null;
			this.txtSpecialNotes.Top = 0.25F;
			this.txtSpecialNotes.Width = 6.125F;
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// HazmatStorageTanks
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
			((System.ComponentModel.ISupportInitialize)(this.lblTankNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTankNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTankGalCapacity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTankGalCapacity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTankContent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTankContent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSpecialNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSpecialNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
