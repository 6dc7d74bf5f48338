<%@ Page Language="C#" Src="Default.aspx.cs" Inherits="Welderel.Examples.WebTimer.Default" AutoEventWireup="false" %>
<html>
<body>
	<form runat="server">
		<asp:Label id="count" runat="server" />
		<asp:Label id="Label1" runat="server" />
	</form>
</body>
</html>
