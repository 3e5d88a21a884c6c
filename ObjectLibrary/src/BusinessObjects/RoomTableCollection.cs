using System.Collections;

namespace ObjectLibrary.BusinessObjects
{
    /// <summary>
    /// Add accepts only RoomTable, but the inherited List takes any object.
    /// </summary>
    [System.Serializable()]
    public class RoomTableCollection : System.Collections.CollectionBase
    {
        #region Constructors

        public RoomTableCollection()
        {

        }
        #endregion

        #region Public Methods
        public void Add(RoomTable roomTable)
        {
            List.Add(roomTable);
        }
        #endregion
    }
}
