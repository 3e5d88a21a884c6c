namespace LorriFen.Web.Controls
{
    public partial class LabelTextBoxWatermarkControl
    {
        protected global::System.Web.UI.WebControls.Panel LabelTextBoxMainPanel;
        protected global::System.Web.UI.WebControls.Label Label;
        protected global::System.Web.UI.WebControls.TextBox TextBox;
        protected global::AjaxControlToolkit.TextBoxWatermarkExtender WatermarkControl;
    }
}
