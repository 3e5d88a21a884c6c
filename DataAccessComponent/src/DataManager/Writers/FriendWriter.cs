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
    /// This class Provides Insert, Update, Delete and Data Access methods for 
    /// the Friend class
    /// </summary>
    public class FriendWriter : FriendWriterBase
    {
    }
}
