/*
 * Registers the window's two content controls as named regions that modules later fill with views.
 */
namespace Shell
{
    using System.Windows;
    using Microsoft.Practices.Composite.Regions;

    public partial class ShellWindow : Window
    {
        public ShellWindow(IRegionManager regionManager)
        {
            // Must run first: the region controls are null before it.
            this.InitializeComponent();
            regionManager.Regions.Add("MenuRegion", new Region(MenuRegion));
            regionManager.Regions.Add("MainRegion", new Region(MainRegion));
        }
    }
}
