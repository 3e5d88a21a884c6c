/*
 * Keeps a list of Room objects; Add appends one at the end, and CollectionBase throws
 * ArgumentNullException for a null room.
 */
using System.Collections;

namespace ObjectLibrary.BusinessObjects
{
    [System.Serializable()]
    public class RoomCollection : System.Collections.CollectionBase
    {
        #region Constructors

        public RoomCollection()
        {

        }
        #endregion

        #region Public Methods
        public void Add(Room room)
        {
            List.Add(room);
        }
        #endregion
    }
}
