using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Core.Utilities;

namespace Core.main
{
    /// <summary>
    /// Reads one ISO 20022 message (a header or a document) from its XML text into the class of
    /// Core whose XML root has the root element's name and namespace.
    /// </summary>
    public class MessageDocument
    {
        private string _xml;

        public MessageDocument(string xml)
        {
            _xml = xml;
            ErrorText = string.Empty;
        }

        /// <summary>
        /// What went wrong in the last ToObject, or empty.
        /// </summary>
        public string ErrorText { get; private set; }

        /// <summary>
        /// A root whose prefix was stripped (as FullMessageParser does with AppHdr:AppHdr) has no
        /// namespace of its own; the message namespace is then the one its content is in. Returns
        /// null, with ErrorText set, when the text cannot be read.
        /// </summary>
        public object ToObject()
        {
            try
            {
                var xml = new XmlDocument();
                xml.LoadXml(_xml);
                var root = xml.DocumentElement;
                var content = root.ChildNodes.OfType<XmlElement>().FirstOrDefault();
                var ns = root.NamespaceURI != "" || content == null ? root.NamespaceURI : content.NamespaceURI;

                var type = typeof(MessageDocument).Assembly.GetTypes().FirstOrDefault(t => t.GetCustomAttributes(typeof(XmlRootAttribute), false)
                    .Cast<XmlRootAttribute>().Any(a => a.ElementName == root.LocalName && a.Namespace == ns));
                if (type == null)
                {
                    throw new Exception("Unknown message: " + root.LocalName + " " + ns);
                }

                if (root.NamespaceURI != ns)
                {
                    var named = xml.CreateElement(root.LocalName, ns);
                    while (root.HasChildNodes)
                    {
                        named.AppendChild(root.FirstChild);
                    }
                    root = named;
                }
                ErrorText = string.Empty;
                return new XmlSerializer(type).Deserialize(new XmlNodeReader(root));
            }
            catch (Exception ex)
            {
                ErrorText = ex.FullMessage();
                return null;
            }
        }
    }
}
