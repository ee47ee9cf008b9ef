/*
 * Appends a few test lines to a text file at a fixed path, including one line of the numbers 40
 * through 59 written one after another.
 */
namespace Password
{
    public class PassManipulationTest
    {
        private static void Main(string[] args)
        {
            System.IO.FileStream fileStream = new System.IO.FileStream("C:\\test\\pass.txt", System.IO.FileMode.Append, System.IO.FileAccess.Write);
            System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fileStream);
            // default(DateTime) is DateTime.MinValue rather than the current time, so this header
            // text is the same on every run.
            streamWriter.Write(default(System.DateTime) + " TEST 123. \n");
            streamWriter.Write("TEST 1234. \n");
            string strOrg_Pass, strConverted_Pass, strEncrypted_Pass;
            System.Text.StringBuilder sbPass = new System.Text.StringBuilder();
            strOrg_Pass = "";
            strConverted_Pass = "";
            strEncrypted_Pass = "";

            // One pass of the inner loop appends twenty two-digit numbers, 40 characters in all,
            // so the condition fails after the first pass and exactly one line is written.
            while (sbPass.Length < 20)
            {
                for (int int_Number = 40; int_Number < 60; int_Number++)
                {
                    sbPass.Append(int_Number);
                }
                streamWriter.Write(sbPass.ToString() + "\n");
            }
            streamWriter.Flush();
            streamWriter.Close();
            fileStream.Flush();
            fileStream.Close();
        }
    }
}
