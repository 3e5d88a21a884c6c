/*
 * Stores Filter objects in insertion order in a serializable CollectionBase list.
 */
using System.Collections;

namespace ObjectLibrary.BusinessObjects
{
    [System.Serializable()]
    public class FilterCollection : System.Collections.CollectionBase
    {
        #region Constructors

        public FilterCollection()
        {

        }
        #endregion

        #region Public Methods
        public void Add(Filter filter)
        {
            // CollectionBase throws ArgumentNullException for null; repeated filters are kept.
            List.Add(filter);
        }
        #endregion
    }
}
