namespace LorriFen.Web.Controls
{
    public partial class LabelTimeSelectorControl
    {
        protected global::System.Web.UI.WebControls.Panel LabelTimeSelectorMainPanel;
        protected global::System.Web.UI.WebControls.Label Label;
        protected global::MKB.TimePicker.TimeSelector TimeSelector;
    }
}
