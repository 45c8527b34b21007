/*
 * Declares a view contract that exposes only a read-only data context.
 */
using NLog;

namespace TweetsModule.Views
{
	public interface IDisplayView 
	{
		object DataContext { get; }
	}
}
