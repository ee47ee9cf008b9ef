/*
 * Carries one mail's sender, recipient, subject and body, plus a read-only test value built from
 * the sender and recipient.
 */
using System.Linq;

namespace WelbeVo.BraraVex.DataObject.Server
{
    public class MailLog
    {
        public string test
        {
            get
            {
                // A null part joins as an empty string, so from "a" with a null to gives "a ".
                return from + " " + to;
            }
        }
        public virtual string from { get; set; }
        public virtual string to { get; set; }
        public virtual string subject { get; set; }
        public virtual string body { get; set; }
    }




}
