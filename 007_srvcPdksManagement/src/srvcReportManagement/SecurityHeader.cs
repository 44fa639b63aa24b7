namespace srvcReportManagement
{
    public class SecurityHeader : srvcAccessManagement.SecurityHeader
    {
    }
}
