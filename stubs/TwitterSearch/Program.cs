// Stand-in for the Twitter search server: ?q=TERM answers an Atom feed of the tweets holding TERM.
using System;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace TwitterSearch
{
	public static class Program
	{
		private static readonly XNamespace Atom = "http://www.w3.org/2005/Atom";

		// Author, text, link.
		private static readonly string[][] Tweets =
		{
			new[] { "ann", "MEF in WPF", "https://twitter.com/ann/1" },
			new[] { "bob", "Prism regions", "https://twitter.com/bob/2" },
			new[] { "cy", "wpf binding", "https://twitter.com/cy/3" },
		};

		public static HttpListener Start(string prefix)
		{
			var listener = new HttpListener();
			listener.Prefixes.Add(prefix);
			listener.Start();
			Task.Run(() =>
			{
				while (listener.IsListening)
				{
					var context = listener.GetContext();
					var term = context.Request.QueryString["q"] ?? "";
					// The feed carries only entries, without the id, title and updated elements
					// that Atom requires of a feed and its entries.
					new XElement(Atom + "feed", Tweets
						.Where(tweet => tweet[1].IndexOf(term, StringComparison.OrdinalIgnoreCase) >= 0)
						.Select(tweet => new XElement(Atom + "entry",
							new XElement(Atom + "title", tweet[1]),
							new XElement(Atom + "link", new XAttribute("href", tweet[2])),
							new XElement(Atom + "author", new XElement(Atom + "name", tweet[0])))))
						.Save(context.Response.OutputStream);
					context.Response.Close();
				}
			});
			return listener;
		}

		public static void Main(string[] args)
		{
			Start(args.Length > 0 ? args[0] : "http://localhost:8080/");
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
