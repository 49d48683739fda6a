<%@ Page Language="C#" Inherits="WebForm1.TWebForm1" AutoEventWireup="false" %>
<%@ Register TagPrefix="ajax" Namespace="MagicAjax.UI.Controls" Assembly="MagicAjax" %>
<html>
<body>
<form id="Form1" runat="server">
<ajax:AjaxPanel id="AjaxPanel1" runat="server">
<asp:TextBox id="TextBox1" runat="server" />
<asp:TextBox id="TextBox2" runat="server" />
<asp:ListBox id="ListBox1" runat="server" AutoPostBack="true" />
</ajax:AjaxPanel>
</form>
</body>
</html>
