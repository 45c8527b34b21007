// Stand-in for Prism 4's region manager, exported to MEF, with no members.
using System.ComponentModel.Composition;

namespace Microsoft.Practices.Prism.Regions
{
	public interface IRegionManager
	{
	}

	[Export(typeof(IRegionManager))]
	public class RegionManager : IRegionManager
	{
	}
}
