/*
 * A serializable list of BlockList items built on CollectionBase; only Add is typed, so the
 * inherited members hand items back as plain objects.
 */
using System.Collections;

namespace ObjectLibrary.BusinessObjects
{
    [System.Serializable()]
    public class BlockListCollection : System.Collections.CollectionBase
    {
        #region Constructors

        public BlockListCollection()
        {

        }
        #endregion

        #region Public Methods
        public void Add(BlockList blockList)
        {
            List.Add(blockList);
        }
        #endregion
    }
}
