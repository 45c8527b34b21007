using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MvvmTwitter.Interfaces
{
	/// <summary>
	/// Results reach callers only through onComplete; the returned Task is non-generic and carries
	/// no collection.
	/// </summary>
	public interface ITweetService
	{
		/// <summary>
		/// Gets a collection of type T for the given search term
		/// </summary>
		/// <typeparam name="T">Type of the object being returned</typeparam>
		/// <param name="onComplete">The method that receives the collection on complete</param>
		/// <param name="searchTerm">The term to search for</param>
		Task GetMeSomeTweets<T>(Action<IEnumerable<T>> onComplete, string searchTerm) where T : class;

		/// <summary>
		/// Specifies if a certain kind of tweet is supported by this service
		/// </summary>
		bool IsSupported<T>() where T : class;
	}
}
