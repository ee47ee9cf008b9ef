// Stand-in for the card-payment gateway that 017 PaymentProcess posts to (config PaymentProcess/PaymentConfig Url).
// An HTTP listener on 127.0.0.1 at the port given on the command line. It reads the posted form and answers
// in the '|'-delimited line PaymentProcess parses: [0] response code, [1] subcode, [2] reason code,
// [3] reason text, [4] authorization code, [5] address check, [6] transaction id, then the echoed request.
// Like a billing stand-in, it never charges: a well-formed charge is declined (code 2), a malformed one is
// an error (code 3).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

namespace PaymentGateway
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8095;
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("PaymentGateway listening on 127.0.0.1:" + port);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string body;
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();
                byte[] answer = Encoding.UTF8.GetBytes(Answer(HttpUtility.ParseQueryString(body)));
                context.Response.ContentType = "text/plain";
                context.Response.ContentLength64 = answer.Length;
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            }
        }

        /// <summary>The gateway's answer to one posted charge.</summary>
        public static string Answer(System.Collections.Specialized.NameValueCollection form)
        {
            string code = "3";
            string reasonCode;
            string reasonText;
            decimal amount;
            string card = form["x_card_num"] ?? "";
            if (string.IsNullOrEmpty(form["x_login"]) || string.IsNullOrEmpty(form["x_tran_key"]))
            {
                reasonCode = "13";
                reasonText = "The merchant login or transaction key is missing.";
            }
            else if (!decimal.TryParse(form["x_amount"], System.Globalization.NumberStyles.Number,
                         System.Globalization.CultureInfo.InvariantCulture, out amount) || amount <= 0)
            {
                reasonCode = "5";
                reasonText = "A valid amount is required.";
            }
            else if (!LuhnValid(card))
            {
                reasonCode = "6";
                reasonText = "The credit card number is invalid.";
            }
            else if (Expired(form["x_exp_date"]))
            {
                reasonCode = "8";
                reasonText = "The credit card has expired.";
            }
            else
            {
                code = "2";
                reasonCode = "2";
                reasonText = "This transaction has been declined.";
            }

            List<string> fields = new List<string>();
            fields.Add(code);
            fields.Add("1");
            fields.Add(reasonCode);
            fields.Add(reasonText);
            fields.Add("");   // no authorization code: nothing is ever approved
            fields.Add("P");  // address not checked
            fields.Add("0");  // no transaction is recorded
            fields.Add(form["x_invoice_num"] ?? "");
            fields.Add(form["x_description"] ?? "");
            fields.Add(form["x_amount"] ?? "");
            fields.Add(form["x_method"] ?? "");
            fields.Add(form["x_type"] ?? "");
            fields.Add(form["x_cust_id"] ?? "");
            fields.Add(form["x_first_name"] ?? "");
            fields.Add(form["x_last_name"] ?? "");
            fields.Add(form["x_company"] ?? "");
            fields.Add(form["x_email"] ?? "");
            return string.Join(form["x_delim_char"] ?? "|", fields.ToArray());
        }

        private static bool LuhnValid(string card)
        {
            if (card.Length < 13 || card.Length > 19)
                return false;
            int sum = 0;
            for (int i = 0; i < card.Length; i++)
            {
                char c = card[card.Length - 1 - i];
                if (c < '0' || c > '9')
                    return false;
                int digit = c - '0';
                if (i % 2 == 1)
                {
                    digit *= 2;
                    if (digit > 9)
                        digit -= 9;
                }
                sum += digit;
            }
            return sum % 10 == 0;
        }

        /// <summary>x_exp_date as MMYYYY: expired when its month has passed.</summary>
        private static bool Expired(string expDate)
        {
            int month, year;
            if (expDate == null || expDate.Length != 6 || !int.TryParse(expDate.Substring(0, 2), out month)
                || !int.TryParse(expDate.Substring(2), out year) || month < 1 || month > 12)
                return true;
            DateTime now = DateTime.Now;
            return year < now.Year || (year == now.Year && month < now.Month);
        }
    }
}
