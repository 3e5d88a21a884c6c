/*
 * Keeps Friend objects in the order added, using CollectionBase as the backing list.
 */
using System.Collections;

namespace ObjectLibrary.BusinessObjects
{
    [System.Serializable()]
    public class FriendCollection : System.Collections.CollectionBase
    {
        #region Constructors

        public FriendCollection()
        {

        }
        #endregion

        #region Public Methods
        public void Add(Friend friend)
        {
            // Null is refused by CollectionBase; the same friend added twice appears twice.
            List.Add(friend);
        }
        #endregion
    }
}
