/*
 * Calls the deployed web services over HTTP, building SOAP 1.1 envelopes by hand and reading the
 * answers as XML. Soap puts the arguments in the tempuri namespace with an optional security
 * header carrying a user id and database name. It posts them to the service's .asmx address and
 * returns status and body even for error statuses, because Send takes the response out of a
 * WebException. Tests that need a known user first fetch the administrator's id through GetUsers
 * and reuse it in their headers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Web.Services;
using System.Xml.Linq;
using Xunit;

namespace Telrozo.Tests
{
    // The services (007) over HTTP and SOAP, as 007_srvcPdksManagement/web/start.sh serves them (nginx + fastcgi-mono-server4).
    // TELROZO_WEB_URL points the tests at another host than CI's.
    public class WebServiceTests
    {
        /// <summary>
        /// Needs a trailing slash, since service names are appended directly.
        /// </summary>
        static readonly string Url = Environment.GetEnvironmentVariable("TELROZO_WEB_URL") ?? "http://127.0.0.1:8080/";
        static readonly XNamespace Envelope = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Tns = "http://tempuri.org/";

        static HttpWebResponse Send(HttpWebRequest request)
        {
            // A non-success status throws WebException, and its response is returned so tests can
            // assert on 500 faults. An error with no response still throws.
            try { return (HttpWebResponse)request.GetResponse(); }
            catch (WebException e) when (e.Response != null) { return (HttpWebResponse)e.Response; }
        }

        static (HttpStatusCode Status, XDocument Body) Soap(string service, string method, XElement header, params XElement[] args)
        {
            var envelope = new XDocument(new XElement(Envelope + "Envelope",
                new XElement(Envelope + "Header", header),
                new XElement(Envelope + "Body", new XElement(Tns + method, args))));
            var request = (HttpWebRequest)WebRequest.Create(Url + service + ".asmx");
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            // The action is the tempuri namespace plus the method name, in quotes, matching the
            // body element.
            request.Headers["SOAPAction"] = "\"http://tempuri.org/" + method + "\"";
            using (var body = request.GetRequestStream()) envelope.Save(body);
            using (var response = Send(request)) return (response.StatusCode, XDocument.Load(response.GetResponseStream()));
        }

        static XElement Arg(string name, object value) => new XElement(Tns + name, value);

        static XElement Header(string userId, string database) =>
            new XElement(Tns + "SecurityHeader", Arg("UserId", userId), Arg("DataBase", database));

        /// <summary>
        /// Matches by local name anywhere in the document, ignoring namespaces, so fields nested
        /// deep in a returned result are found.
        /// </summary>
        static List<string> Values(XDocument document, string name) =>
            document.Descendants().Where(e => e.Name.LocalName == name).Select(e => e.Value).ToList();

        static string AdminUserId()
        {
            // Sent without a security header.
            var (status, body) = Soap("SystemManagement", "GetUsers", null, Arg("UserName", "admin"));
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("admin", Values(body, "UserName"));
            // Single requires exactly one user id in the answer.
            return Values(body, "UserId").Single();
        }

        [Fact]
        public void EveryServiceAnswersWsdl()
        {
            // Service classes are the types in the service assembly with any method marked
            // WebMethod, inherited attributes included; twelve are expected.
            var services = typeof(srvcSystemManagement.SystemManagement).Assembly.GetTypes()
                .Where(t => t.GetMethods().Any(m => m.IsDefined(typeof(WebMethodAttribute), true))).ToList();
            Assert.Equal(12, services.Count);
            foreach (var service in services)
            {
                var request = (HttpWebRequest)WebRequest.Create(Url + service.Name + ".asmx?wsdl");
                using (var response = Send(request))
                {
                    Assert.True(HttpStatusCode.OK == response.StatusCode, service.Name + ".asmx?wsdl: " + response.StatusCode);
                    // A WSDL document's root element is definitions.
                    Assert.Equal("definitions", XDocument.Load(response.GetResponseStream()).Root.Name.LocalName);
                }
            }
        }

        [Fact]
        public void GetUsersReturnsTheSeededAdministrator()
        {
            Assert.False(string.IsNullOrEmpty(AdminUserId()));
        }

        [Fact]
        public void PublicCompanySavedWithTheHeaderDatabaseIsListed()
        {
            string userId = AdminUserId();
            string name = "Web " + Guid.NewGuid().ToString("N");
            var (status, body) = Soap("CustomerManagement", "SET_CUSTOMER_PUBLIC_COMPANY", Header(userId, TestDb.CompanyDatabase),
                Arg("WorkingYearId", Guid.NewGuid()), Arg("CompanyCode", "W1"), Arg("CompanyName", name),
                Arg("Description", "over SOAP"), Arg("CreatedUserId", userId), Arg("Active", true));
            Assert.Equal(HttpStatusCode.OK, status);
            // The save answers with the new company's id, which the lookup then uses.
            string companyId = Values(body, "SET_CUSTOMER_PUBLIC_COMPANYResult").Single();

            (status, body) = Soap("CustomerManagement", "GET_CUSTOMER_PUBLIC_COMPANIES", Header(userId, TestDb.CompanyDatabase),
                Arg("CompanyId", companyId));
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Equal(new[] { name }, Values(body, "CompanyName"));
        }

        [Fact]
        public void PosProductAndVendingRefuseAnUnknownUser()
        {
            string userId = AdminUserId();
            foreach (var (service, method) in new[] { ("PosManagement", "GET_POSMACHINE_PRODUCTGROUPS"),
                ("ProductManagement", "GET_PRODUCTS_UNITS"), ("VendingManagement", "GET_VENDING_AUTOLOADINGTYPE") })
            {
                Assert.Equal(HttpStatusCode.OK, Soap(service, method, Header(userId, TestDb.CompanyDatabase)).Status);
                // The admin's id succeeds, but a random user id must get a 500 whose single fault
                // string contains the denial text.
                var (status, body) = Soap(service, method, Header(Guid.NewGuid().ToString(), TestDb.CompanyDatabase));
                Assert.Equal(HttpStatusCode.InternalServerError, status);
                Assert.Contains("Access Denied", Values(body, "faultstring").Single());
            }
        }

        [Fact]
        public void HeaderNamingAMissingDatabaseGivesSoapFault()
        {
            var (status, body) = Soap("CustomerManagement", "GET_CUSTOMER_PUBLIC_COMPANIES", Header(AdminUserId(), "NO_SUCH_DATABASE"));
            Assert.Equal(HttpStatusCode.InternalServerError, status);
            // A missing database must give a 500 carrying exactly one SOAP Fault element.
            Assert.Single(body.Descendants(Envelope + "Fault"));
        }
    }
}
