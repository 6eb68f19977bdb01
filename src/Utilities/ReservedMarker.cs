using Org.BouncyCastle.Security;
using System.Drawing.Imaging;
using System.Security.Cryptography;

sealed class ReservedMarker
{
    public ReservedMarker()
    {
 
    }

    /// <summary>Opens a document with the shell; failures are swallowed like the other link handlers.</summary>
    public static void ex(string path, bool waitForExit)
    {
        try
        {
            System.Diagnostics.Process process = System.Diagnostics.Process.Start(path);
            if (waitForExit && process != null)
            {
                process.WaitForExit();
            }
        }
        catch (System.Exception)
        {
        }
    }

    public static void OpenUrl(string url, bool waitForExit)
    {
        ex(url, waitForExit);
    }
}
