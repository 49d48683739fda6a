<%@ Page Language="C#" Inherits="WebForm1.TWebForm1" AutoEventWireup="false" %>
<html>
<body>
<form id="Form1" runat="server">
<asp:TextBox id="tbFInd" runat="server" />
<asp:Button id="btSelect" runat="server" Text="Select" />
<asp:Button id="btApply" runat="server" Text="Apply" />
<asp:DataGrid id="DG" runat="server">
<Columns>
<asp:EditCommandColumn EditText="Edit" CancelText="Cancel" UpdateText="Update" />
</Columns>
</asp:DataGrid>
</form>
</body>
</html>
