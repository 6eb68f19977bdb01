using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

// PDFs, a certificate and an image made at run time, and ways to read the results and drive MainForm.
internal static class SigningHelpers
{
    public const string PfxPassword = "secret";
    public const float TextX = 72f;
    public const float TextY = 500f;
    public static readonly byte[] PfxBytes = MakePfx();

    private static byte[] MakePfx()
    {
        RsaKeyPairGenerator generator = new RsaKeyPairGenerator();
        generator.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
        AsymmetricCipherKeyPair keys = generator.GenerateKeyPair();
        X509Name name = new X509Name("CN=Test Signer");
        X509V3CertificateGenerator certificate = new X509V3CertificateGenerator();
        certificate.SetSerialNumber(BigInteger.One);
        certificate.SetIssuerDN(name);
        certificate.SetSubjectDN(name);
        certificate.SetNotBefore(DateTime.UtcNow.AddDays(-1));
        certificate.SetNotAfter(DateTime.UtcNow.AddYears(1));
        certificate.SetPublicKey(keys.Public);
        Pkcs12Store store = new Pkcs12StoreBuilder().Build();
        store.SetKeyEntry("signer", new AsymmetricKeyEntry(keys.Private), new[] { new X509CertificateEntry(certificate.Generate(new Asn1SignatureFactory("SHA256WITHRSA", keys.Private))) });
        using (MemoryStream stream = new MemoryStream())
        {
            store.Save(stream, PfxPassword.ToCharArray(), new SecureRandom());
            return stream.ToArray();
        }
    }

    /// <summary>An A4 PDF with one line of Helvetica 12 at (TextX, TextY) on each page.</summary>
    public static string Pdf(string path, params string[] pages)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        using (FileStream stream = new FileStream(path, FileMode.Create))
        {
            iTextSharp.text.Document document = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4);
            PdfWriter writer = PdfWriter.GetInstance(document, stream);
            document.Open();
            foreach (string text in pages)
            {
                document.NewPage();
                writer.DirectContent.BeginText();
                writer.DirectContent.SetFontAndSize(BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false), 12f);
                writer.DirectContent.SetTextMatrix(TextX, TextY);
                writer.DirectContent.ShowText(text);
                writer.DirectContent.EndText();
            }

            document.Close();
        }

        return path;
    }

    public static string Jpeg(string path)
    {
        using (Bitmap bitmap = new Bitmap(120, 40))
        {
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.Blue);
            }

            bitmap.Save(path, ImageFormat.Jpeg);
        }

        return path;
    }

    /// <summary>The number of signatures, each checked with PdfPkcs7.Verify.</summary>
    public static int ValidSignatures(string pdf, string password = null)
    {
        PdfReader reader = password == null ? new PdfReader(pdf) : new PdfReader(pdf, Encoding.ASCII.GetBytes(password));
        IList<string> names = reader.AcroFields.GetSignatureNames();
        foreach (string name in names)
        {
            Xunit.Assert.True(reader.AcroFields.VerifySignature(name).Verify(), name);
        }

        reader.Close();
        return names.Count;
    }

    /// <summary>The password recorded for this source file in today's Sign&lt;date&gt;.txt beside the program.</summary>
    public static string RecordedPassword(string source)
    {
        string log = Path.Combine(Application.StartupPath, "Sign" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt");
        return File.ReadAllLines(log).Last(line => line.Contains("," + source + ",")).Split(',').Last();
    }

    public static string SignatureName(string pdf)
    {
        return new PdfReader(pdf).AcroFields.GetSignatureNames().Single();
    }

    /// <summary>Every stream of the file but images (page contents, appearances), as Latin-1 text.</summary>
    public static string StreamsText(PdfReader reader)
    {
        StringBuilder text = new StringBuilder();
        for (int number = 1; number < reader.XrefSize; number++)
        {
            PrStream stream = reader.GetPdfObject(number) as PrStream;
            if (stream != null && !PdfName.Image.Equals(stream.Get(PdfName.Subtype)))
            {
                text.Append(Encoding.GetEncoding(28591).GetString(PdfReader.GetStreamBytes(stream)));
            }
        }

        return text.ToString();
    }

    public static string PageText(PdfReader reader, int page)
    {
        return Encoding.GetEncoding(28591).GetString(reader.GetPageContent(page));
    }

    /// <summary>MainForm filled as a user fills it after start-up (Load itself reads the command line).</summary>
    public static MainForm Form(string source, bool sameFolder, bool singleFile = true)
    {
        MainForm form = new MainForm();
        Check(form, singleFile ? "singleFileCheck" : "folderCheck").Checked = true;
        Check(form, "sameOutputCheck").Checked = sameFolder;
        Box(form, "sourceBox").Text = source;
        Box(form, "reasonBox").Text = "Approval";
        Box(form, "locationBox").Text = "Berlin";
        form.LowerLimitBox.Text = "1";
        form.UpperLimitBox.Text = "1";
        form.ReportDatePicker.Value = DateTime.Now;
        return form;
    }

    public static TextBox Box(Control form, string name)
    {
        return (TextBox)form.Controls.Find(name, true).Single();
    }

    public static CheckBox Check(Control form, string name)
    {
        return (CheckBox)form.Controls.Find(name, true).Single();
    }

    /// <summary>The last status-bar message (ShowStatus also puts it in the bar's tool tip).</summary>
    public static string Status(MainForm form)
    {
        ToolTip toolTip = (ToolTip)typeof(MainForm).GetField("toolTip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        return toolTip.GetToolTip(form.Controls.Find("statusBar", true).Single());
    }

    /// <summary>Runs the action while the test host's config file holds these settings too; puts the file back after.</summary>
    public static void WithSettings(Dictionary<string, string> settings, Action action)
    {
        System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
        string original = File.ReadAllText(config.FilePath);
        try
        {
            foreach (KeyValuePair<string, string> setting in settings)
            {
                config.AppSettings.Settings.Remove(setting.Key);
                config.AppSettings.Settings.Add(setting.Key, setting.Value);
            }

            config.Save(System.Configuration.ConfigurationSaveMode.Modified);
            SettingsStore.RefreshSection("appSettings");
            SettingsStore.LoadSettings();
            action();
        }
        finally
        {
            File.WriteAllText(config.FilePath, original);
            SettingsStore.RefreshSection("appSettings");
            SettingsStore.LoadSettings();
        }
    }

    /// <summary>Opens MainForm with the process's command line set to the arguments;
    /// returns the texts of the message boxes it showed, each closed.</summary>
    public static string[] RunMainFormWithArguments(params string[] arguments)
    {
        List<string> shown = null;
        FormCloser.WithArguments(arguments, () =>
        {
            using (MainForm form = new MainForm())
            using (FormCloser closer = new FormCloser(form))
            {
                form.Show();
                shown = closer.Texts;
            }
        });
        return shown.ToArray();
    }

    public sealed class Near : IEqualityComparer<float>
    {
        public bool Equals(float x, float y)
        {
            return Math.Abs(x - y) < 0.5f;
        }

        public int GetHashCode(float value)
        {
            return 0;
        }
    }
}
