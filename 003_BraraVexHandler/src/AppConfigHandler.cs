/*
 * Reads and updates the local database version by handing each call to a new AppConfigDA and
 * returning its result unchanged.
 */
using BraraVexDA;

namespace BraraVexHandler
{
    /// <summary>
    ///  This is the Handler Class the interacts with 
    ///  the AppConfigDO Class
    /// </summary>
    public class AppConfigHandler
    {
        public static string GetLocalDbVersion()
        {
            AppConfigDA appConfigDA = new AppConfigDA();
            string dbVersion = appConfigDA.GetLocalDbVersion();
            appConfigDA = null;
            return dbVersion;
        }
        /// <summary>
        /// Unlike the static read, this needs a handler instance.
        /// </summary>
        public bool UpdateLocalDBVersion(string _dbVersion)
        {
            AppConfigDA appConfigDA = new AppConfigDA();
            bool isUpdate = appConfigDA.UpdateLocalDBVersion(_dbVersion);
            appConfigDA = null;
            return isUpdate;
        }
    }
}
