/*
 * Loads and saves application settings kept as XML in one file at a fixed relative path. GetConfig
 * streams the whole file with an XmlTextReader and fills a new ConfigDO element by element,
 * passing some values through the IsValid checks. SetConfig turns a ConfigDO back into text and
 * overwrites the file. Most Get methods open the file again, scan for one element name and return
 * a built-in fallback when the element is absent, fails its check, or the file cannot be read. The
 * two password elements go through PassManipulation, encrypted on save and decrypted on load,
 * while LicenseString edits the License element in place through XmlDocument.
 */
using System;
using Password;
using System.Xml;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Security;
using System.Globalization;

/// <summary>
/// Holds no state besides the FILE constant, and every member apart from the empty constructor is
/// static. Each call opens the file anew, so nothing is cached and a value written by SetConfig is
/// seen by the next read.
/// </summary>
public class ConfigFunctions
{
    /// <summary>
    /// Relative path with a Windows separator. It is resolved against the process's current
    /// directory whenever a reader, writer or XmlDocument opens it, so the working directory
    /// decides which file is used.
    /// </summary>
    public const string FILE="..\\data\\config.xml";

    /// <summary>
    /// Nothing to set up; every other member is static and is called on the class itself.
    /// </summary>
    public ConfigFunctions()
    {
    }

    /// <summary>
    /// Reads every known element into a new ConfigDO. Elements with unknown names are ignored. For
    /// values that go through an IsValid check, a value that fails the check is not assigned, and
    /// the ConfigDO keeps whatever its own initializer set. If an element appears more than once,
    /// the last occurrence wins, because nothing breaks the loop. A missing, unopenable or
    /// malformed file throws to the caller, unlike the single-value getters, which swallow the error.
    /// </summary>
    public static ConfigDO GetConfig()
    {
        
        // Declared before the try so it can be returned after the try ends. A fresh ConfigDO on
        // each call means that any element not found in the file leaves that field at whatever
        // ConfigDO itself sets.
        ConfigDO config = null;
        // Declared outside the try so the finally block can close it on both success and failure.
        XmlTextReader reader = null;

        try
        {
            config = new ConfigDO();
            // The reader goes through the file once, front to back, so memory use does not grow
            // with file size.
            reader = new XmlTextReader(FILE);
            // A null resolver stops the reader from fetching external DTDs or entities named in
            // the file. It is set before the first Read so it covers the whole parse.
            reader.XmlResolver = null;

            // Read visits every node in document order, including whitespace and text. ReadString
            // below consumes an element's text, so the next Read carries on after that element's
            // content.
            while(reader.Read())
            {
                // This inner try is per node. An XmlException raised while reading one element's
                // text is passed on: the reader cannot go on after it, and the settings read so
                // far are not the whole file.
                try
                {
                    // Only start tags are matched. Names are compared case-sensitively and include
                    // any prefix, so <webserviceurl> or a prefixed name falls through every branch
                    // and is ignored.
                    if( reader.NodeType == XmlNodeType.Element)
                    {
                        if(reader.Name.Equals("WebServiceUrl"))
                        {
                            // Trim runs before the check, so line breaks or indentation around the
                            // URL inside the element do not make it fail IsValidUrl.
                            string url = reader.ReadString().Trim();
                            // A value that is not an absolute URI leaves config.Url untouched. For
                            // example, "service/main" fails Uri parsing and is skipped, and a
                            // later WebServiceUrl element can still set the field.
                            if( IsValidUrl( url ) )
                                config.Url = url;
                        }

                        else if (reader.Name.Equals("NumberOfRecords"))
                        {
                            string n = reader.ReadString().Trim();
                            // Stored exactly as read after trimming. IsValidNumberOfRecords is
                            // applied only by GetNumberOfRecords, which has its own fallback of
                            // "999".
                            config.NumberOfRecords = n;
                        }

                        else if(reader.Name.Equals("AutoSyncInterval"))
                        {
                            string interval = reader.ReadString().Trim();
                            // For example, "2.5" passes and is stored, while "150" exceeds 99.99
                            // and is skipped. The two flag elements handled next are compared to
                            // "1" without Trim, so only content that is exactly 1 sets them; "0",
                            // empty or any other text sets false.
                            if( IsValidAutoSyncInterval( interval ) )
                                config.AutoSyncInterval = interval;
                        }
                        
                        else if(reader.Name.Equals("StartSyncOnNextRun"))
                            config.SyncOnNextRun = reader.ReadString().Equals("1");

                        else if(reader.Name.Equals("UseSyncCompression"))
                            config.UseSyncCompression = reader.ReadString().Equals("1");

                        else if (reader.Name.Equals("PDFLimit"))
                        {
                            string p = reader.ReadString().Trim();
                            // Accepts 1 to 999, so "0" and "1000" are skipped and the ConfigDO
                            // value stays.
                            if (IsValidPDFLimit(p))
                                config.PDFLimit = p;
                        }

                        else if (reader.Name.Equals("MessageLimit"))
                        {
                            string m = reader.ReadString().Trim();
                            // Accepts 1 to 99. "100" fails the two-digit pattern and is skipped.
                            if (IsValidMessageLimit(m))
                                config.MessageLimit = m;
                        }

                        else if (reader.Name.Equals("VisiNetMobileUser"))
                        {
                            string v = reader.ReadString().Trim();
                            // Stored after trimming with no check at all. An empty element assigns
                            // "", not the "N" the matching getter returns when the element is
                            // absent.
                            config.VisiNetMobileUser = v;
                        }
                        else if (reader.Name.Equals("AutoUpdateEnabled"))
                        {
                            string a = reader.ReadString().Trim();
                            // An empty element assigns "" here. The "Y" fallback in
                            // GetAutoUpdateEnabled applies only when that getter finds no element
                            // or cannot read the file.
                            config.AutoUpdateEnabled = a;
                        }
                        else if (reader.Name.Equals("NonAdminUpdateEnabled"))
                        {
                            string a = reader.ReadString().Trim();
                            // No check is applied, and a repeated element overwrites the earlier
                            // value because the loop keeps going.
                            config.NonAdminUpdateEnabled = a;
                        }
                        else if (reader.Name.Equals("AutoClosePrePlanTime"))
                        {
                            string a = reader.ReadString().Trim();
                            // Accepts 0 to 999, zero included. "0" is stored, while "abc" or
                            // "1000" is skipped.
                            if (IsValidAutoClosePrePlanTime(a))
                                config.AutoClosePrePlanTime = a;
                        }
                        else if (reader.Name.Equals("PrePlanClosureCheckInterval"))
                        {
                            string a = reader.ReadString().Trim();
                            // Accepts 0, or any value from 15 to 999. "10" is skipped, while "0"
                            // and "30" are stored.
                            if (IsValidPrePlanClosureCheckInterval(a))
                                config.PrePlanClosureCheckInterval = a;
                        }
                        else if (reader.Name.Equals("SuppressNetSyncError"))
                        {
                            string a = reader.ReadString().Trim();
                            // Kept as free text. Whatever the element holds, even "", replaces the
                            // ConfigDO value.
                            config.SuppressNetSyncError = a;
                        }
                        else if (reader.Name.Equals("ExtendToFullScreen"))
                        {
                            string a = reader.ReadString().Trim();
                            // Free text with no check, like the indicator above.
                            config.ExtendToFullScreen = a;
                        }
                        else if (reader.Name.Equals("ProxyPath"))
                        {
                            string a = reader.ReadString().Trim();
                            // Stored verbatim. An empty element gives "", which is also what
                            // GetProxyPath returns when nothing is found.
                            config.ProxyPath = a;
                        }
                        else if (reader.Name.Equals("ProxyUserName"))
                        {
                            string a = reader.ReadString().Trim();
                            // The element is named ProxyUserName in the file but maps to the
                            // ProxyUsername field. SetConfig writes the same element name, so both
                            // directions match.
                            config.ProxyUsername = a;
                        }
                        else if (reader.Name.Equals("ProxyPassword"))
                        {
                            string pp = reader.ReadString().Trim();
                            // An empty element skips decryption and is stored as "". This mirrors
                            // SetConfig, which writes an empty element instead of encrypting an
                            // empty password.
                            if (pp == "")
                            {
                                config.ProxyPassword = pp;
                            }
                            else
                            {
                                PassManipulation passMan = new PassManipulation();
                                // Non-empty text is whatever passEncrypted produced in SetConfig,
                                // and PassDecrypted turns it back into the plain value held by
                                // ConfigDO. An exception from it leaves GetConfig through the
                                // outer rethrow, unlike GetProxyPassword, which swallows it.
                                config.ProxyPassword = passMan.PassDecrypted(pp);
                            }
                        }
                        else if (reader.Name.Equals("ProxyDomain"))
                        {
                            string a = reader.ReadString().Trim();
                            // Stored verbatim. GetProxyDomain reads the same element and also
                            // returns its first occurrence.
                            config.ProxyDomain = a;
                        }
                        else if (reader.Name.Equals("AutoLoginUserNm"))
                        {
                            string a = reader.ReadString().Trim();
                            // Not encrypted on either side, unlike the auto-login password that
                            // follows.
                            config.AutoLoginUserNm = a;
                        }
                        else if (reader.Name.Equals("AutoLoginPassword"))
                        {
                            string pp = reader.ReadString().Trim();
                            // Same empty-or-decrypt rule as the proxy password. Each branch builds
                            // its own PassManipulation instance.
                            if (pp == "")
                            {
                                config.AutoLoginPassword = pp;
                            }
                            else
                            {
                                PassManipulation passMan = new PassManipulation();
                                // Decryption failures propagate out of GetConfig, as with the
                                // proxy password.
                                config.AutoLoginPassword = passMan.PassDecrypted(pp);
                            }
                        }
                        else if (reader.Name.Equals("AutoLoginInd"))
                        {
                            string a = reader.ReadString().Trim();
                            // Free text. No value is enforced, and a repeated element ends with
                            // its last value.
                            config.AutoLoginInd = a;
                        }
                        else if (reader.Name.Equals("AutoLunchInd"))
                        {
                            string a = reader.ReadString().Trim();
                            // Stored verbatim, element name and field name both as spelled here.
                            config.AutoLunchInd = a;
                        }
                        else if (reader.Name.Equals("LookupRowHeight"))
                        {
                            string a = reader.ReadString().Trim();
                            // Kept as text even though it holds a height. No numeric check is
                            // applied here or in GetLookupRowHeight.
                            config.LookupRowHeight = a;
                        }
                        else if (reader.Name.Equals("LookupFontSize"))
                        {
                            string a = reader.ReadString().Trim();
                            // Kept as text like the row height. Any conversion to a number happens
                            // outside this class.
                            config.LookupFontSize = a;
                        }
                        else if (reader.Name.Equals("LookupPageSort"))
                        {
                            string a = reader.ReadString().Trim();
                            // Stored verbatim. An empty element leaves "", the same value
                            // GetLookupPageSort falls back to.
                            config.LookupPageSort = a;
                        }
                        else if (reader.Name.Equals("LookupPageType"))
                        {
                            string a = reader.ReadString().Trim();
                            // No check against a list of allowed values. Any text is stored.
                            config.LookupPageType = a;
                        }
                        else if (reader.Name.Equals("LookupPageShowResAddress"))
                        {
                            string a = reader.ReadString().Trim();
                            // Stored as written. The getter for this element falls back to "N"
                            // only when the element is absent.
                            config.LookupPageShowResAddress = a;
                        }
                        else if (reader.Name.Equals("LookupPageShowSuite"))
                        {
                            string a = reader.ReadString().Trim();
                            // Stored as written, with no check.
                            config.LookupPageShowSuite = a;
                        }
                        else if (reader.Name.Equals("LookupGroupAccountInitialAccount"))
                        {
                            string a = reader.ReadString().Trim();
                            // Stored as written. The getter's fallback text is used only when the
                            // element is absent.
                            config.LookupGroupAccountInitialAccount = a;
                        }
                        else if (reader.Name.Equals("MapItUrl"))
                        {
                            string a = reader.ReadString().Trim();
                            // Reuses the web-service URL check. A relative or malformed value is
                            // skipped and the ConfigDO value stays.
                            if (IsValidUrl(a))
                                config.MapItUrl = a;
                        }
                        else if (reader.Name.Equals("ComboBoxRefreshedInd"))
                        {
                            string a = reader.ReadString().Trim();
                            // Stored verbatim. An empty element gives "", matching the getter's
                            // fallback.
                            config.ComboBoxRefreshedInd = a;
                        }
                        else if (reader.Name.Equals("OpenBraraVexMAX_MIN"))
                        {
                            string a = reader.ReadString().Trim();
                            // Free text. GetOpenBraraVexMAX_MIN falls back to "MAX" when the
                            // element is absent.
                            config.OpenBraraVexMAX_MIN = a;
                        }
                        else if (reader.Name.Equals("InspectionLink"))
                        {
                            string a = reader.ReadString().Trim();
                            // SetConfig escapes this value with SecurityElement.Escape, and
                            // ReadString returns the unescaped text, so characters such as & come
                            // back as written.
                            config.InspectionLink = a;
                        }
                        else if (reader.Name.Equals("ResetPasswordLink"))
                        {
                            string a = reader.ReadString().Trim();
                            // Stored as read. Only GetResetPasswordLink supplies a built-in
                            // fallback.
                            config.ResetPasswordLink = a;
                        }
                        else if (reader.Name.Equals("HazmatLink1"))
                        {
                            string a = reader.ReadString().Trim();
                            // No file-name substitution happens here, unlike GetHazmatLink1, so
                            // the raw element text is kept.
                            config.HazmatLink1 = a;
                        }
                        else if (reader.Name.Equals("HazmatPicture1"))
                        {
                            string a = reader.ReadString().Trim();
                            // Stored verbatim.
                            config.HazmatPicture1 = a;
                        }
                        else if (reader.Name.Equals("HazmatLink2"))
                        {
                            string a = reader.ReadString().Trim();
                            // No substitution here either, unlike GetHazmatLink2.
                            config.HazmatLink2 = a;
                        }
                        else if (reader.Name.Equals("HazmatPicture2"))
                        {
                            string a = reader.ReadString().Trim();
                            // Stored verbatim. The getter's fallback applies only when the element
                            // is absent.
                            config.HazmatPicture2 = a;
                        }
                        else if (reader.Name.Equals("TownshipReadOnly"))
                        {
                            string a = reader.ReadString().Trim();
                            // Kept as text; no value is enforced.
                            config.TownshipReadOnly = a;
                        }
                        else if (reader.Name.Equals("TownshipDefaultValue"))
                        {
                            string a = reader.ReadString().Trim();
                            // Free text, empty allowed.
                            config.TownshipDefaultValue = a;
                        }
                        else if (reader.Name.Equals("TownshipLabelName"))
                        {
                            string a = reader.ReadString().Trim();
                            // SetConfig escapes this label with SecurityElement.Escape, and
                            // reading returns the original characters.
                            config.TownshipLabelName = a;
                        }
                        else if (reader.Name.Equals("ParcelNumberLabelName"))
                        {
                            string a = reader.ReadString().Trim();
                            // Escaped on save like the other labels and read back unescaped.
                            config.ParcelNumberLabelName = a;
                        }
                        else if (reader.Name.Equals("InterfaceButtonShowInd"))
                        {
                            string a = reader.ReadString().Trim();
                            // Free text. The getter's "N" fallback applies only when the element
                            // is absent.
                            config.InterfaceButtonShowInd = a;
                        }
                        else if (reader.Name.Equals("InterfaceButtonName"))
                        {
                            string a = reader.ReadString().Trim();
                            // The label is escaped on save and unescaped here by the reader.
                            config.InterfaceButtonName = a;
                        }
                        else if (reader.Name.Equals("InterfaceButtonLink"))
                        {
                            string a = reader.ReadString().Trim();
                            // On save only & is replaced with &amp;, and the reader turns it back
                            // into &.
                            config.InterfaceButtonLink = a;
                        }
                        else if (reader.Name.Equals("GISButtonShowInd"))
                        {
                            string a = reader.ReadString().Trim();
                            // Free text, like the other show indicators.
                            config.GISButtonShowInd = a;
                        }
                        else if (reader.Name.Equals("GISPicture"))
                        {
                            string a = reader.ReadString().Trim();
                            // Stored verbatim.
                            config.GISPicture = a;
                        }
                        else if (reader.Name.Equals("GISLabelName"))
                        {
                            string a = reader.ReadString().Trim();
                            // Escaped on save and read back unescaped.
                            config.GISLabelName = a;
                        }
                        else if (reader.Name.Equals("PrePlanType"))
                        {
                            string a = reader.ReadString().Trim();
                            // Free text. GetPrePlanType falls back to "Building" only when the
                            // element is absent.
                            config.PrePlanType = a;
                        }
                        else if (reader.Name.Equals("FloorPlanHeaderTitle"))
                        {
                            string a = reader.ReadString().Trim();
                            // Escaped on save and read back unescaped.
                            config.FloorPlanHeaderTitle = a;
                        }
                        else if (reader.Name.Equals("ContactInfoHeader1"))
                        {
                            string a = reader.ReadString().Trim();
                            // Escaped on save and read back unescaped.
                            config.ContactInfoHeader1 = a;
                        }
                        else if (reader.Name.Equals("ContactInfoHeader2"))
                        {
                            string a = reader.ReadString().Trim();
                            // Escaped on save and read back unescaped.
                            config.ContactInfoHeader2 = a;
                        }
                        else if (reader.Name.Equals("ContactInfoKeyHolderLabel"))
                        {
                            string a = reader.ReadString().Trim();
                            // Escaped on save and read back unescaped.
                            config.ContactInfoKeyHolderLabel = a;
                        }
                        else if (reader.Name.Equals("BuildingReplacmentName"))
                        {
                            string a = reader.ReadString().Trim();
                            // Last recognised element. Element and field share this spelling on
                            // both the read and the write side.
                            config.BuildingReplacmentName = a;
                        }
                    }
                }
                catch(System.Xml.XmlException)
                {
                    throw;
                }
            }
        }
        catch
        {
            // Any other exception, such as a nonexistent file or a failed decryption, is passed on
            // unchanged. Only the finally block runs before it leaves.
            throw;
        }
        finally
        {
            // Runs on success and on error alike, so the file handle is released even when
            // GetConfig throws.
            if( reader != null )
            {
                // Closing here lets SetConfig or LicenseString open the same file for writing
                // afterwards.
                reader.Close();
                reader = null;
            }
        }

        // Reached only when the whole file parsed, so config holds the last accepted value of
        // every recognised element.
        return config;
    }
       
    /// <summary>
    /// Rebuilds the whole file from DO and overwrites it. Any element not written here, such as
    /// License or DisableSSL, is gone after a save. DO and the four link strings that get Replace
    /// called on them must be non-null, or a NullReferenceException is thrown before the file is
    /// touched.
    /// </summary>
    public static void SetConfig(ConfigDO DO)
    {
        StreamWriter wr = null;
        StringBuilder builder = null;
        
        try
        {
            // The full text is assembled in memory first, so an exception while building leaves
            // the existing file as it was.
            builder = new StringBuilder();
            // No XML declaration is written. The readers still parse the file because the
            // StreamWriter's UTF-8 output is the default XML encoding.
            builder.Append("<Config>\r\n");
            // Elements are written in a fixed order with tab indents and CRLF line ends. The
            // readers match by name, so this order does not affect loading.
            builder.Append("\t<WebServiceUrl>").Append(DO.Url).Append("</WebServiceUrl>\r\n");
            builder.Append("\t<AutoSyncInterval>").Append(DO.AutoSyncInterval).Append("</AutoSyncInterval>\r\n");
            // Booleans become "1" or "0", the only forms GetConfig and the flag getters read back,
            // where "1" means true.
            builder.Append("\t<StartSyncOnNextRun>").Append(DO.SyncOnNextRun?"1":"0").Append("</StartSyncOnNextRun>\r\n");
            builder.Append("\t<UseSyncCompression>").Append(DO.UseSyncCompression ? "1" : "0").Append("</UseSyncCompression>\r\n");
            // Written as held in DO. Any value not accepted by IsValidNumberOfRecords is still
            // saved and only rejected later by GetNumberOfRecords.
            builder.Append("\t<NumberOfRecords>").Append(DO.NumberOfRecords).Append("</NumberOfRecords>\r\n");
            // Written unchanged. Values outside 1 to 999 are saved but skipped on the next
            // GetConfig.
            builder.Append("\t<PDFLimit>").Append(DO.PDFLimit).Append("</PDFLimit>\r\n");
            builder.Append("\t<MessageLimit>").Append(DO.MessageLimit).Append("</MessageLimit>\r\n");
            builder.Append("\t<VisiNetMobileUser>").Append(DO.VisiNetMobileUser).Append("</VisiNetMobileUser>\r\n");
            builder.Append("\t<AutoUpdateEnabled>").Append(DO.AutoUpdateEnabled).Append("</AutoUpdateEnabled>\r\n");
            builder.Append("\t<NonAdminUpdateEnabled>").Append(DO.NonAdminUpdateEnabled).Append("</NonAdminUpdateEnabled>\r\n");
            // Zero is a value AutoClosePrePlanTime accepts, so "0" survives a save and reload.
            builder.Append("\t<AutoClosePrePlanTime>").Append(DO.AutoClosePrePlanTime).Append("</AutoClosePrePlanTime>\r\n");
            // Written as held. A value such as "10" would be saved and then skipped on reload,
            // because the check accepts only 0 or 15 to 999.
            builder.Append("\t<PrePlanClosureCheckInterval>").Append(DO.PrePlanClosureCheckInterval).Append("</PrePlanClosureCheckInterval>\r\n");
            builder.Append("\t<ExtendToFullScreen>").Append(DO.ExtendToFullScreen).Append("</ExtendToFullScreen>\r\n");
            builder.Append("\t<SuppressNetSyncError>").Append(DO.SuppressNetSyncError).Append("</SuppressNetSyncError>\r\n");
            builder.Append("\t<ProxyPath>").Append(DO.ProxyPath).Append("</ProxyPath>\r\n");
            builder.Append("\t<ProxyUserName>").Append(DO.ProxyUsername).Append("</ProxyUserName>\r\n");
            // One variable serves both password elements and is reset before the second. An empty
            // password therefore never goes to passEncrypted and is written as an empty element.
            String Password = "";
            if( DO.ProxyPassword != "" )
            {
                PassManipulation passMan = new PassManipulation();
                // The encrypted text is appended without escaping, and GetConfig and
                // GetProxyPassword hand the element text straight to PassDecrypted.
                Password = passMan.passEncrypted(DO.ProxyPassword);
            }
            // Always written, even when empty, so the element is present after every save.
            builder.Append("\t<ProxyPassword>").Append(Password).Append("</ProxyPassword>\r\n");
            builder.Append("\t<ProxyDomain>").Append(DO.ProxyDomain).Append("</ProxyDomain>\r\n");
            builder.Append("\t<LookupRowHeight>").Append(DO.LookupRowHeight).Append("</LookupRowHeight>\r\n");
            builder.Append("\t<LookupFontSize>").Append(DO.LookupFontSize).Append("</LookupFontSize>\r\n");
            builder.Append("\t<LookupPageSort>").Append(DO.LookupPageSort).Append("</LookupPageSort>\r\n");
            builder.Append("\t<LookupPageType>").Append(DO.LookupPageType).Append("</LookupPageType>\r\n");
            builder.Append("\t<LookupPageShowResAddress>").Append(DO.LookupPageShowResAddress).Append("</LookupPageShowResAddress>\r\n");
            builder.Append("\t<LookupPageShowSuite>").Append(DO.LookupPageShowSuite).Append("</LookupPageShowSuite>\r\n");
            builder.Append("\t<LookupGroupAccountInitialAccount>").Append(DO.LookupGroupAccountInitialAccount).Append("</LookupGroupAccountInitialAccount>\r\n");
            // Only & becomes &amp;, which is enough for a query string such as a=1&b=2 to load
            // back as the same text. MapItUrl must be non-null for the Replace call.
            builder.Append("\t<MapItUrl>").Append(DO.MapItUrl.Replace("&","&amp;")).Append("</MapItUrl>\r\n");
            builder.Append("\t<ComboBoxRefreshedInd>").Append(DO.ComboBoxRefreshedInd).Append("</ComboBoxRefreshedInd>\r\n");
            builder.Append("\t<OpenBraraVexMAX_MIN>").Append(DO.OpenBraraVexMAX_MIN).Append("</OpenBraraVexMAX_MIN>\r\n");
            // SecurityElement.Escape turns &, <, >, quote and apostrophe into entities, and the
            // XML readers restore the original characters on load.
            builder.Append("\t<InspectionLink>").Append(SecurityElement.Escape(DO.InspectionLink)).Append("</InspectionLink>\r\n");
            builder.Append("\t<ResetPasswordLink>").Append(SecurityElement.Escape(DO.ResetPasswordLink)).Append("</ResetPasswordLink>\r\n");
            // Links get only the & replacement, like MapItUrl. GetHazmatLink1 reads the value back
            // through ReadString, which restores the &.
            builder.Append("\t<HazmatLink1>").Append(DO.HazmatLink1.Replace("&", "&amp;")).Append("</HazmatLink1>\r\n");
            builder.Append("\t<HazmatPicture1>").Append(DO.HazmatPicture1).Append("</HazmatPicture1>\r\n");
            // Same & replacement as the first link. HazmatLink2 must be non-null.
            builder.Append("\t<HazmatLink2>").Append(DO.HazmatLink2.Replace("&", "&amp;")).Append("</HazmatLink2>\r\n");
            builder.Append("\t<HazmatPicture2>").Append(DO.HazmatPicture2).Append("</HazmatPicture2>\r\n");
            builder.Append("\t<TownshipReadOnly>").Append(DO.TownshipReadOnly).Append("</TownshipReadOnly>\r\n");
            builder.Append("\t<TownshipDefaultValue>").Append(DO.TownshipDefaultValue).Append("</TownshipDefaultValue>\r\n");
            // Labels shown to users go through SecurityElement.Escape, so text like "R&D <North>"
            // round-trips unchanged.
            builder.Append("\t<TownshipLabelName>").Append(SecurityElement.Escape(DO.TownshipLabelName)).Append("</TownshipLabelName>\r\n");
            builder.Append("\t<ParcelNumberLabelName>").Append(SecurityElement.Escape(DO.ParcelNumberLabelName)).Append("</ParcelNumberLabelName>\r\n");
            builder.Append("\t<InterfaceButtonShowInd>").Append(DO.InterfaceButtonShowInd).Append("</InterfaceButtonShowInd>\r\n");
            builder.Append("\t<InterfaceButtonName>").Append(SecurityElement.Escape(DO.InterfaceButtonName)).Append("</InterfaceButtonName>\r\n");
            // Only & is replaced, and InterfaceButtonLink must be non-null.
            builder.Append("\t<InterfaceButtonLink>").Append(DO.InterfaceButtonLink.Replace("&","&amp;")).Append("</InterfaceButtonLink>\r\n");
            builder.Append("\t<GISButtonShowInd>").Append(DO.GISButtonShowInd).Append("</GISButtonShowInd>\r\n");
            builder.Append("\t<GISPicture>").Append(DO.GISPicture).Append("</GISPicture>\r\n");
            builder.Append("\t<GISLabelName>").Append(SecurityElement.Escape(DO.GISLabelName)).Append("</GISLabelName>\r\n");
            builder.Append("\t<PrePlanType>").Append(DO.PrePlanType).Append("</PrePlanType>\r\n");
            builder.Append("\t<FloorPlanHeaderTitle>").Append(SecurityElement.Escape(DO.FloorPlanHeaderTitle)).Append("</FloorPlanHeaderTitle>\r\n");
            builder.Append("\t<ContactInfoHeader1>").Append(SecurityElement.Escape(DO.ContactInfoHeader1)).Append("</ContactInfoHeader1>\r\n");
            builder.Append("\t<ContactInfoHeader2>").Append(SecurityElement.Escape(DO.ContactInfoHeader2)).Append("</ContactInfoHeader2>\r\n");
            builder.Append("\t<ContactInfoKeyHolderLabel>").Append(SecurityElement.Escape(DO.ContactInfoKeyHolderLabel)).Append("</ContactInfoKeyHolderLabel>\r\n");
            // Element name and spelling match the reader branches exactly, which is what lets the
            // value load back.
            builder.Append("\t<BuildingReplacmentName>").Append(SecurityElement.Escape(DO.BuildingReplacmentName)).Append("</BuildingReplacmentName>\r\n");
            builder.Append("\t<AutoLoginUserNm>").Append(DO.AutoLoginUserNm).Append("</AutoLoginUserNm>\r\n");
            // Reset so the proxy password's ciphertext cannot leak into the auto-login element
            // when the auto-login password is empty.
            Password = "";
            if (DO.AutoLoginPassword != "")
            {
                PassManipulation passMan = new PassManipulation();
                // Encrypted the same way as the proxy password and decrypted by GetConfig or
                // GetAutoLoginPassword.
                Password = passMan.passEncrypted(DO.AutoLoginPassword);
            }
            builder.Append("\t<AutoLoginPassword>").Append(Password).Append("</AutoLoginPassword>\r\n");
            builder.Append("\t<AutoLoginInd>").Append(DO.AutoLoginInd).Append("</AutoLoginInd>\r\n");
            builder.Append("\t<AutoLunchInd>").Append(DO.AutoLunchInd).Append("</AutoLunchInd>\r\n");
            // Closes the single root element. Readers look only at element names, so the root name
            // itself is not checked on load.
            builder.Append("</Config>");

            // A StreamWriter opened on a path creates or truncates the file and writes UTF-8.
            // Because it opens only now, the old file is untouched if anything above threw.
            wr = new StreamWriter(FILE);
            // One Write puts the complete document into the writer's buffer.
            wr.Write(builder.ToString());
        }
        catch
        {
            // Errors from building or writing are passed on unchanged. Only the finally cleanup
            // runs.
            throw;
        }
        finally
        {
            // Skipped when the writer was never created, for example when building the text
            // failed.
            if(wr != null)
            {
                // Flush and Close push the buffered text to disk and release the file, so the next
                // reader sees the new content.
                wr.Flush();
                wr.Close();
                wr = null;
            }

            builder = null;
        }
    }

    /// <summary>
    /// Accepts only strings System.Uri parses as absolute URIs. A relative path such as
    /// "svc/Main.asmx" throws UriFormatException and yields false. A null argument throws
    /// ArgumentNullException, which is not caught here.
    /// </summary>
    public static bool IsValidUrl(string value)
    {
        bool urlFlag = false;
        Uri uri = null;

        try
        {
            uri = new Uri(value);
            // Reached only when the constructor did not throw, so true means the text is an
            // absolute URI.
            urlFlag = true;
        }
        catch(UriFormatException){}
        finally
        {uri = null;}
        // False whenever parsing failed. The Uri object itself is never returned.
        return urlFlag;
    }

    public static bool IsValidNumberOfRecords(string value)
    {
        // Accepts 1 to 9999. "0" and "0000" fail the non-zero test, and "12345" fails the pattern
        // first, so the short-circuit also keeps Convert.ToInt32 from seeing more than four
        // digits.
        return Regex.IsMatch( value, "^\\d{1,4}$" ) && Convert.ToInt32(value) != 0;
    }

    public static bool IsValidAutoSyncInterval( string value )
    {
        // NumberStyles.Number allows a sign, thousands separators and a decimal point, read in the
        // current culture because the provider is null. "1.5" passes and "100" fails the 99.99
        // bound. Only an upper bound is checked, so "0" also passes.
        return Double.TryParse(value,NumberStyles.Number,null,out double result) && result <= 99.99;
    }

    public static bool IsValidPDFLimit(string value)
    {
        // Accepts 1 to 999. "0" fails the non-zero test and "1000" fails the three-digit pattern.
        return Regex.IsMatch(value, "^\\d{1,3}$") && Convert.ToInt32(value) != 0;
    }

    public static bool IsValidMessageLimit(string value)
    {
        // Accepts 1 to 99. For example, "3" passes, and "0" and "100" fail.
        return Regex.IsMatch(value, "^\\d{1,2}$") && Convert.ToInt32(value) != 0;
    }

    public static bool IsValidAutoClosePrePlanTime(string value)
    {
        // Accepts 0 to 999 by pattern alone. Zero is allowed and no conversion is done.
        return Regex.IsMatch(value, "^\\d{1,3}$");
    }

    public static bool IsValidPrePlanClosureCheckInterval(string value)
    {
        // Accepts 0, or any value from 15 to 999. "0" and "15" pass, and "14" fails the second
        // test. The pattern runs first, so Convert.ToInt32 only sees up to three digits.
        return Regex.IsMatch(value, "^\\d{1,3}$") && (Convert.ToInt32(value) == 0 || !(Convert.ToInt32(value) < 15));
    }

    /// <summary>
    /// Returns the first WebServiceUrl element whose trimmed text is an absolute URI. Invalid
    /// occurrences are skipped and scanning goes on. Any read error is swallowed and the result
    /// stays "".
    /// </summary>
    public static string GetURL()
    {
        // An empty result is what GetValidUrl later turns into a scheme with no host, which makes
        // it throw.
        string result = "";
        XmlTextReader reader = null;

        try
        {
            reader = new XmlTextReader(FILE);
            // Same resolver rule as in GetConfig, so no external DTD or entity is fetched.
            reader.XmlResolver = null;

            while(reader.Read())
            {
                if( reader.NodeType == XmlNodeType.Element)
                {
                    if(reader.Name.Equals("WebServiceUrl"))
                    {
                        string url = reader.ReadString().Trim();
                        if( IsValidUrl( url ) )
                        {
                            result = url;
                            // The break stops at the first valid match, and the finally block
                            // still closes the reader.
                            break;
                        }
                    }
                }
            }
        }
        catch{}
        finally
        {
            // Runs whether the loop ended normally, broke early or threw, so the file is never
            // left open.
            if( reader != null )
            {
                reader.Close();
                reader = null;
            }
        }
        return result;
    }

    /// <summary>
    /// Falls back to "1" when no element passes IsValidAutoSyncInterval or the file cannot be read.
    /// Invalid occurrences are skipped until a valid one is found.
    /// </summary>
    public static string GetAutoSyncInterval()
    {
        string result = "1";
        XmlTextReader reader = null;

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while(reader.Read())
            {
                if( reader.NodeType == XmlNodeType.Element)
                {
                    if( reader.Name.Equals("AutoSyncInterval"))
                    {
                        string interval = reader.ReadString().Trim();
                        if( IsValidAutoSyncInterval( interval ) )
                        {
                            // The trimmed text is returned as is, not reformatted, so "2.50" stays
                            // "2.50".
                            result = interval;
                            break;
                        }
                    }
                }
            }
        }
        catch{}
        finally
        {
            if( reader != null )
            {
                reader.Close();
                reader = null;
            }
        }
        return result;
    }

    /// <summary>
    /// The first StartSyncOnNextRun element decides, because the break is unconditional. Content
    /// other than exactly "1" after trimming gives false, and so does an absent element or
    /// unreadable file.
    /// </summary>
    public static bool GetSyncOnNextRun()
    {
        bool result = false;
        XmlTextReader reader = null;

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while(reader.Read())
            {
                if( reader.NodeType == XmlNodeType.Element)
                {
                    if( reader.Name.Equals("StartSyncOnNextRun"))
                    {
                        string onNext = reader.ReadString().Trim();
                        // Unlike GetConfig, this compares after Trim, so " 1 " counts as true
                        // here.
                        result = onNext.Equals("1");
                        break;
                    }
                }
            }
        }
        catch{}
        finally
        {
            if( reader != null )
            {
                reader.Close();
                reader = null;
            }
        }
        return result;
    }

    /// <summary>
    /// Defaults to true, so compression is on when the element is absent or the file cannot be
    /// read. An element holding anything but "1" turns it off.
    /// </summary>
    public static bool GetUseSyncCompression()
    {
        bool result = true;
        XmlTextReader reader = null;

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (reader.Name.Equals("UseSyncCompression"))
                    {
                        string flagText = reader.ReadString().Trim();
                        result = flagText.Equals("1");
                        break;
                    }
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }
        return result;
    }

    /// <summary>
    /// Reads a flag that SetConfig never writes. After a save it returns false until a DisableSSL
    /// element is put back into the file. Only GetValidUrl in this class consults it.
    /// </summary>
    public static bool DisableSSL()
    {
        bool result = false;
        XmlTextReader reader = null;

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (reader.Name.Equals("DisableSSL"))
                    {
                        string flagText = reader.ReadString().Trim();
                        // Only "1" after trimming means true. "true", "yes" or an empty element
                        // give false.
                        result = flagText.Equals("1");
                        break;
                    }
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }
        return result;
    }

    /// <summary>
    /// Falls back to "999" when no NumberOfRecords element passes the 1 to 9999 check or the file
    /// cannot be read.
    /// </summary>
    public static string GetNumberOfRecords()
    {
        string result = "999";
        XmlTextReader reader = null;

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (reader.Name.Equals("NumberOfRecords"))
                    {
                        string n = reader.ReadString().Trim();
                        // An invalid occurrence, such as "0", does not end the scan, so a later
                        // valid element can still be returned.
                        if (IsValidNumberOfRecords(n))
                        {
                            result = n;
                            break;
                        }
                    }
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }
        return result;
    }

    public static string GetPDFLimit()
    {
        // Falls back to "2" when no PDFLimit element holds a value from 1 to 999, or the file
        // cannot be read.
        string result = "2";
        XmlTextReader reader = null;

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (reader.Name.Equals("PDFLimit"))
                    {
                        string n = reader.ReadString().Trim();
                        if (IsValidPDFLimit( n ))
                        {
                            result = n;
                            break;
                        }
                    }
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }
        return result;
    }

    public static string GetMessageLimit()
    {
        // Falls back to "3" when no MessageLimit element holds a value from 1 to 99, or the file
        // cannot be read.
        string result = "3";
        XmlTextReader reader = null;

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (reader.Name.Equals("MessageLimit"))
                    {
                        string n = reader.ReadString().Trim();
                        if (IsValidMessageLimit( n ))
                        {
                            result = n;
                            break;
                        }
                    }
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }
        return result;
    }

    /// <summary>
    /// There is no break, so every matching element overwrites result and the last occurrence wins.
    /// An empty element yields "", not the "N" fallback.
    /// </summary>
    public static string GetVisiNetMobileUser()
    {
        string result = "N";
        XmlTextReader reader = null;

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (reader.Name.Equals("VisiNetMobileUser"))
                    {
                        string v = reader.ReadString().Trim();
                        // If a later part of the file throws, the value already taken here is
                        // still returned, because the catch leaves result as it was.
                        result = v;
                    }
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }
        return result;
    }

    /// <summary>
    /// Last occurrence wins, as in the getter above. "Y" is returned only when no element is found
    /// or the file fails before the first match.
    /// </summary>
    public static string GetAutoUpdateEnabled()
    {
        string result = "Y";
        XmlTextReader reader = null;

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (reader.Name.Equals("AutoUpdateEnabled"))
                    {
                        string v = reader.ReadString().Trim();
                        result = v;
                    }
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }
        return result;
    }

    /// <summary>
    /// Falls back to "N". Every matching element overwrites the result, so the last one counts.
    /// </summary>
    public static string GetNonAdminUpdateEnabled()
    {
        string result = "N";
        XmlTextReader reader = null;

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (reader.Name.Equals("NonAdminUpdateEnabled"))
                    {
                        string v = reader.ReadString().Trim();
                        result = v;
                    }
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }
        return result;
    }

    /// <summary>
    /// Falls back to "0" when no element passes the 0 to 999 pattern. The first passing occurrence
    /// is returned.
    /// </summary>
    public static string GetAutoClosePrePlanTime()
    {
        string result = "0";
        XmlTextReader reader = null;

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while(reader.Read())
            {
                if( reader.NodeType == XmlNodeType.Element)
                {
                    if( reader.Name.Equals("AutoClosePrePlanTime"))
                    {
                        string v = reader.ReadString().Trim();
                        if( IsValidAutoClosePrePlanTime(v) )
                        {
                            result = v;
                            break;
                        }
                    }
                }
            }
        }
        catch{}
        finally
        {
            if( reader != null )
            {
                reader.Close();
                reader = null;
            }
        }
        return result;
    }

    /// <summary>
    /// Falls back to "0". The first element holding 0 or a value from 15 to 999 is returned, and
    /// others are skipped.
    /// </summary>
    public static string GetPrePlanClosureCheckInterval()
    {
        string result = "0";
        XmlTextReader reader = null;

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (reader.Name.Equals("PrePlanClosureCheckInterval"))
                    {
                        string v = reader.ReadString().Trim();
                        if (IsValidPrePlanClosureCheckInterval(v))
                        {
                            result = v;
                            break;
                        }
                    }
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }
        return result;
    }

    /// <summary>
    /// No break and no check: the trimmed text of the last matching element is returned, or "N"
    /// when none is found.
    /// </summary>
    public static string GetSuppressNetSyncError()
    {
        string result = "N";
        XmlTextReader reader = null;

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (reader.Name.Equals("SuppressNetSyncError"))
                    {
                        string v = reader.ReadString().Trim();
                        result = v;
                    }
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }
        return result;
    }

    /// <summary>
    /// Same last-occurrence rule as the other indicator getters, with "Y" as the fallback.
    /// </summary>
    public static string GetExtendToFullScreen()
    {
        string result = "Y";
        XmlTextReader reader = null;

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (reader.Name.Equals("ExtendToFullScreen"))
                    {
                        string v = reader.ReadString().Trim();
                        result = v;
                    }
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }
        return result;
    }

    //This method returns a standardized string that represents a valid url from a given url
    public static string GetValidUrl(bool Https)
    {
        string baseUrl = GetURL();
        // DisableSSL can only turn https off. With Https false, the result is http whatever the
        // file says.
        Https = Https && !DisableSSL();
        StringBuilder builder = new StringBuilder(Https?"https":"http");
        builder.Append("://");
        int i = 0;
        for(; i < baseUrl.Length; i++ ) if( baseUrl[i] == '/' ) break;
        i += 2;
        // Everything after the second slash is kept, including port, path and query, so only the
        // scheme changes.
        for(; i < baseUrl.Length; i++ ) builder.Append(baseUrl[ i ]);
        string result = builder.ToString();
        try
        {
            // The Uri is built only to validate the result. The string, not the Uri, is returned.
            Uri tmp = new Uri(result);
        }
        catch (UriFormatException)
        {
            // UriFormatException is replaced by a plain Exception carrying only a message, so
            // callers can catch it only as Exception.
            throw new Exception("Invlid Web-service Url");
        }
        return result;
    }

    /// <summary>
    /// Returns the trimmed text of the first ProxyDomain element, empty included. It returns ""
    /// when none is found or the file cannot be read.
    /// </summary>
    public static string GetProxyDomain()
    {
        XmlTextReader reader = null;
        string value = String.Empty;

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("ProxyDomain"))
                {
                    // Returning inside the loop still runs the finally block, so the reader is
                    // closed before the value leaves.
                    return reader.ReadString().Trim();
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;		
    }

    /// <summary>
    /// Returns the decrypted first ProxyPassword element, or "" when it is empty, absent or
    /// unreadable. An exception from PassDecrypted is swallowed by the catch, so that case also
    /// returns "".
    /// </summary>
    public static string GetProxyPassword()
    {
        XmlTextReader reader = null;
        string value = String.Empty;

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while(reader.Read())
            {
                if(reader.NodeType == XmlNodeType.Element && reader.Name.Equals("ProxyPassword"))
                {
                    string password = reader.ReadString().Trim();
                    // An empty element is returned without calling PassDecrypted, matching
                    // SetConfig, which never encrypts an empty password.
                    if (password == "") return password;
                    PassManipulation passMan = new PassManipulation();
                    return passMan.PassDecrypted(password);
                }
            }
        }
        catch{}
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Returns the first ProxyPath element's trimmed text, or "" when none is found or reading
    /// fails.
    /// </summary>
    public static string GetProxyPath()
    {
        XmlTextReader reader = null;
        string value = String.Empty;

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while(reader.Read())
            {
                if(reader.NodeType == XmlNodeType.Element && reader.Name.Equals("ProxyPath"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch{}
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }
        return value;
    }

    /// <summary>
    /// Looks for ProxyUserName with that exact casing, the name SetConfig writes. Returns "" when
    /// nothing matches.
    /// </summary>
    public static string GetProxyUserName()
    {
        XmlTextReader reader = null;
        string value = String.Empty;

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while(reader.Read())
            {
                if(reader.NodeType == XmlNodeType.Element && reader.Name.Equals("ProxyUserName"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch{}
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }
        return value;
    }

    /// <summary>
    /// "35" is returned only when the element is absent or the file cannot be read. An empty
    /// element returns "", and the text is not checked to be numeric.
    /// </summary>
    public static string GetLookupRowHeight()
    {
        XmlTextReader reader = null;
        String value = "35";

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("LookupRowHeight"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;	
    }

    /// <summary>
    /// Falls back to "15" under the same conditions as the row height. The first matching element's
    /// text is returned unchecked.
    /// </summary>
    public static string GetLookupFontSize()
    {
        XmlTextReader reader = null;
        String value = "15";

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("LookupFontSize"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Returns the first LookupPageSort text, or "" when none is found.
    /// </summary>
    public static string GetLookupPageSort()
    {
        XmlTextReader reader = null;
        String value = String.Empty;

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("LookupPageSort"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Falls back to "By Address" only when the element is absent or the file cannot be read. Any
    /// text found, even empty, is returned.
    /// </summary>
    public static string GetLookupPageType()
    {
        XmlTextReader reader = null;
        String value = "By Address";

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("LookupPageType"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Falls back to "N". The first matching element wins, unlike the indicator getters that keep
    /// scanning.
    /// </summary>
    public static string GetLookupPageShowResAddress()
    {
        XmlTextReader reader = null;
        String value = "N";

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("LookupPageShowResAddress"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Falls back to "N". The first match is returned unchecked.
    /// </summary>
    public static string GetLookupPageShowSuite()
    {
        XmlTextReader reader = null;
        String value = "N";

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("LookupPageShowSuite"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Falls back to "Primary Account" when no element is found or reading fails.
    /// </summary>
    public static string GetLookupGroupAccountInitialAccount()
    {
        XmlTextReader reader = null;
        String value = "Primary Account";

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("LookupGroupAccountInitialAccount"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Returns the first MapItUrl element whose trimmed text is an absolute URI, skipping invalid
    /// ones. It returns "" when none qualifies or the file cannot be read.
    /// </summary>
    public static string GetMapItUrl()
    {
        XmlTextReader reader = null;
        String result = "";

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("MapItUrl"))
                {
                    string url = reader.ReadString().Trim();
                    if (IsValidUrl(url))
                    {
                        result = url;
                        break;
                    }
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return result;
    }

    /// <summary>
    /// Returns the first ComboBoxRefreshedInd text, or "" when none is found.
    /// </summary>
    public static string GetComboBoxRefreshedInd()
    {
        XmlTextReader reader = null;
        String value = "";

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("ComboBoxRefreshedInd"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Falls back to "MAX" when the element is absent or the file cannot be read.
    /// </summary>
    public static string GetOpenBraraVexMAX_MIN()
    {
        XmlTextReader reader = null;
        String value = "MAX";

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("OpenBraraVexMAX_MIN"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Returns the first InspectionLink text, already unescaped by the reader, or "" when none is
    /// found.
    /// </summary>
    public static string GetInspectionLink()
    {
        XmlTextReader reader = null;
        String value = "";

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("InspectionLink"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Falls back to a built-in address only when no ResetPasswordLink element is found or the file
    /// cannot be read. An empty element returns "".
    /// </summary>
    public static string GetResetPasswordLink()
    {
        XmlTextReader reader = null;
        String value = "https://portal.vendor.example/ResetPassword.aspx";

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("ResetPasswordLink"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Falls back to a built-in address when no HazmatLink1 element is found or reading fails.
    /// </summary>
    public static string GetHazmatLink1()
    {
        XmlTextReader reader = null;
        String value = "https://www.epa.gov/cameo";

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("HazmatLink1"))
                {
                    string value2 = reader.ReadString().Trim();
                    // One fixed file name is swapped for the name GetHazmatLink2 uses as its
                    // fallback, so a file storing that name resolves to the same document. Any
                    // other value is returned as is.
                    if (value2.Equals("EmergencyResponseGuidebook_2008.pdf")) return "EmergencyResponseGuidebook.pdf";
                    return value2;
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Falls back to "CAMEO" when the element is absent or unreadable.
    /// </summary>
    public static string GetHazmatPicture1()
    {
        XmlTextReader reader = null;
        String value = "CAMEO";

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("HazmatPicture1"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Falls back to the same file name that the substitution below produces.
    /// </summary>
    public static string GetHazmatLink2()
    {
        XmlTextReader reader = null;
        String value = "EmergencyResponseGuidebook.pdf";

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("HazmatLink2"))
                {
                    string value2 = reader.ReadString().Trim();
                    // Same one-name substitution as in GetHazmatLink1. Any other value is returned
                    // unchanged.
                    if (value2.Equals("EmergencyResponseGuidebook_2008.pdf")) return "EmergencyResponseGuidebook.pdf";
                    return value2;
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Falls back to "ERG" when the element is absent or unreadable.
    /// </summary>
    public static string GetHazmatPicture2()
    {
        XmlTextReader reader = null;
        String value = "ERG";

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("HazmatPicture2"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Falls back to "N". The first match is returned with no check.
    /// </summary>
    public static string GetTownshipReadOnly()
    {
        XmlTextReader reader = null;
        String value = "N";

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("TownshipReadOnly"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Returns the first TownshipDefaultValue text, or "" when none is found.
    /// </summary>
    public static string GetTownshipDefaultValue()
    {
        XmlTextReader reader = null;
        String value = "";

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("TownshipDefaultValue"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Returns the label text unescaped, or "" when none is found or reading fails.
    /// </summary>
    public static string GetTownshipLabelName()
    {
        XmlTextReader reader = null;
        String value = "";

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("TownshipLabelName"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Returns the label text unescaped, or "".
    /// </summary>
    public static string GetParcelNumberLabelName()
    {
        XmlTextReader reader = null;
        String value = "";

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("ParcelNumberLabelName"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Falls back to "N" when the element is absent or unreadable.
    /// </summary>
    public static string GetInterfaceButtonShowInd()
    {
        XmlTextReader reader = null;
        String value = "N";

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("InterfaceButtonShowInd"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Returns the first InterfaceButtonName text, or "".
    /// </summary>
    public static string GetInterfaceButtonName()
    {
        XmlTextReader reader = null;
        String value = "";

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("InterfaceButtonName"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Returns the link with &amp;amp; already turned back into &amp; by the reader, or "" when
    /// none is found.
    /// </summary>
    public static string GetInterfaceButtonLink()
    {
        XmlTextReader reader = null;
        String value = "";

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("InterfaceButtonLink"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Falls back to "N" when the element is absent or unreadable.
    /// </summary>
    public static string GetGISButtonShowInd()
    {
        XmlTextReader reader = null;
        String value = "N";

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("GISButtonShowInd"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Returns the first GISPicture text, or "".
    /// </summary>
    public static string GetGISPicture()
    {
        XmlTextReader reader = null;
        String value = "";

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("GISPicture"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Returns the first GISLabelName text, or "".
    /// </summary>
    public static string GetGISLabelName()
    {
        XmlTextReader reader = null;
        String value = "";

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("GISLabelName"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Falls back to "Building" when the element is absent or unreadable.
    /// </summary>
    public static string GetPrePlanType()
    {
        XmlTextReader reader = null;
        String value = "Building";

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("PrePlanType"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Falls back to "Floor Plans" when the element is absent or unreadable.
    /// </summary>
    public static string GetFloorPlanHeaderTitle()
    {
        XmlTextReader reader = null;
        String value = "Floor Plans";

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("FloorPlanHeaderTitle"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Returns the first ContactInfoHeader1 text, or "".
    /// </summary>
    public static string GetContactInfoHeader1()
    {
        XmlTextReader reader = null;
        String value = "";

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("ContactInfoHeader1"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Returns the first ContactInfoHeader2 text, or "".
    /// </summary>
    public static string GetContactInfoHeader2()
    {
        XmlTextReader reader = null;
        String value = "";

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("ContactInfoHeader2"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Returns the first ContactInfoKeyHolderLabel text, or "".
    /// </summary>
    public static string GetContactInfoKeyHolderLabel()
    {
        XmlTextReader reader = null;
        String value = "";

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("ContactInfoKeyHolderLabel"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Returns the first BuildingReplacmentName text, matched with this exact spelling, or "".
    /// </summary>
    public static string GetBuildingReplacmentName()
    {
        XmlTextReader reader = null;
        String value = "";

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("BuildingReplacmentName"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Returns the first AutoLoginUserNm text, which is stored unencrypted, or "".
    /// </summary>
    public static string GetAutoLoginUserNm()
    {
        XmlTextReader reader = null;
        String value = String.Empty;

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("AutoLoginUserNm"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Returns the decrypted first AutoLoginPassword element, or "" when it is empty, absent or
    /// unreadable. A decryption failure is swallowed and also gives "".
    /// </summary>
    public static string GetAutoLoginPassword()
    {
        XmlTextReader reader = null;
        String value = String.Empty;

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("AutoLoginPassword"))
                {
                    string password = reader.ReadString().Trim();
                    // An empty element is returned as "" without decryption, mirroring SetConfig.
                    if (password == "") return password;
                    PassManipulation passMan = new PassManipulation();
                    return passMan.PassDecrypted(password);
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Returns the first AutoLoginInd text, or "".
    /// </summary>
    public static string GetAutoLoginInd()
    {
        XmlTextReader reader = null;
        String value = String.Empty;

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("AutoLoginInd"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Returns the first AutoLunchInd text, or "".
    /// </summary>
    public static string GetAutoLunchInd()
    {
        XmlTextReader reader = null;
        String value = String.Empty;

        try
        {
            reader = new XmlTextReader(FILE);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("AutoLunchInd"))
                {
                    return reader.ReadString().Trim();
                }
            }
        }
        catch { }
        finally
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }

        return value;
    }

    /// <summary>
    /// Uses XmlDocument, which loads the whole file into memory, unlike the streaming readers
    /// above. Neither accessor catches exceptions, so load and save errors reach the caller.
    /// </summary>
    public static string LicenseString
    {
        set
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            // Throws when the file cannot be opened or parsed, unlike the Get methods, which fall
            // back to defaults.
            doc.Load(FILE);
            XmlNodeList nodeList = doc.GetElementsByTagName("License");
            // SetConfig does not write a License element, so calling this setter after a save
            // throws this exception.
            if( nodeList.Count == 0) throw new Exception("License Node is not found");
            // Only the first License element changes. Setting InnerText replaces its children with
            // one text node, and XmlDocument escapes the text on save.
            nodeList[0].InnerText = value;
            // Saving rewrites the whole file from the loaded document, so every other element is
            // kept, though layout may change.
            doc.Save(FILE);
        }
        get
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;

            doc.Load(FILE);

            XmlNodeList nodeList = doc.GetElementsByTagName("License");
            // An absent License element gives "", but a file that cannot be loaded still throws.
            if( nodeList.Count == 0) return String.Empty;

            // InnerText joins all text under the first License element, with entities already
            // unescaped.
            return nodeList[0].InnerText;
        }
    }
}
