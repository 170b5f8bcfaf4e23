/*
 * Converts errors between SOAP faults and the SoapError model. RaiseException builds a
 * SoapException whose detail element holds an Error node with number, message and source children,
 * all in the web service namespace. Transform_FaultException_To_SoapError reads such a detail back
 * from a WCF FaultException. It renames the Error element to SoapError and deserializes it with
 * XMLHelper, returning null when the fault carries no detail.
 */
using System;
using System.Web.Services.Protocols;
using System.Xml;
using Miritro.Business.Models;
using System.ServiceModel;

namespace Miritro.Business.Utility
{
    public class SoapExceptionHelper
    {
        public enum FaultCode
        {
            Client,
            Server
        }
        public static SoapException RaiseException(string uri,string webServiceNamespace, string errorMessage, string errorNumber, string errorSource, FaultCode code)
        {
            XmlQualifiedName name = null;
            // Only Client and Server are handled; any other value leaves name null.
            switch (code)
            {
                case FaultCode.Client:
                    name = SoapException.ClientFaultCode;
                    break;
                case FaultCode.Server:
                    name = SoapException.ServerFaultCode;
                    break;

            }

            XmlDocument doc = new XmlDocument();
            // The outer node uses the standard SOAP detail element name and namespace, so SOAP
            // clients find the error where they expect it.
            XmlNode node = doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
            XmlNode error = doc.CreateNode(XmlNodeType.Element,"Error",webServiceNamespace);
            XmlNode errNumber = doc.CreateNode(XmlNodeType.Element, "ErrorNumber", webServiceNamespace);
            errNumber.InnerText = errorNumber;
            XmlNode errMessage = doc.CreateNode(XmlNodeType.Element, "ErrorMessage", webServiceNamespace);
            errMessage.InnerText = errorMessage;
            XmlNode errSource= doc.CreateNode(XmlNodeType.Element,"ErrorSource",webServiceNamespace);
            errSource.InnerText = errorSource;
            error.AppendChild(errNumber);
            error.AppendChild(errMessage);
            error.AppendChild(errSource);
            node.AppendChild(error);
            // The exception is returned, not thrown, so the caller decides where to throw it.
            SoapException exception = new SoapException(errorMessage, name, uri,node);
            return exception;
        }

        public static SoapError Transform_FaultException_To_SoapError(FaultException ex)
        {
            SoapError soapError = null;

            System.ServiceModel.Channels.MessageFault message = ex.CreateMessageFault();
            if(message.HasDetail)
            {
                System.Xml.Linq.XElement error = message.GetDetail<System.Xml.Linq.XElement>();
                string xml = error.ToString();
                // Only the exact opening tag with that namespace is renamed. Renaming makes the
                // root element match the SoapError type that XmlSerializer expects; an Error
                // element with any other namespace stays Error.
                xml = xml.Replace("<Error xmlns=\"https://webservices.carrier.example/ratequote/\">", "<SoapError>")
                           .Replace("</Error>","</SoapError>");

                // The declaration states utf-8, matching the UTF-8 bytes that DeserializeObject
                // builds from the string.
                xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + xml;


                soapError = XMLHelper.DeserializeObject<SoapError>(xml);
                
            }

            return soapError;
        }
    }
}
