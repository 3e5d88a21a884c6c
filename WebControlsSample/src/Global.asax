<%@ Application Language="C#" Inherits="WebControlsSample.Global" %>
