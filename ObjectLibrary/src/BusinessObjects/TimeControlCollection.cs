/*
 * Typed list of TimeControl items built on CollectionBase: Add puts items into the inner List, the
 * read-only indexer casts them back out, Clone builds a new collection holding the same items, and
 * GetIndex finds an item's position by its TimeControlID.
 */
using System.Collections;

namespace ObjectLibrary.BusinessObjects
{
    [System.Serializable()]
    public class TimeControlCollection : System.Collections.CollectionBase
    {
        #region Constructors

        public TimeControlCollection()
        {

        }
        #endregion

        #region Public Methods
        public void Add(TimeControl timeControl)
        {
            List.Add(timeControl);
        }

        public TimeControlCollection Clone()
        {
            TimeControlCollection clone = new TimeControlCollection();
            foreach (TimeControl timeControl in this)
            {
                clone.Add(timeControl);
            }
            return clone;
        }

        public int GetIndex(int timeControlID)
        {
            int returnIndex = -1;
            foreach (TimeControl timeControl in this)
            {
                // The counter starts at -1 and rises before each test, so the first item is index
                // 0; the first match wins, e.g. IDs 5, 7, 7 searching 7 gives 1.
                returnIndex++;
                if (timeControl.TimeControlID == timeControlID)
                    return returnIndex;
            }
            return -1;
        }

        #endregion

        #region Indexers

        public TimeControl this[int Index]
        {
            get { return (TimeControl)List[Index]; }
        }

        #endregion
    }
}
