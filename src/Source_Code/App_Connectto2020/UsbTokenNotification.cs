using System.Timers;
using System.Windows.Forms;

public sealed class SettingConverter
{

    public SettingConverter()
    {
    }
}
