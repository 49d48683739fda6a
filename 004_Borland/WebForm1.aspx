<%@ Page Language="C#" Inherits="WebForm1.TWebForm1" AutoEventWireup="false" %>
<html>
<body>
<form id="Form1" runat="server">
<asp:Label id="Label1" runat="server">Country</asp:Label>
<asp:TextBox id="TextBox1" runat="server" />
<asp:Label id="Label2" runat="server">Currency</asp:Label>
<asp:TextBox id="TextBox2" runat="server" />
<asp:Button id="Button1" runat="server" Text="Button1" />
</form>
</body>
</html>
