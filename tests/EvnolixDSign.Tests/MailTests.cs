using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class MailTests
{
    [Fact]
    public void TestButtonSendsTestMailToTheSink()
    {
        using (SmtpSink sink = new SmtpSink())
        using (SettingsForm form = new SettingsForm())
        {
            form.Show();
            FillSmtpFields(form, "signer@dsign.lan", sink.Port);

            using (FormCloser closer = new FormCloser(form))
            {
                Field<Button>(form, "btnTest").PerformClick();
                Assert.Equal(1, closer.Closed);
            }

            SmtpSink.Mail mail = sink.Mails.Single();
            Assert.Equal(new[] { "signer@dsign.lan", "cc@dsign.lan" }, mail.To);
            Assert.Contains("To: signer@dsign.lan\r\n", mail.Data);
            Assert.Contains("Subject: Settings check\r\n", mail.Data);
            Assert.Contains("Hello from the settings screen", mail.Data);
        }
    }

    [Fact]
    public void RefusedAddressSendsNothing()
    {
        using (SmtpSink sink = new SmtpSink())
        using (SettingsForm form = new SettingsForm())
        {
            form.Show();
            FillSmtpFields(form, "no address", sink.Port);

            using (FormCloser closer = new FormCloser(form))
            {
                Field<Button>(form, "btnTest").PerformClick();
                Assert.Equal(1, closer.Closed);
            }

            Assert.Empty(sink.Mails);
            Assert.True(form.Visible);
        }
    }

    [Fact]
    public void ApplySavesAnAddressWithCapitalsAndALongTopLevelDomain()
    {
        SigningHelpers.WithSettings(new Dictionary<string, string>(), () =>
        {
            using (SettingsForm form = new SettingsForm())
            {
                form.Show();
                FillSmtpFields(form, "Signer@DSign.local", 2525);
                using (new FormCloser(form))
                {
                    Field<Button>(form, "btnConfirm").PerformClick();
                }

                SettingsStore.LoadSettings();
                Assert.Equal("Signer@DSign.local", SettingsStore.GetReportEmail());
            }
        });
    }

    [Fact]
    public void SignedPdfIsMailedOverSmtpWithBodyFileAndAttachment()
    {
        using (SmtpSink sink = new SmtpSink())
        {
            string folder = NewFolder();
            string bodyFile = Path.Combine(folder, "body.txt");
            File.WriteAllText(bodyFile, "Body from the body file");
            Dictionary<string, string> settings = MailSettings("0");
            settings["MaxRecords"] = sink.Port.ToString();
            settings["MailBodyFullPath"] = bodyFile;

            string target = SignWithSettings(folder, settings);

            SmtpSink.Mail mail = sink.Mails.Single();
            Assert.Equal("sender@dsign.lan", mail.From);
            Assert.Equal(new[] { "boss@dsign.lan", "copy@dsign.lan" }, mail.To);
            Assert.Contains("Subject: Signed contract\r\n", mail.Data);
            Assert.Contains("Body from the body file", mail.Data);
            Assert.Contains("filename=signed.pdf", mail.Data);
            Assert.Contains(Convert.ToBase64String(File.ReadAllBytes(target)), mail.Data.Replace("\r\n", string.Empty));
        }
    }

    [Fact]
    public void AMailThatFailsReleasesItsAttachment()
    {
        string attachment = Path.Combine(NewFolder(), "signed.pdf");
        File.WriteAllText(attachment, "signed");
        MailSender sender = new MailSender();
        sender.FromAddress("sender@dsign.lan");
        sender.Host("127.0.0.1");
        using (SmtpSink closed = new SmtpSink())
        {
            sender.Port(closed.Port);
        }

        string result;
        Assert.False(sender.SendMail("boss@dsign.lan", string.Empty, string.Empty, "Signed", "Body", true, new[] { attachment }, out result));
        using (new FileStream(attachment, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
        {
        }
    }

    [Fact]
    public void SignedPdfGoesThroughOutlookWhenUseOutlookIsSet()
    {
        string folder = NewFolder();
        string outbox = Path.Combine(folder, "OutlookOutbox.txt");
        string savedOutbox = Microsoft.Office.Interop.Outlook.MailItem.OutboxPath;
        Microsoft.Office.Interop.Outlook.MailItem.OutboxPath = outbox;
        try
        {
            string target = SignWithSettings(folder, MailSettings("1"));

            string[] lines = File.ReadAllLines(outbox);
            Assert.Equal(new[] { "To: boss@dsign.lan" }, lines.Where(line => line.StartsWith("To: ")).ToArray());
            Assert.Contains("CC: copy@dsign.lan", lines);
            Assert.Contains("Subject: Signed contract", lines);
            Assert.Contains("Attachments: " + target, lines);
            Assert.Contains("Body: Body from the settings", lines);
        }
        finally
        {
            Microsoft.Office.Interop.Outlook.MailItem.OutboxPath = savedOutbox;
        }
    }

    private static void FillSmtpFields(SettingsForm form, string address, int port)
    {
        Field<CheckBox>(form, "chkUseOutlook").Checked = false;
        Field<CheckBox>(form, "chkSSL").Checked = false;
        Field<TextBox>(form, "txtSMTP_Id").Text = address;
        Field<TextBox>(form, "txtHost").Text = "127.0.0.1";
        Field<TextBox>(form, "txtUserName").Text = "mailuser";
        Field<TextBox>(form, "txtPassword").Text = "mailpw";
        Field<TextBox>(form, "txtPort").Text = port.ToString();
        Field<TextBox>(form, "txtCc").Text = "cc@dsign.lan";
        Field<TextBox>(form, "txtMailTitle_ID").Text = "Settings check";
        Field<TextBox>(form, "txtMailBodyHTML_ID").Text = "Hello from the settings screen";
    }

    private static T Field<T>(Form form, string field)
    {
        return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
    }

    private static Dictionary<string, string> MailSettings(string useOutlook)
    {
        return new Dictionary<string, string>
        {
            { "AlwaysOnTop", "1" }, { "AutoUpdate", useOutlook }, { "ApiKey", "boss@dsign.lan" },
            { "SupportEmail", "Signed contract" }, { "SupportPhone", "Body from the settings" }, { "SupportUrl", "copy@dsign.lan" },
            { "ProductKey", "127.0.0.1" }, { "ProductName", "mailuser" }, { "ShowSplash", "0" }, { "ReportEmail", "sender@dsign.lan" },
        };
    }

    /// <summary>Signs a new PDF with a new .pfx while the test host's config file holds the given settings (PdfSigner reloads them).</summary>
    private static string SignWithSettings(string folder, Dictionary<string, string> settings)
    {
        string source = Path.Combine(folder, "contract.pdf");
        string target = Path.Combine(folder, "signed.pdf");
        string pfx = Path.Combine(folder, "signer.pfx");
        SigningHelpers.Pdf(source, "Contract to sign");
        File.WriteAllBytes(pfx, SigningHelpers.PfxBytes);
        SigningHelpers.WithSettings(settings, () => new PdfSigner(source, target, new CertificateHolder(pfx, SigningHelpers.PfxPassword)).SignPdfEntry("Approval", "Tester", "Office", DateTime.Now, false, "Digital Signature", false, false));
        return target;
    }

    private static string NewFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "mailtests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }
}
