/*
 * Describes a deployment platform that is read from XML and rated against a knowledge-base model.
 * DeserializeFromXml loads the descriptor, records its folder and takes a runtime version from a
 * sibling ReorgsDescriptor.xml. GetCompatibilityType first requires the model's workflow generator
 * and DBMS to match the basic properties. It then compares three lists of expected property
 * strings against the design model, the environment model and the data store. The base container
 * picks a localized description by culture, and the reader subclass raises an event after each
 * object it reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using System.Xml.Schema;
using System.CodeDom.Compiler;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Architecture.Common.Packages;

namespace Jalnora.Aldanix.Common.Services
{
	public class PlatformDescriptor : PlatformDescriptionsContainer
	{
		#region Constructors

		/// <summary>
		/// The lists start empty instead of null, so CalculateCompatibility can enumerate them when
		/// a descriptor lists no properties.
		/// </summary>
		public PlatformDescriptor()
		{
			BasicProperties = new PlatformModelProperties();
			VersionProperties = new List<PlatformProperty>();
			EnvironmentProperties = new List<PlatformProperty>();
			DataSourceProperties = new List<PlatformProperty>();
		}
		#endregion


		#region Properties

		public PlatformModelProperties BasicProperties { get; set; }
		public List<PlatformProperty> VersionProperties { get; set; }
		public List<PlatformProperty> EnvironmentProperties { get; set; }
		public List<PlatformProperty> DataSourceProperties { get; set; }
		public string VersionFile { get; set; }

		/// <summary>
		/// Left out of the XML; DeserializeFromXml fills it from the Version node of
		/// ReorgsDescriptor.xml.
		/// </summary>
		[XmlIgnore]
		public string RuntimeVersion
		{
			get { return m_RuntimeVersion; }
			set { m_RuntimeVersion = value; }
		}

		/// <summary>
		/// Left out of the XML; on load it is set to the folder that holds the descriptor file.
		/// </summary>
		[XmlIgnore]
		public string PlatformDirectory { get; set; }
	
		#endregion

		#region Variables

		private string m_RuntimeVersion;

		#endregion

		#region Methods

		public PlatformCompatibility GetCompatibilityType(KBModel model)
		{
			// A model with no workflow environment gives a null env, which the overload below
			// reports as NotCompatible with zero matches.
			GxGenerator env = KBModelHelper.GetWorkflowEnvironment(model);
			return GetCompatibilityType(env);
		}

		public PlatformCompatibility GetCompatibilityType(GxGenerator env)
		{
			PlatformCompatibility compatibility = new PlatformCompatibility();

			GxDataStore dataStore = env != null ? KBModelHelper.GetWorkflowDataStore(env.Model) : null;

			// The generator and DBMS codes are hard gates: the result starts at Ideal only when
			// both match, and after that the three property passes can only lower it. The passes
			// run in order against the design model, the environment model and the data store.
			// Once a pass sets NotCompatible, each later pass stops before its first property.
			if (env != null && dataStore != null && 
				this.BasicProperties.GeneratorType == env.Generator &&
				this.BasicProperties.DbmsType == TranslateDbmsCode(dataStore.Dbms))
			{
				compatibility.Type = CompatibilityType.Ideal;
				CalculateCompatibility(env.Model.GetDesignModel(), this.VersionProperties, compatibility);
				CalculateCompatibility(env.Model, this.EnvironmentProperties, compatibility);
				CalculateCompatibility(dataStore.Properties, this.DataSourceProperties, compatibility);
			}	

			return compatibility;
		}

		/// <summary>
		/// Checks each expected property in turn and counts the matches. A property that propObj
		/// lacks, or a value with no converter, sets NotCompatible and ends the loop. An exact
		/// string match adds one to MatchingProperties and keeps the type. A match with one of
		/// ExtraValues also adds one but lowers the type to Compatible, and nothing here raises it
		/// again. Example: starting from Ideal, an exact match gives Ideal with 1, an extra-value
		/// match gives Compatible with 2, and a mismatch gives NotCompatible with 2 and stops the
		/// loop.
		/// </summary>
		private static void CalculateCompatibility(PropertiesObject propObj, IEnumerable<PlatformProperty> propsList, PlatformCompatibility compatibility)
		{
			IEnumerator<PlatformProperty> propsIter = propsList.GetEnumerator();

			while (propsIter.MoveNext() && compatibility.Type != CompatibilityType.NotCompatible)
			{
				string propertyName = propsIter.Current.Name;
				PropertyDescriptor propertyDescriptor = propObj.GetPropertyDescriptor(propertyName);

				if (propertyDescriptor != null)
				{
					object value = propObj.GetPropertyValue(propertyName);
					TypeConverter converter = TypeDescriptor.GetConverter(value);

					//Convert to string.
					if (converter != null)
					{
						// Gives the converter the property and the object the value belongs to.
						TypeDescriptorContext context = new TypeDescriptorContext(propertyDescriptor, propObj);
						string valueStr = "";

						// KMString is tried first, then StringStorage, then plain string; if none
						// applies, valueStr stays empty and is compared as it is. Every conversion
						// uses the invariant culture, so the result does not depend on the user's
						// locale.
						if (converter.CanConvertTo(typeof(KMString)))
						{
							valueStr = converter.ConvertTo(context, CultureInfo.InvariantCulture, value, typeof(KMString)).ToString();
						}
						else if (converter.CanConvertTo(typeof(StringStorage)))
						{
							valueStr = converter.ConvertTo(context, CultureInfo.InvariantCulture, value, typeof(StringStorage)).ToString();
						}
						else if (converter.CanConvertTo(typeof(string)))
						{
							valueStr = converter.ConvertTo(context, CultureInfo.InvariantCulture, value, typeof(string)).ToString();
						}

						//Compare string.
						if (valueStr != propsIter.Current.Value)
						{
							compatibility.Type = CompatibilityType.NotCompatible;

							if (propsIter.Current.ExtraValues.Any(extraValueStr => valueStr == extraValueStr))
							{
								compatibility.Type = CompatibilityType.Compatible;
								compatibility.MatchingProperties++;
							}
						}
						else
						{
							compatibility.MatchingProperties++;
						}
					}
					else
					{
						//Can not convert to string.
						compatibility.Type = CompatibilityType.NotCompatible;
					}
				}
				else
				{
					//Property not found.
					compatibility.Type = CompatibilityType.NotCompatible;
				}
			}
		}

		/// <summary>
		/// Creates or overwrites the file as UTF-8 XML, indented three spaces per level, through
		/// PlatformDescriptorSerializer.
		/// </summary>
		public static void SerializeToXml(PlatformDescriptor descriptor, string xmlFilePath)
		{
			//Serialize the platform descriptor to an XML file.
			PlatformDescriptorSerializer serializer = new PlatformDescriptorSerializer();

			using (XmlTextWriter writer = new XmlTextWriter(xmlFilePath, Encoding.UTF8))
			{
				writer.Formatting = Formatting.Indented;
				writer.Indentation = 3;
				serializer.Serialize(writer, descriptor);
			}
		}

		public static PlatformDescriptor DeserializeFromXml(string xmlFilePath)
		{
			//Deserialize the Platform Descriptor
			PlatformDescriptor platformDescriptor;
			PlatformDescriptorSerializer serializer = new PlatformDescriptorSerializer();

			//Deserialize the descriptor
			using (XmlTextReader reader = new XmlTextReader(xmlFilePath))
			{
				// With no resolver, the reader does not fetch external DTDs or entities that the
				// file refers to.
				reader.XmlResolver = null;
				platformDescriptor = (PlatformDescriptor)serializer.Deserialize(reader);
				// This must be set before the reorganization file is loaded, because that file is
				// looked up in this folder.
				platformDescriptor.PlatformDirectory = Directory.GetParent(xmlFilePath).FullName;
			}

			//Enrich the descriptor with
			XmlDocument reorgDescriptorDoc = new XmlDocument();
			reorgDescriptorDoc.XmlResolver = null;
			// ReorgsDescriptor.xml must sit next to the descriptor and contain
			// /ReorgsDescriptor/CreateDBInfo/Version. A missing file makes Load throw, and a
			// missing node leaves runtimeVersion null, so reading InnerText throws.
			reorgDescriptorDoc.Load(Path.Combine(platformDescriptor.PlatformDirectory, "ReorgsDescriptor.xml"));
			XmlNode runtimeVersion = reorgDescriptorDoc.SelectSingleNode("/ReorgsDescriptor/CreateDBInfo/Version");
			platformDescriptor.m_RuntimeVersion = runtimeVersion.InnerText;

			return platformDescriptor;
		}

		/// <summary>
		/// Maps DBMS code 4 to 9 and leaves every other code unchanged, so a data store that
		/// reports 4 matches a descriptor DbmsType of 9 and never one of 4.
		/// </summary>
		private static int TranslateDbmsCode(int code)
		{
			if (code == 4)
			{
				return 9;
			}
			
			return code;
		}
		#endregion
	}

	public class PlatformModelProperties
	{
		public int GeneratorType { get; set; }
		public int SignificantAttributeNameLength { get; set; }
		public int SignificantTableNameLength { get; set; }
		public int DbmsType { get; set; }
	}

	/// <summary>
	/// One localized text: the culture attribute names its culture and the element text holds the
	/// description.
	/// </summary>
	public class PlatformDescription
	{
		#region Properties

		[XmlAttribute("culture")]
		public string Culture { get; set; }

		[XmlText]
		public string Text { get; set; }

		#endregion
	}

	public class PlatformDescriptionsContainer
	{
		#region Constructors

		public PlatformDescriptionsContainer()
		{
			m_Descriptions = new List<PlatformDescription>();
		}

		#endregion

		#region Properties

		[XmlArrayItem(ElementName = "Description")]
		public List<PlatformDescription> Descriptions
		{
			get { return m_Descriptions; }
			set { m_Descriptions = value; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Scans the descriptions once and compares trimmed cultures without regard to case. An
		/// exact match with culture.Name wins and stops the scan. Otherwise a match with the parent
		/// culture beats a default entry whose culture is null or blank, and a later entry in the
		/// same tier replaces an earlier one. For culture es-UY with entries es and null, the es
		/// entry is returned; if nothing qualifies, the result is null.
		/// </summary>
		public PlatformDescription GetDescription(CultureInfo culture)
		{
			PlatformDescription defaultDescription = null;
			PlatformDescription parentDescription = null;
			PlatformDescription highestDescription = null;

			IEnumerator<PlatformDescription> propsIter = m_Descriptions.GetEnumerator();

			while (propsIter.MoveNext() && highestDescription == null)
			{
				if (propsIter.Current.Culture != null)
				{
					if (propsIter.Current.Culture.Trim().ToLower() == culture.Name.ToLower())
					{
						highestDescription = propsIter.Current;
					}
					else if (propsIter.Current.Culture.Trim().ToLower() == culture.Parent.Name.ToLower())
					{
						parentDescription = propsIter.Current;
					}
					else if (propsIter.Current.Culture.Trim().Length == 0)
					{
						defaultDescription = propsIter.Current;
					}
				}
				else
				{
					defaultDescription = propsIter.Current;
				}
			}


			if (highestDescription != null)
			{
				return highestDescription;
			}

			if (parentDescription != null)
			{
				return parentDescription;
			}

			if (defaultDescription != null)
			{
				return defaultDescription;
			}

			return null;
		}

		#endregion

		#region Variables

		private List<PlatformDescription> m_Descriptions;

		#endregion
	}

	/// <summary>
	/// One expected property value; ExtraValues lists further strings that are accepted as
	/// Compatible instead of Ideal.
	/// </summary>
	public class PlatformProperty
	{
		#region Constructors

		public PlatformProperty()
		{
			ExtraValues = new List<string>();
		}

		public PlatformProperty(string name, string value)
			: this()
		{
			this.Name = name;
			this.Value = value;
		}

		#endregion

		#region Properties

		[XmlAttribute("name")]
		public string Name { get; set; }

		[XmlAttribute("value")]
		public string Value { get; set; }

		public List<string> ExtraValues { get; set; }

		#endregion
	}

	public class PlatformCompatibility
	{

		/// <summary>
		/// Starts as NotCompatible with no matches, which is what GetCompatibilityType returns when
		/// its preconditions fail.
		/// </summary>
		public PlatformCompatibility()
		{
			this.Type = CompatibilityType.NotCompatible;
			this.MatchingProperties = 0;
		}

		public CompatibilityType Type { get; set; }
		public int MatchingProperties { get; set; }
	}

	#region Serializers

	/// <summary>
	/// Extends the base reader so that each read of a descriptor, a property, a model-properties
	/// block or a description raises the matching event with the new object before returning it.
	/// </summary>
	internal class PlatformDescriptorReader : PlatformDescriptorSerializer.BaseReader
	{
		public event PlatformDescriptorDeserializedHandler PlatformDescriptorDeserialized;
		public event PlatformPropertyDeserializedHandler PlatformPropertyDeserialized;
		public event PlatformModelPropertiesDeserializedHandler PlatformModelPropertiesDeserialized;
		public event PlatformDescriptionDeserializedHandler PlatformDescriptionDeserialized;

		protected override PlatformDescriptor Read6_PlatformDescriptor(bool isNullable, bool checkType)
		{
			PlatformDescriptor obj = base.Read6_PlatformDescriptor(isNullable, checkType);
			// Copying the event to a local before the null check means that a handler removed
			// between the check and the call cannot cause a null invocation.
			PlatformDescriptorDeserializedHandler deserialized = this.PlatformDescriptorDeserialized;
			if (deserialized != null)
			{
				deserialized(obj);
			}
			return obj;
		}

		protected override PlatformProperty Read5_PlatformProperty(bool isNullable, bool checkType)
		{
			PlatformProperty obj = base.Read5_PlatformProperty(isNullable, checkType);
			PlatformPropertyDeserializedHandler deserialized = this.PlatformPropertyDeserialized;
			if (deserialized != null)
			{
				deserialized(obj);
			}
			return obj;
		}

		protected override PlatformModelProperties Read4_PlatformModelProperties(bool isNullable, bool checkType)
		{
			PlatformModelProperties obj = base.Read4_PlatformModelProperties(isNullable, checkType);
			PlatformModelPropertiesDeserializedHandler deserialized = this.PlatformModelPropertiesDeserialized;
			if (deserialized != null)
			{
				deserialized(obj);
			}
			return obj;
		}

		protected override PlatformDescription Read2_PlatformDescription(bool isNullable, bool checkType)
		{
			PlatformDescription obj = base.Read2_PlatformDescription(isNullable, checkType);
			PlatformDescriptionDeserializedHandler deserialized = this.PlatformDescriptionDeserialized;
			if (deserialized != null)
			{
				deserialized(obj);
			}
			return obj;
		}

		internal PlatformDescriptor Read()
		{
			return (PlatformDescriptor)Read7_PlatformDescriptor();
		}
	}

	internal class PlatformDescriptorWriter : PlatformDescriptorSerializer.BaseWriter
	{
		internal void Write(PlatformDescriptor value)
		{
			Write7_PlatformDescriptor(value);
		}
	}

	#endregion
}
