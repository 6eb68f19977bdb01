using Xunit;

public class SettingsTests
{
    [Fact]
    public void SavedSettingsLoadBackEqual()
    {
        SigningHelpers.WithSettings(new System.Collections.Generic.Dictionary<string, string>(), SaveAndLoad);
    }

    private static void SaveAndLoad()
    {
        SettingsStore.LoadSettings();
        SettingsStore.SetPaperSize("2");
        SettingsStore.SetCustomPageHeight(11.5);
        SettingsStore.SetCustomPageWidth(8.25);
        SettingsStore.SetZoomLevel(3.5f);
        SettingsStore.SetZoomLevelMax(4.5f);
        SettingsStore.SetMarkerX(120);
        SettingsStore.SetMarkerY(340);
        SettingsStore.SetProxyHost("Coordinate");
        SettingsStore.SetProxyUser("1,3");
        SettingsStore.SetUseProxy(true);
        SettingsStore.SetAllowOffline(true);
        SettingsStore.SetReportEmail("from@localhost");
        SettingsStore.SetSmtpHost("127.0.0.1");
        SettingsStore.SetSmtpUserName("mailer");
        SettingsStore.SetSmtpPassword("p@ss, word=");
        SettingsStore.SetSmtpPort(2525);
        SettingsStore.SetSmtpSsl(true);
        SettingsStore.SetUseOutlook(true);
        SettingsStore.SetMailSubject("Signed file");
        SettingsStore.SetMailCc("cc@localhost");
        SettingsStore.SetMailBody("Please find the file attached.");
        SettingsStore.SetSaveOnExit(true);
        SettingsStore.SetBackupPath("CN=Token");
        SettingsStore.SetImportPath("1234");
        SettingsStore.SetExportPath("0A1B");
        SettingsStore.SetShowMarkerOption(true);
        SettingsStore.SetSignAtMarker(true);
        SettingsStore.SetMarkerText("SIGN HERE");
        SettingsStore.SetHideSignerName(true);
        SettingsStore.SetHideLocation(true);
        SettingsStore.SetHideDate(true);
        SettingsStore.SetHideReason(true);
        SettingsStore.SetWindowWidth(40f);
        SettingsStore.SetWindowHeight(1f);
        SettingsStore.SaveSettings();

        SettingsStore.LoadSettings();

        Assert.Equal("2", SettingsStore.GetPaperSize());
        Assert.Equal(11.5, SettingsStore.GetCustomPageHeight());
        Assert.Equal(8.25, SettingsStore.GetCustomPageWidth());
        Assert.Equal(3.5f, SettingsStore.GetZoomLevel());
        Assert.Equal(4.5f, SettingsStore.GetZoomLevelMax());
        Assert.Equal(120, SettingsStore.GetMarkerX());
        Assert.Equal(340, SettingsStore.GetMarkerY());
        Assert.Equal("Coordinate", SettingsStore.GetProxyHost());
        Assert.Equal("1,3", SettingsStore.GetProxyUser());
        Assert.True(SettingsStore.GetUseProxy());
        Assert.True(SettingsStore.GetAllowOffline());
        Assert.Equal("from@localhost", SettingsStore.GetReportEmail());
        Assert.Equal("127.0.0.1", SettingsStore.GetSmtpHost());
        Assert.Equal("mailer", SettingsStore.GetSmtpUserName());
        Assert.Equal("p@ss, word=", SettingsStore.GetSmtpPassword());
        Assert.Equal(2525, SettingsStore.GetSmtpPort());
        Assert.True(SettingsStore.GetSmtpSsl());
        Assert.True(SettingsStore.GetUseOutlook());
        Assert.Equal("Signed file", SettingsStore.GetMailSubject());
        Assert.Equal("cc@localhost", SettingsStore.GetMailCc());
        Assert.Equal("Please find the file attached.", SettingsStore.GetMailBody());
        Assert.True(SettingsStore.GetSaveOnExit());
        Assert.Equal("CN=Token", SettingsStore.GetBackupPath());
        Assert.Equal("1234", SettingsStore.GetImportPath());
        Assert.Equal("0A1B", SettingsStore.GetExportPath());
        Assert.True(SettingsStore.GetSignAtMarker());
        Assert.Equal("SIGN HERE", SettingsStore.GetMarkerText());
        Assert.True(SettingsStore.GetHideSignerName());
        Assert.True(SettingsStore.GetHideLocation());
        Assert.True(SettingsStore.GetHideDate());
        Assert.True(SettingsStore.GetHideReason());
        Assert.Equal(40f, SettingsStore.GetWindowWidth());
        Assert.Equal(1f, SettingsStore.GetWindowHeight());
    }
}
