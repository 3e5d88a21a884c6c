// Stand-in for AjaxControlToolkit (no registry here serves it), written from its callers in
// LorriFen.Web and the sample site; not the toolkit's code. The base of the four extenders
// below: each one is placed beside the control named by TargetControlID and adds its behaviour
// to that control's page output.
using System.Web.UI;

namespace AjaxControlToolkit
{
    public abstract class ExtenderControlBase : Control
    {
        public string TargetControlID
        {
            get { return (string) ViewState["TargetControlID"] ?? ""; }
            set { ViewState["TargetControlID"] = value; }
        }

        protected Control FindSibling(string id)
        {
            return string.IsNullOrEmpty(id) ? null : NamingContainer.FindControl(id);
        }

        // a script run once the page (or the UpdatePanel holding this control) has loaded
        protected void RegisterScript(string script)
        {
            if (ScriptManager.GetCurrent(Page) != null)
                ScriptManager.RegisterStartupScript(this, GetType(), UniqueID, script, true);
            else
                Page.ClientScript.RegisterStartupScript(GetType(), UniqueID, script, true);
        }

        protected static string JsString(string text)
        {
            return "'" + (text ?? "").Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "").Replace("\n", "\\n").Replace("<", "\\x3c") + "'";
        }
    }
}
