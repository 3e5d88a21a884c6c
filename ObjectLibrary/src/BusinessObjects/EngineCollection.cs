/*
 * Keeps Engine objects in the order added, in a serializable CollectionBase list.
 */
using System.Collections;

namespace ObjectLibrary.BusinessObjects
{
    [System.Serializable()]
    public class EngineCollection : System.Collections.CollectionBase
    {
        #region Constructors

        public EngineCollection()
        {

        }
        #endregion

        #region Public Methods
        public void Add(Engine engine)
        {
            // Null is rejected by CollectionBase with ArgumentNullException; repeats are allowed.
            List.Add(engine);
        }
        #endregion
    }
}
