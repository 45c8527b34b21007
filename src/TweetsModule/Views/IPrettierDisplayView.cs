/*
 * Declares an interface with no members, usable only to mark types.
 */
namespace TweetsModule.Views
{
	public interface IPrettierDisplayView
	{
	}
}
