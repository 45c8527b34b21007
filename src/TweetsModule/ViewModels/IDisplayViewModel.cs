/*
 * Declares a view model contract exposing a write-only view-switching flag.
 */
using System.ComponentModel.Composition;
using System.Windows;
using Microsoft.Practices.Prism.Regions;

namespace TweetsModule.ViewModels
{
	public interface IDisplayViewModel
	{
		bool CanSwitchView { set; }
	}
}
