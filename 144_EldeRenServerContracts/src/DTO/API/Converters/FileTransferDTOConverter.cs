/*
 * Converts a FileTransfer to and from a JSON object in which the file stream travels as one Base64
 * string and each other field is found by reflecting over SimpleTransfer's public properties. Read
 * and Write both use the C# property names as JSON keys and ignore any naming policy in the
 * options, so the two sides match each other. Nested values go back through JsonSerializer with
 * the same options. A converter for the TransferProp elements therefore has to come from those
 * options.
 */
using System;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace EldeRen.Server.Contracts.DTO.API.Converters
{
    public class FileTransferDTOConverter : JsonConverter<FileTransfer>
    {
        public override FileTransfer Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            var jsonDoc = JsonDocument.ParseValue(ref reader);
            var root = jsonDoc.RootElement;

            var result = new FileTransfer();            

            foreach (var property in root.EnumerateObject())
            {
                
                // Key matching is exact and case-sensitive. Any other key goes to the reflection
                // branch, and it is dropped if SimpleTransfer has no property of that name.
                if (property.Name == nameof(FileTransfer.FileByteStream))
                {
                    // Get the Base64 string
                    var base64String = property.Value.GetString();

                    // A JSON null or an empty string leaves FileByteStream null. Invalid Base64
                    // makes Convert.FromBase64String throw FormatException.
                    if (!string.IsNullOrEmpty(base64String))
                    {
                        // Convert from Base64 to byte array
                        byte[] bytes = Convert.FromBase64String(base64String);

                        // Convert byte array to MemoryStream
                        result.FileByteStream = new MemoryStream(bytes);                        
                    }
                }                
                else
                {
                    var propInfo = typeof(SimpleTransfer).GetProperty(property.Name);
                    if (propInfo != null)
                    {
                        // A JSON null here sets the list to null instead of keeping its empty
                        // default.
                        var value = JsonSerializer.Deserialize(property.Value.GetRawText(), propInfo.PropertyType, options);
                        propInfo.SetValue(result, value);
                    }
                }
            }
           
            return result;
        }

        public override void Write(Utf8JsonWriter writer, FileTransfer value, JsonSerializerOptions options)
        {
            writer.WriteStartObject();

            // Handle FileByteStream as a Base64 string
            if (value.FileByteStream != null)
            {
                // Rewinding writes a seekable stream whole even if it was read before, and it is
                // left at its end afterwards. A non-seekable stream is copied only from its
                // current position.
                if (value.FileByteStream.CanSeek)
                {
                    value.FileByteStream.Position = 0;
                }
                using (var memoryStream = new MemoryStream())
                {
                    value.FileByteStream.CopyTo(memoryStream);
                    writer.WriteString(nameof(FileTransfer.FileByteStream), Convert.ToBase64String(memoryStream.ToArray()));
                }                
            }
            else
            {
                writer.WriteNull("FileByteStream");
            }            

            // Serialize other properties
            foreach (var prop in typeof(SimpleTransfer).GetProperties())
            {
                var propValue = prop.GetValue(value);
                if (propValue != null)
                {
                    writer.WritePropertyName(prop.Name);
                    JsonSerializer.Serialize(writer, propValue, prop.PropertyType, options);
                }
            }

            writer.WriteEndObject();
        }
    }
}
