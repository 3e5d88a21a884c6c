<%@ Page Title="About" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WebControlsSample.About" %>
<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContent" runat="server" />
<asp:Content ID="BodyContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>About</h2>
    <p>
        This site shows the LorriFen web controls: labelled text boxes, passwords with a strength
        indicator, calendars, check boxes, combo boxes, time selectors, tips, a menu and the
        collapsible panels that hold them.
    </p>
</asp:Content>
