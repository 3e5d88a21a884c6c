/*
 * Gathers Player objects in insertion order, serializable with its items through CollectionBase.
 */
using System.Collections;

namespace ObjectLibrary.BusinessObjects
{
    [System.Serializable()]
    public class PlayerCollection : System.Collections.CollectionBase
    {
        #region Constructors

        public PlayerCollection()
        {

        }
        #endregion

        #region Public Methods
        public void Add(Player player)
        {
            // CollectionBase throws ArgumentNullException for a null player; duplicates are kept.
            List.Add(player);
        }
        #endregion
    }
}
