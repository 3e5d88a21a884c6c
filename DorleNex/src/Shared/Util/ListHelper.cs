using System.Collections;
using System.Collections.Generic;

namespace DorleNex.Shared.Util
{
    public class ListHelper
    {
        /// <summary>
        /// Takes an IList and converts it to a IList of T.  Allows for generic testing of a collection from web services
        /// </summary>
        /// <typeparam name="T">Type to convert to</typeparam>
        /// <param name="sourceList">List to convert</param>
        public static object ConvertToListOf<T>(IList sourceList)
        {
            IList<T> list = new List<T>();
            if (sourceList != null)
            {
                foreach (T obj in sourceList)
                {
                    list.Add(obj);
                }
            }
            return list;
        }

        /// <summary>
        /// Returns false for both null and empty lists.
        /// </summary>
        public static bool HasOneOrMoreItems(IList list)
        {
            bool hasItems = false;

            if (list != null)
            {
                if (list.Count > 0)
                {
                    hasItems = true;
                }
            }
            return hasItems;
        }
    }
}
