/*
 * Lists EngineRoom objects in insertion order, backed by CollectionBase and serializable with its
 * items.
 */
using System.Collections;

namespace ObjectLibrary.BusinessObjects
{
    [System.Serializable()]
    public class EngineRoomCollection : System.Collections.CollectionBase
    {
        #region Constructors

        public EngineRoomCollection()
        {

        }
        #endregion

        #region Public Methods
        public void Add(EngineRoom engineRoom)
        {
            // A null item makes CollectionBase throw; duplicates stay.
            List.Add(engineRoom);
        }
        #endregion
    }
}
