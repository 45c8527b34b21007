// Stand-in for Prism 4's region manager, exported to MEF so that views importing IRegionManager compose.
using System.ComponentModel.Composition;

namespace Microsoft.Practices.Prism.Regions
{
	[Export(typeof(IRegionManager))]
	public class RegionManager : IRegionManager
	{
	}
}
