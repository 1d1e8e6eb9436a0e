/*
 * Builds and sends an HTML alert mail through MailKit, using SMTP settings held in static fields
 * of SecurityMonitoring. The recipient string is split into To addresses, and the body gets the
 * sending machine's name and IPv4 address appended. An optional file is attached, which turns the
 * body into a mixed multipart. The connection mode comes from connTypeSaved, login happens only
 * when both user and password are set, and any failure is logged through ExceptionManager instead
 * of reaching the caller.
 */
using MailKit.Security;
using MimeKit;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Authentication;

namespace ServiceIBMiMFCheckSecurityMonitoring
{
    public static class SendMail
    {
        /// <summary>
        /// mailRecipient is dereferenced at once, and attach_type only when pathAttachment is not
        /// empty. A null in either therefore ends in the catch, and no mail is sent.
        /// </summary>
        public static void sendAlertMail(string lpar, string user, string mailRecipient, string bodyMail, string subject, string pathAttachment, string attach_type)
        {
            try
            {
                MimeMessage message = new MimeMessage();
                MailKit.Net.Smtp.SmtpClient client = new MailKit.Net.Smtp.SmtpClient();

                //Name of this computer
                string localHostName = "";
                localHostName = Dns.GetHostName();

                string[] mailAddresses = new string[0];

                // The sender address doubles as its own display name, as each recipient address
                // does below.
                message.From.Add(new MailboxAddress(SecurityMonitoring.defaultSender, SecurityMonitoring.defaultSender));

                // Commas win over semicolons: "a@x,b@y;c@z" is split only on the comma, which
                // leaves "b@y;c@z" as one address. Pieces are not trimmed, so a space after a
                // separator stays part of the address.
                if (mailRecipient.Contains(","))
                {
                    mailAddresses = mailRecipient.Split(',');
                    foreach (string mail in mailAddresses)
                    {
                        message.To.Add(new MailboxAddress(mail, mail));
                    }
                }
                else if (mailRecipient.Contains(";"))
                {
                    mailAddresses = mailRecipient.Split(';');
                    foreach (string mail in mailAddresses)
                    {
                        message.To.Add(new MailboxAddress(mail, mail));
                    }
                }
                else message.To.Add(new MailboxAddress(mailRecipient, mailRecipient));

                message.Subject = subject;

                LogWriter.writeLogMessage("Sending '" + subject + "' Mail to " + mailRecipient, new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", null, lpar);

                //Aggiungi Note nel body della mail
                bodyMail += "<br/>Mail from Computer Name: #PCNAME# and IP: #IPADDRESSPC#<br/>"; //Add Name of this computer and its IP
                // The profile line is added after the placeholder line, so it ends the body.
                if (user != "") bodyMail += "By IBM i Profile: " + user;
                // Fills the two placeholders added above. getIPAddress gives the first IPv4
                // address of this host, or an empty string, so the text reads "<ip> (<hostname>)".
                bodyMail = bodyMail.Replace("#PCNAME#", Environment.MachineName).Replace("#IPADDRESSPC#", Utility.getIPAddress(localHostName) + " (" + localHostName + ")");

                //Sending Mail - without attachment
                if (pathAttachment == "")
                {
                    message.Body = new TextPart("html") { Text = bodyMail };
                }

                //Sending Mail - with attachment
                if (pathAttachment != "")
                {
                    TextPart text = new TextPart("html")
                    {   
                        Text = bodyMail
                    };

                    string mediaType = string.Empty;
                    // Both branches give the same top-level type "application". The subtype is
                    // attach_type exactly as passed, so "pdf" yields application/pdf.
                    switch (attach_type.ToLower())
                    {
                        case "pdf":
                            mediaType = "application";
                            break;
                        default:
                            mediaType = "application";
                            break;
                    }

                    // The file is opened here, so a missing or unreadable path throws before any
                    // SMTP connection is made, and the mail is not sent.
                    var attachment = new MimePart(mediaType, attach_type)
                    {
                        Content = new MimeContent(File.OpenRead(pathAttachment), ContentEncoding.Default),

                        ContentDisposition = new ContentDisposition(ContentDisposition.Attachment),

                        ContentTransferEncoding = ContentEncoding.Base64,

                        FileName = System.IO.Path.GetFileName(pathAttachment)
                    };

                    // In the multipart/mixed body, the HTML part comes first and the file second.
                    var multipart = new Multipart("mixed");
                    multipart.Add(text);
                    multipart.Add(attachment);

                    message.Body = multipart;
                }

                if (SecurityMonitoring.connTypeSaved.Equals("SSLTLS"))
                    client.SslProtocols = SslProtocols.None;

                // SSLTLS uses TLS from the first byte and STARTTLS upgrades a plain connection.
                // Any other value, including an empty one, connects unencrypted. portSaved must
                // parse as an int, or the exception skips straight to the catch.
                if (SecurityMonitoring.connTypeSaved.Equals("SSLTLS"))
                    client.Connect(SecurityMonitoring.smtpServerSaved, int.Parse(SecurityMonitoring.portSaved), SecureSocketOptions.SslOnConnect);
                else if (SecurityMonitoring.connTypeSaved.Equals("STARTTLS"))
                    client.Connect(SecurityMonitoring.smtpServerSaved, int.Parse(SecurityMonitoring.portSaved), SecureSocketOptions.StartTls);
                else
                    client.Connect(SecurityMonitoring.smtpServerSaved, int.Parse(SecurityMonitoring.portSaved), SecureSocketOptions.None);

                // If either credential is empty, the mail is sent without logging in.
                if (SecurityMonitoring.userSaved != "" && SecurityMonitoring.passwordSaved != "")
                    client.Authenticate(SecurityMonitoring.userSaved, SecurityMonitoring.passwordSaved);

                string debugInfoSendMailConn = "user:" + SecurityMonitoring.userSaved +
                    " \r\n                                    SSL: " + SecurityMonitoring.connTypeSaved +
                    "\r\n                                    host: " + SecurityMonitoring.smtpServerSaved +
                    "\r\n                                    port: " + SecurityMonitoring.portSaved +
                    "\r\n                                    to: " + message.To;

                // Logged before Send, so the connection details reach the DEBUG log even when
                // sending fails.
                LogWriter.writeLogMessage("MAIL SENT INFO " + debugInfoSendMailConn, new StackTrace().GetFrame(0).GetMethod().Name, "DEBUG", "", null, lpar);

                client.Send(message);
                client.Disconnect(true);

                LogWriter.writeLogMessage("MAIL SENT", new StackTrace().GetFrame(0).GetMethod().Name, "INFO", "", null, lpar);

            }
            catch (Exception Ex)
            {
                // The method returns nothing, so the caller has no sign that the mail was not
                // sent.
                ExceptionManager.checkExceptionCaught(Ex, new StackTrace().GetFrame(0).GetMethod().Name, "", false, "", null);
            }
        }
    }
}
