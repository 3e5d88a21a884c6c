<%@ Control Language="C#" LinePragmas="false" %>
<asp:Panel ID="TipControlMainPanel" runat="server" CssClass="tip">
    <asp:Image ID="TipImage" runat="server" AlternateText="Tip" />
    <asp:Panel ID="TipTextPanel" runat="server" CssClass="tiptext">
        <asp:Label ID="TipTextLabel" runat="server" />
    </asp:Panel>
</asp:Panel>
