<%@ Page Inherits="admin_articles" %>
<html>
<head id="Head1" runat="server"></head>
<body><form id="form1" runat="server"><asp:TextBox ID="TextBox1" runat="server" /></form></body>
</html>
