/*
 * Exercises two helper classes with xUnit facts: XML serialization, deep copy, XSLT and
 * pretty-printing on a small account group, and SOAP fault creation read back through a WCF fault.
 * The second fact feeds the Error element built by RaiseException into a MessageFault, so the
 * raising and reading helpers are checked as a pair.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Linq;
using Miritro.Business.Models;
using Miritro.Business.Utility;
using Xunit;

namespace Miritro.Business.Tests
{
    public class UtilityTests
    {
        private const string Ns = "https://webservices.carrier.example/ratequote/";

        [Fact]
        public void XMLHelper_SerializesCopiesTransformsAndFormats()
        {
            AccountGroup group = new AccountGroup { GroupCode = "G1", MasterAccountCollection = new List<MasterAccount> { new MasterAccount { AccountNumber = 100, Name = "Acme" } } };

            string xml = XMLHelper.SerializeObject(group);
            Assert.Contains("<GroupCode>G1</GroupCode>", xml);
            // The generic overload must produce exactly the same text as the non-generic one.
            Assert.Equal(xml, XMLHelper.SerializeObject<AccountGroup>(group));
            Assert.Equal("Acme", XMLHelper.DeserializeObject<AccountGroup>(xml).MasterAccountCollection[0].Name);
            // The C# literal holds real backslashes, so this checks that deserializing a bare
            // string keeps them as they are.
            Assert.Equal("C:\\new\\table", XMLHelper.DeserializeObject<string>("<string>C:\\new\\table</string>"));

            AccountGroup copy = XMLHelper.DeepCopy(group);
            // A distinct nested object shows that the copy does not share references with the
            // source.
            Assert.NotSame(group.MasterAccountCollection[0], copy.MasterAccountCollection[0]);
            Assert.Equal(100, copy.MasterAccountCollection[0].AccountNumber);

            XDocument doc = XMLHelper.ConvertToXml(group);
            Assert.Equal("AccountGroup", doc.Root.Name.LocalName);

            string xsl = "<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'><xsl:output method='text'/>"
                + "<xsl:template match='/'>Group <xsl:value-of select='AccountGroup/GroupCode'/></xsl:template></xsl:stylesheet>";
            // With text output there is no XML declaration, so the result is exactly "Group G1".
            Assert.Equal("Group G1", XMLHelper.XSLTransform(doc, xsl));
            string other = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(other, "<note>other file</note>");
            // The stylesheet points at an existing, readable temp file, so a throw comes from the
            // transform refusing document() rather than a missing file.
            string documentXsl = xsl.Replace("AccountGroup/GroupCode", "document(\"" + new System.Uri(other).AbsoluteUri + "\")/note");
            // document() is refused; Mono fails while building the message, so the exception type varies.
            Assert.ThrowsAny<System.Exception>(() => XMLHelper.XSLTransform(doc, documentXsl));

            // Single quotes become double quotes and children get two-space indents; EndsWith
            // allows for a leading declaration.
            Assert.EndsWith("<a p=\"C:\\new\">" + System.Environment.NewLine + "  <b>1</b>" + System.Environment.NewLine + "</a>", XMLHelper.FormatXml("<a p='C:\\new'><b>1</b></a>"));
            Assert.Throws<XmlException>(() => XMLHelper.FormatXml("<a>"));
        }

        [Fact]
        public void SoapExceptionHelper_RaisesAndReadsBackTheError()
        {
            SoapException client = SoapExceptionHelper.RaiseException("urn:rate", Ns, "Bad zip", "42", "RateQuote", SoapExceptionHelper.FaultCode.Client);
            SoapException server = SoapExceptionHelper.RaiseException("urn:rate", Ns, "Down", "500", "RateQuote", SoapExceptionHelper.FaultCode.Server);

            Assert.Equal(SoapException.ClientFaultCode, client.Code);
            Assert.Equal(SoapException.ServerFaultCode, server.Code);
            Assert.Equal("urn:rate", client.Actor);
            Assert.Equal("detail", client.Detail.LocalName);
            XmlNode error = client.Detail.FirstChild;
            Assert.Equal("Error", error.LocalName);
            Assert.Equal(Ns, error.NamespaceURI);

            // Rebuilding a fault from the Error element's XML mimics what a WCF client would
            // receive.
            MessageFault fault = MessageFault.CreateFault(new FaultCode("Client"), new FaultReason("Bad zip"), XElement.Parse(error.OuterXml));
            SoapError soapError = SoapExceptionHelper.Transform_FaultException_To_SoapError(new FaultException(fault));
            // The detail text "42" is parsed into the integer 42.
            Assert.Equal(42, soapError.ErrorNumber);
            Assert.Equal("Bad zip", soapError.ErrorMessage);
            Assert.Equal("RateQuote", soapError.ErrorSource);

            // With no detail element, the helper returns null.
            Assert.Null(SoapExceptionHelper.Transform_FaultException_To_SoapError(new FaultException("no detail")));
        }
    }
}
