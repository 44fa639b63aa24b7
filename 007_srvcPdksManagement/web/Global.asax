<%@ Application Language="C#" %>
<script runat="server">
    // Every service and SecurityHeader reads the connection string in a field initializer: set it before the first request.
    void Application_Start(object sender, EventArgs e)
    {
        CymeRex.Plugins.DatabaseManagement.Setting.SQLConnectionString =
            System.Configuration.ConfigurationManager.ConnectionStrings["SQLConnectionString"].ConnectionString;
    }
</script>
