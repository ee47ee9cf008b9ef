/*
 * Sends email in two ways. SendMail builds a plain-text message from a MailLog, reading the relay
 * server and a debug switch from app settings, and logs and swallows any failure. SendEmail takes
 * the host, port, user and addresses as arguments, sends an HTML body with network credentials,
 * and reports success as a bool. Only SendEmail uses the static logger; SendMail logs through
 * RPPLoggerr.
 */
using System;
using System.Configuration;
using System.Net.Mail;
using System.Net;
using log4net;
using WelbeVo.BraraVex.DataObject.Server;
using ResidentialPrePlanWorkFlow;

namespace WelbeVo.BraraVex.Handler.Server
{
    public class MailLogHandler
    {

        //send email
        public virtual void SendMail(MailLog mailLog)
        {
            // A null MailLog makes SendMail return without sending or logging anything.
            if (mailLog != null)
            {
                MailMessage oMsg = null;
               
                try
                {

                    String smtpRelayServer = ConfigurationSettings.AppSettings.Get("SMTPServer");
                    String mailDebug = ConfigurationSettings.AppSettings.Get("MailDebug");
                    oMsg = new MailMessage();
                    oMsg.From = new MailAddress(mailLog.from);


                    String reciever = null;
                    // When MailDebug is exactly "Y" (case-sensitive), mail goes to MailDebugAddr
                    // instead of mailLog.to, so test runs never reach real recipients.
                    if (mailDebug != null && mailDebug.Equals("Y"))
                    {
                        reciever = ConfigurationSettings.AppSettings.Get("MailDebugAddr");
                    }
                    else
                    {
                        reciever = mailLog.to;
                    }

                    string[] recipients = reciever.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < recipients.Length; i++)
                    {
                        oMsg.To.Add(recipients[i]);
                    }
                    if (mailDebug != null && mailDebug.Equals("Y"))
                    {
                        oMsg.Subject = "***TEST*** " + mailLog.subject;
                    }
                    else
                    {
                        oMsg.Subject = mailLog.subject;
                    }

                    oMsg.Body = mailLog.body;

                    
                    SmtpClient client = new SmtpClient(smtpRelayServer);
                    client.Send(oMsg);

                }
                catch (Exception e)
                {
                    // Failures are logged and not rethrown, so the caller cannot tell that the
                    // mail was not sent.
                    RPPLoggerr.LogException(e);
                }
                finally
                {
                    oMsg = null;

                }
            }
        }



        public virtual bool SendEmail(String smtpHost, String smtpPort, String smtpUser, String from, String to, String subject, String message)
        {
            System.Net.Mail.SmtpClient client = null;
            MailMessage mail = null;
            bool retVal = true;
            try
            {
                mail = new MailMessage();
                // Here to is a single address, not a semicolon-separated list as in SendMail.
                mail.To.Add(new MailAddress(to));
                mail.From = new MailAddress(from);
                mail.Subject = subject;
                mail.Body = message;
                mail.IsBodyHtml = true;

                // A non-numeric smtpPort makes Convert.ToInt32 throw, which the catch turns into a
                // false result.
                client = new SmtpClient(smtpHost, Convert.ToInt32(smtpPort));
                client.Credentials = new NetworkCredential(smtpUser, "<SMTP_PASSWORD>");

                client.Send(mail);

            }
            catch (Exception e)
            {
                logger.Error("ERROR Sendig Mail: " + e);
                retVal = false;
            }
            finally
            {
                if (mail != null) { mail.Dispose(); }
                client = null;
                mail = null;
            }
            return retVal;
        }

        private static readonly log4net.ILog logger = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

    } // end class MailLogHandler
} // end namespace WelbeVo.BraraVex.Handler.Server
