/*
 * Holds Lobby objects in insertion order, serializable together with its contents through
 * CollectionBase.
 */
using System.Collections;

namespace ObjectLibrary.BusinessObjects
{
    [System.Serializable()]
    public class LobbyCollection : System.Collections.CollectionBase
    {
        #region Constructors

        public LobbyCollection()
        {

        }
        #endregion

        #region Public Methods
        public void Add(Lobby lobby)
        {
            // CollectionBase throws on a null lobby; duplicates are allowed.
            List.Add(lobby);
        }
        #endregion
    }
}
