/*
 * Turns an external object structure part into UTF-8 XML bytes under an ExternalObjectStruct root,
 * and rebuilds the part from such bytes. Generic types, properties, methods and events each get a
 * wrapper element whose body is the item's own XML, produced by SerializeToXml with StringStorage.
 * Methods and events also nest Parameter elements after that body. Reading picks children by
 * element name and recreates each item with its owner, the part or its method or event, before
 * loading the item's Properties child.
 */
using System.IO;
using System.Text;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Parts.ExternalObject;
using System.Xml;

namespace Jalnora.Elderen.Common.Parts
{
	public class EXOStructureConverter
	{
		/// <summary>
		/// The XmlTextWriter is disposed before the text is read, so all output is flushed into the
		/// StringWriter.
		/// </summary>
		public static void ToByteArray(EXOStructurePart part, out byte[] data)
		{
			using (StringWriter sw = new StringWriter())
			{
				using (XmlTextWriter xtw = new XmlTextWriter(sw))
                {
                    SerializePart(new XmlWriterHelper(xtw), part);
				}

				data = Encoding.UTF8.GetBytes(sw.ToString());
			}
		}

		public static void FromByteArray(EXOStructurePart part, byte[] data)
		{
			// Null or empty data leaves the part unchanged.
			if (data == null || data.Length == 0) return;

			XmlDocument doc = new XmlDocument();
			doc.LoadXml(Encoding.UTF8.GetString(data));
            // The root element must be ExternalObjectStruct; otherwise SelectSingleNode returns
            // null and DeserializePart fails on it.
            DeserializePart(doc.SelectSingleNode("/ExternalObjectStruct"), part);
		}

        private static void SerializePart(XmlWriterHelper writer, EXOStructurePart part)
        {
            writer.BeginNode("ExternalObjectStruct");
            // Groups are written in the order generic types, properties, methods, events.
            foreach (ExternalObjectGenericType genericType in part.ExternalGenericTypes)
                SerializeGenericType(writer, genericType);
            foreach (ExternalObjectProperty property in part.ExternalProperties)
                SerializeProperty(writer, property);
            foreach (ExternalObjectMethod method in part.ExternalMethods)
                SerializeMethod(writer, method);
            foreach (ExternalObjectEvent evt in part.ExternalEvents)
                SerializeEvent(writer, evt);
            writer.EndNode();
        }

        private static void DeserializePart(XmlNode node, EXOStructurePart part)
        {
            part.ExternalProperties.Clear();

            // Children are chosen by element name, so the groups are read in this fixed order
            // whatever their order in the XML, and elements with other names are ignored.
            foreach (XmlNode childNode in node.SelectNodes("GenericType"))
            {
                ExternalObjectGenericType genericType = DeserializeGenericType(childNode, part);
                part.ExternalGenericTypes.Add(genericType);
            }

            foreach (XmlNode childNode in node.SelectNodes("Property"))
            {
                ExternalObjectProperty property = DeserializeProperty(childNode, part);
                part.ExternalProperties.Add(property);
            }

            part.ExternalMethods.Clear();
            foreach (XmlNode childNode in node.SelectNodes("Method"))
            {
                ExternalObjectMethod method = DeserializeMethod(childNode, part);
                part.ExternalMethods.Add(method);
            }

            part.ExternalEvents.Clear();
            foreach (XmlNode childNode in node.SelectNodes("Event"))
            {
                ExternalObjectEvent evt = DeserializeEvent(childNode, part);
                part.ExternalEvents.Add(evt);
            }
        }

        private static void SerializeItem(XmlWriterHelper writer, IExternalObjectItem item)
        {
            // The item writes its own XML into the underlying writer, inside whatever element is
            // currently open.
            item.SerializeToXml<StringStorage>(writer.Writer);
        }

        private static void DeserializeItem(XmlNode node, IExternalObjectItem item)
        {
            // Only the Properties child is handed back to the item, as its outer XML; if that
            // child is absent, the item keeps the state it had after construction.
            XmlNode propsNode = node.SelectSingleNode("Properties");
            if (propsNode != null)
                item.DeserializeFromXml<StringStorage>(propsNode.OuterXml);
        }

        private static void SerializeGenericType(XmlWriterHelper writer, IExternalObjectItem genType)
        {
            writer.BeginNode("GenericType");
            SerializeItem(writer, genType);
            writer.EndNode();
        }

        private static ExternalObjectGenericType DeserializeGenericType(XmlNode node, EXOStructurePart part)
        {
            ExternalObjectGenericType item = new ExternalObjectGenericType(part);
            DeserializeItem(node, item);
            return item;
        }

        private static void SerializeProperty(XmlWriterHelper writer, IExternalObjectItem property)
        {
            writer.BeginNode("Property");
            SerializeItem(writer, property);
            writer.EndNode();
        }

        private static ExternalObjectProperty DeserializeProperty(XmlNode node, EXOStructurePart part)
        {
            ExternalObjectProperty item = new ExternalObjectProperty(part);
            DeserializeItem(node, item);
            return item;
        }

        private static void SerializeMethod(XmlWriterHelper writer, ExternalObjectMethod method)
        {
            writer.BeginNode("Method");
            // Parameters follow the method's own XML inside the same Method element, so the
            // Properties lookup and the Parameter lookup on reading see separate children.
            SerializeItem(writer, method);

            foreach (ExternalObjectParameter oparam in method.Parameters)
                SerializeParameter(writer, oparam);

            writer.EndNode();
        }

        private static void SerializeEvent(XmlWriterHelper writer, ExternalObjectEvent evt)
        {
            writer.BeginNode("Event");
            SerializeItem(writer, evt);

            foreach (ExternalObjectParameter oparam in evt.Parameters)
                SerializeParameter(writer, oparam);

            writer.EndNode();
        }

        private static ExternalObjectMethod DeserializeMethod(XmlNode node, EXOStructurePart part)
        {
            ExternalObjectMethod method = new ExternalObjectMethod(part);
            DeserializeItem(node, method);

            // Each parameter is created with this method as its owner and then added through
            // AddParameter, keeping document order.
            foreach (XmlNode childNode in node.SelectNodes("Parameter"))
            {
                ExternalObjectParameter exoParam = DeserializeParameter(childNode, method);
                method.AddParameter(exoParam);
            }

            return method;
        }

        private static ExternalObjectEvent DeserializeEvent(XmlNode node, EXOStructurePart part)
        {
            ExternalObjectEvent evt = new ExternalObjectEvent(part);
            DeserializeItem(node, evt);

            // The event is passed where DeserializeParameter takes an ExternalObjectMethod, so an
            // ExternalObjectEvent converts to that type, and the event becomes the parameter's
            // owner.
            foreach (XmlNode childNode in node.SelectNodes("Parameter"))
            {
                ExternalObjectParameter exoParam = DeserializeParameter(childNode, evt);
                evt.AddParameter(exoParam);
            }

            return evt;
        }

        private static void SerializeParameter(XmlWriterHelper writer, IExternalObjectItem parameter)
        {
            writer.BeginNode("Parameter");
            SerializeItem(writer, parameter as IExternalObjectItem);
            writer.EndNode();
        }

        /// <summary>
        /// Serves both method and event parameters; the owner is set at construction, before the
        /// item's properties are loaded.
        /// </summary>
        private static ExternalObjectParameter DeserializeParameter(XmlNode node, ExternalObjectMethod method)
        {
            ExternalObjectParameter item = new ExternalObjectParameter(method);
            DeserializeItem(node, item);
            return item;
        }
    }
}
