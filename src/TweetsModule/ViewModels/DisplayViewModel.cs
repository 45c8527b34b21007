/*
 * Backs the search screen: a command runs the first service that supports LinqTweet with the
 * SearchTerm current at execution, and the service's callback stores the results in Tweets, which
 * alone raises PropertyChanged.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows.Input;
using Microsoft.Practices.Prism.Commands;
using MvvmTwitter.Interfaces;
using TweetsModule.Models;

namespace TweetsModule.ViewModels
{
	[Export(typeof(IDisplayViewModel))]
	public class DisplayViewModel : IDisplayViewModel, INotifyPropertyChanged
	{
		private readonly ICommand _searchCommand;
		private string _searchTerm;
		private IEnumerable<LinqTweet> _tweets;
		private bool _canSwitchView;

		[ImportingConstructor]
		public DisplayViewModel([ImportMany] IEnumerable<ITweetService> tweetServices)
		{
			// First throws if no imported service supports LinqTweet, so composition fails.
			var tweetService = tweetServices.First(service => service.IsSupported<LinqTweet>());
			_searchCommand = new DelegateCommand(() => tweetService.GetMeSomeTweets<LinqTweet>(tweets => Tweets = tweets, SearchTerm));
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public string SearchTerm
		{
			get { return _searchTerm; }
			set { _searchTerm = value; }
		}

		public ICommand SearchCommand
		{
			get { return _searchCommand; }
		}

		public IEnumerable<LinqTweet> Tweets
		{
			get { return _tweets; }
			private set
			{
				_tweets = value;
				// Raised on the thread that runs the callback, a pool thread for LinqTweetService.
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Tweets"));
			}
		}

		public bool CanSwitchView
		{
			get { return _canSwitchView; }
			set { _canSwitchView = value; }
		}
	}
}
