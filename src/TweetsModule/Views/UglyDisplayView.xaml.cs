/*
 * A MEF-exported user control, offered under two view interfaces, that shows the imported tweet
 * browser inside its region control.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;
using NLog;
using Microsoft.Practices.Prism.Regions;

namespace TweetsModule.Views
{
    [Export(typeof(IUglyDisplayView))]
	[Export(typeof(IDisplayView))]
    public partial class UglyDisplayView : UserControl, IUglyDisplayView, IDisplayView
    {
        [ImportingConstructor]
        public UglyDisplayView(IRegionManager regionManager, ITweetBrowser tweetBrowser)
        {
			InitializeComponent();
			// Must follow InitializeComponent, which creates regionControl from the XAML.
			regionControl.Content = tweetBrowser;
        }

		#region IDisplayView Members

		/// <summary>
		/// Forwards to the control's own DataContext.
		/// </summary>
		object IDisplayView.DataContext
		{
			get { return this.DataContext; }
		}

		#endregion
    }
}
