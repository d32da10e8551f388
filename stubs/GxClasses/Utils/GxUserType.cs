// Stand-in for GeneXus.Utils.GxUserType of GxClasses.dll, the runtime library of the generated
// programs: the base of the generated structured data types (SDTs). Each type writes its JSON in
// ToJSON, property by property; reading JSON and the XML forms that a type doesn't write itself
// go through its gxTpr_ properties and their XmlElement names.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.XML;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GeneXus.Utils
{
	public abstract class GxUserType : IGxJSONAble
	{
		protected IGxContext context;

		/// <summary>
		/// The JSON object that ToJSON fills, property by property.
		/// </summary>
		private JObject jsonObj = new JObject();

		private readonly HashSet<string> dirty = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

		protected virtual GXTypeInfo TypeInfo { get; set; }

		/// <summary>Copies every gxTpr_ property that the source's type shares with this one.</summary>
		public virtual void Copy(GxUserType source)
		{
			CopyProperties(source, name => true);
		}

		/// <summary>Copies the gxTpr_ properties that the source's type shares with this one and
		/// that take, given the property's name.</summary>
		protected void CopyProperties(GxUserType source, Func<string, bool> take)
		{
			if (source == null)
				return;
			foreach (PropertyInfo target in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (!target.Name.StartsWith("gxTpr_") || !target.CanWrite || target.GetIndexParameters().Length > 0 || !take(target.Name))
					continue;
				PropertyInfo from = source.GetType().GetProperty(target.Name, BindingFlags.Public | BindingFlags.Instance);
				if (from != null && from.CanRead && target.PropertyType.IsAssignableFrom(from.PropertyType))
					target.SetValue(this, from.GetValue(source, null), null);
			}
		}

		private GXTypeInfo Info
		{
			get
			{
				if (TypeInfo == null)
					TypeInfo = new GXTypeInfo(GetType());
				return TypeInfo.Bind(GetType());
			}
		}

		/// <summary>
		/// The property name that a JSON name stands for, or null when it is the same.
		/// </summary>
		public virtual string JsonMap(string value)
		{
			return null;
		}

		public virtual bool ShouldSerializeSdtJson()
		{
			return true;
		}

		protected void SetDirty(string name)
		{
			dirty.Add(name);
		}

		public bool IsDirty(string name)
		{
			return dirty.Contains(name);
		}

		public virtual void ToJSON()
		{
			ToJSON(true);
		}

		/// <summary>
		/// By default every gxTpr_ property, under its name without the prefix.
		/// </summary>
		public virtual void ToJSON(bool includeState)
		{
			foreach (KeyValuePair<string, PropertyInfo> property in Info.Properties)
				AddObjectProperty(property.Key, property.Value.GetValue(this, null), includeState);
		}

		/// <summary>
		/// Sets a property of the JSON object; a second call with the same name replaces the value.
		/// </summary>
		protected void AddObjectProperty(string name, object value, bool includeState)
		{
			jsonObj[name] = ToJToken(value);
		}

		protected void AddObjectProperty(string name, object value)
		{
			AddObjectProperty(name, value, true);
		}

		public JObject GetJSONObject()
		{
			jsonObj = new JObject();
			ToJSON();
			return jsonObj;
		}

		public string ToJSonString()
		{
			return GetJSONObject().ToString(Formatting.None);
		}

		/// <summary>
		/// The JSON text of the type, with or without the state of a business component.
		/// </summary>
		public string ToJSonString(bool includeState)
		{
			jsonObj = new JObject();
			ToJSON(includeState);
			return jsonObj.ToString(Formatting.None);
		}

		public string ToJSonString(bool includeState, bool includeNonInitialized)
		{
			return ToJSonString(includeState);
		}

		/// <summary>
		/// As FromJSonString(s), telling why in the messages (when given) when the text can't be read.
		/// </summary>
		public bool FromJSonString(string s, GXBaseCollection<SdtMessages_Message> Messages)
		{
			bool ok = FromJSonString(s);
			if (!ok && Messages != null)
				Messages.Add(SdtMessages_Message.Error("FromJsonError", "The text is no JSON object of " + GetType().Name));
			return ok;
		}

		/// <summary>
		/// Reads the properties that the JSON text names; false when the text is no JSON object.
		/// </summary>
		public bool FromJSonString(string s)
		{
			JObject obj;
			try
			{
				obj = JObject.Parse(s);
			}
			catch (JsonException)
			{
				return false;
			}
			FromJSONObject(obj);
			return true;
		}

		void IGxJSONAble.FromJSONObject(object obj)
		{
			FromJSONObject((JObject)obj);
		}

		public void FromJSONObject(JObject obj)
		{
			foreach (JProperty item in obj.Properties())
			{
				PropertyInfo property;
				if (Info.Properties.TryGetValue(JsonMap(item.Name) ?? Info.Properties.Declared(item.Name)?.Name ?? item.Name, out property))
					SetFromJToken(this, property, item.Value);
			}
		}

		internal static void SetFromJToken(object target, PropertyInfo property, JToken value)
		{
			if (typeof(IGxCollection).IsAssignableFrom(property.PropertyType))
			{
				IGxCollection collection = (IGxCollection)property.GetValue(target, null);
				collection.Clear();
				if (value is JArray)
					collection.FromJSONObject((JArray)value);
			}
			else if (typeof(GxUserType).IsAssignableFrom(property.PropertyType))
			{
				if (value is JObject)
					((GxUserType)property.GetValue(target, null)).FromJSONObject((JObject)value);
			}
			else if (property.CanWrite)
				property.SetValue(target, FromJToken(value, property.PropertyType), null);
		}

		/// <summary>
		/// The value of a JSON token as the given type: a structured type or collection is made and
		/// read, a simple value converted.
		/// </summary>
		internal static object FromJToken(JToken value, Type type)
		{
			if (typeof(GxUserType).IsAssignableFrom(type))
			{
				GxUserType sdt = (GxUserType)Activator.CreateInstance(type);
				if (value is JObject)
					sdt.FromJSONObject((JObject)value);
				return sdt;
			}
			if (type == typeof(string))
				return value.Type == JTokenType.Null ? string.Empty : value.ToString();
			if (type == typeof(DateTime))
				return value.Type == JTokenType.Date ? (DateTime)value : DateFromString(value.ToString());
			if (type == typeof(Guid))
				return Guid.Parse(value.ToString());
			if (type == typeof(Geospatial))
				return new Geospatial(value.ToString());
			if (type == typeof(bool))
				return value.Type == JTokenType.Boolean ? (bool)value : string.Equals(value.ToString(), "true", StringComparison.OrdinalIgnoreCase);
			if (type == typeof(object))
				return ((JValue)value).Value;
			return Convert.ChangeType(value.ToString(), type, CultureInfo.InvariantCulture);
		}

		private static DateTime DateFromString(string s)
		{
			DateTime date;
			return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : DateTime.MinValue;
		}

		internal static JToken ToJToken(object value)
		{
			if (value == null)
				return JValue.CreateNull();
			if (value is GxUserType)
				return ((GxUserType)value).GetJSONObject();
			if (value is IGxCollection)
				return ((IGxCollection)value).GetJSONObject();
			if (value is DateTime)
				return new JValue(((DateTime)value).ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture));
			if (value is Geospatial)
				return new JValue(value.ToString());
			return new JValue(value);
		}

		/// <summary>
		/// The XML of the type, as the XmlSerializer writes it from the attributes on its properties.
		/// </summary>
		public virtual string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			GXXMLWriter writer = new GXXMLWriter();
			writexml(writer, name, sNameSpace, includeState);
			string xml = writer.ResultingString;
			return includeHeader ? "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + xml : xml;
		}

		/// <summary>
		/// As FromXml(s, name), telling whether the text was read; when not, why in the messages
		/// (when given).
		/// </summary>
		public bool FromXml(string s, GXBaseCollection<SdtMessages_Message> messages, string name, string sNameSpace)
		{
			GXXMLReader reader = new GXXMLReader();
			reader.OpenFromString(s ?? string.Empty);
			if (reader.ErrCode == 0 && reader.Read() > 0 && readxml(reader, name) > 0)
				return true;
			messages?.Add(SdtMessages_Message.Error("FromXmlError", reader.ErrCode != 0 ? reader.ErrDescription : "Error reading " + name));
			return false;
		}

		public virtual void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
				return;
			GXXMLReader reader = new GXXMLReader();
			reader.OpenFromString(s);
			reader.Read();
			readxml(reader, name);
		}

		/// <summary>
		/// The element name of a property: its XmlElement name, else its name without the prefix.
		/// </summary>
		private static string ElementName(KeyValuePair<string, PropertyInfo> property)
		{
			XmlElementAttribute element = (XmlElementAttribute)Attribute.GetCustomAttribute(property.Value, typeof(XmlElementAttribute));
			return element != null && !string.IsNullOrEmpty(element.ElementName) ? element.ElementName : property.Key;
		}

		/// <summary>
		/// Reads the children of the current element into the properties they name; the count read,
		/// or minus the number of children read when one names no property.
		/// </summary>
		public virtual short readxml(GXXMLReader oReader, string sName)
		{
			short count = 1;
			string tagName = oReader.Name;
			if (oReader.IsSimple != 0)
				return count;
			count = oReader.Read();
			short children = 0;
			while ((oReader.Name != tagName || oReader.NodeType == GXXMLReader.ElementType) && count > 0)
			{
				children++;
				bool readOk = false;
				foreach (KeyValuePair<string, PropertyInfo> property in Info.Properties)
				{
					if (ElementName(property) != oReader.LocalName)
						continue;
					readOk = true;
					Type type = property.Value.PropertyType;
					if (typeof(GxUserType).IsAssignableFrom(type))
						count = ((GxUserType)property.Value.GetValue(this, null)).readxml(oReader, oReader.Name);
					else if (typeof(IGxCollection).IsAssignableFrom(type))
						count = ((IGxCollection)property.Value.GetValue(this, null)).readxmlcollection(oReader, oReader.Name, null);
					else if (property.Value.CanWrite)
						property.Value.SetValue(this, FromJToken(new JValue(oReader.Value), type), null);
					break;
				}
				if (!readOk)
				{
					if (context != null)
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + tagName + Environment.NewLine;
					return (short)-children;
				}
				count = oReader.Read();
			}
			return count;
		}

		public virtual void writexml(GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Writes an element of the given name (by default the type's XmlRoot name) holding one
		/// child a property.
		/// </summary>
		public virtual void writexml(GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if (string.IsNullOrEmpty(StringUtil.RTrim(sName)))
			{
				XmlRootAttribute root = (XmlRootAttribute)Attribute.GetCustomAttribute(GetType(), typeof(XmlRootAttribute));
				sName = root != null ? root.ElementName : GetType().Name;
			}
			oWriter.WriteStartElement(sName);
			if (!string.IsNullOrEmpty(sNameSpace) && !sNameSpace.StartsWith("[*:nosend]", StringComparison.Ordinal))
				oWriter.WriteAttribute("xmlns", sNameSpace);
			foreach (KeyValuePair<string, PropertyInfo> property in Info.Properties)
			{
				if (Attribute.IsDefined(property.Value, typeof(XmlIgnoreAttribute)))
					continue;
				object value = property.Value.GetValue(this, null);
				if (value is GxUserType)
					((GxUserType)value).writexml(oWriter, ElementName(property), "[*:nosend]", sIncludeState);
				else if (value is IGxCollection)
					((IGxCollection)value).writexmlcollection(oWriter, ElementName(property), "[*:nosend]", null, "[*:nosend]");
				else
					oWriter.WriteElement(ElementName(property), ToJToken(value).ToString());
			}
			oWriter.WriteEndElement();
		}

		/// <summary>A copy of the structure, of its own type.</summary>
		public GxUserType Clone()
		{
			GxUserType copy = (GxUserType)Activator.CreateInstance(GetType());
			copy.context = context;
			copy.FromJSonString(ToJSonString());
			return copy;
		}

		/// <summary>The same copy, as the generated records' own Clone() casts it.</summary>
		public object clone()
		{
			return Clone();
		}

		protected GxUserType()
		{
		}

		/// <summary>A structure that keeps the context it runs in.</summary>
		protected GxUserType(IGxContext context)
		{
			this.context = context;
		}

		/// <summary>
		/// As AddObjectProperty(name, value, includeState); the generated types pass whether fields
		/// never set are written too, and this stand-in writes every field they add.
		/// </summary>
		protected void AddObjectProperty(string name, object value, bool includeState, bool includeNonInitialized)
		{
			AddObjectProperty(name, value, includeState);
		}

		/// <summary>Whether a custom setup took over the service client's channel: none is registered in this build.</summary>
		public static bool CustomChannelSetup(string serviceName, GxLocation location, object client)
		{
			return false;
		}
	}
}
