/*
 * Exposes FilterWriterBase under the name FilterWriter, adding only a public parameterless
 * constructor; everything else it offers comes from the base class.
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

    public class FilterWriter: FilterWriterBase
    {

        public FilterWriter()
        {
        }

    }
}
