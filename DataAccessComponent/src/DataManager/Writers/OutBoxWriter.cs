/*
 * Chooses the stored procedure that fetches outbox rows: the default all-rows procedure, or the
 * unsent-only one when the OutBox passed in asks for unsent messages.
 */
using System.Data.SqlClient;
using System.Data.SqlTypes;

using DataAccessComponent;
using ObjectLibrary;
using ObjectLibrary.BusinessObjects;
using DataAccessComponent.DataManager;
using DataAccessComponent.StoredProcedureManager.FetchProcedures;

namespace DataAccessComponent.DataManager.Writers
{
    /// <summary>
    /// This class Provides Insert, Update, Delete and Data Access methods for 
    /// the OutBox class
    /// </summary>
    public class OutBoxWriter : OutBoxWriterBase
    {
        public static FetchAllOutBoxsStoredProcedure CreateFetchAllOutBoxsStoredProcedure(OutBox outBox)
        {
            FetchAllOutBoxsStoredProcedure fetchProcedure = new FetchAllOutBoxsStoredProcedure();

            // A null outBox or a false flag keeps the default name of a new
            // FetchAllOutBoxsStoredProcedure, so all messages are fetched.
            if (null != outBox)
            {
                if (true == outBox.OnlyLoadUnsentMessages)
                {
                    fetchProcedure.ProcedureName = "OutBox_FetchAllUnsentMessages";
                }
            }

            return fetchProcedure;
        }
    }
}
