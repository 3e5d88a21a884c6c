<%@ Control Language="C#" AutoEventWireup="true" Inherits="LorriFen.Web.Controls.SaveCancelControl" %>
<asp:Panel ID="SaveCancelControlMainPanel" runat="server">
    <asp:Panel ID="SaveCancelControlsPanel" runat="server">
        <asp:ImageButton ID="SaveAndAddNewButton" runat="server" ImageUrl="~/Images/SaveAndAddNew.png" AlternateText="Save And Add New" OnClick="SaveAndAddNewButton_Click" />
        <asp:ImageButton ID="SaveButton" runat="server" ImageUrl="~/Images/Save.png" AlternateText="Save" OnClick="SaveButton_Click" />
        <asp:ImageButton ID="CancelButton" runat="server" ImageUrl="~/Images/Cancel.png" AlternateText="Cancel" OnClick="CancelButton_Click" />
    </asp:Panel>
</asp:Panel>
