// Stand-in for AjaxControlToolkit's TextBoxWatermarkExtender (no registry here serves the
// toolkit), written from LorriFen.Web's LabelTextBoxWatermarkControl; not the toolkit's code.
// The target text box shows WatermarkText while it is empty, styled with WatermarkCssClass.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    public class TextBoxWatermarkExtender : ExtenderControlBase
    {
        public string WatermarkText
        {
            get { return (string) ViewState["WatermarkText"] ?? ""; }
            set { ViewState["WatermarkText"] = value; }
        }

        public string WatermarkCssClass
        {
            get { return (string) ViewState["WatermarkCssClass"] ?? ""; }
            set { ViewState["WatermarkCssClass"] = value; }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            WebControl target = FindSibling(TargetControlID) as WebControl;
            if (target == null) return;
            // the browser draws the placeholder; the class follows whether the box is empty
            RegisterScript("(function(){var t=document.getElementById(" + JsString(target.ClientID) + "),c=" + JsString(WatermarkCssClass)
                + ";t.placeholder=" + JsString(WatermarkText) + ";function f(){if(c)t.classList.toggle(c,t.value==='');}t.addEventListener('input',f);f();})();");
        }
    }
}
