using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.IO;
using System.Xml.Xsl;
using System.Xml.XPath;


namespace Miritro.Business.Utility
{
    public class XMLHelper
    {
        /// <summary>
        /// Serialize an object into an XML string
        /// </summary>
        /// <typeparam name="T">
        /// The type of object to serialize
        /// </typeparam>
        /// <param name="obj">
        /// The object to serialize
        /// </param>
        /// <returns>
        /// A string that represents the XML.
        /// </returns>
        public static string SerializeObject<T>(T obj)
        {
            MemoryStream memoryStream = new MemoryStream();
            XmlSerializer xs = new XmlSerializer(obj.GetType());
            XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream, System.Text.Encoding.UTF8);
            xs.Serialize(xmlTextWriter, obj);
            UTF8Encoding encoding = new UTF8Encoding();
            // The writer emits a UTF-8 byte order mark, which GetString keeps as a leading U+FEFF
            // character in the returned string.
            string xml = encoding.GetString(memoryStream.ToArray());
            memoryStream.Dispose();
            return xml;
        }

        /// <summary>
        /// Serialize an object into an XML string WITHOUT specifying the object type
        /// </summary>
        /// <param name="obj">
        /// The object to serialize
        /// </param>
        /// <returns>
        /// A string that represents the XML.
        /// </returns>
        public static string SerializeObject(object obj)
        {
            MemoryStream memoryStream = new MemoryStream();
            XmlSerializer xs = new XmlSerializer(obj.GetType());
            XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream, System.Text.Encoding.UTF8);
            xs.Serialize(xmlTextWriter, obj);
            UTF8Encoding encoding = new UTF8Encoding();
            return encoding.GetString(memoryStream.ToArray());
        }

        public static T DeserializeObject<T>(string xml)
        {
            XmlSerializer xs = new XmlSerializer(typeof(T));
            UTF8Encoding encoding = new UTF8Encoding();
            // Removes characters that XML 1.0 does not allow before parsing; text such as a path's
            // backslashes stays.
            xml = StripInvalidCharacters(xml);
            MemoryStream memoryStream = new MemoryStream(encoding.GetBytes(xml));
            T obj = (T)xs.Deserialize(memoryStream);
            memoryStream.Dispose();
            return obj;
        }

        /// <summary>
        /// Copies by round-tripping through XML, so only members XmlSerializer writes survive; the
        /// result has the runtime type only if it matches T on deserialization.
        /// </summary>
        public static T DeepCopy<T>(T obj)
        {
            string serialized = SerializeObject<T>(obj);
            return DeserializeObject<T>(serialized);
        }

        /// <summary>
        /// Unlike SerializeObject, the serializer uses the static type T here.
        /// </summary>
        public static XDocument ConvertToXml<T>(T obj)
        {
            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);

            XmlSerializer serializer = new XmlSerializer(typeof(T));
            serializer.Serialize(sw, obj);

            StringReader sr = new StringReader(sb.ToString());

            return XDocument.Load(sr);
        }

        public static string XSLTransform(XDocument xml, string xsl)
        {
            string retVal = string.Empty;
            XmlDocument xDoc = new XmlDocument();
            // The XSL source is loaded with no resolver, so external entities in the stylesheet
            // text are not fetched while parsing it.
            xDoc.XmlResolver = null;
            xDoc.LoadXml(xsl);
            XslCompiledTransform transform = new XslCompiledTransform();
            // The default XsltSettings leave the document() function and embedded script off, and
            // with no resolver the stylesheet fetches nothing.
            transform.Load(xDoc.CreateNavigator(), XsltSettings.Default, null);
            using (MemoryStream stream = new MemoryStream())
            {
                transform.Transform(xml.CreateNavigator(), null, stream);
                StreamReader reader = new StreamReader(stream);
                // The transform leaves the position at the end; rewinding is needed or ReadToEnd
                // returns an empty string.
                stream.Position = 0; //move to the start of the stream.
                retVal = reader.ReadToEnd();
            }

            return retVal;
        }

        /// <summary>
        /// Drops the characters that XML 1.0 does not allow, such as control characters other than
        /// tab, carriage return and line feed; every other character, backslashes included, stays.
        /// </summary>
        private static string StripInvalidCharacters(string xml)
        {
            return new string(xml.Where(c => XmlConvert.IsXmlChar(c) || char.IsSurrogate(c)).ToArray());
        }

        /// <summary>
        /// Reparses then rewrites the XML with indentation; input that is not well-formed throws
        /// from XDocument.Load.
        /// </summary>
        public static string FormatXml(string xml)
        {
            xml = StripInvalidCharacters(xml);

            UTF8Encoding encoding = new UTF8Encoding();
            MemoryStream memoryStream = new MemoryStream(encoding.GetBytes(xml));
            XmlTextReader xmlReader = new XmlTextReader(memoryStream);
            XDocument doc = XDocument.Load(xmlReader);

            StringBuilder stringBuilder = new StringBuilder();
            StringWriter stringWriter = new StringWriter(stringBuilder);

            XmlTextWriter xmlTextWriter = null;
            try
            {
                xmlTextWriter= new XmlTextWriter(stringWriter);
                xmlTextWriter.Formatting = Formatting.Indented;
                doc.WriteTo(xmlTextWriter);
            }
            finally
            {
                if (xmlTextWriter != null)
                {
                    xmlTextWriter.Close();
                }
            }

            return stringBuilder.ToString();
        }
    }
}
