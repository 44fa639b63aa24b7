/*
 * Adds nothing to the access-management header; XML serialization writes it as
 * ReportSecurityHeader.
 */
namespace srvcReportManagement
{
    [System.Xml.Serialization.XmlType("ReportSecurityHeader")]
    public class SecurityHeader : srvcAccessManagement.SecurityHeader
    {
    }
}
