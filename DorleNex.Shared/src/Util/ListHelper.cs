/*
 * Static helpers for turning a non-generic IList into a List<T> and for testing that a list has
 * items.
 */
namespace DorleNex.Shared.Util {
    #region Using Directives

    using System.Collections;
    using System.Collections.Generic;

    #endregion

    public class ListHelper {
        #region Public Methods

        /// <summary>
        /// The foreach casts each item to T, so an item of another type throws. A null source gives
        /// an empty list, and the result is typed object, so callers cast it to IList&lt;T&gt;.
        /// </summary>
        public static object ConvertToListOf<T>(IList sourceList) {
            IList<T> newList = new List<T>();

            if (sourceList != null) {
                foreach (T item in sourceList) {
                    newList.Add(item);
                }
            }
            return newList;
        }

        /// <summary>
        /// A null list and an empty list both give false.
        /// </summary>
        public static bool HasOneOrMoreItems(IList list) {
            bool hasItems = false;

            if (list != null && list.Count > 0) {
                hasItems = true;
            }
            return hasItems;
        }

        #endregion
    }
}
