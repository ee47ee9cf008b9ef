using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;

namespace BradaNix.Reports {
	/// <summary>
	/// One row per attached file of PrePlanAR.Files, given as the DataSource. The building
	/// attachment columns db_bldgAttach_doc_title, db_bldgAttach_doc_type and db_bldgAttach_doc_size
	/// print as they are.
	/// </summary>
	public class FileAttachments2 : ActiveReport3 {
		/// <summary>
		/// Page header and footer have zero height, so every printed line comes from the detail:
		/// one 0.25 inch row per attachment.
		/// </summary>
		private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.PageFooter pageFooter;
		/// <summary>
		/// Each label sits just left of its bold value on one line: File 0.25 to 4.25 inches, Type
		/// to 5.875, Size to 7.375, within the 7.5 inch print width.
		/// </summary>
		private DataDynamics.ActiveReports.Label lblTitle;
		private DataDynamics.ActiveReports.TextBox txtTitle;
		private DataDynamics.ActiveReports.Label lblType;
		private DataDynamics.ActiveReports.TextBox txtType;
		private DataDynamics.ActiveReports.Label lblSize;
		private DataDynamics.ActiveReports.TextBox txtSize;

		public FileAttachments2() {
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
			this.lblTitle = new DataDynamics.ActiveReports.Label();
			this.txtTitle = new DataDynamics.ActiveReports.TextBox();
			this.lblType = new DataDynamics.ActiveReports.Label();
			this.txtType = new DataDynamics.ActiveReports.TextBox();
			this.lblSize = new DataDynamics.ActiveReports.Label();
			this.txtSize = new DataDynamics.ActiveReports.TextBox();
			this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
			((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSize)).BeginInit();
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
				this.lblTitle,
				this.txtTitle,
				this.lblType,
				this.txtType,
				this.lblSize,
				this.txtSize});
			this.detail.Height = 0.25F;
			this.detail.Name = "detail";
			// 
			// lblTitle
			// 
			this.lblTitle.Height = 0.1875F;
			this.lblTitle.HyperLink = null;
			this.lblTitle.Left = 0.25F;
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Style = "font-size: 9pt; ";
			this.lblTitle.Text = "File:";
			this.lblTitle.Top = 0F;
			this.lblTitle.Width = 0.5F;
			// 
			// txtTitle
			// 
			this.txtTitle.DataField = "db_bldgAttach_doc_title";
			this.txtTitle.Height = 0.1875F;
			this.txtTitle.Left = 0.75F;
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Style = "font-weight: bold; font-size: 9pt; ";
			this.txtTitle.Text = null;
			this.txtTitle.Top = 0F;
			this.txtTitle.Width = 3.5F;
			// 
			// lblType
			// 
			this.lblType.Height = 0.1875F;
			this.lblType.HyperLink = null;
			this.lblType.Left = 4.375F;
			this.lblType.Name = "lblType";
			this.lblType.Style = "font-size: 9pt; ";
			this.lblType.Text = "Type:";
			this.lblType.Top = 0F;
			this.lblType.Width = 0.5F;
			// 
			// txtType
			// 
			this.txtType.DataField = "db_bldgAttach_doc_type";
			this.txtType.Height = 0.1875F;
			this.txtType.Left = 4.875F;
			this.txtType.Name = "txtType";
			this.txtType.Style = "font-weight: bold; font-size: 9pt; ";
			this.txtType.Text = null;
			this.txtType.Top = 0F;
			this.txtType.Width = 1F;
			// 
			// lblSize
			// 
			this.lblSize.Height = 0.1875F;
			this.lblSize.HyperLink = null;
			this.lblSize.Left = 6F;
			this.lblSize.Name = "lblSize";
			this.lblSize.Style = "font-size: 9pt; ";
			this.lblSize.Text = "Size:";
			this.lblSize.Top = 0F;
			this.lblSize.Width = 0.375F;
			// 
			// txtSize
			// 
			this.txtSize.DataField = "db_bldgAttach_doc_size";
			this.txtSize.Height = 0.1875F;
			this.txtSize.Left = 6.375F;
			this.txtSize.Name = "txtSize";
			this.txtSize.Style = "font-weight: bold; font-size: 9pt; ";
			this.txtSize.Text = null;
			this.txtSize.Top = 0F;
			this.txtSize.Width = 1F;
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// FileAttachments2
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-styl" +
			"e: italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
