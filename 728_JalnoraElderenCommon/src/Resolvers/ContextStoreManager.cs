/*
 * Persists a flat name-to-value map to an XML file, loading it lazily on first access through Data
 * and rewriting the whole file after every SetValue. Each entry is stored with its runtime type
 * name and a string value, and is read back through that type's TypeConverter. An unreadable file
 * is logged, deleted where possible and replaced by an empty map, while write failures are logged
 * and rethrown as GxException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ContextStoreManager
	{
		private string m_dataFile;

		private ContextStore m_data;

		public ContextStoreManager(string dataFile)
		{
			m_dataFile = dataFile;
		}
		public object GetValue(string propertyName)
		{
			if (Data.ContainsKey(propertyName))
			{
				return Data[propertyName];
			}
			return null;
		}

		public string DataFile
		{
			get
			{
				return m_dataFile;
			}
			set
			{
				m_dataFile = value;
			}
		}

		public void SetValue(string propertyName, object value)
		{
			if (Data.ContainsKey(propertyName))
			{
				Data[propertyName] = value;
			}
			else
			{
				Data.Add(propertyName, value);
			}

			// Every change triggers a full save, so a failed write reaches the caller after the
			// in-memory value has already changed.
			Save();
		}

		private void Save()
		{
			Stream stream = null;
			try
			{
				XmlSerializer serializer = new XmlSerializer(typeof(ContextStore));
				stream = System.IO.File.Create(m_dataFile);
				serializer.Serialize(stream, Data);
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				throw new GxException("Error writing ContextData file", ex);
			}
			finally
			{
				if (stream != null)
				{
					stream.Close();
				}
			}
		}

		private void Load()
		{
			Stream stream = null;

			if (System.IO.File.Exists(m_dataFile))
			{
				try
				{
					XmlSerializer serializer = new XmlSerializer(typeof(ContextStore));
					stream = System.IO.File.OpenRead(m_dataFile);
					Data = serializer.Deserialize(stream) as ContextStore;

					// A null deserialization result goes through the FileNotFoundException
					// handler, which starts an empty map without deleting the file.
					if (Data == null)
					{
						throw new FileNotFoundException();
					}
				}
				catch (FileNotFoundException)
				{
					Data = new ContextStore();
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(ex);

					try
					{
						// The unreadable file is removed so the next load starts fresh; an
						// IOException during deletion is ignored.
						System.IO.File.Delete(m_dataFile);
					}
					catch (IOException)
					{
					}

					Data = new ContextStore();
				}
				finally
				{
					if (stream != null)
					{
						stream.Close();
					}
				}
			}
			else
			{
				Data = new ContextStore();
			}
		}

		private ContextStore Data
		{
			get
			{
				if (m_data == null)
				{
					Load();
				}

				return m_data;
			}
			set
			{
				m_data = value;
			}
		}

		public class ContextStore : Dictionary<string, object>, IXmlSerializable
		{
			public XmlSchema GetSchema()
			{
				return null;
			}

			public void ReadXml(XmlReader r)
			{
				// Moves past the serializer's wrapper element before reading ContextData; each
				// Property then holds Name, Type and Value in that order.
				r.Read();
				r.ReadStartElement("ContextData");

				while (r.NodeType != XmlNodeType.EndElement)
				{
					r.ReadStartElement("Property");
					string name = r.ReadElementString("Name");
					// A type name that does not resolve leaves type null and makes the converter
					// lookup throw, which Load handles by discarding the file.
					Type type = Type.GetType(r.ReadElementString("Type"));
					string stringValue = r.ReadElementString("Value");

					object v = TypeDescriptor.GetConverter(type).ConvertFromInvariantString(stringValue);
					Add(name, v);

					r.ReadEndElement();
					r.MoveToContent(); // move over any whitespace to the next element            
				}
				r.ReadEndElement();
			}

			public void WriteXml(XmlWriter w)
			{
				w.WriteStartElement("ContextData");
				foreach (string propertyName in Keys)
				{
					//hear from foreach remove null objects values.
					if (this[propertyName] != null)
					{

					w.WriteStartElement("Property");
					w.WriteElementString("Name", propertyName);
					w.WriteElementString("Type", this[propertyName].GetType().ToString());
					w.WriteElementString("Value", this[propertyName].ToString());
					w.WriteEndElement();
				}
			}
				w.WriteEndElement();
			}
		}
	}
}
