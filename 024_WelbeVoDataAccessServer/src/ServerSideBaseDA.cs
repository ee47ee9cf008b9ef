using System.Configuration;

namespace WelbeVo.DataAccess.Server
{
    /// <summary>
    /// Base class for the server side data access classes.
    /// </summary>
    public class ServerSideBaseDA
    {
        public ServerSideBaseDA()
        {
        }

        /// <summary>
        /// The "BraraVex" connection string of the hosting process's config file, read once on first
        /// use of the type and shared by all derived classes and by DBHelper.
        /// </summary>
        public static string serverSideConnectionString = ConfigurationManager.ConnectionStrings["BraraVex"].ConnectionString;
    }
}
