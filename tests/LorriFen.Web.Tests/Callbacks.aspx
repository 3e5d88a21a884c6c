<%@ Page Language="C#" %>
<script runat="server">
    // A check box, a combo box, a password box and a panel whose page callbacks write what they
    // were told, once per call. The panel is made in code, with no content.
    LorriFen.Web.Controls.CollapsiblePanelControl Panel;

    void Page_Init(object sender, EventArgs e)
    {
        Panel = (LorriFen.Web.Controls.CollapsiblePanelControl) LoadControl(typeof(LorriFen.Web.Controls.CollapsiblePanelControl), null);
        Panel.ID = "Panel";
        PanelHolder.Controls.Add(Panel);
    }

    void Page_Load(object sender, EventArgs e)
    {
        Check.OnCheckChangedHandler = (control, isChecked) => Reported.Text += "checked " + isChecked + ";";
        Combo.OnSelectedIndexChangedEvent = item => Reported.Text += "selected " + item + ";";
        Password.TextChangedHandler = (control, text) => Reported.Text += "password of " + text.Length + ";";
        Panel.ExpandButtonClickHandler = (control, expanded) => Reported.Text += "expanded " + expanded + ";";
        if (!IsPostBack)
            Combo.LoadItems(typeof(LorriFen.Web.Enumerations.AlignmentEnum));
    }
</script>
<html>
<body>
<form id="CallbacksForm" runat="server">
    <lf:LabelCheckBoxControl ID="Check" runat="server" LabelText="Check:" />
    <lf:LabelComboBoxControl ID="Combo" runat="server" LabelText="Combo:" />
    <lf:LabelPasswordControl ID="Password" runat="server" LabelText="Password:" />
    <asp:PlaceHolder ID="PanelHolder" runat="server" />
    <asp:Label ID="Reported" runat="server" EnableViewState="false" />
</form>
</body>
</html>
