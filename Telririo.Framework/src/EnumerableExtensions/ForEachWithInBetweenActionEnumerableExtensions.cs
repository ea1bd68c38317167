/*
 * Runs an item action on every element and a separator action between neighbours. PairwiseSelect
 * turns the sequence into a series of actions, and those actions are then invoked one after
 * another.
 */
using System;
using System.Collections.Generic;

namespace Telririo.Framework.EnumerableExtensions
{
	public static class ForEachWithInBetweenActionEnumerableExtensions
	{
		public static void ForEachWithInBetweenAction<T>(
			this IEnumerable<T> source,
			Action<T> itemAction,
			Action inBetweenItemAction)
		{
			// The parameterless separator is adapted to the pair form by ignoring both neighbours.
			ForEachWithInBetweenAction(
				source,
				itemAction,
				(_,__) => inBetweenItemAction());
		}


		public static void ForEachWithInBetweenAction<T>(
			this IEnumerable<T> source,
			Action<T> itemAction,
			Action<T, T> inBetweenItemAction)
		{
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}
			if (itemAction == null)
			{
				throw new ArgumentNullException("itemAction");
			}
			if (inBetweenItemAction == null)
			{
				throw new ArgumentNullException("inBetweenItemAction");
			}

			// All three arguments are checked before any action runs.
			InvokeActions(source, itemAction, inBetweenItemAction);
		}


		private static void InvokeActions<T>(
			IEnumerable<T> source,
			Action<T> itemAction,
			Action<T, T> inBetweenItemAction)
		{
			foreach (var action in GetActionsForItems(source, itemAction, inBetweenItemAction))
			{
				action();
			}
		}

		private static IEnumerable<Action> GetActionsForItems<T>(
			IEnumerable<T> source,
			Action<T> itemAction,
			Action<T, T> inBetweenItemAction)
		{
			// The pair selector builds an action that handles the first element of its pair and
			// then runs the separator for that pair. The last-item selector builds an action that
			// handles only that element, so no separator follows it.
			return source.PairwiseSelect(
				(a, b) => new Action(
					() =>
					{
						itemAction(a);
						inBetweenItemAction(a, b);
					})
				, lastItem => new Action(
					() => itemAction(lastItem)));
		}
	}
}
