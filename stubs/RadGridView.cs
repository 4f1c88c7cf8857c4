// Stand-in for Telerik's RadGridView, which no registry serves: WPF's own DataGrid, which makes a
// column for each property of the bound items.
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    public class RadGridView : DataGrid
    {
    }
}
