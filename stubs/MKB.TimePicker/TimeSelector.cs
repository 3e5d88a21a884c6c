// Stand-in for the MKB.TimePicker library's TimeSelector (no registry here serves it), written
// from its callers in LorriFen.Web (LabelTimeSelectorControl, LabelTimePickerControl); not that
// library's code. It renders drop-downs for the hour (1-12), the minute, AM/PM and, when
// DisplaySeconds is set, the second; the chosen time is posted back and kept in ViewState.
using System;
using System.Collections.Specialized;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace MKB.TimePicker
{
    public class TimeSelector : WebControl, IPostBackDataHandler
    {
        public enum AmPmSpec { AM, PM }

        public TimeSelector() : base(HtmlTextWriterTag.Span)
        {
        }

        public int Hour
        {
            get { return (int?) ViewState["Hour"] ?? 0; }
        }

        public int Minute
        {
            get { return (int?) ViewState["Minute"] ?? 0; }
        }

        public AmPmSpec AmPm
        {
            get { return (AmPmSpec?) ViewState["AmPm"] ?? AmPmSpec.AM; }
        }

        public bool DisplaySeconds
        {
            get { return (bool?) ViewState["DisplaySeconds"] ?? true; }
            set { ViewState["DisplaySeconds"] = value; }
        }

        private int Second
        {
            get { return (int?) ViewState["Second"] ?? 0; }
            set { ViewState["Second"] = value; }
        }

        public void SetTime(int hour, int minute, AmPmSpec amPm)
        {
            ViewState["Hour"] = hour;
            ViewState["Minute"] = minute;
            ViewState["AmPm"] = amPm;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // LoadPostData is to run for this control on the next postback
            Page.RegisterRequiresPostBack(this);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            RenderList(writer, "h", 1, 12, Hour, "D1");
            writer.Write(":");
            RenderList(writer, "m", 0, 59, Minute, "D2");
            if (DisplaySeconds)
            {
                writer.Write(":");
                RenderList(writer, "s", 0, 59, Second, "D2");
            }
            writer.Write(" ");
            RenderList(writer, "t", 0, 1, (int) AmPm, null);
        }

        private void RenderList(HtmlTextWriter writer, string part, int first, int last, int selected, string format)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID + "$" + part);
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_" + part);
            if (!IsEnabled) writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
            writer.RenderBeginTag(HtmlTextWriterTag.Select);
            for (int value = first; value <= last; value++)
            {
                writer.Write("<option value=\"" + value + "\"" + (value == selected ? " selected=\"selected\">" : ">")
                    + (format == null ? ((AmPmSpec) value).ToString() : value.ToString(format)) + "</option>");
            }
            writer.RenderEndTag();
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            int hour, minute, second, amPm;
            if (int.TryParse(postCollection[UniqueID + "$h"], out hour) && int.TryParse(postCollection[UniqueID + "$m"], out minute)
                && int.TryParse(postCollection[UniqueID + "$t"], out amPm))
            {
                SetTime(hour, minute, amPm == 1 ? AmPmSpec.PM : AmPmSpec.AM);
            }
            if (int.TryParse(postCollection[UniqueID + "$s"], out second))
            {
                Second = second;
            }
            return false;
        }

        public void RaisePostDataChangedEvent()
        {
        }
    }
}
