<%@ Control Language="C#" LinePragmas="false" %>
<asp:Panel ID="CollapsiblePanelMainPanel" runat="server" CssClass="collapsiblepanel">
    <asp:Panel ID="CollapsibleHeaderPanel" runat="server" CssClass="collapsibleheader">
        <asp:ImageButton ID="CollapseButton" runat="server" AlternateText="Expand or collapse" />
        <asp:Label ID="CollapsiblePanelHeaderLabel" runat="server" CssClass="collapsibleheaderlabel" />
    </asp:Panel>
    <asp:Panel ID="MainContent" runat="server" />
</asp:Panel>
