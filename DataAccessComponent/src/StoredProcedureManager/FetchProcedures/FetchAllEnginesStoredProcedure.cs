/*
 * Describes a StoredProcedure whose only settings are the procedure name Engine_FetchAll and the
 * table Engine.
 */
namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
    public class FetchAllEnginesStoredProcedure : StoredProcedure
    {
        public FetchAllEnginesStoredProcedure()
            : base()
        {
            // Init runs once the base constructor has finished, so its values win.
            Init();
        }

        private void Init()
        {
            this.ProcedureName = "Engine_FetchAll";
            this.TableName = "Engine";
        }
    }
}
