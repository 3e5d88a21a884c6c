/*
 * Keeps ChessMatch objects in the order they are added, in a serializable list built on
 * CollectionBase.
 */
using System.Collections;

namespace ObjectLibrary.BusinessObjects
{
    [System.Serializable()]
    public class ChessMatchCollection : System.Collections.CollectionBase
    {
        #region Constructors

        public ChessMatchCollection()
        {

        }
        #endregion

        #region Public Methods
        public void Add(ChessMatch chessMatch)
        {
            // CollectionBase throws ArgumentNullException for a null item, while the same match
            // added twice is kept twice.
            List.Add(chessMatch);
        }
        #endregion
    }
}
