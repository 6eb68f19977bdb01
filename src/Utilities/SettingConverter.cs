using System.Timers;
using System.Windows.Forms;

public sealed class SettingConverter
{

    public SettingConverter()
    {
    }

    public static string convertObjectToString(object value)
    {
        return value == null ? string.Empty : System.Convert.ToString(value);
    }

    public static string ToText(object value)
    {
        return convertObjectToString(value);
    }

    public static bool convertObjectToBooleanValue(object value)
    {
        string text = convertObjectToString(value).Trim();
        if (value is float || value is double || value is int || value is decimal)
        {
            return System.Convert.ToDouble(value) != 0;
        }
        return text == "1" || text.ToLower() == "true";
    }

    public static bool ToBoolean(object value)
    {
        return convertObjectToBooleanValue(value);
    }

    public static bool ToBool(object value)
    {
        return convertObjectToBooleanValue(value);
    }

    public static int convertObjectToIntNumber(object value)
    {
        if (value is bool)
        {
            return (bool)value ? 1 : 0;
        }
        return (int)convertObjectToDoubleValue(value);
    }

    public static int ToInt(object value)
    {
        return convertObjectToIntNumber(value);
    }

    public static int ToInt32(object value)
    {
        return convertObjectToIntNumber(value);
    }

    public static double convertObjectToDoubleValue(object value)
    {
        double result;
        double.TryParse(convertObjectToString(value).Trim(), out result);
        return result;
    }

    public static double ToDouble(object value)
    {
        return convertObjectToDoubleValue(value);
    }

    public static float convertObjectToFloatValue(object value)
    {
        return (float)convertObjectToDoubleValue(value);
    }

    public static float ToFloat(object value)
    {
        return convertObjectToFloatValue(value);
    }

    public static decimal ToDecimal(object value)
    {
        return (decimal)convertObjectToDoubleValue(value);
    }

    public static decimal ToNumber(object value)
    {
        return ToDecimal(value);
    }

    public static System.DateTime ToDate(object value)
    {
        System.DateTime result;
        System.DateTime.TryParse(convertObjectToString(value).Trim(), out result);
        return result;
    }

    public static bool isEmptyValue(object value)
    {
        return convertObjectToString(value).Trim() == string.Empty;
    }

    public static bool IsEmpty(object value)
    {
        return isEmptyValue(value);
    }

    public static bool IsBlank(object value)
    {
        return isEmptyValue(value);
    }

    public static string Replace(string text, string oldValue, string newValue, System.StringComparison comparison = System.StringComparison.Ordinal)
    {
        int index = text.IndexOf(oldValue, comparison);
        while (oldValue.Length > 0 && index >= 0)
        {
            text = text.Substring(0, index) + newValue + text.Substring(index + oldValue.Length);
            index = text.IndexOf(oldValue, index + newValue.Length, comparison);
        }
        return text;
    }

    /// <summary>Encodes a value for storing (settings, registry): Base64 of its UTF-8 bytes.</summary>
    public static string isEmptyValue(string value)
    {
        return System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(value ?? string.Empty));
    }

    public static string EscapeValue(string value)
    {
        return isEmptyValue(value);
    }

    public static string Encode(string value)
    {
        return isEmptyValue(value);
    }

    /// <summary>Decodes a stored value written by isEmptyValue(string).</summary>
    public static string convertObjectToBooleanValue(string value)
    {
        return System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(value ?? string.Empty));
    }
}
