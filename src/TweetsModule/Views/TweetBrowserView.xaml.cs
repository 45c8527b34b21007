/*
 * Tweet browser control exported with a non-shared policy, so each import gets its own instance,
 * which shows the web page behind its data context.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;
using TweetsModule.Models;

namespace TweetsModule.Views
{
    /// <summary>
    /// Interaction logic for TweetBrowserView.xaml
    /// </summary>
    [PartCreationPolicy(CreationPolicy.NonShared)]
    [Export(typeof(ITweetBrowser))]
    public partial class TweetBrowserView : UserControl, ITweetBrowser
    {
        public TweetBrowserView()
        {
            // Whenever the DataContext becomes a LinqTweet, the embedded browser navigates to its
            // link; any other value leaves the page as it is.
            this.DataContextChanged += (i_Sender, i_Args) =>
            {
                var linqTweet = DataContext as LinqTweet;
                if (linqTweet != null)
                {
                    WebBrowser.Navigate(linqTweet.Link);
                }
            };

            InitializeComponent();
        }
    }
}
