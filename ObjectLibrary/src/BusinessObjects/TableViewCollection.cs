using System.Collections;

namespace ObjectLibrary.BusinessObjects
{
    /// <summary>
    /// Add accepts only TableView, but the inherited List takes any object.
    /// </summary>
    [System.Serializable()]
    public class TableViewCollection : System.Collections.CollectionBase
    {
        #region Constructors

        public TableViewCollection()
        {

        }
        #endregion

        #region Public Methods
        public void Add(TableView tableView)
        {
            List.Add(tableView);
        }
        #endregion
    }
}
