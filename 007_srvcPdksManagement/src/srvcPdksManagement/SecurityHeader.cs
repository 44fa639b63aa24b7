namespace srvcPdksManagement
{
    public class SecurityHeader : srvcAccessManagement.SecurityHeader
    {
    }
}
