/*
 * Adds nothing to the access-management header; XML serialization writes it as
 * RefectorySecurityHeader.
 */
namespace srvcRefectoryManagement
{
    [System.Xml.Serialization.XmlType("RefectorySecurityHeader")]
    public class SecurityHeader : srvcAccessManagement.SecurityHeader
    {
    }
}
