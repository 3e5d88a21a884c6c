/*
 * Describes a StoredProcedure whose only settings are the procedure name Position_FetchAll and the
 * table Position.
 */
namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
    public class FetchAllPositionsStoredProcedure : StoredProcedure
    {
        public FetchAllPositionsStoredProcedure()
            : base()
        {
            // Called after base(), so the base constructor cannot overwrite these two names.
            Init();
        }

        private void Init()
        {
            this.ProcedureName = "Position_FetchAll";
            this.TableName = "Position";
        }
    }
}
