/// <summary>
/// Holds application settings as public fields, almost all of them strings, and gives each one a
/// default in the constructor so that a new instance is complete before any stored values replace
/// it. Yes/no options are the text "Y" or "N", and counts, limits and sizes are also text, so
/// callers must compare or parse the strings. Only SyncOnNextRun and UseSyncCompression are real
/// booleans.
/// </summary>
public class ConfigDO
{
    public string Url;
    /// <summary>
    /// Holds a number as text, with "1" as the default; whoever reads it must parse it.
    /// </summary>
    public string AutoSyncInterval;
    public string NumberOfRecords;
    public string PDFLimit;
    public string MessageLimit;
    public string AutoUpdateEnabled;
    public string NonAdminUpdateEnabled;
    /// <summary>
    /// This and PrePlanClosureCheckInterval both default to "0".
    /// </summary>
    public string AutoClosePrePlanTime;
    public string PrePlanClosureCheckInterval;
    public string VisiNetMobileUser;
    public string SuppressNetSyncError;
    public string ExtendToFullScreen;
    public string ProxyPath;
    public string ProxyUsername;
    public string ProxyPassword;
    public string ProxyDomain;
    public string AutoLoginUserNm;
    public string AutoLoginPassword;
    /// <summary>
    /// Defaults to an empty string, not "N", so code that checks for "N" will not match a fresh
    /// instance. AutoLunchInd and ComboBoxRefreshedInd work the same way.
    /// </summary>
    public string AutoLoginInd;
    public string AutoLunchInd;
    public string LookupRowHeight;
    public string LookupFontSize;
    public string MapItUrl;
    /// <summary>
    /// Takes "MAX" by default; the constructor sets no other value for it.
    /// </summary>
    public string OpenBraraVexMAX_MIN;
    public string InspectionLink;
    public string ResetPasswordLink;
    public string LookupPageSort;
    public string LookupPageType;
    public string LookupPageShowResAddress;
    public string LookupPageShowSuite;
    public string LookupGroupAccountInitialAccount;
    public string ComboBoxRefreshedInd;
    public string HazmatLink1;
    public string HazmatPicture1;
    public string HazmatLink2;
    public string HazmatPicture2;
    public string TownshipReadOnly;
    public string TownshipDefaultValue;
    public string TownshipLabelName;
    public string ParcelNumberLabelName;
    public string InterfaceButtonShowInd;
    public string InterfaceButtonName;
    public string InterfaceButtonLink;
    public string GISButtonShowInd;
    public string GISPicture;
    public string GISLabelName;
    /// <summary>
    /// These two flags are typed bool, unlike the "Y"/"N" strings used elsewhere, so the two kinds
    /// of setting are read and written differently.
    /// </summary>
    public bool SyncOnNextRun;
    public bool UseSyncCompression;
    public string PrePlanType;
    public string FloorPlanHeaderTitle;
    public string ContactInfoHeader1;
    public string ContactInfoHeader2;
    public string ContactInfoKeyHolderLabel;
    public string BuildingReplacmentName;

    /// <summary>
    /// Sets every field, so no string field is null after construction. Settings with no real
    /// default get "" instead of null.
    /// </summary>
    public ConfigDO() {
        this.Url = "";
        this.AutoSyncInterval = "1";
        this.NumberOfRecords = "999";
        this.PDFLimit = "2";
        this.MessageLimit = "3";
        this.VisiNetMobileUser = "N";
        this.AutoUpdateEnabled = "Y";
        this.NonAdminUpdateEnabled = "N";
        this.AutoClosePrePlanTime = "0";
        this.PrePlanClosureCheckInterval = "0";
        this.SuppressNetSyncError = "N";
        this.ExtendToFullScreen = "Y";
        this.SyncOnNextRun = false;
        this.UseSyncCompression = true;
        this.ProxyPath = "";
        this.ProxyUsername = "";
        this.ProxyPassword = "";
        this.ProxyDomain = "";
        this.AutoLoginUserNm = "";
        this.AutoLoginPassword = "";
        this.AutoLoginInd = "";
        this.AutoLunchInd = "";
        // Row height and font size are numbers kept as text ("35" and "15") and must be parsed
        // before use.
        this.LookupRowHeight = "35";
        this.LookupFontSize = "15";
        // The lookup-page defaults are display texts such as "Building Name" and "By Address", so
        // anything compared against them must match exactly.
        this.LookupPageSort = "Building Name";
        this.LookupPageType = "By Address";
        this.LookupPageShowResAddress = "N";
        this.LookupPageShowSuite = "N";
        this.LookupGroupAccountInitialAccount = "Primary Account";
        this.MapItUrl = "";
        this.ComboBoxRefreshedInd = "";
        this.PrePlanType = "Building";
        this.FloorPlanHeaderTitle = "Floor Plans";
        this.ContactInfoHeader1 = "";
        this.ContactInfoHeader2 = "";
        this.ContactInfoKeyHolderLabel = "";
        this.BuildingReplacmentName = "";
        this.OpenBraraVexMAX_MIN = "MAX";
        this.InspectionLink = "";
        this.ResetPasswordLink = "https://braravex.vendor.example/ResetPassword.aspx";
        this.HazmatLink1 = "https://www.epa.gov/cameo";
        this.HazmatPicture1 = "CAMEO";
        this.HazmatLink2 = "EmergencyResponseGuidebook.pdf";
        this.HazmatPicture2 = "ERG";
        this.TownshipReadOnly = "N";
        this.TownshipDefaultValue = "";
        this.TownshipLabelName = "";
        this.ParcelNumberLabelName = "";
        this.InterfaceButtonShowInd = "N";
        this.InterfaceButtonName = "";
        this.InterfaceButtonLink = "";
        this.GISButtonShowInd = "N";
        this.GISPicture = "";
        this.GISLabelName = "";
    }
}
