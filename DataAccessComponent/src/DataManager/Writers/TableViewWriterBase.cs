using System.Data.SqlClient;
using System.Data.SqlTypes;
using DataAccessComponent;
using DataAccessComponent.DataManager;
using ObjectLibrary;
using ObjectLibrary.BusinessObjects;
using DataAccessComponent.StoredProcedureManager.FetchProcedures;

namespace DataAccessComponent.DataManager.Writers
{
    /// <summary>
    /// This class Provides Insert, Update, Delete and Data Access methods for TableView class
    /// </summary> 
    public class TableViewWriterBase
    {
        /// <summary>
        /// The tableView argument is ignored, so the returned procedure always has its default name
        /// and no parameters.
        /// </summary>
        public static FetchAllTableViewsStoredProcedure CreateFetchAllTableViewsStoredProcedure(
            TableView tableView)
        {
            FetchAllTableViewsStoredProcedure fetchProcedure = new FetchAllTableViewsStoredProcedure();

            return fetchProcedure;
        }
    }
}
