/*
 * Restores an object from its XmlSerializer text; the project files fall back to it when their
 * content is not JSON. Text that is not XML of type T throws InvalidOperationException.
 */
using System.IO;
using System.Xml.Serialization;

namespace welneNia.Utils
{
    public class XmlUtils
    {
        public static T DeserializeFromXmlString<T>(string xmlString)
        {
            XmlSerializer deserializer = new XmlSerializer(typeof(T));
            using (StringReader reader = new StringReader(xmlString))
            {
                return (T)deserializer.Deserialize(reader);
            }
        }
    }
}
