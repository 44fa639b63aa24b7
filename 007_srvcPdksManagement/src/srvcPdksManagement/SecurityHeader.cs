/*
 * Adds nothing to the access-management header; XML serialization writes it as PdksSecurityHeader.
 */
namespace srvcPdksManagement
{
    [System.Xml.Serialization.XmlType("PdksSecurityHeader")]
    public class SecurityHeader : srvcAccessManagement.SecurityHeader
    {
    }
}
