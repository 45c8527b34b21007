using System.ComponentModel.Composition;
using System.Windows;
using TweetsModule.ViewModels;
using TweetsModule.Views;

namespace MvvmTwitter
{
	[Export]
	public partial class Shell : Window
	{
		[ImportingConstructor]
		public Shell([ImportMany] IDisplayView[] displayViews, IDisplayViewModel viewModel)
		{
			DataContext = viewModel;
			InitializeComponent();
			contentRegion.Content = displayViews[0];
		}
	}
}
