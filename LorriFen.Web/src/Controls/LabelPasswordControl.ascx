<%@ Control Language="C#" LinePragmas="false" %>
<%@ Register TagPrefix="ajaxToolkit" Namespace="AjaxControlToolkit" Assembly="AjaxControlToolkit" %>
<asp:Panel ID="LabelTextBoxMainPanel" runat="server" CssClass="labelcontrol">
    <asp:Label ID="Label" runat="server" CssClass="label" />
    <asp:TextBox ID="TextBox" runat="server" CssClass="textbox" TextMode="Password" />
    <ajaxToolkit:PasswordStrength ID="PasswordStrength" runat="server" TargetControlID="TextBox" />
</asp:Panel>
