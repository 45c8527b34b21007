// Stand-in for Prism 4's region manager interface, which no registry here serves.
namespace Microsoft.Practices.Prism.Regions
{
	public interface IRegionManager
	{
	}
}
