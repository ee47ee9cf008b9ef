using System;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Drawing;
using DataDynamics.ActiveReports;

namespace BradaNix.Reports {
	/// <summary>
	/// One row per attached image in PrePlanAR.Images: its name above its picture.
	/// </summary>
	public class ImageAttachments2 : ActiveReport3 {
		private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.PageFooter pageFooter;
		private DataDynamics.ActiveReports.TextBox txtName;
		private DataDynamics.ActiveReports.Picture picImage;

		public ImageAttachments2() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Each key is the name of an attached image and each value its System.Drawing.Image.
		/// </summary>
		public virtual Hashtable Images {
			get;
			set;
		}

		/// <summary>
		/// Turns Images into the rows the detail prints, one per entry in name order. A null
		/// Images leaves the report without a data source, so it prints nothing.
		/// </summary>
		private void ImageAttachments2_ReportStart(object sender, System.EventArgs e) {
			if (Images == null) {
				return;
			}
			DataTable table = new DataTable();
			table.Columns.Add("Name", typeof(string));
			table.Columns.Add("Image", typeof(Image));
			ArrayList names = new ArrayList(Images.Keys);
			names.Sort();
			foreach (object name in names) {
				table.Rows.Add(name, Images[name]);
			}
			this.DataSource = table;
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
			this.txtName = new DataDynamics.ActiveReports.TextBox();
			this.picImage = new DataDynamics.ActiveReports.Picture();
			this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
			((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picImage)).BeginInit();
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
				this.txtName,
				this.picImage});
			this.detail.Height = 4.75F;
			this.detail.Name = "detail";
			// 
			// txtName
			// 
			this.txtName.DataField = "Name";
			this.txtName.Height = 0.1875F;
			this.txtName.Left = 0.25F;
			this.txtName.Name = "txtName";
			this.txtName.Style = "font-weight: bold; font-size: 9pt; ";
			this.txtName.Text = null;
			this.txtName.Top = 0F;
			this.txtName.Width = 7.25F;
			// 
			// picImage
			// 
			this.picImage.DataField = "Image";
			this.picImage.Height = 4.5F;
			this.picImage.Left = 0.25F;
			this.picImage.Name = "picImage";
			this.picImage.SizeMode = DataDynamics.ActiveReports.SizeModes.Zoom;
			this.picImage.Top = 0.25F;
			this.picImage.Width = 7.25F;
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// ImageAttachments2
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
			this.ReportStart += new System.EventHandler(this.ImageAttachments2_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picImage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
