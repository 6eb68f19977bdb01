using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Xunit;

public class LayoutAndMergeTests : IDisposable
{
    private readonly string dir = Path.Combine(Path.GetTempPath(), "layout-merge-" + Guid.NewGuid().ToString("N"));

    // SaveSettings writes OpenExeConfiguration(None): under the test host that is this assembly's
    // EvnolixDSign.Tests.dll.config (src/App.config copied), the file appSettings are read from.
    private readonly string configFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
    private readonly string configText;

    public LayoutAndMergeTests()
    {
        Directory.CreateDirectory(dir);
        configText = File.ReadAllText(configFile);
        SettingsStore.LoadSettings();
    }

    public void Dispose()
    {
        File.WriteAllText(configFile, configText);
        SettingsStore.RefreshSection("appSettings");
        SettingsStore.LoadSettings();
        Directory.Delete(dir, true);
    }

    [Fact]
    public void LayoutSavedFromTheDialogLoadsBackFillsMainFormAndPlacesTheSignature()
    {
        using (MainForm main = new MainForm())
        {
            PhotoLayoutForm layout = new PhotoLayoutForm { Owner = main };
            layout.Show();
            Find<ComboBox>(layout, "paperSizeComboBox").SelectedIndex = 2;
            Find<TextBox>(layout, "widthTextBox").Text = "8";
            Find<TextBox>(layout, "heightTextBox").Text = "10";
            Find<Button>(layout, "applySizeButton").PerformClick();
            Find<RadioButton>(layout, "bottomRightRadioButton").Checked = true;
            Click(Find<CheckBox>(layout, "manualModeCheckBox"));
            Find<TextBox>(layout, "manualValueTextBox").Text = "1,3";
            Find<Button>(layout, "saveButton").PerformClick();

            // Custom 8 x 10 in shown as 202 x 252 px; the marker (26 x 37) at its bottom-right corner is at 176, 215.
            Assert.Equal("7", main.LowerLimitBox.Text);
            Assert.Equal("8.5", main.UpperLimitBox.Text);
            SettingsStore.LoadSettings();
            Assert.Equal("2", SettingsStore.GetPaperSize());
            Assert.Equal(8.0, SettingsStore.GetCustomPageWidth());
            Assert.Equal(10.0, SettingsStore.GetCustomPageHeight());
            Assert.Equal(176, SettingsStore.GetMarkerX());
            Assert.Equal(215, SettingsStore.GetMarkerY());
            Assert.Equal(7f, SettingsStore.GetZoomLevelMax());
            Assert.Equal(8.5f, SettingsStore.GetZoomLevel());
            Assert.Equal("Coordinate", SettingsStore.GetProxyHost());
            Assert.Equal("1,3", SettingsStore.GetProxyUser());

            PhotoLayoutForm reopened = new PhotoLayoutForm { Owner = main };
            reopened.Show();
            Assert.Equal("Custom", Find<ComboBox>(reopened, "paperSizeComboBox").SelectedItem);
            Assert.Equal("8", Find<TextBox>(reopened, "widthTextBox").Text);
            Assert.Equal("10", Find<TextBox>(reopened, "heightTextBox").Text);
            Assert.Equal(new Point(176, 215), Find<PictureBox>(reopened, "markerPictureBox").Location);
            Assert.True(Find<CheckBox>(reopened, "manualModeCheckBox").Checked);
            Assert.Equal("1,3", Find<TextBox>(reopened, "manualValueTextBox").Text);
            reopened.Close();
        }

        string source = SigningHelpers.Pdf(Path.Combine(dir, "threepages.pdf"), "1", "2", "3");
        string signed = Path.Combine(dir, "signed.pdf");
        new PdfSigner(source, signed, new CertificateHolder(Pfx(), SigningHelpers.PfxPassword))
            .SignPdfEntry("layout", string.Empty, string.Empty, DateTime.Now, false, "Digital Signature", false, false);

        // 7 in from the left, 8.5 in from the top of an A4 page (842 pt high), 172 x 60 pt, pushed back inside the right edge.
        PdfReader reader = new PdfReader(signed);
        Assert.Equal(new[] { "423 170 595 230", null, "423 170 595 230" }, Enumerable.Range(1, 3).Select(page => WidgetRect(reader, page)).ToArray());
    }

    [Fact]
    public void LayoutDialogOpensWhenTheStoredImageIsGone()
    {
        SettingsStore.SetEnableLogging(true);
        SettingsStore.SetDebugMode(true);
        SettingsStore.SetLogPath(Path.Combine(dir, "moved.jpg"));
        using (PhotoLayoutForm layout = new PhotoLayoutForm())
        {
            layout.Show();
            Assert.True(layout.Visible);
            Assert.Null(Find<PictureBox>(layout, "markerPictureBox").BackgroundImage);
        }
    }

    [Fact]
    public void MergePutsTheMatchingCoverPagesAfterEachPdfAndProtectsTheOutputWhenAsked()
    {
        string pdfs = Folder("pdfs"), covers = Folder("covers"), output = Folder("out");
        SigningHelpers.Pdf(Path.Combine(pdfs, "ABCDEFGHIJ_main.pdf"), "main 1", "main 2");
        SigningHelpers.Pdf(Path.Combine(covers, "ABCDEFGHIJ_annex.pdf"), "annex 1", "annex 2", "annex 3");
        SigningHelpers.Pdf(Path.Combine(covers, "KLMNOPQRST_other.pdf"), "other");
        string merged = Path.Combine(output, "ABCDEFGHIJ_main_annex.pdf");

        // A name shorter than ten characters, no cover pages, a portrait and a landscape page.
        using (FileStream stream = new FileStream(Path.Combine(pdfs, "short.pdf"), FileMode.Create))
        {
            iTextSharp.text.Document document = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4);
            PdfWriter.GetInstance(document, stream);
            document.Open();
            document.Add(new iTextSharp.text.Paragraph("portrait"));
            document.SetPageSize(iTextSharp.text.PageSize.A4.Rotate());
            document.NewPage();
            document.Add(new iTextSharp.text.Paragraph("landscape"));
            document.Close();
        }

        using (PdfEncryptForm form = new PdfEncryptForm())
        using (FormCloser closer = new FormCloser(form))
        {
            form.RunWithOptions(false, pdfs, covers, output);
            using (PdfReader plain = new PdfReader(merged))
            {
                Assert.Equal(5, plain.NumberOfPages);
            }
            using (PdfReader mixed = new PdfReader(Path.Combine(output, "short.pdf")))
            {
                Assert.Equal(new[] { "595x842", "842x595" }, new[] { 1, 2 }.Select(page => mixed.GetPageSizeWithRotation(page).Width + "x" + mixed.GetPageSizeWithRotation(page).Height));
            }
            // Merged again into the same file, now with a random password that the closing message names, and another owner password.
            form.RunWithOptions(true, pdfs, covers, output);
            string password = closer.Texts.Last().Split('\n').Single(line => line.StartsWith("ABCDEFGHIJ_main_annex.pdf: ")).Substring(27);
            Assert.Equal(2, Directory.GetFiles(output).Length);
            Assert.Throws<BadPasswordException>(() => new PdfReader(merged));
            Assert.Throws<BadPasswordException>(() => new PdfReader(merged, Encoding.ASCII.GetBytes("ABCDEFGHIJ")));
            PdfReader locked = new PdfReader(merged, Encoding.ASCII.GetBytes(password));
            Assert.Equal(5, locked.NumberOfPages);
            Assert.False(locked.IsOpenedWithFullPermissions);
        }
    }

    [Fact]
    public void SignFolderCopiesSignsAndMergesTheSignedFiles()
    {
        string input = Folder("in"), work = Folder("work"), signedFolder = Folder("signed"), covers = Folder("covers"), merged = Folder("merged");
        SigningHelpers.Pdf(Path.Combine(input, "INVOICE001_a.pdf"), "a 1", "a 2");
        SigningHelpers.Pdf(Path.Combine(input, "INVOICE002_b.pdf"), "b");
        SigningHelpers.Pdf(Path.Combine(covers, "INVOICE001_cover.pdf"), "cover");
        CertificateHolder holder = new CertificateHolder(Pfx(), SigningHelpers.PfxPassword);

        string password;
        using (FormCloser closer = new FormCloser())
        {
            new PdfSigner(input, signedFolder, holder).SignFolder(holder, input, signedFolder, work, false, string.Empty, covers, merged);
            password = closer.Texts.Last().Split(' ').Last();
        }

        Assert.Equal(new[] { "INVOICE001_a.pdf", "INVOICE002_b.pdf" }, Directory.GetFiles(work).Select(Path.GetFileName).OrderBy(name => name));
        Assert.Equal(1, SigningHelpers.ValidSignatures(Path.Combine(signedFolder, "INVOICE001_a.pdf")));
        Assert.Equal(1, SigningHelpers.ValidSignatures(Path.Combine(signedFolder, "INVOICE002_b.pdf")));
        string output = Path.Combine(merged, "INVOICE001_cover_a.pdf");
        Assert.Equal(new[] { output }, Directory.GetFiles(merged));
        Assert.Equal(3, new PdfReader(output, Encoding.ASCII.GetBytes(password)).NumberOfPages);
    }

    private string Pfx()
    {
        string path = Path.Combine(dir, "signer.pfx");
        File.WriteAllBytes(path, SigningHelpers.PfxBytes);
        return path;
    }

    private string Folder(string name)
    {
        return Directory.CreateDirectory(Path.Combine(dir, name)).FullName;
    }

    private static T Find<T>(Form form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true).Single();
    }

    private static void Click(CheckBox box)
    {
        typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
    }

    private static string WidgetRect(PdfReader reader, int page)
    {
        PdfArray annots = reader.GetPageN(page).GetAsArray(PdfName.Annots);
        return annots == null ? null : string.Join(" ", ((PdfDictionary)PdfReader.GetPdfObject(annots[0])).GetAsArray(PdfName.Rect).ArrayList);
    }
}
