/*
 * Converts objects to and from indented JSON with DataContractJsonSerializer, writing string-keyed
 * dictionaries as plain JSON objects. Both methods catch every exception, print its message to the
 * console and return null, so callers must check for null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Xml;
using UpdateConfigWeb.Model;

namespace UpdateConfigWeb.Helpers
{
    public class JsonHelper
    {
        public static string Serialize<T>(T tobject, Encoding encoding) where T : new()
        {
            string jsonString = null;
            try
            {
                // UseSimpleDictionaryFormat writes a Dictionary<string,string> as {"key":"value"}
                // rather than as an array of Key/Value objects.
                var settings = new DataContractJsonSerializerSettings
                {
                    KnownTypes = new List<Type>() { typeof(Dictionary<string, string>) },
                    UseSimpleDictionaryFormat = true
                };
                DataContractJsonSerializer jsonSerializer = new DataContractJsonSerializer(typeof(T), settings);

                using (MemoryStream ms = new MemoryStream())
                {
                    // The writer emits UTF-8, owns the stream and indents with two spaces; the
                    // resulting bytes are then decoded with the caller's encoding.
                    using (XmlDictionaryWriter writer = JsonReaderWriterFactory.CreateJsonWriter(ms, Encoding.UTF8, true, true, "  "))
                    {
                        jsonSerializer.WriteObject(writer, tobject);
                        writer.Flush();
                    }
                    jsonString = encoding.GetString(ms.ToArray());
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return jsonString;
        }

        public static T Deserialize<T>(string jsonValue, Encoding encoding) where T : class
        {
            // Null or empty input returns null without reaching the serializer; otherwise the text
            // is turned back into bytes with the given encoding.
            if (!string.IsNullOrEmpty(jsonValue))
            {
                try
                {
                    using (MemoryStream ms = new MemoryStream(encoding.GetBytes(jsonValue)))
                    {
                        // Dictionary<string, BaseLanguage> is listed so that the languages map
                        // produced by configuration can be read back.
                        var settings = new DataContractJsonSerializerSettings
                        {
                            KnownTypes = new List<Type>() { typeof(Dictionary<string, string>), typeof(Dictionary<string, BaseLanguage>) },
                            UseSimpleDictionaryFormat = true
                        };
                        
                        DataContractJsonSerializer jsonSerializer = new DataContractJsonSerializer(typeof(T),settings);
                        return (T)jsonSerializer.ReadObject(ms);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
            return null;
        }
    }
}
