/*
 * Holds one search result as three plain strings, filled from a feed entry by LinqTweetService and
 * listed by the view model.
 */
namespace TweetsModule.Models
{
	public class LinqTweet
	{
		private string _author;
		private string _text;
		private string _link;

		public string Author
		{
			get { return _author; }
			set { _author = value; }
		}

		public string Text
		{
			get { return _text; }
			set { _text = value; }
		}

		public string Link
		{
			get { return _link; }
			set { _link = value; }
		}
	}
}
