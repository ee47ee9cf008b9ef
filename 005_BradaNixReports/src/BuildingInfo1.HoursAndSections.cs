/*
 * Lays out the remaining report controls, adds the header, detail and footer sections, then calls
 * EndInit on the controls and the report itself.
 */
using System.Data.SqlClient;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace BradaNix.Reports
{
    public partial class BuildingInfo1 : DataDynamics.ActiveReports.ActiveReport3
    {
        /// <summary>
        /// The EndInit calls close ISupportInitialize batch initialization, so they must follow
        /// every property assignment.
        /// </summary>
        private void InitializeComponentPart7()
        {
			this.chk24Friday.Border.TopColor = System.Drawing.Color.Black;
			this.chk24Friday.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chk24Friday.Height = 0.1875F;
			this.chk24Friday.Left = 6.5625F;
			this.chk24Friday.Name = "chk24Friday";
			this.chk24Friday.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9.75pt; ";
			this.chk24Friday.Text = "";
			this.chk24Friday.Top = 14.1875F;
			this.chk24Friday.Width = 0.1875F;
			// 
			// chk24Saturday
			// 
			this.chk24Saturday.Border.BottomColor = System.Drawing.Color.Black;
			this.chk24Saturday.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chk24Saturday.Border.LeftColor = System.Drawing.Color.Black;
			this.chk24Saturday.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chk24Saturday.Border.RightColor = System.Drawing.Color.Black;
			this.chk24Saturday.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chk24Saturday.Border.TopColor = System.Drawing.Color.Black;
			this.chk24Saturday.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chk24Saturday.Height = 0.1875F;
			this.chk24Saturday.Left = 6.5625F;
			this.chk24Saturday.Name = "chk24Saturday";
			this.chk24Saturday.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9.75pt; ";
			this.chk24Saturday.Text = "";
			this.chk24Saturday.Top = 14.4375F;
			this.chk24Saturday.Width = 0.1875F;
			// 
			// chkClosedSunday
			// 
			this.chkClosedSunday.Border.BottomColor = System.Drawing.Color.Black;
			this.chkClosedSunday.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkClosedSunday.Border.LeftColor = System.Drawing.Color.Black;
			this.chkClosedSunday.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkClosedSunday.Border.RightColor = System.Drawing.Color.Black;
			this.chkClosedSunday.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkClosedSunday.Border.TopColor = System.Drawing.Color.Black;
			this.chkClosedSunday.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkClosedSunday.Height = 0.1875F;
			this.chkClosedSunday.Left = 7F;
			this.chkClosedSunday.Name = "chkClosedSunday";
			this.chkClosedSunday.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9.75pt; ";
			this.chkClosedSunday.Text = "";
			this.chkClosedSunday.Top = 12.5625F;
			this.chkClosedSunday.Width = 0.1875F;
			// 
			// chkClosedMonday
			// 
			this.chkClosedMonday.Border.BottomColor = System.Drawing.Color.Black;
			this.chkClosedMonday.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkClosedMonday.Border.LeftColor = System.Drawing.Color.Black;
			this.chkClosedMonday.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkClosedMonday.Border.RightColor = System.Drawing.Color.Black;
			this.chkClosedMonday.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkClosedMonday.Border.TopColor = System.Drawing.Color.Black;
			this.chkClosedMonday.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkClosedMonday.Height = 0.1875F;
			this.chkClosedMonday.Left = 7F;
			this.chkClosedMonday.Name = "chkClosedMonday";
			this.chkClosedMonday.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9.75pt; ";
			this.chkClosedMonday.Text = "";
			this.chkClosedMonday.Top = 12.9375F;
			this.chkClosedMonday.Width = 0.1875F;
			// 
			// chkClosedTuesday
			// 
			this.chkClosedTuesday.Border.BottomColor = System.Drawing.Color.Black;
			this.chkClosedTuesday.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkClosedTuesday.Border.LeftColor = System.Drawing.Color.Black;
			this.chkClosedTuesday.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkClosedTuesday.Border.RightColor = System.Drawing.Color.Black;
			this.chkClosedTuesday.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkClosedTuesday.Border.TopColor = System.Drawing.Color.Black;
			this.chkClosedTuesday.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkClosedTuesday.Height = 0.1875F;
			this.chkClosedTuesday.Left = 7F;
			this.chkClosedTuesday.Name = "chkClosedTuesday";
			this.chkClosedTuesday.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9.75pt; ";
			this.chkClosedTuesday.Text = "";
			this.chkClosedTuesday.Top = 13.1875F;
			this.chkClosedTuesday.Width = 0.1875F;
			// 
			// chkClosedWednesday
			// 
			this.chkClosedWednesday.Border.BottomColor = System.Drawing.Color.Black;
			this.chkClosedWednesday.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkClosedWednesday.Border.LeftColor = System.Drawing.Color.Black;
			this.chkClosedWednesday.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkClosedWednesday.Border.RightColor = System.Drawing.Color.Black;
			this.chkClosedWednesday.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkClosedWednesday.Border.TopColor = System.Drawing.Color.Black;
			this.chkClosedWednesday.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkClosedWednesday.Height = 0.1875F;
			this.chkClosedWednesday.Left = 7F;
			this.chkClosedWednesday.Name = "chkClosedWednesday";
			this.chkClosedWednesday.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9.75pt; ";
			this.chkClosedWednesday.Text = "";
			this.chkClosedWednesday.Top = 13.5625F;
			this.chkClosedWednesday.Width = 0.1875F;
			// 
			// chkClosedThursday
			// 
			this.chkClosedThursday.Border.BottomColor = System.Drawing.Color.Black;
			this.chkClosedThursday.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkClosedThursday.Border.LeftColor = System.Drawing.Color.Black;
			this.chkClosedThursday.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkClosedThursday.Border.RightColor = System.Drawing.Color.Black;
			this.chkClosedThursday.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkClosedThursday.Border.TopColor = System.Drawing.Color.Black;
			this.chkClosedThursday.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkClosedThursday.Height = 0.1875F;
			this.chkClosedThursday.Left = 7F;
			this.chkClosedThursday.Name = "chkClosedThursday";
			this.chkClosedThursday.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9.75pt; ";
			this.chkClosedThursday.Text = "";
			this.chkClosedThursday.Top = 13.8125F;
			this.chkClosedThursday.Width = 0.1875F;
			// 
			// chkClosedFriday
			// 
			this.chkClosedFriday.Border.BottomColor = System.Drawing.Color.Black;
			this.chkClosedFriday.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkClosedFriday.Border.LeftColor = System.Drawing.Color.Black;
			this.chkClosedFriday.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkClosedFriday.Border.RightColor = System.Drawing.Color.Black;
			this.chkClosedFriday.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkClosedFriday.Border.TopColor = System.Drawing.Color.Black;
			this.chkClosedFriday.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkClosedFriday.Height = 0.1875F;
			this.chkClosedFriday.Left = 7F;
			this.chkClosedFriday.Name = "chkClosedFriday";
			this.chkClosedFriday.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9.75pt; ";
			this.chkClosedFriday.Text = "";
			this.chkClosedFriday.Top = 14.1875F;
			this.chkClosedFriday.Width = 0.1875F;
			// 
			// chkClosedSaturday
			// 
			this.chkClosedSaturday.Border.BottomColor = System.Drawing.Color.Black;
			this.chkClosedSaturday.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkClosedSaturday.Border.LeftColor = System.Drawing.Color.Black;
			this.chkClosedSaturday.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkClosedSaturday.Border.RightColor = System.Drawing.Color.Black;
			this.chkClosedSaturday.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkClosedSaturday.Border.TopColor = System.Drawing.Color.Black;
			this.chkClosedSaturday.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.chkClosedSaturday.Height = 0.1875F;
			this.chkClosedSaturday.Left = 7F;
			this.chkClosedSaturday.Name = "chkClosedSaturday";
			this.chkClosedSaturday.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9.75pt; ";
			this.chkClosedSaturday.Text = "";
			this.chkClosedSaturday.Top = 14.4375F;
			this.chkClosedSaturday.Width = 0.1875F;
			// 
			// lblNFIRSNumber
			// 
			this.lblNFIRSNumber.Border.BottomColor = System.Drawing.Color.Black;
			this.lblNFIRSNumber.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNFIRSNumber.Border.LeftColor = System.Drawing.Color.Black;
			this.lblNFIRSNumber.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNFIRSNumber.Border.RightColor = System.Drawing.Color.Black;
			this.lblNFIRSNumber.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNFIRSNumber.Border.TopColor = System.Drawing.Color.Black;
			this.lblNFIRSNumber.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNFIRSNumber.Height = 0.2F;
			this.lblNFIRSNumber.HyperLink = null;
			this.lblNFIRSNumber.Left = 5.1875F;
			this.lblNFIRSNumber.Name = "lblNFIRSNumber";
			this.lblNFIRSNumber.Style = "font-size: 9pt; ";
			this.lblNFIRSNumber.Text = "NFIRS #:";
			this.lblNFIRSNumber.Top = 6.8125F;
			this.lblNFIRSNumber.Width = 1.5F;
			// 
			// txtNFIRSNumber
			// 
			this.txtNFIRSNumber.Border.BottomColor = System.Drawing.Color.Black;
			this.txtNFIRSNumber.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtNFIRSNumber.Border.LeftColor = System.Drawing.Color.Black;
			this.txtNFIRSNumber.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtNFIRSNumber.Border.RightColor = System.Drawing.Color.Black;
			this.txtNFIRSNumber.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtNFIRSNumber.Border.TopColor = System.Drawing.Color.Black;
			this.txtNFIRSNumber.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtNFIRSNumber.Height = 0.2F;
			this.txtNFIRSNumber.Left = 5.3125F;
			this.txtNFIRSNumber.Name = "txtNFIRSNumber";
			this.txtNFIRSNumber.Style = "font-size: 9pt; ";
			this.txtNFIRSNumber.Text = null;
			this.txtNFIRSNumber.Top = 7F;
			this.txtNFIRSNumber.Width = 2.25F;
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
			this.pageBreak3.Height = 0.03125F;
			this.pageBreak3.Left = 0F;
			this.pageBreak3.Name = "pageBreak3";
			this.pageBreak3.Size = new System.Drawing.SizeF(6.5F, 0.03125F);
			this.pageBreak3.Top = 5.8125F;
			this.pageBreak3.Width = 6.5F;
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
			this.label2.Left = 4F;
			this.label2.Name = "label2";
			this.label2.Style = "font-size: 9pt; ";
			this.label2.Text = "Phone Number";
			this.label2.Top = 0.5625F;
			this.label2.Width = 1.5F;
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
			this.label3.Left = 4F;
			this.label3.Name = "label3";
			this.label3.Style = "font-size: 9pt; ";
			this.label3.Text = "Email Address";
			this.label3.Top = 1F;
			this.label3.Width = 1.5F;
			// 
			// pageBreak4
			// 
			this.pageBreak4.Border.BottomColor = System.Drawing.Color.Black;
			this.pageBreak4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.pageBreak4.Border.LeftColor = System.Drawing.Color.Black;
			this.pageBreak4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.pageBreak4.Border.RightColor = System.Drawing.Color.Black;
			this.pageBreak4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.pageBreak4.Border.TopColor = System.Drawing.Color.Black;
			this.pageBreak4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.pageBreak4.Height = 0.0625F;
			this.pageBreak4.Left = 0F;
			this.pageBreak4.Name = "pageBreak4";
			this.pageBreak4.Size = new System.Drawing.SizeF(6.5F, 0.0625F);
			this.pageBreak4.Top = 19.3125F;
			this.pageBreak4.Width = 6.5F;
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
			this.pageBreak1.Height = 0.03125F;
			this.pageBreak1.Left = 0F;
			this.pageBreak1.Name = "pageBreak1";
			this.pageBreak1.Size = new System.Drawing.SizeF(6.5F, 0.03125F);
			this.pageBreak1.Top = 11.625F;
			this.pageBreak1.Width = 6.5F;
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
			this.label6.Height = 0.25F;
			this.label6.HyperLink = null;
			this.label6.Left = 0F;
			this.label6.Name = "label6";
			this.label6.Style = "color: Firebrick; ddo-char-set: 0; font-weight: bold; font-size: 14.25pt; ";
			this.label6.Text = "Building Details";
			this.label6.Top = 11.6875F;
			this.label6.Width = 3F;
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0.01041667F;
			this.pageFooter.Name = "pageFooter";
			// 
			// BuildingInfo1
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.625F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.lblContactInformation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOwnerInformation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOwnerName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOwnerName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOwnerPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOwnerPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOwnerPhoneAlt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOwnerPhoneAlt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOwnerTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOwnerTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOwnerEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOwnerEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOccupants)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblKeyholder1Name)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKeyholder1Name)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblKeyholder1Phone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKeyholder1Phone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblKeyholder1PhoneAlt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKeyholder1PhoneAlt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblKeyholder1Title)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKeyholder1Title)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOccupant1Email)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKeyholder1Email)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOccupant2Name)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKeyholder2Name)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOccupant2Phone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKeyholder2Phone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOccupant2PhoneAlt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKeyholder2PhoneAlt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOccupant2Title)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKeyholder2Title)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOccupant2Email)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKeyholder2Email)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOccupant3Name)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKeyholder3Name)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOccupant3Number)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKeyholder3Phone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOccupant3NumberAlt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKeyholder3PhoneAlt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOccupant3Title)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKeyholder3Title)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOccupant3Email)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKeyholder3Email)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCPPContactInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCPPContactInfoName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCPPContactName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCPPContactInfoLast)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCPPContactLast)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCPPContactInfoPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCPPContactPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCPPContactTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CPPContactEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBuildingInformation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPropertyOwnership)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPropertyOwnership)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtActivityType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblActivityType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMajorEmployer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMajorEmployer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRevenue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRevenue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOther)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOther)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStoriesAboveGrade)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStoriesAboveGrade)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStoriesBelowGrade)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStoriesBelowGrade)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPropertyUse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPropertyUse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMixedUse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMixedUse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStructureType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStructureType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBuildingStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBuildingStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblConstructionType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtConstructionType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRoofCovering)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRoofCovering)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBuildingClass)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBuildingClass)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBuildingFactor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblExposureSeparation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtExposureSeparation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAccess)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccess)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLightweightConstruction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLightweightConstruction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalFloorArea)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalFloorArea)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAreaOfBuildingFootprint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRoofType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRoofType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAreaOfBuildingFootprint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLengthofBuildingFootprint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblWidthofBuildingFootprint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalBuildingFootprint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLengthofBuildingFootprint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWidthofBuildingFootprint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEql)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSafetyFactor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOccupantLoad)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOccupantLoad)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOccupantMobility)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOccupantMobility)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblWarningAlarm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWarningAlarm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblExitingSystem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtExitingSystem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLayoutDetails)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSprinklerConnection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSprinklerConnection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStandpipeLocations)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStandpipeLocations)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAnnunciator)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAnnunciator)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFACP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFACP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRoofAccess)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRoofAccess)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblKnoxBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKnoxBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFloorType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFloorType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFirePumpLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFirePumpLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblWaterMainShutOff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWaterMainShutOff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblElectricShutOff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtElectricShutOff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGasShutOff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGasShutOff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblExposures)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtExposures)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblExtremeHazards)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtExtremeHazards)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMiscNote)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMiscNote)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDetectors)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDetectorPresence)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDetectorPresence)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDetectorType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDetectorType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDetectorPowerSupply)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDetectorPowerSupply)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAutoExtSystems)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAutoExtPresence)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAutoExtPresence)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAutoExtType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAutoExtType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAutoExtLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAutoExtLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHoursOfOperation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSunday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMonday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTuesday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblWednesday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblThursday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFriday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSaturday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl24Hours)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOpenSunday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOpenMonday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOpenTuesday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOpenWednesday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOpenThursday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOpenFriday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOpenSaturday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOpenedFrom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblClosesAt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtClosedSunday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtClosedMonday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtClosedTuesday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtClosedWednesday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtClosedThursday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtClosedFriday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtClosedSaturday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblClosed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chk24Sunday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chk24Monday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chk24Tuesday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chk24Wednesday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chk24Thursday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chk24Friday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chk24Saturday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkClosedSunday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkClosedMonday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkClosedTuesday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkClosedWednesday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkClosedThursday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkClosedFriday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkClosedSaturday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNFIRSNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNFIRSNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
