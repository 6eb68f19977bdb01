// Stand-in for the unknown control library "chkform": a plain check box control.
namespace chkform
{
    public class FormCheck : System.Windows.Forms.CheckBox
    {
    }
}
