<%@ Control Language="C#" AutoEventWireup="true" Inherits="LorriFen.Web.Controls.StepsEditControl" %>
<asp:Panel ID="StepsEditControlMainPanel" runat="server">
    <asp:Image ID="Step1" runat="server" ImageUrl="~/Images/Step1Edit.png" AlternateText="Step 1" />
    <asp:Image ID="Step2" runat="server" ImageUrl="~/Images/Step2EditLight.png" AlternateText="Step 2" />
    <asp:Image ID="Step3" runat="server" ImageUrl="~/Images/Step3Light.png" AlternateText="Step 3" />
</asp:Panel>
