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
}
