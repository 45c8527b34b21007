/*
 * Main window that gets every exported display view and the view model from MEF, shows the first
 * view and moves to the next view on each click.
 */
using System.ComponentModel.Composition;
using System.Windows;
using TweetsModule.ViewModels;
using TweetsModule.Views;

namespace MvvmTwitter
{
	[Export]
	public partial class Shell : Window
	{
		private readonly IDisplayView[] _displayViews;
		private int _shownView;

		[ImportingConstructor]
		public Shell([ImportMany] IDisplayView[] displayViews, IDisplayViewModel viewModel)
		{
			_displayViews = displayViews;
			viewModel.CanSwitchView = displayViews.Length > 1;
			DataContext = viewModel;
			InitializeComponent();
			contentRegion.Content = displayViews[0];
		}

		private void SwitchView_Click(object sender, RoutedEventArgs e)
		{
			// Wraps around: with two views the index goes 0, 1, 0.
			_shownView = (_shownView + 1) % _displayViews.Length;
			contentRegion.Content = _displayViews[_shownView];
		}
	}
}
