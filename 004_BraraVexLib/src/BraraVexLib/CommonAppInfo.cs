namespace BraraVexLib
{
    /// <summary>
    /// Flag and status values stored in the local tables.
    /// </summary>
    public class CommonAppInfo
    {
        public const string str_Y = "Y";
        public const string str_N = "N";
        public const string str_R = "R";
        public const string str_Empty = "";
        public const string Status_A = "A";
        public const string Status_M = "M";
    }
}
