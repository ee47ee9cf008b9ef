namespace WelbeVo.DataAccess.Common
{
    /// <summary>
    /// Connection strings of the desktop client's local database. The paths are relative, like the
    /// client's other ..\data\ files, so they resolve against the current directory (the client
    /// runs from bin\ next to data\).
    /// </summary>
    public static class ConnectionString
    {
        public static string GetCompactConnectionString()
        {
            return "Data Source=..\\data\\BraraVexLocal.sdf";
        }

        /// <summary>
        /// The older Access form of the same local database.
        /// </summary>
        public static string GetAccessConnectionString()
        {
            return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=..\\data\\BraraVexLocal.mdb";
        }
    }
}
