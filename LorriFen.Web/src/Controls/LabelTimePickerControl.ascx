<%@ Control Language="C#" AutoEventWireup="true" Inherits="LorriFen.Web.Controls.LabelTimePickerControl" %>
<%@ Register TagPrefix="mkb" Namespace="MKB.TimePicker" Assembly="MKB.TimePicker" %>
<asp:Panel ID="LabelTimePickerMainPanel" runat="server" CssClass="labelcontrol">
    <asp:Label ID="Label" runat="server" CssClass="label" />
    <mkb:TimeSelector ID="TimePicker" runat="server" />
</asp:Panel>
