/*
 * WPF control exported under two view contracts that opens a tweet's link when the user selects it
 * in the list. Only a link that parses as an absolute http or https address is passed on to the
 * system.
 */
using System;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using TweetsModule.Models;

namespace TweetsModule.Views
{
    /// <summary>
    /// Interaction logic for PrettierDisplayView.xaml
    /// </summary>
    [Export(typeof(IPrettierDisplayView))]
    [Export(typeof(IDisplayView))]
    public partial class PrettierDisplayView : UserControl, IPrettierDisplayView, IDisplayView
    {
        public PrettierDisplayView()
        {
            InitializeComponent();
        }

        private void lstTweets_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only newly added items are considered, and FirstOrDefault yields null when the
            // selection was only cleared.
            var linqTweet = e.AddedItems.Cast<LinqTweet>().FirstOrDefault();

            Uri link;
            // Relative, malformed or non-web links are skipped, so Process.Start gets only http or
            // https addresses.
            if (linqTweet != null
                && Uri.TryCreate(linqTweet.Link, UriKind.Absolute, out link)
                && (link.Scheme == Uri.UriSchemeHttp || link.Scheme == Uri.UriSchemeHttps))
            {
                Process.Start(link.AbsoluteUri);
            }
        }

        #region IDisplayView Members

        /// <summary>
        /// Explicit implementation gives the IDisplayView contract read-only access to the
        /// control's DataContext.
        /// </summary>
        object IDisplayView.DataContext
        {
            get
            {
                return DataContext;
            }
        }

        #endregion
    }
}
