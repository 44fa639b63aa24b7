/*
 * Inherits the access-management header unchanged; XmlType names it CustomerSecurityHeader in
 * serialized XML.
 */
namespace srvcCustomerManagement
{
    [System.Xml.Serialization.XmlType("CustomerSecurityHeader")]
    public class SecurityHeader : srvcAccessManagement.SecurityHeader
    {
    }
}
