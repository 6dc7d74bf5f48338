<%@ Application Language="C#" %>
<%@ Import Namespace="Welderel.Examples.WebTimer" %>
<script runat="server">
	void Application_Start(object sender, EventArgs e)
	{
		Application[TimerIncapsulation.ApplicationKey] = new TimerIncapsulation();
	}
</script>
