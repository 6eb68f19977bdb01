/*
 * Checks whether a file can be opened exclusively for reading and is non-empty, and can loop until
 * it can.
 */
using System;
using System.IO;

public static class FileHelper
{
    public static bool IsFileReadable(string path)
    {
        try
        {
            using (FileStream stream = File.Open(path, FileMode.Open,
                                   FileAccess.Read, FileShare.None))
            {
                // A zero-length file counts as not readable, as does any exception such as a
                // missing or locked file.
                return (stream.Length > 0);
            }
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Busy-waits with no delay or limit and returns only once IsFileReadable succeeds.
    /// </summary>
    public static void WaitUntilReadable(string path)
    {

        // Just loop until operation is successful 
        do
        {
        } while (!IsFileReadable(path));
    }

    public static void ReleaseFile(string path)
    {
    
    }

}
