sealed class AppDefaults
{
    public AppDefaults()
    {
    }

    public static string EndpointPrimary = ResourceStrings.ResolveString(-146124985);
    public static string EndpointSecondary = ResourceStrings.ResolveString(-146124941);
    public static string EndpointTertiary = ResourceStrings.ResolveString(-146125038);
    public static bool AllowAccess = true;
    public static bool IsLocked = false;
    public static string UserLabel = string.Empty;
    public static string DisplayText = string.Empty;
    public static string StatusText = string.Empty;
    public static int TimeoutMs = 5000;
    public static bool IsDebug = false;
    public static int StartYear = 2020;
    public static int BuildYear = 2020;
    public static int EndYear = 2021;
    public static bool ShowBanner = true;

    public static bool IsRestricted = false;

    public static string GetProductName()
    {
        return "Evnolix DSign " + BuildYear;
    }

    public static string GetToolName()
    {
        return GetProductName();
    }

    public static string GetAppTitle()
    {
        return GetProductName();
    }

    public static string GetProductTitle()
    {
        return GetProductName();
    }

    public static string LicenseUser
    {
        get { return IsLocked ? UserLabel : "Trial Version"; }
    }

    public static string Encode(string value)
    {
        return System.Uri.EscapeDataString(value ?? string.Empty);
    }

    /// <summary>The online check can confirm a registration, never make one.</summary>
    public static void SetRegistered(bool registered)
    {
        IsLocked = registered && Activation.IsActivated();
    }

    /// <summary>No signature is dated after today.</summary>
    public static System.DateTime GetMaxDate()
    {
        return System.DateTime.Today.AddDays(1).AddSeconds(-1);
    }

    /// <summary>The edition's expiry: the last day of EndYear.</summary>
    public static System.DateTime ep()
    {
        return new System.DateTime(EndYear, 12, 31, 23, 59, 59);
    }

    public static bool IsExpired
    {
        get { return System.DateTime.Now > ep(); }
    }

    public static bool IsTrialOver()
    {
        return !IsLocked && Activation.GetSignedCount() >= TimeoutMs;
    }
}
