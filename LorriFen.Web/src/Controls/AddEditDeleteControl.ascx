<%@ Control Language="C#" AutoEventWireup="true" Inherits="LorriFen.Web.Controls.AddEditDeleteControl" %>
<%@ Register TagPrefix="ajaxToolkit" Namespace="AjaxControlToolkit" Assembly="AjaxControlToolkit" %>
<asp:Panel ID="AddEditDeleteMainPanel" runat="server">
    <asp:Panel ID="AddEditDeleteControlsContainer" runat="server">
        <asp:ImageButton ID="AddButton" runat="server" AlternateText="Add" OnClick="AddButton_Click" />
        <asp:ImageButton ID="EditButton" runat="server" AlternateText="Edit" OnClick="EditButton_Click" />
        <asp:ImageButton ID="DeleteButton" runat="server" AlternateText="Delete" OnClick="DeleteButton_Click" />
        <ajaxToolkit:ConfirmButtonExtender ID="ConfirmDelete" runat="server" TargetControlID="DeleteButton" ConfirmText="Delete the selected item?" />
    </asp:Panel>
</asp:Panel>
