/*
 * Holds SMTP settings through paired get and set methods and sends one plain-text message built
 * from them. The settings must be set before SendMail is called: the from address serves as both
 * sender and reply-to, and host, port, SSL flag and credentials configure a new SmtpClient on each
 * call. SendMail returns true on success and false on failure, putting a success text or the error
 * details in result. It disposes the message, its attachments and the client in every case.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;


public sealed class MailSender
{
    private string senderName;
    private string MailServer;
    private string username;
    private string password;
    private string from;
    private bool Secure;
    private int port;


    public MailSender() { }

    public string SenderName()
    {
        return this.senderName;
    }
    public void SenderName(string value)
    {
        this.senderName = value;
    }

    public string FromAddress()
    {
        return this.from;
    }

    public void FromAddress(string value)
    {
        this.from = value;
    }

    public string Host()
    {
        return this.MailServer;
    }

    public void Host(string value)
    {
        this.MailServer = value;
    }

    public string UserName()
    {
        return this.username;
    }

    public void UserName(string value)
    {
        this.username = value;
    }
    public string Password()
    {
        return this.password;
    }

    public void Password(string value)
    {
        this.password = value;
    }

    public bool EnableSsl()
    {
        return this.Secure;
    }

    public void EnableSsl(bool value)
    {
        this.Secure = value;
    }

    public int Port()
    {
        return this.port;
    }

    public void Port(int value)
    {
        this.port = value;
    }

    public bool SendMail(string to, string cc, string header, string subject, string body, out string result)
    {
        result = string.Empty;

        // Sends without attachments by passing false and an empty array to the full overload.
        return this.SendMail(to, cc, header, subject, body, false, new string[0], out result);

    }

    public bool SendMail(string to, string cc, string header, string subject, string body, bool withAttachments, string[] attachments, out string result)
    {
        MailMessage message = new MailMessage();
        result = string.Empty;
        // Only one To and at most one CC address are added, each trimmed. MailAddress is built
        // before the try block, so an invalid address surfaces as an exception to the caller
        // rather than through result.
        message.To.Add(new MailAddress(to.Trim()));
        message.From = new MailAddress(this.FromAddress());
        message.Subject = subject.Trim();
        message.ReplyTo = new MailAddress(this.FromAddress());
        message.Priority = MailPriority.Normal;
        if (cc != string.Empty)
        {
            message.CC.Add(new MailAddress(cc.Trim()));
        }
        message.Body = body.Trim();
        message.IsBodyHtml = false;
        if (withAttachments)
        {
            for (int i = 0; i < attachments.Length; i++)
            {
                // Null or blank entries in the attachments array are skipped.
                if ((attachments[i] != null) && (attachments[i].Trim() != string.Empty))
                {
                    Attachment attachment = new Attachment(attachments[i]);
                    message.Attachments.Add(attachment);
                }
            }
        }
        SmtpClient Smtpc = new SmtpClient();
        // The host goes through SettingConverter.ToText only to test for empty; the raw Host value
        // is what gets assigned.
        string mserver = SettingConverter.ToText(this.Host());
        if (mserver != string.Empty)
        {
            Smtpc.Host = this.Host();
            // A port of 0, which is the field's default, falls back to 25.
            if (this.Port() == 0)
            {
                Smtpc.Port = 25;
            }
            else
            {
                Smtpc.Port = this.Port();
            }
        }
        else
        {
            Smtpc.Host = string.Empty;
        }

        Smtpc.EnableSsl = this.EnableSsl();

        // Credentials are always set, even when the user name and password were never assigned.
        var SMTPUserInfo = new NetworkCredential(this.UserName(), this.Password());
        Smtpc.UseDefaultCredentials = false;
        Smtpc.Credentials = SMTPUserInfo;
        Smtpc.DeliveryMethod = SmtpDeliveryMethod.Network;

        try
        {
            Smtpc.Send(message);
            result = ResourceStrings.ResolveString(-146117141);
            return true;
        }
        catch (SmtpFailedRecipientsException ex)
        {

            result = ex.Message;
            // For each failed recipient, appends a resolved separator, the recipient address,
            // another resolved string and the inner exception's message when one exists.
            for (int i = 0; i < ex.InnerExceptions.Length; i++)
            {
                string em = string.Empty;
                if (ex.InnerExceptions[i].InnerException != null)
                {
                    em = ex.InnerExceptions[i].InnerException.Message;
                }
                result = result + ResourceStrings.ResolveString(-146143536) + ex.InnerExceptions[i].FailedRecipient + ResourceStrings.ResolveString(-146121645) + em;
            }
            return false;
        }
        catch (SmtpException e)
        {
            result = e.Message;
            return false;
        }
        catch (Exception e)
        {
            result = e.Message + ResourceStrings.ResolveString(-146143542);
            return false;
        }
        finally
        {
            // Disposal in finally releases attachment files and the client whether or not the send
            // succeeded.
            message.Attachments.Dispose();
            message.Dispose();
            Smtpc.Dispose();
        }
    }
}
