using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Telririo.Framework.EnumerableExtensions
{
	/// <summary>
	/// Wraps an enumerable of IDisposable to allow iteration and Dispose() all of them
	/// </summary>
	[SuppressMessage("ReSharper", "InconsistentNaming")]
	public class DisposableEnumerable<TItem> : IDisposable, IEnumerable<TItem>
		where TItem : IDisposable
	{
		private readonly IEnumerable<TItem> _items;


		public DisposableEnumerable(IEnumerable<TItem> items)
		{
			_items = items;
		}

		#region IDisposable Members

		/// <summary>
		/// Disposes by enumerating the items again, so a lazy source yields and disposes fresh
		/// instances instead of the ones handed out before.
		/// </summary>
		public void Dispose()
		{
			foreach (var item in _items)
			{
				item.Dispose();
			}
		}

		#endregion

		#region IEnumerable<TItem> Members

		public IEnumerator<TItem> GetEnumerator()
		{
			return _items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		#endregion
	}
}
