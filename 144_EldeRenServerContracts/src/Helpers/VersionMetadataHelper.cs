/*
 * Converts VersionMetadata to and from XML text with XmlSerializer. A string produced by ToString
 * can be read back by FromString.
 */
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace EldeRen.Server.Contracts.Helpers
{
    public static class VersionMetadataHelper
    {
        public static VersionMetadata FromString(string metadata)
        {
            using (var reader = new StringReader(metadata))
            {
                var serializer = new XmlSerializer(typeof(VersionMetadata));
                // Text that is not well-formed, or whose root element does not match
                // VersionMetadata, makes Deserialize throw InvalidOperationException.
                return (VersionMetadata)serializer.Deserialize(reader);
            }
        }

        public static string ToString(VersionMetadata metadata)
        {
            var serializer = new XmlSerializer(typeof(VersionMetadata));
            var stringBuilder = new StringBuilder();
            var writer = new StringWriter(stringBuilder);

            serializer.Serialize(writer, metadata);

            // StringWriter reports UTF-16 as its encoding, so the XML declaration in the result
            // names utf-16 whatever encoding the text is later stored in.
            return writer.GetStringBuilder().ToString();
        }
    }
}
