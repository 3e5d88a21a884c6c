<%@ Control Language="C#" LinePragmas="false" %>
<%@ Register TagPrefix="mkb" Namespace="MKB.TimePicker" Assembly="MKB.TimePicker" %>
<asp:Panel ID="LabelTimeSelectorMainPanel" runat="server" CssClass="labelcontrol">
    <asp:Label ID="Label" runat="server" CssClass="label" />
    <mkb:TimeSelector ID="TimeSelector" runat="server" />
</asp:Panel>
