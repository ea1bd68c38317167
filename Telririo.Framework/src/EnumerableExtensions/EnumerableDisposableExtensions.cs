using System;
using System.Collections.Generic;

namespace Telririo.Framework.EnumerableExtensions
{
	/// <summary>
	/// extensions that wrap something into a disposable wrapper
	/// </summary>
	public static class EnumerableDisposableExtensions
	{
		/// <summary>
		/// Adds a ToDisposable() method to an Enumerable of IDisposable (eg: StreamReader, iCal Components) 
		/// to enable iterating and disposing all items at once
		/// </summary>
		public static DisposableEnumerable<T> ToDisposable<T>(this IEnumerable<T> source) where T : IDisposable
		{
			// Ownership of the items passes to the wrapper; disposing it disposes every item.
			return new DisposableEnumerable<T>(source);
		}
	}
}
