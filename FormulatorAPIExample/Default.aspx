<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="FormulatorAPIExample._Default" ContentType="image/gif" %>
<form id="form1" runat="server">
<asp:Image ID="MyImage2" runat="server" />
</form>
