/*
 * Keeps OutBox messages in insertion order in a serializable CollectionBase list.
 */
using System.Collections;

namespace ObjectLibrary.BusinessObjects
{
    [System.Serializable()]
    public class OutBoxCollection : System.Collections.CollectionBase
    {
        #region Constructors

        public OutBoxCollection()
        {

        }
        #endregion

        #region Public Methods
        public void Add(OutBox outBox)
        {
            // CollectionBase refuses null here; the same message added twice stays twice.
            List.Add(outBox);
        }
        #endregion
    }
}
