// Stand-in for AjaxControlToolkit's CalendarExtender (no registry here serves the toolkit),
// written from LorriFen.Web's LabelCalendarControl; not the toolkit's code. Clicking the button
// named by PopupButtonID (or the target box) opens the browser's date picker; the picked date is
// written into the target text box as yyyy-MM-dd.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    public class CalendarExtender : ExtenderControlBase
    {
        public string PopupButtonID
        {
            get { return (string) ViewState["PopupButtonID"] ?? ""; }
            set { ViewState["PopupButtonID"] = value; }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            Control target = FindSibling(TargetControlID);
            if (target == null) return;
            Control button = FindSibling(PopupButtonID) ?? target;
            RegisterScript("(function(){var d=document.getElementById(" + JsString(ClientID) + "),t=document.getElementById(" + JsString(target.ClientID)
                + "),b=document.getElementById(" + JsString(button.ClientID) + ");b.addEventListener('click',function(e){e.preventDefault();"
                + "if(d.showPicker)d.showPicker();else d.focus();});d.addEventListener('change',function(){if(d.value)t.value=d.value;});})();");
        }

        protected override void Render(HtmlTextWriter writer)
        {
            // the browser's own date picker, kept out of sight
            writer.Write("<input type=\"date\" id=\"" + ClientID + "\" tabindex=\"-1\" style=\"position:absolute;width:1px;height:1px;opacity:0\" />");
        }
    }
}
