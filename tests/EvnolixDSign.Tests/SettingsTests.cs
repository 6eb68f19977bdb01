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
        SettingsStore.SetLicenseOwner("2");
        SettingsStore.SetScaleFactor(11.5);
        SettingsStore.SetOffsetFactor(8.25);
        SettingsStore.SetZoomLevel(3.5f);
        SettingsStore.SetZoomLevelMax(4.5f);
        SettingsStore.SetRetryCount(120);
        SettingsStore.SetTimeoutSeconds(340);
        SettingsStore.SetProxyHost("Coordinate");
        SettingsStore.SetProxyUser("1,3");
        SettingsStore.SetUseProxy(true);
        SettingsStore.SetAllowOffline(true);
        SettingsStore.SetReportEmail("from@localhost");
        SettingsStore.SetProductKey("127.0.0.1");
        SettingsStore.SetProductName("mailer");
        SettingsStore.SetProductPath("p@ss, word=");
        SettingsStore.SetMaxRecords(2525);
        SettingsStore.SetShowSplash(true);
        SettingsStore.SetAutoUpdate(true);
        SettingsStore.SetSupportEmail("Signed file");
        SettingsStore.SetSupportUrl("cc@localhost");
        SettingsStore.SetSupportPhone("Please find the file attached.");
        SettingsStore.SetSaveOnExit(true);
        SettingsStore.SetBackupPath("CN=Token");
        SettingsStore.SetImportPath("1234");
        SettingsStore.SetExportPath("0A1B");
        SettingsStore.SetCheckOnStart(true);
        SettingsStore.SetIsRegistered(true);
        SettingsStore.SetRegistrationDate("SIGN HERE");
        SettingsStore.SetReadOnlyMode(true);
        SettingsStore.SetSyncEnabled(true);
        SettingsStore.SetConfirmDelete(true);
        SettingsStore.SetIsExpired(true);
        SettingsStore.SetWindowWidth(40f);
        SettingsStore.SetWindowHeight(1f);
        SettingsStore.SaveSettings();

        SettingsStore.LoadSettings();

        Assert.Equal("2", SettingsStore.GetLicenseOwner());
        Assert.Equal(11.5, SettingsStore.GetScaleFactor());
        Assert.Equal(8.25, SettingsStore.GetOffsetFactor());
        Assert.Equal(3.5f, SettingsStore.GetZoomLevel());
        Assert.Equal(4.5f, SettingsStore.GetZoomLevelMax());
        Assert.Equal(120, SettingsStore.GetRetryCount());
        Assert.Equal(340, SettingsStore.GetTimeoutSeconds());
        Assert.Equal("Coordinate", SettingsStore.GetProxyHost());
        Assert.Equal("1,3", SettingsStore.GetProxyUser());
        Assert.True(SettingsStore.GetUseProxy());
        Assert.True(SettingsStore.GetAllowOffline());
        Assert.Equal("from@localhost", SettingsStore.GetReportEmail());
        Assert.Equal("127.0.0.1", SettingsStore.GetProductKey());
        Assert.Equal("mailer", SettingsStore.GetProductName());
        Assert.Equal("p@ss, word=", SettingsStore.GetProductPath());
        Assert.Equal(2525, SettingsStore.GetMaxRecords());
        Assert.True(SettingsStore.GetShowSplash());
        Assert.True(SettingsStore.GetAutoUpdate());
        Assert.Equal("Signed file", SettingsStore.GetSupportEmail());
        Assert.Equal("cc@localhost", SettingsStore.GetSupportUrl());
        Assert.Equal("Please find the file attached.", SettingsStore.GetSupportPhone());
        Assert.True(SettingsStore.GetSaveOnExit());
        Assert.Equal("CN=Token", SettingsStore.GetBackupPath());
        Assert.Equal("1234", SettingsStore.GetImportPath());
        Assert.Equal("0A1B", SettingsStore.GetExportPath());
        Assert.True(SettingsStore.GetIsRegistered());
        Assert.Equal("SIGN HERE", SettingsStore.GetRegistrationDate());
        Assert.True(SettingsStore.GetReadOnlyMode());
        Assert.True(SettingsStore.GetSyncEnabled());
        Assert.True(SettingsStore.GetConfirmDelete());
        Assert.True(SettingsStore.GetIsExpired());
        Assert.Equal(40f, SettingsStore.GetWindowWidth());
        Assert.Equal(1f, SettingsStore.GetWindowHeight());
    }
}
