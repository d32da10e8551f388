/*
 * Converts among objects, XML documents, strings, byte arrays and memory streams. Objects go
 * through BinaryFormatter with a StreamingContext that carries an optional caller context object.
 * XML goes through XmlDocument.Save and Load, and strings are encoded and decoded as UTF-8. Most
 * overloads return null for null input, and deserialization or XML parse failures are logged
 * through ExceptionManager instead of being thrown. The byte-array overloads build on the stream
 * overloads and dispose the temporary streams they create.
 */
using Jalnora.Common.Exceptions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using System.Xml;

namespace Jalnora.Common.Helpers
{
    public static class Convert
    {
        public static MemoryStream ToMemoryStream(object serializableObject)
        {
            return ToMemoryStream(serializableObject, null);
        }

        /// <summary>
        /// The context object reaches the serialized objects' serialization callbacks through the
        /// StreamingContext. The returned stream is left positioned at its end, so a reader must
        /// seek back to 0 first, as ToSerializableObject does.
        /// </summary>
        public static MemoryStream ToMemoryStream(object serializableObject, object context)
        {
            if (serializableObject == null)
            {
                return null;
            }
            else
            {
                MemoryStream stream = new MemoryStream();
                StreamingContext streamingContext = new StreamingContext(StreamingContextStates.All, context);

                new BinaryFormatter(null, streamingContext).Serialize(stream, serializableObject);

                return stream;
            }
        }

        public static byte[] ToByteArray(object serializableObject) 
        {
            return ToByteArray(serializableObject, null);
        }

        /// <summary>
        /// The using block disposes the stream only after its buffer is taken, and the array stays
        /// usable after disposal.
        /// </summary>
        public static byte[] ToByteArray(object serializableObject, object context) 
        {
            using (MemoryStream ms = ToMemoryStream(serializableObject, context)) 
            {
                if (ms == null)
                    return null;
                else
                    return ms.GetBuffer();
            }
        }

        public static object ToSerializableObject(MemoryStream stream)
        {
            return ToSerializableObject(stream, null);
        }

        public static object ToSerializableObject(MemoryStream stream, object context)
        {
            return ToSerializableObject(stream, context, null);
        }

        /// <summary>
        /// Always rewinds before reading, so a stream fresh from ToMemoryStream can be passed
        /// straight in. Supplying a binder switches assembly matching to Simple and lets the binder
        /// choose the type for each serialized type name. Any failure is logged and null returned,
        /// so null means either null input or a failed read.
        /// </summary>
        public static object ToSerializableObject(MemoryStream stream, object context, SerializationBinder binder)
        {
            if (stream == null)
            {
                return null;
            }
            else
            {
                try
                {
                    stream.Seek(0, SeekOrigin.Begin);
                    StreamingContext streamingContext = new StreamingContext(StreamingContextStates.All, context);
                    BinaryFormatter formatter = new BinaryFormatter(null, streamingContext);
                    if (binder != null)
                    {
                        formatter.AssemblyFormat = FormatterAssemblyStyle.Simple;
                        formatter.Binder = binder;
                    }
                    return formatter.Deserialize(stream);
                }
                catch (Exception ex)
                {
                    ExceptionManager.LogException(ex);
                    return null;
                }
            }
        }

        public static object ToSerializableObject(byte[] buffer, object context)
        {
            return ToSerializableObject(buffer, context, null);
        }

        /// <summary>
        /// The wrapping stream is disposed once deserialization finishes, whether or not it
        /// succeeded.
        /// </summary>
        public static object ToSerializableObject(byte[] buffer, object context, SerializationBinder binder)
        {
            if (buffer == null)
            {
                return null;
            }
            else
            {
                using (MemoryStream ms = new MemoryStream(buffer))
                {
                    return ToSerializableObject(ms, context, binder);
                }
            }
        }

        public static MemoryStream ToMemoryStream(XmlDocument doc)
        {
            if (doc == null)
            {
                return null;
            }
            else
            {
                // Returned positioned after the saved XML; callers must seek to 0 before reading
                // it.
                MemoryStream stream = new MemoryStream();
                doc.Save(stream);
                return stream;
            }
        }

        public static byte[] ToByteArray(XmlDocument doc)
        {
            return ToByteArray(doc, null);
        }

        /// <summary>
        /// Saves through a temporary file from Path.GetTempFileName and reads it back whole. The
        /// finally block deletes the file whether saving succeeds or throws.
        /// </summary>
        public static byte[] ToByteArray(XmlDocument doc, object context)
        {
            if (doc == null)
            {
                return null;
            }
            else
            {
                string tempFile = Path.GetTempFileName();
                try
                {
                    using (FileStream stream = File.OpenWrite(tempFile))
                    {
                        doc.Save(stream);
                    }
                    return File.ReadAllBytes(tempFile);
                }
                finally
                {
                    File.Delete(tempFile);
                }
            }
        }


        /// <summary>
        /// Returns null only for null or empty text. Malformed XML is logged and the XmlDocument is
        /// still returned, so a non-null result does not mean the text parsed.
        /// </summary>
        public static XmlDocument ToXmlDocument(string xml)
        {
            if (string.IsNullOrEmpty(xml))
            {
                return null;
            }
            else
            {
                XmlDocument doc = new XmlDocument();
                try
                {
                    doc.LoadXml(xml);
                }
                catch (Exception ex)
                {
                    ExceptionManager.LogException(ex);
                }
                return doc;
            }
        }

        /// <summary>
        /// Reads Length and seeks to the start, so the stream must support seeking. An empty stream
        /// yields null, and a load failure is logged with the document still returned.
        /// </summary>
        public static XmlDocument ToXmlDocument(Stream stream)
        {
            if (stream == null || stream.Length == 0)
            {
                return null;
            }
            else
            {
                XmlDocument doc = new XmlDocument();
                stream.Seek(0, SeekOrigin.Begin);
                try
                {
                    doc.Load(stream);
                }
                catch (Exception ex)
                {
                    ExceptionManager.LogException(ex);
                }
                return doc;
            }
        }


        public static XmlDocument ToXmlDocument(byte[] buffer)
        {
            return ToXmlDocument(buffer, null);
        }

        public static XmlDocument ToXmlDocument(byte[] buffer, object context)
        {
            if (buffer == null)
            {
                return null;
            }
            else
            {
                // The MemoryStream wrapping the array is disposed after the document has loaded
                // from it.
                using (Stream stream = new MemoryStream(buffer))
                {
                    return ToXmlDocument(stream);
                }
            }
        }

        public static MemoryStream ToMemoryStream(string source)
        {
            byte[] buffer = ToByteArray(source);
            if (buffer == null)
            {
                return null;
            }
            // The stream is not writable but is publicly visible, so GetBuffer works on it, which
            // ToString(MemoryStream) relies on.
            return new MemoryStream(buffer, 0, buffer.Length, false, true);
        }

        public static byte[] ToByteArray(string source)
        {
            return ToByteArray(source, null);
        }

        public static byte[] ToByteArray(string source, object context)
        {
            if (source == null)
            {
                return null;
            }
            else
            {
                return GetBytes(new UTF8Encoding(), source);
            }
        }

        /// <summary>
        /// Sizes the array exactly with GetByteCount before encoding; e.g. "é" takes 2 bytes in
        /// UTF-8, and an empty string gives an empty array.
        /// </summary>
        public static byte[] GetBytes(Encoding encoding, string text)
        {
            int byteCount = encoding.GetByteCount(text);
            byte[] result = new byte[byteCount];
            encoding.GetBytes(text, 0, text.Length, result, 0);
            return result;
        }

        public static string ToString(byte[] partInfo, object context)
        {
            return ToString(partInfo);
        }

        public static string ToString(MemoryStream partInfo)
        {
            // Decodes through GetBuffer, so the stream's current Position does not matter.
            return partInfo == null ? null : ToString(partInfo.GetBuffer());
        }

        public static string ToString(byte[] buffer)
        {
            return buffer == null ? null : ToString(new UTF8Encoding(), buffer);
        }

        public static string ToString(Encoding encoding, byte[] buffer)
        {
            return encoding.GetString(buffer);
        }
        /// <summary>
        /// Adds each element to the target collection, relying on V deriving from T. A null target
        /// makes the call a no-op, and the target's existing items are kept.
        /// </summary>
        public static void ToBaseCollection<V, T>(ICollection<V> collection, ICollection<T> baseCollection) where V : T
        {
            if (baseCollection == null)
            {
                return;
            }
            foreach (V value in collection)
            {
                baseCollection.Add(value);
            }
        }
    }
}
