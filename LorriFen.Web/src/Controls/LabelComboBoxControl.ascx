<%@ Control Language="C#" LinePragmas="false" %>
<asp:Panel ID="LabelComboBoxMainPanel" runat="server" CssClass="labelcontrol">
    <asp:Panel ID="ControlsContainer" runat="server">
        <asp:Label ID="Label" runat="server" CssClass="label" />
        <asp:DropDownList ID="ComboBox" runat="server" />
    </asp:Panel>
</asp:Panel>
