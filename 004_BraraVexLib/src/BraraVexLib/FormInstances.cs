namespace BraraVexLib
{
    /// <summary>
    /// State the desktop client shares with the data layer: the user who is logged in. The client
    /// sets CurrentUserDO at login.
    /// </summary>
    public class FormInstances
    {
        static readonly FormInstances instance = new FormInstances();

        public static FormInstances Instance
        {
            get { return instance; }
        }

        public ApplUserDO CurrentUserDO;
    }
}
