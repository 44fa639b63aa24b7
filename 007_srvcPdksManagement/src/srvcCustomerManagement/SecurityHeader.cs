namespace srvcCustomerManagement
{
    public class SecurityHeader : srvcAccessManagement.SecurityHeader
    {
    }
}
