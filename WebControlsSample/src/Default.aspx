<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebControlsSample.WebControlsSample" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>LorriFen Web Controls</title>
    <link href="Styles/Site.css" rel="stylesheet" type="text/css" />
</head>
<body>
<form id="LorriFenWebControlsMainForm" runat="server">
    <ajaxToolkit:ToolkitScriptManager ID="AjaxScriptManager" runat="server" />
    <div class="page">
        <div class="header">
            <asp:Image ID="LorriFenLogo" runat="server" ImageUrl="~/Images/LorriFenLogo.png" AlternateText="LorriFen" CssClass="logo" />
            <h1>LorriFen Web Controls</h1>
            <div class="menu"><a href="Default.aspx">Home</a> <a href="About.aspx">About</a></div>
        </div>
        <asp:UpdatePanel ID="MainUpdate" runat="server">
            <ContentTemplate>

            <lf:CollapsiblePanelControl ID="LabelTextBoxControlContainer" runat="server" HeaderText="Label TextBox Control" Expanded="true">
                <Content>
                    <lf:LabelTextBoxControl ID="NameControl" runat="server" LabelText="Name:" />
                </Content>
            </lf:CollapsiblePanelControl>

            <lf:CollapsiblePanelControl ID="MultiLineLabelTextBoxContainer" runat="server" HeaderText="Multi-Line Label TextBox Control" Expanded="true">
                <Content>
                    <lf:LabelTextBoxControl ID="DescriptionControl" runat="server" LabelText="Description:" Multiline="true" TextBoxHeight="60px" />
                </Content>
            </lf:CollapsiblePanelControl>

            <lf:CollapsiblePanelControl ID="CalendarControlContainer" runat="server" HeaderText="Label Calendar Control" Expanded="true">
                <Content>
                    <lf:LabelCalendarControl ID="RemindMeDate" runat="server" LabelText="Remind Me On:" />
                </Content>
            </lf:CollapsiblePanelControl>

            <lf:CollapsiblePanelControl ID="LabelCheckBoxContainer" runat="server" HeaderText="Label CheckBox Control" Expanded="true">
                <Content>
                    <lf:LabelCheckBoxControl ID="ActiveControl" runat="server" LabelText="Active:" />
                    <lf:LabelCheckBoxControl ID="AgreeControl" runat="server" LabelText="I agree to the terms" CheckBoxPosition="Left" />
                </Content>
            </lf:CollapsiblePanelControl>

            <lf:CollapsiblePanelControl ID="LabelComboBoxContainer" runat="server" HeaderText="Label ComboBox Control" Expanded="true">
                <Content>
                    <lf:LabelComboBoxControl ID="FavoriteColorControl" runat="server" LabelText="Favorite Color:" />
                    <lf:LabelComboBoxControl ID="CandidatesControl" runat="server" LabelText="Candidate:" />
                </Content>
            </lf:CollapsiblePanelControl>

            <lf:CollapsiblePanelControl ID="LabelLabelContainer" runat="server" HeaderText="Label Label Control" Expanded="true">
                <Content>
                    <lf:LabelLabelControl ID="ShippedDateLabel" runat="server" LabelText="Shipped Date:" ValueLabelText="March 4, 2013" />
                    <lf:LabelLabelControl ID="AccountStatusLabel" runat="server" LabelText="Account Status:" ValueLabelText="Active" />
                </Content>
            </lf:CollapsiblePanelControl>

            <lf:CollapsiblePanelControl ID="LabelPasswordContainer" runat="server" HeaderText="Label Password Control" Expanded="true">
                <Content>
                    <lf:LabelPasswordControl ID="PasswordControl" runat="server" LabelText="Password:" />
                    <lf:LabelPasswordControl ID="PasswordControl2" runat="server" LabelText="Confirm Password:" />
                </Content>
            </lf:CollapsiblePanelControl>

            <lf:CollapsiblePanelControl ID="LabelWaterMarkContainer" runat="server" HeaderText="Label TextBox Watermark Control" Expanded="true">
                <Content>
                    <lf:LabelTextBoxWatermarkControl ID="DeliveryInstructionsControl" runat="server" LabelText="Delivery Instructions:" WatermarkText="Leave at the back door" WatermarkCssClass="watermark" />
                </Content>
            </lf:CollapsiblePanelControl>

            <lf:CollapsiblePanelControl ID="LabelTimeSelector" runat="server" HeaderText="Label Time Selector Control" Expanded="true">
                <Content>
                    <lf:LabelTimeSelectorControl ID="AlarmTimeControl" runat="server" LabelText="Alarm Time:" />
                </Content>
            </lf:CollapsiblePanelControl>

            <lf:CollapsiblePanelControl ID="MenuControlContainer" runat="server" HeaderText="Menu Control" Expanded="true">
                <Content>
                    <lf:LabelComboBoxControl ID="MenuTypeSelector" runat="server" LabelText="Menu Alignment:" />
                    <lf:MenuControl ID="MenuControl" runat="server" BodyCssClass="horizontalmenuexample" />
                    <asp:Panel ID="MenuExampleImageContainer" runat="server" CssClass="menuexampleimage">
                        <asp:Image ID="MenuExampleImage" runat="server" ImageUrl="Images/Home.png" AlternateText="Selected menu item" />
                    </asp:Panel>
                    <asp:Panel ID="MenuDescriptionPanel" runat="server" CssClass="description">
                        Click a menu button to show its picture. The alignment combo box switches the
                        menu between horizontal and vertical.
                    </asp:Panel>
                </Content>
            </lf:CollapsiblePanelControl>

            <lf:CollapsiblePanelControl ID="TipControlContainer" runat="server" HeaderText="Tip Control" Expanded="true">
                <Content>
                    <lf:TipControl ID="TipControl" runat="server" TipText="A tip tells your users what is expected of them." />
                </Content>
            </lf:CollapsiblePanelControl>

            <lf:CollapsiblePanelControl ID="CollapsiblePanelControl" runat="server" HeaderText="Collapsible Panel Control" ColorTheme="Brown" Expanded="true">
                <Content>
                    Every section on this page is a collapsible panel: click the arrow in its header to
                    collapse or expand it.
                </Content>
            </lf:CollapsiblePanelControl>

            <lf:CollapsiblePanelControl ID="HelpThisProject" runat="server" HeaderText="Help This Project" Expanded="true">
                <Content>
                    Report a problem or suggest an improvement to the LorriFen web controls.
                </Content>
            </lf:CollapsiblePanelControl>

            </ContentTemplate>
        </asp:UpdatePanel>
    </div>
</form>
</body>
</html>
