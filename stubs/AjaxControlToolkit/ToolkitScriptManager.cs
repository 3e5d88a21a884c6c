// Stand-in for AjaxControlToolkit's ToolkitScriptManager (no registry here serves the toolkit),
// written from the sample page that declares it; not the toolkit's code. It is the framework's
// ScriptManager, which the sample page's UpdatePanel needs.
using System.Web.UI;

namespace AjaxControlToolkit
{
    public class ToolkitScriptManager : ScriptManager
    {
    }
}
