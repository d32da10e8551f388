/*
 * Turns object graphs into XML through one XmlWriter, guided by Kmw attributes that KmwReader
 * reads from each object. The instance WriteObject builds the root object's options, and the
 * static WriteObject does the work. It skips filtered objects, copies stored XML for entities the
 * perma export manager knows, or hands off to a custom serializer. Otherwise it opens an element
 * and writes attributes, extended metadata, child elements and collections, then the properties
 * block and categories, and closes the element. The static overloads take an IKmwWriter, so
 * serializers and collection items come back through the same path. Every instance shares one
 * cache of generic provider methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Packages.KnowledgeManager.Services.Import;
using Jalnora.Packages.KnowledgeManager.Services.Export;
using Jalnora.Udm.Framework;
using System.IO;
using System.ComponentModel;

namespace Jalnora.Packages.KnowledgeManager.Services.Export
{
	internal class KmwWriter : IKmwWriter
    {
		/// <summary>
		/// Every public write method forwards to this writer, and Close closes it.
		/// </summary>
		private readonly XmlWriter m_Writer;
		/// <summary>
		/// Null when built without a manager; then entities always go through normal serialization.
		/// </summary>
		protected readonly IPermaExportManager m_PermaExportManager;

		/// <summary>
		/// Maps a provider's key type to ExecuteProvider closed over that type, so
		/// MakeGenericMethod runs once per type for every instance.
		/// </summary>
		private static readonly IDictionary<Type, MethodInfo> s_GenMethodCache = new Dictionary<Type, MethodInfo>();

		public KmwWriter(string file, IPermaExportManager manager) : this(file)
		{
			m_PermaExportManager = manager;
		}

		public KmwWriter(string file)
		{
			// File output keeps the XML declaration, while the TextWriter constructor omits it so
			// the output can be a fragment inside a larger document.
			XmlWriterSettings settings = new XmlWriterSettings { Indent = true };
			m_Writer = XmlWriter.Create(file, settings);
		}

		public KmwWriter(TextWriter txtWriter, IPermaExportManager manager) : this(txtWriter)
		{
			m_PermaExportManager = manager;
		}

		public KmwWriter(TextWriter txtWriter)
		{
			XmlWriterSettings settings = new XmlWriterSettings { OmitXmlDeclaration = true, Indent = true };
			m_Writer = XmlWriter.Create(txtWriter, settings);
		}

		/// <summary>
		/// Options come from the object's own attributes; the flush pushes buffered output to the
		/// file or text writer after each root object.
		/// </summary>
		public void WriteObject(object obj, SerializationContext context)
        {
            KmwElementAttribute options = KmwReader.ComposeOptions(obj);
			WriteObject(obj, options, context);
			m_Writer.Flush();
        }

		public void WritePropertiesObject(object obj, SerializationContext context)
		{
			WritePropertiesObject(m_Writer, obj, context);
		}

		/// <summary>
		/// Writes nothing unless obj is a PropertiesObject. The GuidProperties mode picks
		/// KMGuidString as the type argument, and a null context falls back to KMString.
		/// </summary>
		internal static void WritePropertiesObject(XmlWriter writer, object obj, SerializationContext context)
		{
			PropertiesObject propertiesObject = obj as PropertiesObject;
			if (propertiesObject != null)
			{
				if ((context != null) && KmwObjectSerialization.HasOption(context, SerializationMode.GuidProperties))
				{
					propertiesObject.SerializeToXml<KMGuidString>(writer, new ExportPropertiesVisitor());
				}
				else
				{
					propertiesObject.SerializeToXml<KMString>(writer, new ExportPropertiesVisitor());
				}
			}
		}

		public void WriteObject(object obj, KmwElementAttribute options, SerializationContext context)
		{
			WriteObject(this, obj, options, context);
		}

		/// <summary>
		/// Order matters: the filter runs first, so a filtered entity is skipped even when stored
		/// XML exists for it.
		/// </summary>
		internal static void WriteObject(IKmwWriter writer, object obj, KmwElementAttribute options, SerializationContext context)
		{
			if (FilterObject(obj))
				return;

			// When the manager holds an item for the entity's Guid, the stored XML is written raw
			// and the object's own properties are never read.
			if (writer is KmwWriter && obj is Entity && ((KmwWriter)writer).m_PermaExportManager != null)
			{
				IPermaExportItem item;
				((KmwWriter)writer).m_PermaExportManager.TryGetValue(((Entity)obj).Guid, out item);
				if (item != null)
				{
					using (StreamReader reader = new StreamReader(item.XMLOutput.Data.GetStream()))
					{
						writer.WriteRaw(reader.ReadToEnd());
					}
					return;
				}
			}

			// The custom serializer gets null container, property and type, because the object is
			// written on its own and not as a member of another object.
			if (options.CustomSerializerType != null)
			{
				options.Serializer.Serialize(null, null, null, obj, writer, options, context);
			}
			else
			{
				bool startOpened;
				bool serializeProperties;
				WriteStartInformation(writer, obj, options, out startOpened, out serializeProperties);

				// ReadKmwTypeInformation fills these lists, and they are written attributes first,
				// because XmlWriter accepts attributes only before any child content.
				List<KmwElementInfo> attributes = new List<KmwElementInfo>();
				List<KmwElementInfo> elements = new List<KmwElementInfo>();
				List<KmwCollectionInfo> collections = new List<KmwCollectionInfo>();

				KmwReader.ReadKmwTypeInformation(obj, attributes, elements, collections, options);
				WriteKmwTypeInformation(writer, obj, attributes, elements, collections, options, context);

				WriteEndInformation(writer, obj, startOpened, serializeProperties, context);
			}
		}


        /// <summary>
        /// Returns true when the type carries KmwFilterObjectAttribute. Otherwise the first public
        /// instance property that carries it decides, and its value is cast to bool. With no marked
        /// property it returns false.
        /// </summary>
        private static bool FilterObject(object obj)
        {
            Type type = obj.GetType();
            KmwFilterObjectAttribute att = TypeInformation.GetAttribute<KmwFilterObjectAttribute>(type);
            if (att != null)
                return true;

            const BindingFlags bf = BindingFlags.Instance | BindingFlags.Public | BindingFlags.FlattenHierarchy;
            foreach (PropertyInfo p in type.GetProperties(bf))
            {
                KmwFilterObjectAttribute attr = TypeInformation.GetAttribute<KmwFilterObjectAttribute>(p);
                if (attr != null)
                    return (bool)p.GetValue(obj, null);
            }

            return false;
        }

        /// <summary>
        /// Both outputs stay false when options is null, so no element is opened and no properties
        /// block is written.
        /// </summary>
        private static void WriteStartInformation(IKmwWriter writer, object obj, KmwElementAttribute options, out bool startOpened, out bool serializeProperties)
        {
            startOpened = false;
            serializeProperties = false;
            if (options != null)
            {
                if (options.UseElementRoot)
                {
                    // Example: with no Name set and obj a KBModel, the element is named "KBModel".
                    string name = options.Name ?? obj.GetType().Name;
					writer.WriteStartElement(name);
                    startOpened = true;
                }
                serializeProperties = options.SerializeProperties;
            }
        }

		/// <summary>
		/// Needs a non-null context, since it calls TryGetValue directly. An attribute whose name a
		/// matching extended-metadata provider also supplies is skipped, so WriteExtendedMetadata
		/// does not write the same attribute twice.
		/// </summary>
		private static void WriteKmwTypeInformation(IKmwWriter writer, object obj, IEnumerable<KmwElementInfo> attributes, IEnumerable<KmwElementInfo> elements, IEnumerable<KmwCollectionInfo> collections, KmwElementAttribute containerOptions, SerializationContext context)
		{
			foreach (KmwElementInfo element in attributes)
			{
				bool ignoreAttribute = false;
				string attrName = (string.IsNullOrEmpty(element.Options.Name)) ? element.Info.Name : element.Options.Name;

				context.TryGetValue("KnowledgeManagerContext", out KnowledgeManagerContext kmcontext);
				if (kmcontext != null && kmcontext.Options != null && kmcontext.Options.ExtendedMetadata != null)
				{
					foreach (KeyValuePair<Type, Dictionary<string, object>> provider in kmcontext.Options.ExtendedMetadata.Providers)
					{
						if (provider.Key.IsAssignableFrom(obj.GetType()))
						{
							if ((provider.Value.Any(kv => kv.Key == attrName)))
							{
								ignoreAttribute = true;
								break;
							}
						}
					}
				}

				if (!ignoreAttribute)
				WriteElement(writer, element, obj, containerOptions, context);
			}

			// Extended metadata goes out as attributes, so it must come after the regular
			// attributes and before the first child element.
			WriteExtendedMetadata(writer, obj, context);

			foreach (KmwElementInfo element in elements)
				WriteElement(writer, element, obj, containerOptions, context);

			foreach (KmwCollectionInfo collection in collections)
				WriteCollectionProperty(writer, collection.Options, obj, collection.Info, containerOptions, context);
		}

		/// <summary>
		/// For every provider whose key type is assignable from obj's runtime type, each
		/// name/delegate pair is run through ExecuteProvider&lt;T&gt;. Any exception is traced at
		/// debug level and swallowed, which ends the rest of the metadata for this object but not
		/// the export.
		/// </summary>
		private static void WriteExtendedMetadata(IKmwWriter writer, object obj, SerializationContext context)
		{
			try
			{
				if (obj != null)
				{
					context.TryGetValue("KnowledgeManagerContext", out KnowledgeManagerContext kmcontext);
					if (kmcontext != null && kmcontext.Options != null && kmcontext.Options.ExtendedMetadata != null)
					{
						foreach (KeyValuePair<Type, Dictionary<string, object>> provider in kmcontext.Options.ExtendedMetadata.Providers)
						{
							if (provider.Key.IsAssignableFrom(obj.GetType()))
							{
								foreach (KeyValuePair<string, object> propertyMethod in provider.Value)
								{
									MethodInfo genMeth;

									if (!s_GenMethodCache.TryGetValue(provider.Key, out genMeth))
									{
										genMeth = typeof(KmwWriter).GetMethod(nameof(ExecuteProvider), BindingFlags.NonPublic | BindingFlags.Static).MakeGenericMethod(provider.Key);
										s_GenMethodCache.Add(provider.Key, genMeth);
									}

									genMeth.Invoke(null, new object[] { writer, propertyMethod.Key, propertyMethod.Value, obj });
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				TraceManager.Debug("Extended Metadata serialization failed", ex);
			}
		}

		/// <summary>
		/// The provider must be a Func&lt;T, object&gt;; a null result writes no attribute.
		/// </summary>
		private static void ExecuteProvider<T>(IKmwWriter writer, string property, object provider, object obj)
		{
				object propertyValue = ((Func<T, object>)provider).Invoke((T)obj);
				if (propertyValue != null)
					writer.WriteValue(KmwElementType.Attribute, property, GetStringValue(propertyValue));
		}

		/// <summary>
		/// A KBObject value whose ReferenceType compares at or below Complete is written by a new
		/// reference serializer, whatever serializer the property declares.
		/// </summary>
		private static KmwElementSerializer GetSerializer(object value, KmwElementAttribute options)
		{
			if (value != null && value is KBObject && options.ReferenceType <= KmwReferenceType.Complete)
				return new KmwKBObjectReferenceSerializer();

			return options.Serializer;
		}

		private static void WriteElement(IKmwWriter writer, KmwElementInfo element, object obj, KmwElementAttribute containerOptions, SerializationContext context)
		{
			string name = (string.IsNullOrEmpty(element.Options.Name)) ? element.Info.Name : element.Options.Name;
			object value = element.Value;

			// With null container options no filtering happens; otherwise the filter can veto by
			// object, name, value and context.
			if (containerOptions != null && !containerOptions.PropertyFilter.ShouldSerialize(obj, name, value, context))
				return;

			KmwElementSerializer serializer = GetSerializer(value, element.Options);
			serializer.Serialize(obj, name, element.Info.PropertyType, value, writer, element.Options, context);
		}

		/// <summary>
		/// The name defaults to the property name. Items come from the collection's Enumerator, and
		/// each is written through WriteObject with options built from the item and the collection
		/// options.
		/// </summary>
		private static void WriteCollectionProperty(IKmwWriter writer, KmwCollectionAttribute collectionOptions, object obj, PropertyInfo propertyInfo, KmwElementAttribute containerOptions, SerializationContext context)
		{
			string collectionName = collectionOptions.CollectionName ?? propertyInfo.Name;
			object value = propertyInfo.GetValue(obj, null);
			if (containerOptions != null && !containerOptions.PropertyFilter.ShouldSerialize(obj, collectionName, value, context))
				return;

			bool rootOpened = false;
			foreach (object item in collectionOptions.Enumerator.GetItems(obj, value, context))
			{
				// The root element opens only at the first item, so an empty collection writes no
				// empty wrapper element.
				if (!rootOpened && collectionOptions.UseRoot)
				{
					writer.WriteStartElement(collectionName);
					rootOpened = true;
				}

				KmwElementAttribute itemOptions = KmwReader.ComposeOptions(item, collectionOptions);
				WriteObject(writer, item, itemOptions, context);
			}

			if (rootOpened && collectionOptions.UseRoot)
				writer.WriteEndElement();
		}

		/// <summary>
		/// Properties come before categories, and both come before the element is closed.
		/// Categories are written only when an element was opened.
		/// </summary>
		private static void WriteEndInformation(IKmwWriter writer, object obj, bool startOpened, bool serializeProperties, SerializationContext context)
		{
			if (serializeProperties)
				writer.WritePropertiesObject(obj, context);

			if (startOpened)
			{
				Entity entity = obj as Entity;
				if (entity != null)
				{
					// Example: categories named A and B give <Categories>A,B</Categories>; no
					// categories writes nothing.
					List<string> names = entity.Categories.Select(cat => cat.Name).ToList();
					if (names.Any())
						writer.WriteElementString("Categories", string.Join(",", names));
				}

				writer.WriteEndElement();
			}
		}

		public void WriteValue(KmwElementType elementType, string name, object value)
		{
			WriteValue(m_Writer, elementType, name, value);
		}

		/// <summary>
		/// With CData and an empty name, a bare CDATA section goes into the current element.
		/// Element types not listed here write nothing.
		/// </summary>
		internal static void WriteValue(XmlWriter writer, KmwElementType elementType, string name, object value)
		{
			string strValue = GetStringValue(value);
			switch (elementType)
			{
				case KmwElementType.Attribute:
					writer.WriteAttributeString(name, strValue);
					break;
				case KmwElementType.Text:
					writer.WriteString(strValue);
					break;
				case KmwElementType.CData:
					if (!string.IsNullOrEmpty(name))
						writer.WriteStartElement(name);
					writer.WriteCData(strValue);
					if (!string.IsNullOrEmpty(name))
						writer.WriteEndElement();
					break;
				case KmwElementType.Element:
					writer.WriteElementString(name, strValue);
					break;
			}
		}

		public void WriteStartElement(string property)
		{
			m_Writer.WriteStartElement(property);
		}

		public void WriteEndElement()
		{
			m_Writer.WriteEndElement();
		}

		public void WriteRaw(string xmlContent)
		{
			m_Writer.WriteRaw(xmlContent);
		}

		public void WriteRaw(char[] buffer, int index, int count)
		{
			m_Writer.WriteRaw(buffer, index, count);
		}

		public void WriteElementString(string name, string value)
		{
			m_Writer.WriteElementString(name, value);
		}

		/// <summary>
		/// Null becomes an empty string. Conversion to KMString is tried first, then an
		/// invariant-culture string, then ToString. For example, 1.5 always writes "1.5" whatever
		/// the current culture.
		/// </summary>
		private static string GetStringValue(object value)
		{
			if (value == null)
				return string.Empty;

			TypeConverter converter = TypeDescriptor.GetConverter(value);
			if (converter != null)
			{
				if (converter.CanConvertTo(typeof(KMString)))
					return converter.ConvertTo(value, typeof(KMString)).ToString();
				if (converter.CanConvertTo(typeof(string)))
					return converter.ConvertToInvariantString(value);
			}
			return value.ToString();
		}

		public void Close()
		{
			if (m_Writer != null)
				m_Writer.Close();
		}

		/// <summary>
		/// Lets a using block close the XML writer through Close.
		/// </summary>
		void IDisposable.Dispose()
		{
			Close();
		}
	}
}
