/*
 * Keeps a list of RoomPlayer objects; Add appends at the end, and CollectionBase throws
 * ArgumentNullException when the item is null.
 */
using System.Collections;

namespace ObjectLibrary.BusinessObjects
{
    [System.Serializable()]
    public class RoomPlayerCollection : System.Collections.CollectionBase
    {
        #region Constructors

        public RoomPlayerCollection()
        {

        }
        #endregion

        #region Public Methods
        public void Add(RoomPlayer roomPlayer)
        {
            List.Add(roomPlayer);
        }
        #endregion
    }
}
