namespace srvcRefectoryManagement
{
    public class SecurityHeader : srvcAccessManagement.SecurityHeader
    {
    }
}
