<%@ Page Language="C#" Inherits="WebForm1.TWebForm1" AutoEventWireup="false" %>
<html>
<body>
<form id="Form1" runat="server">
<asp:DropDownList id="DropDownList1" runat="server" AutoPostBack="true" />
<asp:ListBox id="ListBox1" runat="server" />
</form>
</body>
</html>
