/*
 * Adds only a constructor to LobbyWriterBase. Calls such as
 * LobbyWriter.CreateInsertLobbyStoredProcedure reach the base's static builders, since C# finds
 * inherited static members through the derived class name.
 */
namespace DataAccessComponent.DataManager.Writers
{
    using DataAccessComponent;
    using ObjectLibrary;
    using System.Data.SqlClient;
    using DataAccessComponent.DataManager;
    using DataAccessComponent.StoredProcedureManager.DeleteProcedures;
    using DataAccessComponent.StoredProcedureManager.FetchProcedures;
    using DataAccessComponent.StoredProcedureManager.InsertProcedures;
    using DataAccessComponent.StoredProcedureManager.UpdateProcedures;
    using ObjectLibrary.BusinessObjects;

    public class LobbyWriter: LobbyWriterBase
    {

        public LobbyWriter()
        {
        }

    }
}
