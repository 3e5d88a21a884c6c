<%@ Control Language="C#" LinePragmas="false" %>
<asp:Panel ID="MenuControlMainPanel" runat="server">
    <asp:Button ID="MenuButton1" runat="server" Visible="false" />
    <asp:Button ID="MenuButton2" runat="server" Visible="false" />
    <asp:Button ID="MenuButton3" runat="server" Visible="false" />
    <asp:Button ID="MenuButton4" runat="server" Visible="false" />
    <asp:Button ID="MenuButton5" runat="server" Visible="false" />
    <asp:Button ID="MenuButton6" runat="server" Visible="false" />
</asp:Panel>
