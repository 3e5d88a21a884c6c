/*
 * Sets up the BlockList_Insert procedure name and the BlockList table name on the shared
 * StoredProcedure base; no parameters are set here.
 */
namespace DataAccessComponent.StoredProcedureManager.InsertProcedures
{
    using System.Data.SqlClient;

    public class InsertBlockListStoredProcedure : DataAccessComponent.StoredProcedureManager.StoredProcedure
    {
        public InsertBlockListStoredProcedure()
        {
            // Init runs from the constructor, so both names are in place before any caller assigns
            // Parameters.
            Init();   
        }
        
        #region Private Methods
        
        private void Init()
        {
            base.ProcedureName = "BlockList_Insert";
            base.TableName = "BlockList";
        }
        #endregion // Private Methods
    }
}
