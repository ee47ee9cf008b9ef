/*
 * Builds and sends an email over SMTP with System.Net.Mail and logs through log4net. The
 * single-recipient overload wraps its address and attachment in one-element arrays and delegates
 * to the array overload. That overload adds every recipient, attaches only files that exist,
 * sends, and logs the recipient list. Attachment errors are logged and swallowed so the mail still
 * goes out. Any other failure is logged and rethrown, and the message is disposed in every case.
 */
using System;
using log4net;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Net.Mail;

namespace WelbeVo.Email
{
    public class SendEmail
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(SendEmail));  

        public void SendMailMessage(string smtpHost, string smtpPort, string smtpUser, string from, 
            string to, string subject, string message, string attachment)
        {
            string[] toArray = new string[] { to };
            // A null argument still becomes a one-element array holding null, so the null checks
            // below do not skip it. A null address makes MailAddress throw and the send fails. A
            // null attachment makes FileInfo throw inside the inner try, so the mail goes out
            // without it.
            string[] attachmentArray = new string[] { attachment };
 
            SendMailMessage(smtpHost, smtpPort, smtpUser, from, toArray, subject, message, attachmentArray);
        }   /////End SendMailMessage - 1
        

        public void SendMailMessage(string smtpHost, string smtpPort, string smtpUser, string from,
            string[] to, string subject, string message, string[] attachments)
        {
            SmtpClient mailClient = null;
            MailMessage mailMessage = null;
            try
            {
                mailMessage = new System.Net.Mail.MailMessage();
                string emailList = "";
                if (to != null)
                {
                    for (int i = 0; i < to.Length; i++)
                    {
                        mailMessage.To.Add(new System.Net.Mail.MailAddress(to[i]));
                        // Each address is followed by an apostrophe, so "a" and "b" give "a'b'".
                        // The string is used only in the success log.
                        emailList += to[i] + "'";
                        Console.Out.WriteLine("Sending attachm email to: '" + to[i] + "'");
                    }
                }
                mailMessage.From = new MailAddress(from);
                mailMessage.Subject = subject;
               
                mailMessage.Body = message;

                // The inner try keeps a bad attachment path from stopping the send.
                try
                {
                    if (attachments != null)
                    {
                        for (int i = 0; i < attachments.Length; i++)
                        {
                            FileInfo fileInfo = new System.IO.FileInfo(attachments[i]);
                            // Paths that do not exist are skipped without any log entry.
                            if (fileInfo.Exists)
                            {
                                //Create a new email attachment and add it to the e-mail
                                System.Net.Mail.Attachment attachment = new System.Net.Mail.Attachment(attachments[i]);
                                mailMessage.Attachments.Add(attachment);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.Out.WriteLine("ERROR: " + ex);
                    logger.Error("Exception.", ex);
                }

                // A non-numeric smtpPort throws FormatException here, which the outer catch logs
                // and rethrows.
                mailClient = new System.Net.Mail.SmtpClient(smtpHost, Convert.ToInt32(smtpPort));
                mailClient.Credentials = new NetworkCredential(smtpUser, "SMTP_PASSWORD_PLACEHOLDER");
                Console.Out.WriteLine("Sending attachm email from: '" + from + "'");
                mailClient.Send(mailMessage);

                logger.Info("Email send to: " + emailList);
            }
            catch (Exception ex)
            {
                Console.Out.WriteLine("ERROR: " + ex);
                logger.Error("ERROR: ", ex);
                // A bare throw rethrows the exception with its original stack trace.
                throw;
            }
            finally
            {
                // Disposing the message also disposes its attachments, which releases their open
                // files.
                if (mailMessage != null)
                    mailMessage.Dispose();

                mailClient = null;
                mailMessage = null;
            }
        }   /////End SendMailMessage - 2
    }   /////End SendEmail
}   /////End WelbeVo.Email
