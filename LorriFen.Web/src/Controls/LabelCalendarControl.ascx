<%@ Control Language="C#" LinePragmas="false" %>
<%@ Register TagPrefix="ajaxToolkit" Namespace="AjaxControlToolkit" Assembly="AjaxControlToolkit" %>
<asp:Panel ID="LabelCalendarMainPanel" runat="server" CssClass="labelcontrol">
    <asp:Label ID="Label" runat="server" CssClass="label" />
    <asp:TextBox ID="TextBox" runat="server" CssClass="textbox" />
    <asp:ImageButton ID="CalendarButton" runat="server" AlternateText="Calendar" />
    <ajaxToolkit:CalendarExtender ID="CalendarExtender" runat="server" TargetControlID="TextBox" PopupButtonID="CalendarButton" />
</asp:Panel>
