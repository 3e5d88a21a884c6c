<%@ Control Language="C#" LinePragmas="false" %>
<asp:Panel ID="LabelLabelMainPanel" runat="server" CssClass="labelcontrol">
    <asp:Label ID="Label" runat="server" CssClass="label" />
    <asp:Label ID="ValueLabel" runat="server" />
</asp:Panel>
