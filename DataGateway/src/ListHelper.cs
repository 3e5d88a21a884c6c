/*
 * Small static helpers for untyped IList values: copying one into a typed list and testing whether
 * it has items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

namespace DataGateway
{
	public class ListHelper
	{
		/// <summary>
		/// Casts each element to T, which throws on a mismatch. A null source gives an empty list,
		/// and the result is typed object.
		/// </summary>
		public static object ConvertToListOf<T>(IList sourceList)
		{
			IList<T> _list = new List<T>();

			if (sourceList != null)
			{
				foreach (T _item in sourceList)
				{
					_list.Add(_item);
				}
			}

			return _list;
		}

		public static bool HasOneOrMoreItems(IList list)
		{
			bool _hasOneOrMoreItems = false;

			if (!((list == null) || (list.Count <= 0)))
			{
				_hasOneOrMoreItems = true;
			}

			return _hasOneOrMoreItems;
		}
	}
}
