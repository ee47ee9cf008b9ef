/*
 * Shifts each character of a trimmed password up by an offset taken from the current second,
 * writing that offset first as two digits so PassDecrypted can read it back and shift each
 * remaining character down again.
 */
namespace Password
{
    public class PassManipulation
    {
        public string PassDecrypted(string str_Converted_Pass)
        {
            string str_Encrypted_Pass = str_Converted_Pass.Substring(2, str_Converted_Pass.Length - 2);
            int NumberToManipulate = System.Convert.ToInt32(str_Converted_Pass.Substring(0, 2));
            str_Converted_Pass = "";
            foreach (char ch in str_Encrypted_Pass.ToCharArray())
            {
                str_Converted_Pass = str_Converted_Pass + System.Convert.ToChar(ch - NumberToManipulate).ToString();
            }
            return str_Converted_Pass;
        }

        public string passEncrypted(string str_Original_pass)
        {
            int int_sec;
            int_sec = System.DateTime.Now.Second;
            str_Original_pass = str_Original_pass.Trim();
            // Seconds 0 to 59 give offsets 39 to 98, always two digits, so the prefix is always
            // two characters; for example, second 5 gives 44, and 'A' (65) becomes 'm' (109),
            // producing "44m".
            int int_NumberToFindDecoy = int_sec + 39;
            string str_TargetConvertedString = int_NumberToFindDecoy.ToString("00");
            foreach (char ch in str_Original_pass.ToCharArray())
            {
                str_TargetConvertedString = str_TargetConvertedString + System.Convert.ToChar(ch + int_NumberToFindDecoy).ToString();
            }
            return str_TargetConvertedString;
        }
    }
}
