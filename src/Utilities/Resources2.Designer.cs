using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
[DebuggerNonUserCode]
internal sealed class Resources2
{
    private static ResourceManager gclResourceMan;

    private static CultureInfo gclCulture;

    internal Resources2()
    {
    }

    internal static ResourceManager GetResourceManager()
    {
        if (object.ReferenceEquals(gclResourceMan, null))
        {
            ResourceManager resourceManager = new ResourceManager(ResourceStrings.ResolveString(-146113190), typeof(Resources2).Assembly);
            gclResourceMan = resourceManager;
        }
        return gclResourceMan;
    }

    internal static CultureInfo GetCulture()
    {
        return gclCulture;
    }

    internal static void SetCulture(CultureInfo value)
    {
        gclCulture = value;
    }

    internal static Bitmap GetBitmap()
    {
        object @object = GetResourceManager().GetObject(ResourceStrings.ResolveString(-146113162), gclCulture);
        return (Bitmap)@object;
    }
}
