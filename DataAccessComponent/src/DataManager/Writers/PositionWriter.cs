#region Using Directives

using System.Data.SqlClient;
using DataAccessComponent.StoredProcedureManager;
using DataAccessComponent.StoredProcedureManager.FetchProcedures;
using ObjectLibrary.BusinessObjects;

#endregion Using Directives

namespace DataAccessComponent.DataManager.Writers
{
    /// <summary>
    /// Implements a layer to create data access Procedures for the Position class.
    /// This class is derived from PositionWriterBase where the
    /// class implementation is done.
    /// </summary>
    public class PositionWriter : PositionWriterBase
    {
    }
}
