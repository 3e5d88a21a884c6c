<%@ Control Language="C#" AutoEventWireup="true" Inherits="LorriFen.Web.Controls.NavigationControl" %>
<asp:Panel ID="NavigationControlMainPanel" runat="server">
    <asp:ImageButton ID="BackButtonArrow" runat="server" ImageUrl="~/Images/BackArrow.png" AlternateText="Back" OnClick="BackButton_Click" />
    <asp:ImageButton ID="BackButton" runat="server" ImageUrl="~/Images/Back.png" AlternateText="Back" OnClick="BackButton_Click" />
    <asp:ImageButton ID="NextButton" runat="server" ImageUrl="~/Images/Next.png" AlternateText="Next" OnClick="NextButton_Click" />
    <asp:ImageButton ID="NextButtonArrow" runat="server" ImageUrl="~/Images/NextArrow.png" AlternateText="Next" OnClick="NextButton_Click" />
    <asp:ImageButton ID="SaveButton" runat="server" ImageUrl="~/Images/Save.png" AlternateText="Save" OnClick="SaveButton_Click" />
</asp:Panel>
