/*
 * Supplies the EngineWriter name as an empty subclass of EngineWriterBase, so every
 * procedure-building method it offers comes from that base class.
 */
using System.Data.SqlClient;


using DataAccessComponent.StoredProcedureManager.FetchProcedures;
using DataAccessComponent.StoredProcedureManager.InsertProcedures;
using DataAccessComponent.StoredProcedureManager.DeleteProcedures;
using DataAccessComponent.StoredProcedureManager.UpdateProcedures;

using DataAccessComponent.DataManager;

using ObjectLibrary.BusinessObjects;

namespace DataAccessComponent.DataManager.Writers
{
  #region Main Class
  public class EngineWriter : EngineWriterBase { }
  #endregion  
}
