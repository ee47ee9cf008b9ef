/*
 * Hides a password by putting a random four-digit prefix and a two-digit suffix around its trimmed
 * text and Base64-encoding the UTF-8 bytes; decoding reverses this and removes those six
 * characters.
 */
namespace Password
{
    public class PassBase64
    {
        public object passEncrypted(string str_Original_pass)
        {
            var random = new System.Random();
            int int_random_pre_pass = random.Next(0000, 1000);
            int int_random_post_pass = random.Next(00, 10);

            // Zero-padding keeps the prefix at exactly four characters and the suffix at two (7
            // becomes "0007"), which the fixed offsets in PassDecrypted rely on.
            string str_random_pre_pass = int_random_pre_pass.ToString("0000");
            string str_random_post_pass = int_random_post_pass.ToString("00");

            byte[] Bytes = System.Text.Encoding.UTF8.GetBytes(str_random_pre_pass + str_Original_pass.Trim() + str_random_post_pass);
            return System.Convert.ToBase64String(Bytes);
        }

        public object PassDecrypted(string str_Converted_Pass)
        {
            byte[] Bytes = System.Convert.FromBase64String(str_Converted_Pass);
            string str_decrypted_pass = System.Text.Encoding.UTF8.GetString(Bytes);
            return (str_decrypted_pass.Substring(4, str_decrypted_pass.Length - 6));
        }
    }
}
