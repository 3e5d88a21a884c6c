/*
 * Sets the inherited procedure and table names to EngineRoom_FetchAll and EngineRoom when
 * constructed.
 */
using System.Data.SqlClient;
using ObjectLibrary;

namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
    public class FetchAllEngineRoomsStoredProcedure : StoredProcedure
    {

        public FetchAllEngineRoomsStoredProcedure()
        {
            // The names are fixed here; each instance carries the same pair.
            Init();
        }


        private void Init()
        {
            ProcedureName = "EngineRoom_FetchAll";
            TableName = "EngineRoom";
        }
    }
}
