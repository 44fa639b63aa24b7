namespace srvcGuestManagement
{
    public class SecurityHeader : srvcAccessManagement.SecurityHeader
    {
    }
}
