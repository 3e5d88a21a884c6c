<%@ Page Language="C#" %>
<script runat="server">
    // A check box and a combo box whose page callbacks write what they were told, once per call.
    void Page_Load(object sender, EventArgs e)
    {
        Check.OnCheckChangedHandler = (control, isChecked) => Reported.Text += "checked " + isChecked + ";";
        Combo.OnSelectedIndexChangedEvent = item => Reported.Text += "selected " + item + ";";
        if (!IsPostBack)
            Combo.LoadItems(typeof(LorriFen.Web.Enumerations.AlignmentEnum));
    }
</script>
<html>
<body>
<form id="CallbacksForm" runat="server">
    <lf:LabelCheckBoxControl ID="Check" runat="server" LabelText="Check:" />
    <lf:LabelComboBoxControl ID="Combo" runat="server" LabelText="Combo:" />
    <asp:Label ID="Reported" runat="server" />
</form>
</body>
</html>
