using System;
using System.Collections.Generic;
using System.Configuration;

public sealed class SettingsStore
{
    private static bool trialMode;
    private static string licenseOwner;
    private static double scaleFactor;
    private static double offsetFactor;
    private static float zoomLevel;
    private static float zoomLevelMax;
    private static int retryCount;
    private static int timeoutSeconds;
    private static string proxyHost;
    private static string proxyUser;
    private static bool useProxy;
    private static bool allowOffline;
    private static bool enableLogging;
    private static bool debugMode;
    private static string logPath;
    private static string reportEmail;
    private static string productKey;
    private static string productName;
    private static string productPath;
    private static int maxRecords;
    private static bool showSplash;
    private static bool autoUpdate;
    private static bool checkOnStart;
    private static bool isRegistered;
    private static string registrationDate;
    private static string registrationCode;
    private static bool isActivated;
    private static bool isExpired;
    private static string supportEmail;
    private static string supportPhone;
    private static string supportUrl;
    private static bool isTrial;
    private static int trialDays;
    private static Dictionary<string, string> customSettings;
    private static string serverAddress;
    private static float marginLeft;
    private static float marginTop;
    private static float marginRight;
    private static float marginBottom;
    private static bool showTooltips;
    private static bool showStatusBar;
    private static bool compactMode;
    private static bool largeIcons;
    private static string themeName;
    private static string languageCode;
    private static bool saveOnExit;
    private static string backupPath;
    private static string importPath;
    private static string exportPath;
    private static string cachePath;
    private static string tempPath;
    private static bool confirmDelete;
    private static bool readOnlyMode;
    private static bool syncEnabled;
    private static float windowWidth;
    private static float windowHeight;
    private static bool startMinimized;
    private static bool alwaysOnTop;
    private static string apiKey;
    private static string apiSecret;
    private static bool useSsl;
    private static bool verboseLogging;
    private static bool retryOnFail;
    private static bool notifyOnError;
    private static bool notifyOnComplete;
    private static bool highContrast;
    private static bool showGrid;
    private static bool snapToGrid;
    private static bool autoSave;

    public SettingsStore()
    { 
    }
    public static bool GetTrialMode()
    {
        return trialMode;
    }
    public static void SetTrialMode(bool val)
    {
        trialMode = val;
    }
    public static string GetLicenseOwner()
    {
        return licenseOwner;
    }
    public static void SetLicenseOwner(string val)
    {
        licenseOwner = val;
    }
    public static double GetScaleFactor()
    {
        return scaleFactor;
    }
    public static void SetScaleFactor(double val)
    {
        scaleFactor = val;
    }
    public static double GetOffsetFactor()
    {
        return offsetFactor;
    }
    public static void SetOffsetFactor(double val)
    {
        offsetFactor = val;
    }
    public static float GetZoomLevel()
    {
        return zoomLevel;
    }
    public static void SetZoomLevel(float val)
    {
        zoomLevel = val;
    }
    public static float GetZoomLevelMax()
    {
        return zoomLevelMax;
    }
    public static void SetZoomLevelMax(float val)
    {
        zoomLevelMax = val;
    }
    public static int GetRetryCount()
    {
        return retryCount;
    }
    public static void SetRetryCount(int val)
    {
        retryCount = val;
    }
    public static int GetTimeoutSeconds()
    {
        return timeoutSeconds;
    }
    public static void SetTimeoutSeconds(int val)
    {
        timeoutSeconds = val;
    }
    public static string GetProxyHost()
    {
        return proxyHost;
    }
    public static void SetProxyHost(string val)
    {
        proxyHost = val;
    }
    public static string GetProxyUser()
    {
        return proxyUser;
    }
    public static void SetProxyUser(string val)
    {
        proxyUser = val;
    }
    public static bool GetUseProxy()
    {
        return useProxy;
    }
    public static void SetUseProxy(bool val)
    {
        useProxy = val;
    }
    public static bool GetAllowOffline()
    {
        return allowOffline;
    }
    public static void SetAllowOffline(bool val)
    {
        allowOffline = val;
    }
    public static bool GetEnableLogging()
    {
        return enableLogging;
    }
    public static void SetEnableLogging(bool val)
    {
        enableLogging = val;
    }
    public static bool GetDebugMode()
    {
        return debugMode;
    }
    public static void SetDebugMode(bool val)
    {
        debugMode = val;
    }
    public static string GetLogPath()
    {
        return logPath;
    }
    public static void SetLogPath(string val)
    {
        logPath = val;
    }
    public static string GetReportEmail()
    {
        return reportEmail;
    }
    public static void SetReportEmail(string val)
    {
        reportEmail = val;
    }
    public static string GetProductKey()
    {
        return productKey;
    }
    public static void SetProductKey(string val)
    {
        productKey = val;
    }
    public static string GetProductName()
    {
        return productName;
    }
    public static void SetProductName(string val)
    {
        productName = val;
    }
    public static string GetProductPath()
    {
        return productPath;
    }
    public static void SetProductPath(string val)
    {
        productPath = val;
    }
    public static int GetMaxRecords()
    {
        return maxRecords;
    }
    public static void SetMaxRecords(int val)
    {
        maxRecords = val;
    }
    public static bool GetShowSplash()
    {
        return showSplash;
    }
    public static void SetShowSplash(bool val)
    {
        showSplash = val;
    }
    public static bool GetAutoUpdate()
    {
        return autoUpdate;
    }
    public static void SetAutoUpdate(bool val)
    {
        autoUpdate = val;
    }
    public static bool GetCheckOnStart()
    {
        return checkOnStart;
    }
    public static void SetCheckOnStart(bool val)
    {
        checkOnStart = val;
    }
    public static bool GetIsRegistered()
    {
        return isRegistered;
    }
    public static void SetIsRegistered(bool val)
    {
        isRegistered = val;
    }
    public static string GetRegistrationDate()
    {
        return registrationDate;
    }
    public static void SetRegistrationDate(string val)
    {
        registrationDate = val;
    }
    public static string GetRegistrationCode()
    {
        return registrationCode;
    }
    public static void SetRegistrationCode(string val)
    {
        registrationCode = val;
    }
    public static bool GetIsActivated()
    {
        return isActivated;
    }
    public static void SetIsActivated(bool val)
    {
        isActivated = val;
    }
    public static bool GetIsExpired()
    {
        return isExpired;
    }
    public static void SetIsExpired(bool val)
    {
        isExpired = val;
    }
    public static string GetSupportEmail()
    {
        return supportEmail;
    }
    public static void SetSupportEmail(string val)
    {
        supportEmail = val;
    }
    public static string GetSupportPhone()
    {
        return supportPhone;
    }
    public static void SetSupportPhone(string val)
    {
        supportPhone = val;
    }
    public static string GetSupportUrl()
    {
        return supportUrl;
    }
    public static void SetSupportUrl(string val)
    {
        supportUrl = val;
    }
    public static bool GetIsTrial()
    {
        return isTrial;
    }
    public static void SetIsTrial(bool val)
    {
        isTrial = val;
    }
    public static int GetTrialDays()
    {
        return trialDays;
    }
    public static void SetTrialDays(int val)
    {
        trialDays = val;
    }
    public static Dictionary<string, string> GetCustomSettings()
    {
        return customSettings;
    }
    public static void SetCustomSettings(Dictionary<string, string> val)
    {
        customSettings = val;
    }
    public static string GetServerAddress()
    {
        return serverAddress;
    }
    public static void SetServerAddress(string val)
    {
        serverAddress = val;
    }
    public static float GetMarginLeft()
    {
        return marginLeft;
    }
    public static void SetMarginLeft(float val)
    {
        marginLeft = val;
    }
    public static float GetMarginTop()
    {
        return marginTop;
    }
    public static void SetMarginTop(float val)
    {
        marginTop = val;
    }
    public static float GetMarginRight()
    {
        return marginRight;
    }
    public static void SetMarginRight(float val)
    {
        marginRight = val;
    }
    public static float GetMarginBottom()
    {
        return marginBottom;
    }
    public static void SetMarginBottom(float val)
    {
        marginBottom = val;
    }
    public static bool GetShowTooltips()
    {
        return showTooltips;
    }
    public static void SetShowTooltips(bool val)
    {
        showTooltips = val;
    }
    public static bool GetShowStatusBar()
    {
        return showStatusBar;
    }
    public static void SetShowStatusBar(bool val)
    {
        showStatusBar = val;
    }
    public static bool GetCompactMode()
    {
        return compactMode;
    }
    public static void SetCompactMode(bool val)
    {
        compactMode = val;
    }
    public static bool GetLargeIcons()
    {
        return largeIcons;
    }
    public static void SetLargeIcons(bool val)
    {
        largeIcons = val;
    }
    public static string GetThemeName()
    {
        return themeName;
    }
    public static void SetThemeName(string val)
    {
        themeName = val;
    }
    public static string GetLanguageCode()
    {
        return languageCode;
    }
    public static void SetLanguageCode(string val)
    {
        languageCode = val;
    }
    public static bool GetSaveOnExit()
    {
        return saveOnExit;
    }
    public static void SetSaveOnExit(bool val)
    {
        saveOnExit = val;
    }
    public static string GetBackupPath()
    {
        return backupPath;
    }
    public static void SetBackupPath(string val)
    {
        backupPath = val;
    }
    public static string GetImportPath()
    {
        return importPath;
    }
    public static void SetImportPath(string val)
    {
        importPath = val;
    }
    public static string GetExportPath()
    {
        return exportPath;
    }
    public static void SetExportPath(string val)
    {
        exportPath = val;
    }
    public static string GetCachePath()
    {
        return cachePath;
    }
    public static void SetCachePath(string val)
    {
        cachePath = val;
    }
    public static string GetTempPath()
    {
        return tempPath;
    }
    public static void SetTempPath(string val)
    {
        tempPath = val;
    }
    public static bool GetConfirmDelete()
    {
        return confirmDelete;
    }
    public static void SetConfirmDelete(bool val)
    {
        confirmDelete = val;
    }
    public static bool GetReadOnlyMode()
    {
        return readOnlyMode;
    }
    public static void SetReadOnlyMode(bool val)
    {
        readOnlyMode = val;
    }
    public static bool GetSyncEnabled()
    {
        return syncEnabled;
    }
    public static void SetSyncEnabled(bool val)
    {
        syncEnabled = val;
    }
    public static float GetWindowWidth()
    {
        return windowWidth;
    }
    public static void SetWindowWidth(float val)
    {
        windowWidth = val;
    }
    public static float GetWindowHeight()
    {
        return windowHeight;
    }
    public static void SetWindowHeight(float val)
    {
        windowHeight = val;
    }
    public static bool GetStartMinimized()
    {
        return startMinimized;
    }
    public static void SetStartMinimized(bool val)
    {
        startMinimized = val;
    }
    public static bool GetAlwaysOnTop()
    {
        return alwaysOnTop;
    }
    public static void SetAlwaysOnTop(bool val)
    {
        alwaysOnTop = val;
    }
    public static string GetApiKey()
    {
        return apiKey;
    }
    public static void SetApiKey(string val)
    {
        apiKey = val;
    }
    public static string GetApiSecret()
    {
        return apiSecret;
    }
    public static void SetApiSecret(string val)
    {
        apiSecret = val;
    }
    public static bool GetUseSsl()
    {
        return useSsl;
    }
    public static void SetUseSsl(bool val)
    {
        useSsl = val;
    }
    public static bool GetVerboseLogging()
    {
        return verboseLogging;
    }
    public static void SetVerboseLogging(bool val)
    {
        verboseLogging = val;
    }
    public static bool GetRetryOnFail()
    {
        return retryOnFail;
    }
    public static void SetRetryOnFail(bool val)
    {
        retryOnFail = val;
    }
    public static bool GetNotifyOnError()
    {
        return notifyOnError;
    }
    public static void SetNotifyOnError(bool val)
    {
        notifyOnError = val;
    }
    public static bool GetNotifyOnComplete()
    {
        return notifyOnComplete;
    }
    public static void SetNotifyOnComplete(bool val)
    {
        notifyOnComplete = val;
    }
    public static bool GetHighContrast()
    {
        return highContrast;
    }
    public static void SetHighContrast(bool val)
    {
        highContrast = val;
    }
    public static bool GetShowGrid()
    {
        return showGrid;
    }
    public static void SetShowGrid(bool val)
    {
        showGrid = val;
    }
    public static bool GetSnapToGrid()
    {
        return snapToGrid;
    }
    public static void SetSnapToGrid(bool val)
    {
        snapToGrid = val;
    }
    public static bool GetAutoSave()
    {
        return autoSave;
    }
    public static void SetAutoSave(bool val)
    {
        autoSave = val;
    }

    public static void LoadSettings()
    {
        SetCustomSettings(new Dictionary<string, string>());
        SetLicenseOwner(SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146126932)]));
        SetScaleFactor(SettingConverter.convertObjectToDoubleValue(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127779)]));
        SetOffsetFactor(SettingConverter.convertObjectToDoubleValue(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127796)]));
        SetZoomLevel(SettingConverter.convertObjectToFloatValue(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127748)]));
        SetZoomLevelMax(SettingConverter.convertObjectToFloatValue(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127754)]));
        SetRetryCount(SettingConverter.convertObjectToIntNumber(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127773)]));
        SetTimeoutSeconds(SettingConverter.convertObjectToIntNumber(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127856)]));
        SetProxyHost(SettingConverter.isEmptyValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127871)]) ? ResourceStrings.ResolveString(-146127822) : SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127871)]));
        SetProxyUser(SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127837)]));
        SetUseProxy(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127659)]));
        SetEnableLogging(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127678)]));
        SetDebugMode(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127640)]));
        SetAllowOffline(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127714)]));
        SetTrialMode(SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127739)]) == ResourceStrings.ResolveString(-146127695));
        SetReportEmail(SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127711)]));
        SetProductKey(SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127533)]));
        SetProductName(SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127550)]));
        SetProductPath(SettingConverter.convertObjectToBooleanValue(SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127504)])));
        SetMaxRecords(SettingConverter.convertObjectToIntNumber(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127506)]));
        SetShowSplash(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127585)]));
        SetAutoUpdate(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127602)]));
        SetSupportEmail(SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127563)]));
        SetSupportUrl(SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127577)]));
        SetSupportPhone(SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127406)]));
        SetRegistrationDate(SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127421)]));
        SetIsRegistered(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127377)]));
        SetCheckOnStart(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127478)]));
        SetRegistrationCode(SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127437)]));
        SetIsActivated(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122146)]));
        SetIsExpired(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122126)]));
        SetIsTrial(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122210)]));
        SetTrialDays(SettingConverter.convertObjectToIntNumber(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122177)]));
        SetMarginLeft(SettingConverter.convertObjectToFloatValue(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122017)]));
        SetMarginTop(SettingConverter.convertObjectToFloatValue(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122034)]));
        SetMarginRight(SettingConverter.convertObjectToFloatValue(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146121986)]));
        SetMarginBottom(SettingConverter.convertObjectToFloatValue(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122013)]));
        SetWindowWidth(SettingConverter.convertObjectToFloatValue(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122091)]));
        SetWindowHeight(SettingConverter.convertObjectToFloatValue(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122105)]));
        SetUseSsl(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122070)]));
        SetVerboseLogging(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146121911)]));
        SetRetryOnFail(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146121868)]));
        SetNotifyOnError(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146121963)]));
        SetNotifyOnComplete(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146121944)]));
        SetHighContrast(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146121769)]));
        SetShowGrid(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146121738)]));
        SetSnapToGrid(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146121833)]));
        SetAutoSave(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146121801)]));

        foreach (string key in ConfigurationManager.AppSettings.AllKeys)
        {
            if (key.ToLower().Contains(ResourceStrings.ResolveString(-146122675)))
            {
                if (GetCustomSettings() == null || GetCustomSettings().ContainsKey(key))
                {
                    GetCustomSettings()[key] = SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[key]);
                }
                else
                {
                    GetCustomSettings().Add(key, SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[key]));
                }
            }
        }

        SetShowTooltips(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122628)]));
        SetShowStatusBar(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122651)]));
        SetCompactMode(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122737)]));
        SetLargeIcons(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122699)]));
        SetThemeName(SettingConverter.convertObjectToBooleanValue(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122532)]));
        SetLanguageCode(SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122559)]));
        SetSaveOnExit(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122506)]));
        SetBackupPath(SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122524)]));
        SetImportPath(SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122615)]));
        SetExportPath(SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122622)]));
        SetCachePath(SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122577)]));
        SetTempPath(SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122412)]));
        SetConfirmDelete(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122427)]));
        SetSyncEnabled(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122390)]));
        SetReadOnlyMode(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122473)]));
        SetIsExpired(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122126)]));
        SetStartMinimized(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122436)]));
        SetAlwaysOnTop(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122279)]));
        SetApiKey(SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122289)]));
    }

    public static void SaveSettings()
    {
        Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
        config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146126932));
        config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146127779));
        config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146127796));
        config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146127748));
        config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146127754));
        config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146127773));
        config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146127856));
        config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146127871));
        config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146127837));
        config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146127659));
        config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146127714));
        config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146127711));
        config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146127533));
        config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146127550));
        config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146127504));
        config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146127506));
        config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146127585));
        config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146127602));
        config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146127563));
        config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146127406));
        config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146127577));
        config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146122506));
        config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146122524));
        config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146122615));
        config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146122622));
        config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146122473));
        config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146122390));
        config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146122427));
        config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146122126));
        config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146122091));
        config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146122105));
        try
        {
            config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146127377));
            config.AppSettings.Settings.Remove(ResourceStrings.ResolveString(-146127421));
        }
        catch (Exception)
        {
        }
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146126932), GetLicenseOwner());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127779), GetScaleFactor().ToString());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127796), GetOffsetFactor().ToString());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127748), GetZoomLevel().ToString());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127754), GetZoomLevelMax().ToString());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127773), GetRetryCount().ToString());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127856), GetTimeoutSeconds().ToString());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127871), GetProxyHost());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127837), GetProxyUser());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127659), SettingConverter.convertObjectToIntNumber(GetUseProxy()).ToString());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127714), SettingConverter.convertObjectToIntNumber(GetAllowOffline()).ToString());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127711), GetReportEmail());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127533), GetProductKey());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127550), GetProductName());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127504), SettingConverter.isEmptyValue(GetProductPath()));
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127506), GetMaxRecords().ToString());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127585), SettingConverter.convertObjectToIntNumber(GetShowSplash()).ToString());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127602), SettingConverter.convertObjectToIntNumber(GetAutoUpdate()).ToString());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127577), GetSupportUrl());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127406), GetSupportPhone());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127563), GetSupportEmail());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146122506), SettingConverter.convertObjectToIntNumber(GetSaveOnExit()).ToString());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146122524), GetBackupPath());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146122615), GetImportPath());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146122622), GetExportPath().ToString());
        if (SettingConverter.convertObjectToIntNumber(GetCheckOnStart()) != 0)
        {
            config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127377), SettingConverter.convertObjectToIntNumber(GetIsRegistered()).ToString());
            config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127421), GetRegistrationDate());
        }
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146122473), SettingConverter.convertObjectToIntNumber(GetReadOnlyMode()).ToString());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146122390), SettingConverter.convertObjectToIntNumber(GetSyncEnabled()).ToString());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146122427), SettingConverter.convertObjectToIntNumber(GetConfirmDelete()).ToString());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146122126), SettingConverter.convertObjectToIntNumber(GetIsExpired()).ToString());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146122091), SettingConverter.convertObjectToFloatValue(GetWindowWidth()).ToString());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146122105), SettingConverter.convertObjectToFloatValue(GetWindowHeight()).ToString());
        config.Save(ConfigurationSaveMode.Modified);
        RefreshSection(ResourceStrings.ResolveString(-146124841));
    }

    /// <summary>
    /// Makes the next read see the saved file. Mono's ConfigurationManager.RefreshSection does nothing and keeps
    /// the values read first, so its cached configuration is dropped too.
    /// </summary>
    public static void RefreshSection(string sectionName)
    {
        ConfigurationManager.RefreshSection(sectionName);
        object configSystem = typeof(ConfigurationManager).GetField("configSystem", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)?.GetValue(null);
        configSystem?.GetType().GetField("cfg", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.SetValue(configSystem, null);
    }
}
