/*
 * Adds nothing to the access-management header; XML serialization writes it as
 * GuestSecurityHeader.
 */
namespace srvcGuestManagement
{
    [System.Xml.Serialization.XmlType("GuestSecurityHeader")]
    public class SecurityHeader : srvcAccessManagement.SecurityHeader
    {
    }
}
