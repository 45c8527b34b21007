/*
 * Checks that a search through the composed view model fills Tweets from the stub server, and that
 * the service supports only LinqTweet.
 */
using System;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Threading.Tasks;
using TweetsModule.Models;
using TweetsModule.Services;
using TweetsModule.ViewModels;
using Xunit;

namespace MvvmTwitter.Tests
{
	public class SearchTests
	{
		[Fact]
		public async Task SearchCommandFillsTweetsWithTheMatchingOnes()
		{
			var server = TwitterSearch.Program.Start("http://localhost:8737/");
			Environment.SetEnvironmentVariable("TWITTER_SEARCH_URL", "http://localhost:8737/search.atom");
			var viewModel = (DisplayViewModel)new CompositionContainer(new AssemblyCatalog(typeof(DisplayViewModel).Assembly)).GetExportedValue<IDisplayViewModel>();
			var announced = new TaskCompletionSource<bool>();
			// Settles on the first change only, true just when it is Tweets.
			viewModel.PropertyChanged += (sender, e) => announced.TrySetResult(e.PropertyName == "Tweets");

			viewModel.SearchTerm = "WPF";
			viewModel.SearchCommand.Execute(null);

			// After ten seconds WaitAsync throws, so a silent search fails instead of hanging.
			Assert.True(await announced.Task.WaitAsync(TimeSpan.FromSeconds(10)));
			server.Stop();
			// WPF matches ann's and cy's texts ignoring case; bob's is left out.
			Assert.Equal(new[] { "ann|MEF in WPF|https://twitter.com/ann/1", "cy|wpf binding|https://twitter.com/cy/3" }, viewModel.Tweets.Select(tweet => tweet.Author + "|" + tweet.Text + "|" + tweet.Link));
		}

		[Fact]
		public void OnlyLinqTweetIsSupported()
		{
			var service = new LinqTweetService();
			Assert.True(service.IsSupported<LinqTweet>());
			Assert.False(service.IsSupported<string>());
		}
	}
}
