using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Microsoft.Win32;
using Xunit;
using static SigningHelpers;

// The signing jobs run as a user runs them (MainForm, PdfSigner, CertificateHolder), as a trial copy.
public class SigningTests : IDisposable
{
    private readonly string dir = Path.Combine(Path.GetTempPath(), "dsign-" + Guid.NewGuid().ToString("N"));
    private readonly string Pfx;

    public SigningTests()
    {
        Directory.CreateDirectory(dir);
        Pfx = Path.Combine(dir, "signer.pfx");
        File.WriteAllBytes(Pfx, PfxBytes);
        SettingsStore.LoadSettings();
    }

    public void Dispose()
    {
        SettingsStore.LoadSettings();
        SettingsStore.SetDebugMode(false);
        Directory.Delete(dir, true);
    }

    [Fact]
    public void OnePdfWithPfxGetsOneVisibleSignatureTrialBannerAndLogLineInSignedValidated()
    {
        string source = Pdf(Path.Combine(dir, "contract.pdf"), "Page one", "Page two");
        using (MainForm form = Form(source, true))
        {
            Box(form, "certFileBox").Text = Pfx;
            Box(form, "certPasswordBox").Text = PfxPassword;
            Assert.True(form.TryRunJob());
        }

        string signedFile = Path.Combine(dir, "SignedValidated", "contract.pdf");
        Assert.Equal(1, ValidSignatures(signedFile));
        PdfReader reader = new PdfReader(signedFile);
        string streams = StreamsText(reader);
        Assert.Contains("Name: Test Signer", streams);
        Assert.Contains("Date: " + DateTime.Now.ToString("yyyy-MM-dd"), streams);
        Assert.Contains("Location: Berlin", streams);
        Assert.Contains("Reason: Approval", streams);
        for (int page = 1; page <= reader.NumberOfPages; page++)
        {
            Assert.Contains("Evaluation Purpose Only", PageText(reader, page));
        }

        reader.Close();
        Assert.Contains(File.ReadAllLines(Path.Combine(Application.StartupPath, "SignLog.txt")), line => Regex.IsMatch(line, "^[0-9]+," + Regex.Escape(source) + ",Approval,Berlin,[0-9]{2}-[0-9]{2}-[0-9]{4} : "));
    }

    [Fact]
    public void WrongPasswordIsReportedInTheStatusBarAndNothingIsWritten()
    {
        string target = Path.Combine(dir, "out.pdf");
        using (MainForm form = Form(Pdf(Path.Combine(dir, "a.pdf"), "A"), false))
        {
            Box(form, "outputBox").Text = target;
            Box(form, "certFileBox").Text = Pfx;
            Box(form, "certPasswordBox").Text = "wrong";
            Assert.False(form.TryRunJob());
            Assert.Equal(ResourceStrings.ResolveString(-146121267), Status(form));
        }

        Assert.False(File.Exists(target));
        Assert.False(Directory.Exists(Path.Combine(dir, "SignedValidated")));
    }

    [Fact]
    public void FolderWithLockSignsEachPdfOnceInPlaceSkipsOtherFilesAndTakesCategoryPasswords()
    {
        string input = Path.Combine(dir, "in");
        Pdf(Path.Combine(input, "a.pdf"), "A");
        Pdf(Path.Combine(input, "b.pdf"), "B");
        Pdf(Path.Combine(input, "old.signed.pdf"), "Old");
        Pdf(Path.Combine(input, "sub", "c.pdf"), "C");
        File.WriteAllText(Path.Combine(input, "README"), "not a PDF");
        File.WriteAllLines(Path.Combine(input, "Category.txt"), new[] { "a.pdf,pwA", "b.pdf", "c.pdf,pwC" });
        using (MainForm form = Form(input, true, false))
        {
            Box(form, "certFileBox").Text = Pfx;
            Box(form, "certPasswordBox").Text = PfxPassword;
            Check(form, "lockCheck").Checked = true;
            Assert.True(form.TryRunJob());
            Assert.Equal(ResourceStrings.ResolveString(-146124084), Status(form));
        }

        string output = Path.Combine(input, "SignedValidated");
        Assert.Equal(new[] { "a.pdf", "b.pdf" }, Directory.GetFiles(output).Select(Path.GetFileName).OrderBy(name => name).ToArray());
        Assert.Empty(Directory.GetDirectories(output));
        Assert.Throws<BadPasswordException>(() => new PdfReader(Path.Combine(output, "a.pdf")));
        Assert.Equal(1, ValidSignatures(Path.Combine(output, "a.pdf"), "pwA"));
        // b.pdf has no password of its own: it gets a random one, recorded beside the program, not its name; the owner password is another.
        Assert.Throws<BadPasswordException>(() => new PdfReader(Path.Combine(output, "b.pdf"), Encoding.ASCII.GetBytes("b")));
        Assert.Equal(1, ValidSignatures(Path.Combine(output, "b.pdf"), RecordedPassword(Path.Combine(input, "b.pdf"))));
        Assert.False(new PdfReader(Path.Combine(output, "b.pdf"), Encoding.ASCII.GetBytes(RecordedPassword(Path.Combine(input, "b.pdf")))).IsOpenedWithFullPermissions);
        Assert.Equal(1, ValidSignatures(Path.Combine(input, "sub", "SignedValidated", "c.pdf"), "pwC"));
    }

    [Fact]
    public void TokenBoxIssuesANewSelfSignedCertificateAndSignsWithIt()
    {
        using (MainForm form = Form(Pdf(Path.Combine(dir, "t.pdf"), "T"), true))
        {
            Check(form, "tokenCheck").Checked = true;
            Assert.True(form.TryRunJob());
        }

        string signedFile = Path.Combine(dir, "SignedValidated", "t.pdf");
        Assert.Equal(1, ValidSignatures(signedFile));
        Org.BouncyCastle.X509.X509Certificate certificate = new PdfReader(signedFile).AcroFields.VerifySignature(SignatureName(signedFile)).SigningCertificate;
        Assert.Equal(certificate.SubjectDN.ToString(), certificate.IssuerDN.ToString());
        Assert.Contains("CN=" + Environment.UserName, certificate.SubjectDN.ToString());
        Assert.Contains("O=" + AppDefaults.GetProductName(), certificate.SubjectDN.ToString());
    }

    [Fact]
    public void ImageModeCopiesTheChosenImageToSignJpgAndStampsItWithoutSignature()
    {
        string image = Jpeg(Path.Combine(dir, "stamp.jpg"));
        string signJpg = Path.Combine(Application.StartupPath, "Sign.jpg");
        byte[] previous = File.Exists(signJpg) ? File.ReadAllBytes(signJpg) : null;
        try
        {
            using (MainForm form = Form(Pdf(Path.Combine(dir, "img.pdf"), "One", "Two"), true))
            {
                Check(form, "imageSignCheck").Checked = true;
                SettingsStore.SetLogPath(image);
                MethodInfo signButtonClick = typeof(MainForm).GetMethod("SignButton_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                signButtonClick.Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.Equal(ResourceStrings.ResolveString(-146121504), Status(form));
                Box(form, "imageBox").Text = image;
                signButtonClick.Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.Equal(ResourceStrings.ResolveString(-146124084), Status(form));
            }

            Assert.Equal(File.ReadAllBytes(image), File.ReadAllBytes(signJpg));
            string stamped = Path.Combine(dir, "SignedValidated", "img.pdf");
            Assert.Equal(0, ValidSignatures(stamped));
            PdfReader reader = new PdfReader(stamped);
            PdfDictionary xObjects = reader.GetPageN(2).GetAsDict(PdfName.Resources).GetAsDict(PdfName.Xobject);
            PrStream imageStream = (PrStream)PdfReader.GetPdfObject(xObjects.Get(xObjects.Keys.Single()));
            Assert.Equal(File.ReadAllBytes(image), PdfReader.GetStreamBytesRaw(imageStream));
            Assert.Contains(" 52 770 cm", PageText(reader, 2));
            reader.Close();
        }
        finally
        {
            if (previous == null)
            {
                File.Delete(signJpg);
            }
            else
            {
                File.WriteAllBytes(signJpg, previous);
            }
        }
    }

    [Theory]
    [InlineData("Please sign: ")]
    [InlineData("")]
    public void MarkerModePlacesTheSignatureFieldUnderTheMarkerTextFound(string textBeforeMarker)
    {
        string source = Pdf(Path.Combine(dir, "m.pdf"), "No marker here", textBeforeMarker + "SIGN_HERE");
        string target = Path.Combine(dir, "m-signed.pdf");
        SettingsStore.SetShowMarkerOption(true);
        SettingsStore.SetSignAtMarker(true);
        SettingsStore.SetUseMarkerPosition(true);
        SettingsStore.SetMarkerText("SIGN_HERE");
        new PdfSigner(source, target, new CertificateHolder(Pfx, PfxPassword)).SignPdfEntry("r", "", "l", DateTime.Now, false, "Digital Signature", false, false);

        Assert.Equal(1, ValidSignatures(target));
        float[] position = new PdfReader(target).AcroFields.GetFieldPositions(SignatureName(target));
        BaseFont font = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
        float markerLastLetter = TextX + font.GetWidthPoint(textBeforeMarker + "SIGN_HER", 12f);
        float descent = TextY + font.GetFontDescriptor(BaseFont.DESCENT, 12f);
        Assert.Equal(new[] { 2f, markerLastLetter, descent - 60f, markerLastLetter + 172f, descent }, position.Take(5), new Near());
    }

    [Fact]
    public void CommandLineFillsTheFormSignsAndExits()
    {
        string source = Pdf(Path.Combine(dir, "cli.pdf"), "Command line");
        string target = Path.Combine(dir, "cli-signed.pdf");
        RunMainFormWithArguments("/file=" + source, "/out=" + target, "/cert=" + Pfx, "/pwd=" + PfxPassword, "/x=3", "/y=2", "/silent");

        Assert.Equal(1, ValidSignatures(target));
        Assert.Equal(new[] { 1f, 216f, 638f, 388f, 698f }, new PdfReader(target).AcroFields.GetFieldPositions(SignatureName(target)).Take(5), new Near());
        Assert.Contains("Date: " + DateTime.Now.ToString("yyyy-MM-dd"), StreamsText(new PdfReader(target)));
    }

    [Fact]
    public void CommandLineWithAMissingFileReportsItAndSignsNothing()
    {
        string missing = Path.Combine(dir, "missing.pdf");
        string[] shown = RunMainFormWithArguments("/file=" + missing, "/cert=" + Pfx, "/pwd=" + PfxPassword);

        Assert.Equal(new[] { ResourceStrings.ResolveString(-146121210) }, shown);
        Assert.Empty(Directory.GetFiles(dir, "*.pdf", SearchOption.AllDirectories));
    }

    [Fact]
    public void CommandLineWhoseSigningFailsReportsItAndExitsWithAnError()
    {
        string target = Path.Combine(dir, "cli-signed.pdf");
        try
        {
            string[] shown = RunMainFormWithArguments("/file=" + Pdf(Path.Combine(dir, "cli.pdf"), "Command line"), "/out=" + target, "/cert=" + Pfx, "/pwd=wrong");
            Assert.Equal(new[] { ResourceStrings.ResolveString(-146121267) }, shown);
            Assert.Equal(1, Environment.ExitCode);
        }
        finally
        {
            Environment.ExitCode = 0;
        }

        Assert.False(File.Exists(target));
    }

    [Fact]
    public void TrialLimitStopsAFolderRunAfterTheLastAllowedSigning()
    {
        string input = Path.Combine(dir, "in");
        string output = Directory.CreateDirectory(Path.Combine(dir, "out")).FullName;
        Pdf(Path.Combine(input, "a.pdf"), "A");
        Pdf(Path.Combine(input, "b.pdf"), "B");
        object stored = StoredSignedCount(null, false);
        try
        {
            StoredSignedCount(AppDefaults.TimeoutMs - 1, true);
            PdfSigner signer = new PdfSigner(input, output, new CertificateHolder(Pfx, PfxPassword));
            Exception stop = Assert.ThrowsAny<Exception>(() => signer.SignPdfEntry("r", "", "l", DateTime.Now, false, "Multiple Pdf Files", false, false));
            Assert.Equal(ResourceStrings.ResolveString(-146112528), stop.Message);
            Assert.True(AppDefaults.IsTrialOver());
        }
        finally
        {
            StoredSignedCount(stored, true);
        }

        Assert.Equal(1, ValidSignatures(Directory.GetFiles(output).Single()));
    }

    // The count of trial signings that Activation keeps in the program's registry key: read, or write (null removes it).
    private static object StoredSignedCount(object value, bool write)
    {
        using (RegistryKey key = Activation.OpenBaseKey().CreateSubKey(Activation.GetSubKeyName()))
        {
            object stored = key.GetValue("SignedCount");
            if (write && value == null)
            {
                key.DeleteValue("SignedCount", false);
            }
            else if (write)
            {
                key.SetValue("SignedCount", value);
            }

            return stored;
        }
    }

    [Fact]
    public void AnAlreadySignedPdfSignedAgainKeepsBothSignatures()
    {
        string first = Path.Combine(dir, "first.pdf");
        string second = Path.Combine(dir, "second.pdf");
        CertificateHolder holder = new CertificateHolder(Pfx, PfxPassword);
        new PdfSigner(Pdf(Path.Combine(dir, "s.pdf"), "S"), first, holder).SignPdfEntry("r1", "", "l", DateTime.Now, false, "Digital Signature", false, false);
        new PdfSigner(first, second, holder).SignPdfEntry("r2", "", "l", DateTime.Now, false, "Digital Signature", false, false);

        Assert.Equal(2, ValidSignatures(second));
    }
}
