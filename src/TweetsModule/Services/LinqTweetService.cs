/*
 * Searches on a pool thread: it loads the Atom feed at TWITTER_SEARCH_URL, or a localhost default,
 * with the escaped term as q, turns each entry into a LinqTweet and passes the list to the
 * callback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using MvvmTwitter.Interfaces;
using TweetsModule.Models;

namespace TweetsModule.Services
{
	[Export(typeof(ITweetService))]
	public class LinqTweetService : ITweetService
	{
		private static readonly XNamespace Atom = "http://www.w3.org/2005/Atom";

		public Task GetMeSomeTweets<T>(Action<IEnumerable<T>> onComplete, string searchTerm) where T : class
		{
			return Task.Run(() =>
			{
				var url = Environment.GetEnvironmentVariable("TWITTER_SEARCH_URL") ?? "http://localhost:8080/search.atom";
				var tweets = XDocument.Load(url + "?q=" + Uri.EscapeDataString(searchTerm)).Root.Elements(Atom + "entry")
					.Select(entry => new LinqTweet
					{
						Text = (string)entry.Element(Atom + "title"),
						Link = (string)entry.Element(Atom + "link").Attribute("href"),
						Author = (string)entry.Element(Atom + "author").Element(Atom + "name")
					}).ToList();
				// The cast succeeds only when T is LinqTweet or a base of it, which IsSupported
				// lets callers check first.
				onComplete((IEnumerable<T>)tweets);
			});
		}

		public bool IsSupported<T>() where T : class
		{
			return typeof(T) == typeof(LinqTweet);
		}
	}
}
