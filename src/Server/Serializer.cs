/*
 * XML round-trip helpers around XmlSerializer that never throw: Deserialize returns null and
 * Serialize returns an empty string on any failure, such as malformed text, a wrong root element
 * or a null argument.
 */
using System.IO;
using System.Xml.Serialization;

namespace NEXUS_NEW.Server
{
    public class Serializer
    {
        public T Deserialize<T>(string input) where T : class
        {
            try
            {
                XmlSerializer ser = new XmlSerializer(typeof(T));

                using (StringReader sr = new StringReader(input))
                {
                    return (T)ser.Deserialize(sr);
                }
            }
            catch
            {
                return null;
            }
        }

      
        public string Serialize<T>(T ObjectToSerialize)
        {
            try
            {
                // Uses the runtime type, not T, so a derived object serializes with its own
                // members; StringWriter makes the XML declaration say utf-16.
                XmlSerializer xmlSerializer = new XmlSerializer(ObjectToSerialize.GetType());

                using (StringWriter textWriter = new StringWriter())
                {
                    xmlSerializer.Serialize(textWriter, ObjectToSerialize);
                    return textWriter.ToString();
                }
            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
