<%@ Page Language="C#" %>
<%@ Import Namespace="LorriFen.Web.Controls" %>
<%@ Register TagPrefix="uc" TagName="NavigationControl" Src="~/Controls/NavigationControl.ascx" %>
<%@ Register TagPrefix="uc" TagName="AddEditDeleteControl" Src="~/Controls/AddEditDeleteControl.ascx" %>
<%@ Register TagPrefix="uc" TagName="SaveCancelControl" Src="~/Controls/SaveCancelControl.ascx" %>
<%@ Register TagPrefix="uc" TagName="StepsControl" Src="~/Controls/StepsControl.ascx" %>
<%@ Register TagPrefix="uc" TagName="StepsEditControl" Src="~/Controls/StepsEditControl.ascx" %>
<%@ Register TagPrefix="uc" TagName="LabelTimePickerControl" Src="~/Controls/LabelTimePickerControl.ascx" %>
<script runat="server">
    // The smallest page that hosts the six user controls: it shows the button number reported to it.
    bool Report(int buttonNumber, string buttonText, WebControl button)
    {
        Reported.Text = buttonNumber + " " + buttonText + " " + button.ID;
        return true;
    }

    void Page_Load(object sender, EventArgs e)
    {
        Navigation.ClickHandler = Report;
        AddEditDelete.ButtonClickHandler = Report;
        SaveCancel.ClickHandler = Report;
        AddEditDelete.SelectedObject = "row";
    }
</script>
<html>
<body>
<form id="UserControlsForm" runat="server">
    <uc:NavigationControl ID="Navigation" runat="server" />
    <uc:AddEditDeleteControl ID="AddEditDelete" runat="server" />
    <uc:SaveCancelControl ID="SaveCancel" runat="server" />
    <uc:StepsControl ID="Steps" runat="server" />
    <uc:StepsEditControl ID="StepsEdit" runat="server" />
    <uc:LabelTimePickerControl ID="TimePicker" runat="server" LabelText="Start:" />
    <asp:Label ID="Reported" runat="server" />
</form>
</body>
</html>
