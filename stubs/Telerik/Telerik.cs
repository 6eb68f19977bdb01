// Stand-in for Telerik UI for WinForms (commercial, not served): only the members the program calls,
// built on the plain WinForms controls.
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public sealed class RadTypeResolver
    {
        public static readonly RadTypeResolver Instance = new RadTypeResolver();

        public bool ResolveTypesInCurrentAssembly { get; set; }
    }
}

// The program only names these two namespaces in its usings; a namespace exists once it holds a type.
namespace Telerik.WinControls.Layouts
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.WinControls.Enumerations
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.WinControls.UI
{
    public class RadForm : Form
    {
    }

    public class RadButton : Button
    {
    }

    public class RadLabel : Label
    {
    }

    public class RadGroupBox : GroupBox
    {
    }

    public class MasterGridViewTemplate
    {
    }

    public class RootRadElement
    {
    }

    /// <summary>A grid that shows its DataSource.</summary>
    public class RadGridView : DataGridView
    {
        public RadGridView()
        {
            ReadOnly = true;
            AllowUserToAddRows = false;
        }
    }
}
