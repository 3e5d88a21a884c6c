/*
 * Gathers ClubPlayer objects in insertion order on top of CollectionBase.
 */
using System.Collections;

namespace ObjectLibrary.BusinessObjects
{
    [System.Serializable()]
    public class ClubPlayerCollection : System.Collections.CollectionBase
    {
        #region Constructors

        public ClubPlayerCollection()
        {

        }
        #endregion

        #region Public Methods
        public void Add(ClubPlayer clubPlayer)
        {
            // CollectionBase throws ArgumentNullException on null here; the same member may be
            // added more than once.
            List.Add(clubPlayer);
        }
        #endregion
    }
}
