<%@ Control Language="C#" LinePragmas="false" %>
<asp:Panel ID="LabelTextBoxMainPanel" runat="server" CssClass="labelcontrol">
    <asp:Label ID="Label" runat="server" CssClass="label" />
    <asp:TextBox ID="TextBox" runat="server" CssClass="textbox" />
</asp:Panel>
