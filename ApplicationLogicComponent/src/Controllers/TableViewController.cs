/*
 * Reads the table view through TableViewManager, either one entry with Find or all of them with
 * FetchAll. Each builds its procedure with TableViewWriter inside Call, which opens and then
 * closes the connector. Nothing here writes.
 */
using DataAccessComponent.DataManager;
using DataAccessComponent.DataManager.Writers;
using ObjectLibrary.BusinessObjects;

namespace ApplicationLogicComponent.Controllers
{
    public class TableViewController : ControllerBase
    {
        public TableViewController(DataManager dataManager) : base(dataManager)
        {
        }

        public TableView Find(TableView tableView)
        {
            return Call(connector => DataManager.TableViewManager.FindTableView(TableViewWriter.CreateFindTableViewStoredProcedure(tableView), connector));
        }

        public TableViewCollection FetchAll(TableView tableView)
        {
            return Call(connector => DataManager.TableViewManager.FetchAllTableViews(TableViewWriter.CreateFetchAllTableViewsStoredProcedure(tableView), connector));
        }
    }
}
