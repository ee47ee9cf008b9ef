/*
 * Maps a 1-based table number to a display name and to a paired value from a parallel array; both
 * arrays are indexed by Table - 1.
 */
namespace BraraVexLib
{
    public class TableData
    {
        public static string GetTableDesc(int Table)
        {
            string[] TName = new string[17] { "Application Users", "Fire-Department", "Fire-Fighter", "Fire-Station", "Building Lookup", "Building Details", "Building Attachment", "Building Layout", "State", "Inspection District", "Response District", "Function Master", "Role Function Access", "Role Master", "Role Members", "Building Plan", "Combobox-Items" };
            // Valid numbers are 1 to 17, and 0 or 18 throws IndexOutOfRangeException; table 9
            // gives "State".
            return TName[Table - 1];
        }
        public static int GetTableLastModDateIndex(int Table)
        {
            int[] lastModIndexes = new int[17] { 17, 15, 7, 15, 21, 46, 9, 21, 4, 6, 6, 7, 7, 6, 6, 8, 8 };
            // Uses the same numbering as GetTableDesc: table 6, "Building Details", gives 46.
            return lastModIndexes[Table - 1];
        }
    }
}
