// Stand-in for the regions of the Composite Application Library (Prism 2), which no registry serves:
// a region shows the view added to it in a ContentControl of the shell.
using System.Collections.Generic;
using System.Windows.Controls;

namespace Microsoft.Practices.Composite.Regions
{
    public interface IRegionManager
    {
        /// <summary>
        /// Looking up a name that was never registered throws KeyNotFoundException.
        /// </summary>
        Dictionary<string, Region> Regions { get; }
    }

    public class RegionManager : IRegionManager
    {
        private readonly Dictionary<string, Region> regions = new Dictionary<string, Region>();

        public Dictionary<string, Region> Regions { get { return regions; } }
    }

    public class Region
    {
        private readonly ContentControl host;

        public Region(ContentControl host)
        {
            this.host = host;
        }

        public void Add(object view)
        {
            host.Content = view;
        }
    }
}
