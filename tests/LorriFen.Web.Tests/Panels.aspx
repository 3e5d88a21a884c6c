<%@ Page Language="C#" %>
<script runat="server">
    // Four panels whose expand buttons size the tip panel through the sample site's handler.
    void Page_Load(object sender, EventArgs e)
    {
        var handler = new WebControlsSample.EventHandlers.ExpandButtonClickHandler();
        foreach (LorriFen.Web.Controls.CollapsiblePanelControl panel in new[] { ExampleContainer, Container2, Container3, Container4 })
            panel.ExpandButtonClickHandler = handler.Step3ExpandButtonClickHandler;
    }
</script>
<html>
<body>
<form id="PanelsForm" runat="server">
    <lf:CollapsiblePanelControl ID="ExampleContainer" runat="server" HeaderText="Example" Expanded="true"><Content>Example</Content></lf:CollapsiblePanelControl>
    <lf:CollapsiblePanelControl ID="Container2" runat="server" HeaderText="Two" Expanded="true"><Content>Two</Content></lf:CollapsiblePanelControl>
    <lf:CollapsiblePanelControl ID="Container3" runat="server" HeaderText="Three" Expanded="true"><Content>Three</Content></lf:CollapsiblePanelControl>
    <lf:CollapsiblePanelControl ID="Container4" runat="server" HeaderText="Four" Expanded="true"><Content>Four</Content></lf:CollapsiblePanelControl>
    <lf:CollapsiblePanelControl ID="TipControlContainer" runat="server" HeaderText="Tip" Expanded="true"><Content>Tip</Content></lf:CollapsiblePanelControl>
</form>
</body>
</html>
