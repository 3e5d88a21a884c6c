// Stand-in for AjaxControlToolkit's ConfirmButtonExtender (no registry here serves the toolkit),
// written from LorriFen.Web's AddEditDeleteControl; not the toolkit's code. Clicking the target
// button asks ConfirmText first; the click only goes on when the user confirms.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    public class ConfirmButtonExtender : ExtenderControlBase
    {
        public string ConfirmText
        {
            get { return (string) ViewState["ConfirmText"] ?? ""; }
            set { ViewState["ConfirmText"] = value; }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            string script = "if(!confirm(" + JsString(ConfirmText) + "))return false;";
            Control target = FindSibling(TargetControlID);
            if (target is ImageButton) ((ImageButton) target).OnClientClick = script;
            else if (target is Button) ((Button) target).OnClientClick = script;
        }
    }
}
