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
			_items = new List<TItem>(items);
		}

		#region IDisposable Members

		/// <summary>
		/// Disposes the same item instances that enumeration hands out.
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
