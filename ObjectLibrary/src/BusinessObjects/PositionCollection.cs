/*
 * Keeps a list of Position objects; Add appends one at the end, and CollectionBase rejects a null
 * item with ArgumentNullException.
 */
using System.Collections;

namespace ObjectLibrary.BusinessObjects
{
    [System.Serializable()]
    public class PositionCollection : System.Collections.CollectionBase
    {
        #region Constructors

        public PositionCollection()
        {

        }
        #endregion

        #region Public Methods
        public void Add(Position position)
        {
            List.Add(position);
        }
        #endregion
    }
}
