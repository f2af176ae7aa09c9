using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Core.main
{
    /// <summary>
    /// Writes a message object of Core back as XML text.
    /// </summary>
    public class MessageObject
    {
        private object _message;

        public MessageObject(object message)
        {
            _message = message;
        }

        /// <summary>
        /// The message as XML without indentation or a declaration, its namespace the default one, so
        /// that a signature over it holds for the text as it is sent.
        /// </summary>
        public string ToXml()
        {
            var type = _message.GetType();
            var root = (XmlRootAttribute)type.GetCustomAttributes(typeof(XmlRootAttribute), false)[0];
            var namespaces = new XmlSerializerNamespaces();
            namespaces.Add("", root.Namespace);

            var text = new StringWriter();
            var settings = new XmlWriterSettings { OmitXmlDeclaration = true };
            using (var writer = XmlWriter.Create(text, settings))
            {
                new XmlSerializer(type).Serialize(writer, _message, namespaces);
            }
            return text.ToString();
        }
    }
}
