// Stand-in for AjaxControlToolkit's PasswordStrength extender (no registry here serves the
// toolkit), written from LorriFen.Web's LabelPasswordControl; not the toolkit's code. Beside the
// target password box it shows one of TextStrengthDescriptions, styled with the matching entry of
// StrengthStyles: from the posted text when the page renders, and again while the user types.
// The level grows with the length (8 or more) and with each kind of character used (lower case,
// upper case, digit, other).
using System;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    public class PasswordStrength : ExtenderControlBase
    {
        public string StrengthStyles
        {
            get { return (string) ViewState["StrengthStyles"] ?? ""; }
            set { ViewState["StrengthStyles"] = value; }
        }

        public string TextStrengthDescriptions
        {
            get { return (string) ViewState["TextStrengthDescriptions"] ?? ""; }
            set { ViewState["TextStrengthDescriptions"] = value; }
        }

        public bool Enabled
        {
            get { return (bool?) ViewState["Enabled"] ?? true; }
            set { ViewState["Enabled"] = value; }
        }

        private static string[] Split(string list)
        {
            return list.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private static int Level(string text, int levels)
        {
            if (string.IsNullOrEmpty(text) || levels == 0) return -1;
            int points = (text.Length >= 8 ? 1 : 0) + (text.Any(c => c >= 'a' && c <= 'z') ? 1 : 0) + (text.Any(c => c >= 'A' && c <= 'Z') ? 1 : 0)
                + (text.Any(c => c >= '0' && c <= '9') ? 1 : 0) + (text.Any(c => !(c < 128 && char.IsLetterOrDigit(c))) ? 1 : 0);
            return Math.Min(levels - 1, Math.Max(0, points - 1) * levels / 4);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            TextBox target = FindSibling(TargetControlID) as TextBox;
            if (!Enabled || target == null) return;
            // the same rule in the browser, run on each key
            RegisterScript("(function(){var t=document.getElementById(" + JsString(target.ClientID) + "),s=document.getElementById(" + JsString(ClientID)
                + "),x=[" + string.Join(",", Split(TextStrengthDescriptions).Select(JsString)) + "],y=[" + string.Join(",", Split(StrengthStyles).Select(JsString))
                + "];t.addEventListener('input',function(){var v=t.value;if(!v||!x.length){s.textContent='';s.className='';return;}"
                + "var p=(v.length>=8)+/[a-z]/.test(v)+/[A-Z]/.test(v)+/[0-9]/.test(v)+/[^A-Za-z0-9]/.test(v);"
                + "var l=Math.min(x.length-1,Math.floor(Math.max(0,p-1)*x.length/4));s.textContent=x[l];s.className=y[l]||'';});})();");
        }

        protected override void Render(HtmlTextWriter writer)
        {
            TextBox target = FindSibling(TargetControlID) as TextBox;
            if (!Enabled || target == null) return;
            string[] texts = Split(TextStrengthDescriptions), styles = Split(StrengthStyles);
            int level = Level(target.Text, texts.Length);
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
            if (level >= 0 && level < styles.Length) writer.AddAttribute(HtmlTextWriterAttribute.Class, styles[level]);
            writer.RenderBeginTag(HtmlTextWriterTag.Span);
            if (level >= 0) writer.WriteEncodedText(texts[level]);
            writer.RenderEndTag();
        }
    }
}
