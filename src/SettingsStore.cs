using System;
using System.Collections.Generic;
using System.Configuration;

public sealed class SettingsStore
{
    private static bool trialMode;
    private static string paperSize;
    private static double customPageHeight;
    private static double customPageWidth;
    private static float zoomLevel;
    private static float zoomLevelMax;
    private static int markerX;
    private static int markerY;
    private static string proxyHost;
    private static string proxyUser;
    private static bool useProxy;
    private static bool allowOffline;
    private static bool enableLogging;
    private static bool debugMode;
    private static string logPath;
    private static string reportEmail;
    private static string smtpHost;
    private static string smtpUserName;
    private static string smtpPassword;
    private static int smtpPort;
    private static bool smtpSsl;
    private static bool useOutlook;
    private static bool showMarkerOption;
    private static bool signAtMarker;
    private static string markerText;
    private static string registrationCode;
    private static bool useMarkerPosition;
    private static bool hideReason;
    private static string mailSubject;
    private static string mailBody;
    private static string mailCc;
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
    private static bool hideDate;
    private static bool hideSignerName;
    private static bool hideLocation;
    private static float windowWidth;
    private static float windowHeight;
    private static bool startMinimized;
    private static bool mailAfterSigning;
    private static string mailRecipient;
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
    public static string GetPaperSize()
    {
        return paperSize;
    }
    public static void SetPaperSize(string val)
    {
        paperSize = val;
    }
    public static double GetCustomPageHeight()
    {
        return customPageHeight;
    }
    public static void SetCustomPageHeight(double val)
    {
        customPageHeight = val;
    }
    public static double GetCustomPageWidth()
    {
        return customPageWidth;
    }
    public static void SetCustomPageWidth(double val)
    {
        customPageWidth = val;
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
    public static int GetMarkerX()
    {
        return markerX;
    }
    public static void SetMarkerX(int val)
    {
        markerX = val;
    }
    public static int GetMarkerY()
    {
        return markerY;
    }
    public static void SetMarkerY(int val)
    {
        markerY = val;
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
    public static string GetSmtpHost()
    {
        return smtpHost;
    }
    public static void SetSmtpHost(string val)
    {
        smtpHost = val;
    }
    public static string GetSmtpUserName()
    {
        return smtpUserName;
    }
    public static void SetSmtpUserName(string val)
    {
        smtpUserName = val;
    }
    public static string GetSmtpPassword()
    {
        return smtpPassword;
    }
    public static void SetSmtpPassword(string val)
    {
        smtpPassword = val;
    }
    public static int GetSmtpPort()
    {
        return smtpPort;
    }
    public static void SetSmtpPort(int val)
    {
        smtpPort = val;
    }
    public static bool GetSmtpSsl()
    {
        return smtpSsl;
    }
    public static void SetSmtpSsl(bool val)
    {
        smtpSsl = val;
    }
    public static bool GetUseOutlook()
    {
        return useOutlook;
    }
    public static void SetUseOutlook(bool val)
    {
        useOutlook = val;
    }
    public static bool GetShowMarkerOption()
    {
        return showMarkerOption;
    }
    public static void SetShowMarkerOption(bool val)
    {
        showMarkerOption = val;
    }
    public static bool GetSignAtMarker()
    {
        return signAtMarker;
    }
    public static void SetSignAtMarker(bool val)
    {
        signAtMarker = val;
    }
    public static string GetMarkerText()
    {
        return markerText;
    }
    public static void SetMarkerText(string val)
    {
        markerText = val;
    }
    public static string GetRegistrationCode()
    {
        return registrationCode;
    }
    public static void SetRegistrationCode(string val)
    {
        registrationCode = val;
    }
    public static bool GetUseMarkerPosition()
    {
        return useMarkerPosition;
    }
    public static void SetUseMarkerPosition(bool val)
    {
        useMarkerPosition = val;
    }
    public static bool GetHideReason()
    {
        return hideReason;
    }
    public static void SetHideReason(bool val)
    {
        hideReason = val;
    }
    public static string GetMailSubject()
    {
        return mailSubject;
    }
    public static void SetMailSubject(string val)
    {
        mailSubject = val;
    }
    public static string GetMailBody()
    {
        return mailBody;
    }
    public static void SetMailBody(string val)
    {
        mailBody = val;
    }
    public static string GetMailCc()
    {
        return mailCc;
    }
    public static void SetMailCc(string val)
    {
        mailCc = val;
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
    public static bool GetHideDate()
    {
        return hideDate;
    }
    public static void SetHideDate(bool val)
    {
        hideDate = val;
    }
    public static bool GetHideSignerName()
    {
        return hideSignerName;
    }
    public static void SetHideSignerName(bool val)
    {
        hideSignerName = val;
    }
    public static bool GetHideLocation()
    {
        return hideLocation;
    }
    public static void SetHideLocation(bool val)
    {
        hideLocation = val;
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
    public static bool GetMailAfterSigning()
    {
        return mailAfterSigning;
    }
    public static void SetMailAfterSigning(bool val)
    {
        mailAfterSigning = val;
    }
    public static string GetMailRecipient()
    {
        return mailRecipient;
    }
    public static void SetMailRecipient(string val)
    {
        mailRecipient = val;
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
        SetPaperSize(SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146126932)]));
        SetCustomPageHeight(SettingConverter.convertObjectToDoubleValue(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127779)]));
        SetCustomPageWidth(SettingConverter.convertObjectToDoubleValue(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127796)]));
        SetZoomLevel(SettingConverter.convertObjectToFloatValue(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127748)]));
        SetZoomLevelMax(SettingConverter.convertObjectToFloatValue(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127754)]));
        SetMarkerX(SettingConverter.convertObjectToIntNumber(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127773)]));
        SetMarkerY(SettingConverter.convertObjectToIntNumber(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127856)]));
        SetProxyHost(SettingConverter.isEmptyValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127871)]) ? ResourceStrings.ResolveString(-146127822) : SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127871)]));
        SetProxyUser(SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127837)]));
        SetUseProxy(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127659)]));
        SetEnableLogging(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127678)]));
        SetDebugMode(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127640)]));
        SetAllowOffline(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127714)]));
        SetTrialMode(SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127739)]) == ResourceStrings.ResolveString(-146127695));
        SetReportEmail(SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127711)]));
        SetSmtpHost(SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127533)]));
        SetSmtpUserName(SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127550)]));
        SetSmtpPassword(SettingConverter.convertObjectToBooleanValue(SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127504)])));
        SetSmtpPort(SettingConverter.convertObjectToIntNumber(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127506)]));
        SetSmtpSsl(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127585)]));
        SetUseOutlook(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127602)]));
        SetMailSubject(SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127563)]));
        SetMailCc(SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127577)]));
        SetMailBody(SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127406)]));
        SetMarkerText(SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127421)]));
        SetSignAtMarker(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127377)]));
        SetShowMarkerOption(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127478)]));
        SetRegistrationCode(SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146127437)]));
        SetUseMarkerPosition(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122146)]));
        SetHideReason(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122126)]));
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
        SetHideDate(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122427)]));
        SetHideLocation(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122390)]));
        SetHideSignerName(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122473)]));
        SetHideReason(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122126)]));
        SetStartMinimized(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122436)]));
        SetMailAfterSigning(SettingConverter.convertObjectToBooleanValue((object)ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122279)]));
        SetMailRecipient(SettingConverter.convertObjectToString(ConfigurationManager.AppSettings[ResourceStrings.ResolveString(-146122289)]));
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
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146126932), GetPaperSize());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127779), GetCustomPageHeight().ToString());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127796), GetCustomPageWidth().ToString());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127748), GetZoomLevel().ToString());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127754), GetZoomLevelMax().ToString());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127773), GetMarkerX().ToString());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127856), GetMarkerY().ToString());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127871), GetProxyHost());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127837), GetProxyUser());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127659), SettingConverter.convertObjectToIntNumber(GetUseProxy()).ToString());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127714), SettingConverter.convertObjectToIntNumber(GetAllowOffline()).ToString());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127711), GetReportEmail());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127533), GetSmtpHost());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127550), GetSmtpUserName());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127504), SettingConverter.isEmptyValue(GetSmtpPassword()));
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127506), GetSmtpPort().ToString());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127585), SettingConverter.convertObjectToIntNumber(GetSmtpSsl()).ToString());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127602), SettingConverter.convertObjectToIntNumber(GetUseOutlook()).ToString());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127577), GetMailCc());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127406), GetMailBody());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127563), GetMailSubject());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146122506), SettingConverter.convertObjectToIntNumber(GetSaveOnExit()).ToString());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146122524), GetBackupPath());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146122615), GetImportPath());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146122622), GetExportPath().ToString());
        if (SettingConverter.convertObjectToIntNumber(GetShowMarkerOption()) != 0)
        {
            config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127377), SettingConverter.convertObjectToIntNumber(GetSignAtMarker()).ToString());
            config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146127421), GetMarkerText());
        }
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146122473), SettingConverter.convertObjectToIntNumber(GetHideSignerName()).ToString());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146122390), SettingConverter.convertObjectToIntNumber(GetHideLocation()).ToString());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146122427), SettingConverter.convertObjectToIntNumber(GetHideDate()).ToString());
        config.AppSettings.Settings.Add(ResourceStrings.ResolveString(-146122126), SettingConverter.convertObjectToIntNumber(GetHideReason()).ToString());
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
