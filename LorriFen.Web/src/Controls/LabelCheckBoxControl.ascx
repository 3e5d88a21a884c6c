<%@ Control Language="C#" LinePragmas="false" %>
<asp:Panel ID="LabelCheckBoxMainPanel" runat="server" CssClass="labelcontrol">
    <asp:Panel ID="LabelCheckBoxLeftControlsContainer" runat="server" Visible="false">
        <asp:CheckBox ID="CheckBox" runat="server" />
        <asp:Label ID="Label" runat="server" />
    </asp:Panel>
    <asp:Panel ID="LabelCheckBoxRightControlsContainer" runat="server">
        <asp:Label ID="RightLabel" runat="server" CssClass="label" />
        <asp:CheckBox ID="RightCheckBox" runat="server" />
    </asp:Panel>
</asp:Panel>
