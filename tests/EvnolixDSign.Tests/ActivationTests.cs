using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

public class ActivationTests
{
    private static RegistryKey ProgramKey()
    {
        return Activation.OpenBaseKey().CreateSubKey(Activation.GetSubKeyName());
    }

    [Fact]
    public void CopyWithoutStoredSerialIsNotActivated()
    {
        using (RegistryKey key = ProgramKey())
        {
            key.DeleteValue("SerialNumber", false);
            key.DeleteValue("UserName", false);
        }

        Assert.False(Activation.IsActivated());
        Assert.False(Activation.act());
        Assert.Equal("Trial Version", AppDefaults.LicenseUser);
    }

    [Fact]
    public void WrongOrEmptySerialIsRefused()
    {
        string userId = Activation.GetUserId("tester");
        Assert.Equal(userId, Activation.GetUserId("tester"));
        Assert.NotEqual(userId, Activation.GetUserId("other"));
        Assert.False(Activation.IsValidSerial(string.Empty, "tester"));
        Assert.False(Activation.IsValidSerial(userId, "tester"));
        Assert.False(Activation.IsValidSerial("0000-0000-0000-0000-0000", "tester"));
    }

    [Fact]
    public void RegistrationFormRefusesWrongSerialAndStaysOpen()
    {
        using (ActivationDialog dialog = new ActivationDialog())
        using (RegistrationForm form = new RegistrationForm("tester"))
        {
            form.Show(dialog);
            TextBox serialBox = form.Controls.OfType<TextBox>().Single(box => !box.ReadOnly);
            serialBox.Text = "1234-5678-9ABC-DEF0-1234";
            using (FormCloser closer = new FormCloser(dialog, form))
            {
                typeof(RegistrationForm).GetMethod("btnRegister_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
                Assert.Equal(1, closer.Closed);
            }

            Assert.True(form.Visible);
            Assert.False(dialog.Registered);
            AppDefaults.AllowAccess = true;
            Assert.False(AppDefaults.IsLocked);
            using (RegistryKey key = ProgramKey())
            {
                Assert.Null(key.GetValue("SerialNumber"));
            }
        }
    }

    [Fact]
    public void EachSigningCountsAndTheTrialEndsAtTheLimit()
    {
        int saved = Activation.GetSignedCount();
        try
        {
            using (RegistryKey key = ProgramKey())
            {
                key.SetValue("SignedCount", AppDefaults.TimeoutMs - 1);
            }
            Assert.False(AppDefaults.IsTrialOver());

            Activation.RecordSigning();

            Assert.Equal(AppDefaults.TimeoutMs, Activation.GetSignedCount());
            Assert.True(AppDefaults.IsTrialOver());
        }
        finally
        {
            using (RegistryKey key = ProgramKey())
            {
                key.SetValue("SignedCount", saved);
            }
        }
    }

    [Fact]
    public void ASigningWhoseMailFailsIsStillCounted()
    {
        string folder = Path.Combine(Path.GetTempPath(), "mailfail-" + Guid.NewGuid().ToString("N"));
        string source = SigningHelpers.Pdf(Path.Combine(folder, "a.pdf"), "Mail fails");
        string target = Path.Combine(folder, "signed.pdf");
        File.WriteAllBytes(Path.Combine(folder, "signer.pfx"), SigningHelpers.PfxBytes);
        int before = Activation.GetSignedCount();

        SigningHelpers.WithSettings(new System.Collections.Generic.Dictionary<string, string> { { "AlwaysOnTop", "1" }, { "AutoUpdate", "0" }, { "ApiKey", string.Empty } },
            () => Assert.ThrowsAny<Exception>(() => new PdfSigner(source, target, new CertificateHolder(Path.Combine(folder, "signer.pfx"), SigningHelpers.PfxPassword)).SignPdfEntry("r", "", "l", DateTime.Now, false, "Digital Signature", false, false)));

        Assert.Equal(1, SigningHelpers.ValidSignatures(target));
        Assert.Equal(before + 1, Activation.GetSignedCount());
    }

    [Fact]
    public void ClosingTheTrialDialogWithoutContinueEndsTheProgram()
    {
        try
        {
            Assert.Equal(1, FormCloser.RunProgram(false));
            Assert.False(AppDefaults.AllowAccess);
        }
        finally
        {
            AppDefaults.AllowAccess = true;
        }
    }

    [Fact]
    public void BatchModeRefusesAsExpiredAndSignsNothing()
    {
        Assert.Equal(new DateTime(AppDefaults.EndYear, 12, 31, 23, 59, 59), AppDefaults.ep());
        Assert.True(AppDefaults.IsExpired);
        string folder = Path.Combine(Path.GetTempPath(), "batch-" + Guid.NewGuid().ToString("N"));
        string source = SigningHelpers.Pdf(Path.Combine(folder, "in", "a.pdf"), "Batch page");
        Directory.CreateDirectory(Path.Combine(folder, "done"));
        Directory.CreateDirectory(Path.Combine(folder, "signed"));
        File.WriteAllBytes(Path.Combine(folder, "signer.pfx"), SigningHelpers.PfxBytes);
        int closed = 0;

        SigningHelpers.WithSettings(new System.Collections.Generic.Dictionary<string, string>
        {
            { "SourceFolder", Path.Combine(folder, "in") }, { "TargetFolder", Path.Combine(folder, "done") }, { "SignedFolder", Path.Combine(folder, "signed") },
            { "UseCertificateFile", "1" }, { "CertificateFile", Path.Combine(folder, "signer.pfx") },
        }, () => closed = FormCloser.RunProgram(true, "/batch"));

        Assert.Equal(1, closed);
        Assert.True(File.Exists(source));
        Assert.Empty(Directory.GetFiles(Path.Combine(folder, "signed")));
        Assert.Empty(Directory.GetFiles(Path.Combine(folder, "done")));
    }

    [Fact]
    public void StartAppliesPendingUpdateAndKeepsBackup()
    {
        string update = Path.Combine(Application.StartupPath, "DSignUpdate.new");
        string current = Path.Combine(Application.StartupPath, "DSignUpdate.exe");
        string backup = Path.Combine(Application.StartupPath, "DSignUpdate.bak");
        File.WriteAllText(current, "old");
        File.WriteAllText(update, "new");
        try
        {
            FormCloser.RunProgram(false, "/batch");

            Assert.False(File.Exists(update));
            Assert.Equal("new", File.ReadAllText(current));
            Assert.Equal("old", File.ReadAllText(backup));
        }
        finally
        {
            File.Delete(update);
            File.Delete(current);
            File.Delete(backup);
        }
    }
}
