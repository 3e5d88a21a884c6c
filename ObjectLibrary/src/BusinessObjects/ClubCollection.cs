/*
 * Collects Club objects in the order added, through CollectionBase's inner list, and serializes
 * along with them.
 */
using System.Collections;

namespace ObjectLibrary.BusinessObjects
{
    [System.Serializable()]
    public class ClubCollection : System.Collections.CollectionBase
    {
        #region Constructors

        public ClubCollection()
        {

        }
        #endregion

        #region Public Methods
        public void Add(Club club)
        {
            // A null club is refused by CollectionBase's validation; duplicates are kept.
            List.Add(club);
        }
        #endregion
    }
}
