/*
 * Collects Move objects in the order they are added, on top of CollectionBase.
 */
using System.Collections;

namespace ObjectLibrary.BusinessObjects
{
    [System.Serializable()]
    public class MoveCollection : System.Collections.CollectionBase
    {
        #region Constructors

        public MoveCollection()
        {

        }
        #endregion

        #region Public Methods
        public void Add(Move move)
        {
            // A null move makes CollectionBase throw ArgumentNullException; the same move may be
            // added again.
            List.Add(move);
        }
        #endregion
    }
}
