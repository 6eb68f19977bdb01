using System;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;

/// <summary>
/// Registration of the program: the serial and user stored under the current user's registry key,
/// and the count of signings made by a trial copy.
/// </summary>
static class Activation
{
    private const string ProductSecret = "Evnolix DSign 2020";
    private const string SignedCountValue = "SignedCount";

    public static RegistryKey OpenBaseKey()
    {
        return Registry.CurrentUser;
    }

    public static string GetSubKeyName()
    {
        return @"Software\Evnolix\DSign2020";
    }

    public static bool act()
    {
        string userName;
        if (!IsActivated(out userName))
        {
            return false;
        }
        AppDefaults.IsLocked = true;
        AppDefaults.AllowAccess = false;
        AppDefaults.UserLabel = userName;
        return true;
    }

    public static bool IsActivated()
    {
        string userName;
        return IsActivated(out userName);
    }

    private static bool IsActivated(out string userName)
    {
        userName = string.Empty;
        try
        {
            using (RegistryKey key = OpenBaseKey().OpenSubKey(GetSubKeyName()))
            {
                if (key == null)
                {
                    return false;
                }
                string serial = SettingConverter.convertObjectToBooleanValue(SettingConverter.ToText(key.GetValue(ResourceStrings.ResolveString(-146125499))));
                userName = SettingConverter.convertObjectToBooleanValue(SettingConverter.ToText(key.GetValue(ResourceStrings.ResolveString(-146125456))));
                return IsValidSerial(serial, userName);
            }
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>The read-only id of a user, shown in the registration form.</summary>
    public static string GetUserId(string userName)
    {
        return Group(Hash(replaceSpecialCharater(userName).ToUpper() + Environment.MachineName.ToUpper()), 12);
    }

    /// <summary>Accepts only the serial that the product's rule derives from the user's id.</summary>
    public static bool IsValidSerial(string serial, string userName)
    {
        if (string.IsNullOrEmpty(serial) || string.IsNullOrEmpty(userName))
        {
            return false;
        }
        string expected = Group(Hash(ProductSecret + GetUserId(userName)), 20);
        return string.Equals(replaceSpecialCharater(serial), replaceSpecialCharater(expected), StringComparison.OrdinalIgnoreCase);
    }

    public static string replaceSpecialCharater(string text)
    {
        StringBuilder builder = new StringBuilder();
        foreach (char character in text ?? string.Empty)
        {
            if (char.IsLetterOrDigit(character))
            {
                builder.Append(character);
            }
        }
        return builder.ToString();
    }

    public static void RecordSigning()
    {
        using (RegistryKey key = OpenBaseKey().CreateSubKey(GetSubKeyName()))
        {
            key.SetValue(SignedCountValue, GetSignedCount() + 1);
        }
    }

    public static int GetSignedCount()
    {
        using (RegistryKey key = OpenBaseKey().OpenSubKey(GetSubKeyName()))
        {
            return key == null ? 0 : SettingConverter.ToInt(key.GetValue(SignedCountValue));
        }
    }

    private static string Hash(string text)
    {
        using (SHA256 sha = SHA256.Create())
        {
            return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", string.Empty);
        }
    }

    private static string Group(string hex, int length)
    {
        StringBuilder builder = new StringBuilder();
        for (int index = 0; index < length; index += 4)
        {
            builder.Append(index > 0 ? "-" : string.Empty).Append(hex.Substring(index, 4));
        }
        return builder.ToString();
    }
}
