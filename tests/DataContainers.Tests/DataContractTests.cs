/*
 * Checks that the V1 and V2 request and response contracts read and write the expected XML with
 * DataContractSerializer. Requests are built as XML from name/value pairs, read into the contract
 * and written back out. Responses are written from objects, read back and written again. Each
 * written document is checked for its root name, its members' namespace and the exact sequence of
 * names and values. Two further tests show that neither version reads the other's members and that
 * a document with the wrong root is refused.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using Xunit;

namespace Encore.Service.DataContainers.Tests
{
    /// <summary>
    /// Reads and writes the data contracts with DataContractSerializer, as WCF does.
    /// </summary>
    public class DataContractTests
    {
        /// <summary>
        /// Namespace of the V1 base classes' members; the V2 members are in the empty namespace.
        /// </summary>
        private const string V1 = "http://schemas.datacontract.org/2004/07/Encore.Service.DataContainers";

        /// <summary>
        /// The serializer for the given type decides which root name and member namespace it
        /// accepts, so no namespace handling is needed here.
        /// </summary>
        private static object Read(Type type, string xml)
        {
            using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
            {
                return new DataContractSerializer(type).ReadObject(reader);
            }
        }

        /// <summary>
        /// Writes the value and checks the document's root and its members, name/value pairs in the given namespace.
        /// </summary>
        private static string Write(object value, string root, string ns, string[] members)
        {
            var output = new StringWriter();
            // The writer is disposed before the output is read, so any XML it still buffers
            // reaches the StringWriter.
            using (XmlWriter writer = XmlWriter.Create(output))
            {
                new DataContractSerializer(value.GetType()).WriteObject(writer, value);
            }
            XElement written = XElement.Parse(output.ToString());

            // The root is expected in the empty namespace for V1 and V2 alike. Only the members
            // differ by namespace.
            Assert.Equal(XName.Get(root, ""), written.Name);
            // This passes when there are no child elements at all. The next assertion then catches
            // any expected members that are absent.
            Assert.All(written.Elements(), member => Assert.Equal(ns, member.Name.NamespaceName));
            // The elements are flattened to name, value, name, value and compared in order. A
            // missing, extra, reordered or differently formatted member fails here; for example,
            // GeneratedKeyId = 42 must appear as "GeneratedKeyId", "42".
            Assert.Equal(members, written.Elements().SelectMany(member => new[] { member.Name.LocalName, member.Value }));
            return output.ToString();
        }

        /// <summary>
        /// Reads a request as a client sends it, members in the serializer's order, and checks that it holds the members' values.
        /// </summary>
        private static void AssertRead<T>(string root, string ns, params string[] members)
        {
            var document = new XElement(root);
            // The members array holds pairs. An odd length makes members[i + 1] run past the end.
            for (int i = 0; i < members.Length; i += 2)
            {
                document.Add(new XElement(XName.Get(members[i], ns), members[i + 1]));
            }
            // Writing the object back shows which members the read actually filled. A member the
            // serializer skipped would not match its expected value.
            Write(Read(typeof(T), document.ToString()), root, ns, members);
        }

        /// <summary>
        /// Writes a response out, checks the document, and reads it back to the same values.
        /// </summary>
        private static void AssertRoundTrip(object response, string root, string ns, params string[] members)
        {
            // The inner Write checks the response's own output. The outer Write checks that the
            // copy read from that output produces the same members.
            Write(Read(response.GetType(), Write(response, root, ns, members)), root, ns, members);
        }

        [Fact]
        public void AuthenticationRequestIsRead()
        {
            AssertRead<AuthenticationData>("AuthenticationData", V1, "PasswordHash", "hash", "UserName", "user");
            AssertRead<AuthenticationDataV2>("AuthenticationData", "", "PasswordHash", "hash", "UserName", "user");
        }

        [Fact]
        public void RequestAuthenticationResponseRoundTrips()
        {
            string[] members = { "GeneratedKeyId", "42", "GeneratedKeyValue", "key", "ReturnMessage", "ok" };
            AssertRoundTrip(new WcfRequestAuthenticationResponse { GeneratedKeyId = 42, GeneratedKeyValue = "key", ReturnMessage = "ok" },
                "WcfRequestAuthenticationResponse", V1, members);
            AssertRoundTrip(new WcfRequestAuthenticationResponseV2 { GeneratedKeyId = 42, GeneratedKeyValue = "key", ReturnMessage = "ok" },
                "WcfRequestAuthenticationResponse", "", members);
        }

        [Fact]
        public void CreateCompanyRequestIsReadAndResponseRoundTrips()
        {
            AssertRead<CreateCompanyData>("CreateCompanyData", V1,
                "CSRID", "csr", "CompanyName", "Acme", "ShipToCompany", "200", "SoldToCompany", "100");
            AssertRead<CreateCompanyDataV2>("CreateCompanyData", "",
                "CSRID", "csr", "CompanyName", "Acme", "CountryCode", "US", "FeatureSet", "3", "ShipToCompany", "200", "SoldToCompany", "100");

            // ErrorCode is never set, yet "Success" is expected: it is the name written for the
            // unset error code.
            string[] members = { "ErrorCode", "Success", "Password", "secret", "StatusMessage", "created", "UserName", "user" };
            AssertRoundTrip(new CreateCompanyResponse { UserName = "user", Password = "secret", StatusMessage = "created" },
                "CreateCompanyResponse", V1, members);
            AssertRoundTrip(new CreateCompanyResponseV2 { UserName = "user", Password = "secret", StatusMessage = "created" },
                "CreateCompanyResponse", "", members);
        }

        [Fact]
        public void ShipModemRequestsAreReadAndResponseRoundTrips()
        {
            string[] wired = { "ModemMaterialNumber", "M-1", "ModemSerialNumber", "S-1" };
            string[] wireless = { "ModemMaterialNumber", "M-1", "ModemSerialNumber", "S-1", "SimNumber", "SIM-1" };
            AssertRead<ShipWiredModemData>("ShipWiredModemData", V1, wired);
            AssertRead<ShipWiredModemDataV2>("ShipWiredModemData", "", wired);
            AssertRead<ShipWirelessModemData>("ShipWirelessModemData", V1, wireless);
            AssertRead<ShipWirelessModemDataV2>("ShipWirelessModemData", "", wireless);

            // As with CreateCompanyResponse, the unset ErrorCode is expected to be written as
            // "Success".
            AssertRoundTrip(new ShipModemResponse { StatusMessage = "shipped" }, "ShipModemResponse", V1, "ErrorCode", "Success", "StatusMessage", "shipped");
            AssertRoundTrip(new ShipModemResponseV2 { StatusMessage = "shipped" }, "ShipModemResponse", "", "ErrorCode", "Success", "StatusMessage", "shipped");
        }

        [Fact]
        public void DecommissionModemRequestIsReadAndResponseRoundTrips()
        {
            AssertRead<DecommissionModemData>("DecommissionModemData", V1, "ModemSerialNumber", "S-1");
            AssertRead<DecommissionModemDataV2>("DecommissionModemData", "", "ModemSerialNumber", "S-1");

            AssertRoundTrip(new DecommissionModemResponse { StatusMessage = "done" }, "DecommissionModemResponse", V1, "ErrorCode", "Success", "StatusMessage", "done");
            AssertRoundTrip(new DecommissionModemResponseV2 { StatusMessage = "done" }, "DecommissionModemResponse", "", "ErrorCode", "Success", "StatusMessage", "done");
        }

        [Fact]
        public void V1AndV2DoNotReadEachOthersMembers()
        {
            // An unqualified UserName is not in the V1 namespace, so the V1 type leaves the member
            // null instead of failing.
            var v1 = (AuthenticationData)Read(typeof(AuthenticationData), "<AuthenticationData><UserName>user</UserName></AuthenticationData>");
            // The V1-namespace UserName is likewise skipped by the V2 type, whose members are in
            // the empty namespace.
            var v2 = (AuthenticationDataV2)Read(typeof(AuthenticationDataV2),
                "<AuthenticationData xmlns:a=\"" + V1 + "\"><a:UserName>user</a:UserName></AuthenticationData>");

            Assert.Null(v1.UserName);
            Assert.Null(v2.UserName);
        }

        [Fact]
        public void DocumentWhoseRootIsNotTheContractsNameIsRefused()
        {
            // The root name is checked before any member, so a ShipModemResponseV2 reader given a
            // DecommissionModemResponse root throws.
            Assert.Throws<SerializationException>(() => Read(typeof(ShipModemResponseV2), "<DecommissionModemResponse />"));
        }
    }
}
