/*
 * Sends one plain-text mail through SMTP using the server and port from application settings and a
 * user and password set in code. The constructor gathers every value into a mail struct, and
 * SendEmail builds the client and message from it, shows any failure in a message box and returns
 * false.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;

class clsMailer
{
    /// <summary>
    /// Holds every value a send needs; the port stays a string until SendEmail converts it.
    /// </summary>
    public struct mail
    {
        public string SmtpServer;
        public string SmtpPort;
        public string SmtpUser;
        public string SmtpPwd;
        public string Subject;
        public string Body;
        public string From;
        public string To;
    }

    private mail mailData;

    /// <summary>
    /// Classe per la gestione dell'invio delle mail 
    /// </summary>
    /// <param name="to">Destinatario</param>
    /// <param name="from">Mittente</param>
    /// <param name="subject">Oggetto</param>
    /// <param name="body">Messaggio</param>
    public clsMailer(string to, string from, string subject,string body)
    {
        // Settings are read once here, so later changes to them do not affect an instance already
        // created.
        mailData.SmtpServer = Norrivex.Properties.Settings.Default.ServerMail;
        mailData.SmtpPort = Norrivex.Properties.Settings.Default.PortaMail;
        mailData.SmtpUser = "mailer.user@mailhost.example"; // parametro snetto
        mailData.SmtpPwd = "YOUR_SMTP_PASSWORD"; // parametro snetto
        mailData.Subject = subject;
        mailData.Body = body;
        mailData.From = from;
        mailData.To = to;
    }

    /// <summary>
    /// Metodo per l'invio della mail di promemoria
    /// </summary>
    /// <returns>true/false</returns>
    public bool SendEmail()
    {
        bool _rc = false;
        try
        {
            // A port setting that is not a number throws here and ends in the catch below, so the
            // caller just gets false.
            SmtpClient _SMTP = new SmtpClient(mailData.SmtpServer, Convert.ToInt32(mailData.SmtpPort));
            _SMTP.Credentials = new NetworkCredential(mailData.SmtpUser, mailData.SmtpPwd);
            MailMessage _Mail = new MailMessage(mailData.From, mailData.To);
            _Mail.Subject = mailData.Subject;
            _Mail.Body = mailData.Body;
            // The body uses Encoding.Default, whose code page depends on the runtime and system.
            Encoding _ASCII = System.Text.Encoding.Default;
            _Mail.BodyEncoding = _ASCII;
            _Mail.IsBodyHtml = false;
            _SMTP.Send(_Mail);
            _rc = true;
        }
        catch (Exception ex)
        {
            // The error box blocks until it is closed, and callers only see the returned false.
            MessageBox.Show(ex.Message.ToString(), "Norrivex 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
            _rc = false;
        }
        return _rc;
    }
}
