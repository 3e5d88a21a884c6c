/*
 * Names the Filter update procedure: the constructor calls Init, which sets the ProcedureName and
 * TableName properties inherited from StoredProcedure.
 */
using ObjectLibrary;

namespace DataAccessComponent.StoredProcedureManager.UpdateProcedures
{
    public class UpdateFilterStoredProcedure : StoredProcedure
    {
        public UpdateFilterStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            this.ProcedureName = "Filter_Update";
            this.TableName = "Filter";
        }
    }
}
