/*
 * Models one named parameter of a query structure. All its settings live in the PropertiesObject
 * property bag under string keys, and only the owning QueryStructurePart is held in a field.
 * Model, IsCountParameter and the Name setter's rebinding reach through that structure. Serialize
 * writes a Parameter element with a BasedOn header and the raw property XML. Deserialize and
 * KmwImport load the properties first and, when the structure's VersionInfo is below 3, then
 * rebind BasedOn from the separate BasedOn elements.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Objects;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Common;
using Jalnora.Architecture.Common;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using Jalnora.Udm.Framework;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.Elderen.Common;
using System.IO;
using Jalnora.Common.Helpers.Types;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Helpers.Kmw;

namespace Jalnora.GXplorer.Common.Parts
{
	[ObjectPropertyDefinition("QueryParameterPropertiesObject", "Gxplorer_CommonDefinition.xml")]
	[ObjectBaseType(ObjectBaseTypeValue.BasedOn)]
	[ExcludeBasicType(eDBType.BINARY)]
	[ExcludeBasicType(eDBType.BLOB)]
	[ExcludeBasicType(eDBType.NCLOB)]
	[ExcludeBasicType(eDBType.GX_BUSCOMP)]
	[ExcludeBasicType(eDBType.BINARYFILE)]
	[ExcludeBasicType(eDBType.BITMAP)]
	[ExcludeBasicType(eDBType.GX_BUSCOMP_LEVEL)]
	[ExcludeBasicType(eDBType.GX_SDT)]
	[ExcludeBasicType(eDBType.GX_EXTERNAL_OBJECT)]
	[ExcludeBasicType(eDBType.GX_USRDEFTYP)]
	[ExcludeBasicType(eDBType.GX_COLLECTION)]
	[ExcludeBasicType(eDBType.GX_OBJECT)]
	[ExcludeBasicType(eDBType.GX_UNKNOWN)]
	[ExcludeBasicType(eDBType.GX_DOMAIN)]
	[ExcludeBasicType(eDBType.VIDEO)]
	[ExcludeBasicType(eDBType.IMAGE)]
	[ExcludeBasicType(eDBType.GEOGRAPHY)]
	[ExcludeBasicType(eDBType.GEOLINE)]
	[ExcludeBasicType(eDBType.GEOPOLYGON)]
	[ExcludeBasicType(eDBType.AUDIO)]
	[Jalnora.Common.Helpers.Kmw.KmwElement(Name = "Parameter")]
	public class QueryParameter : PropertiesObject, ITypedObject, INamedObject, IModelable
	{
		#region Attributes
		/// <summary>
		/// Owning structure, fixed at construction; it supplies Model, the sibling lookup for count
		/// parameters and the VersionInfo that decides how BasedOn is loaded.
		/// </summary>
		private readonly QueryStructurePart m_Structure;
		#endregion

		#region Events
		public event PropertyValueChangedHandler QueryParameterPropertyValueChanged;
		#endregion

		#region Constructors
		/// <summary>
		/// Every public constructor chains here, so each instance has prop_OnValueChanged
		/// subscribed to PropertyValueChanged.
		/// </summary>
		private QueryParameter()
		{
			this.PropertyValueChanged += new PropertyValueChangedHandler(prop_OnValueChanged);
		}

		public QueryParameter(QueryStructurePart structure)
			: this()
		{
			m_Structure = structure;
		}

		/// <summary>
		/// Binds the new parameter to the attribute by storing a QueryParameterBasedOn built from
		/// the attribute key in the structure's model.
		/// </summary>
		public QueryParameter(QueryStructurePart structure, Jalnora.Elderen.Common.Objects.Attribute attribute)
			: this(structure)
		{
			this.BasedOn = new QueryParameterBasedOn(structure.Model, attribute.Key);
		}
		#endregion

		#region Event handlers


		private void prop_OnValueChanged(object sender, PropertyValueChangedArgs e)
		{
		}

		/// <summary>
		/// Runs the base notification first, then re-raises the same args through
		/// QueryParameterPropertyValueChanged with this parameter as sender.
		/// </summary>
		protected override void OnPropertyValueChanged(PropertyValueChangedArgs args)
		{
			base.OnPropertyValueChanged(args);
			if (QueryParameterPropertyValueChanged != null)
			{
				QueryParameterPropertyValueChanged(this, args);
			}
		}

		#endregion

		#region Private helpers

		/// <summary>
		/// Backing store for Type; the setter ignores null, so the stored custom type cannot be
		/// cleared through it.
		/// </summary>
		private AttCustomType CustomType
		{
			get { return GetPropertyValue<AttCustomType>("QUERYPARAMETERCUSTOMTYPE"); }
			set
			{
				if (value != null)
				{
					SetPropertyValue("QUERYPARAMETERCUSTOMTYPE", value);
				}
			}
		}

		#endregion

		#region Properties

		public QueryStructurePart Structure
		{
			get { return m_Structure; }
		}


		/// <summary>
		/// Setting a name also tries to rebind BasedOn. When a structure is present and the model
		/// holds an attribute of that name with a defined data type, BasedOn switches to that
		/// attribute; otherwise the current binding stays.
		/// </summary>
		[Jalnora.Common.Helpers.Kmw.KmwElement]
		public string Name
		{
			get { return GetPropertyValue<string>("Name"); }
			set
			{
				SetPropertyValue("Name", value);
				if (m_Structure != null)
				{
					Jalnora.Elderen.Common.Objects.Attribute attr = Jalnora.Elderen.Common.Objects.Attribute.Get(this.Model, value);
					if (attr != null && GenericHelper.GetAttributeDataType(attr) != GeneXusType.Undefined)
					{
						this.BasedOn = new QueryParameterBasedOn(this.Model, attr.Key);
					}
				}
			}
		}

		[Jalnora.Common.Helpers.Kmw.KmwElement]
		public string Description
		{
			get { return GetPropertyValue<string>("Description"); }
			set { SetPropertyValue("Description", value); }
		}

		public override string ToString()
		{
			return Name;
		}

		/// <summary>
		/// Shared by CountParameterName and IsCountParameter; as a mutable static, changing it
		/// affects every parameter.
		/// </summary>
		public static string CountParameterSuffix = "_Count";

		public static string CountParameterName(string baseName)
		{
			return baseName + CountParameterSuffix;
		}

		/// <summary>
		/// True only when the name ends in the suffix and the structure holds a collection
		/// parameter named by the remainder. For example, Items_Count qualifies only if a parameter
		/// Items exists with IsCollection set.
		/// </summary>
		public bool IsCountParameter
		{
			get
			{
				if (Name.EndsWith(CountParameterSuffix))
				{
					string baseName = Name.Substring(0, Name.Length - CountParameterSuffix.Length);
					QueryParameter baseParameter = m_Structure.GetParameter(baseName);
					return (baseParameter != null) && baseParameter.IsCollection;
				}
				return false;
			}
		}

		#endregion


		#region ITypedObject Members
		public Jalnora.Architecture.Common.Objects.KBModel Model
		{
			get { return m_Structure.KBObject.Model; }
		}

		int ITypedObject.Id
		{
			get { return 0; }
		}

		/// <summary>
		/// The getter casts the stored AttCustomType's DataType code to eDBType. The setter changes
		/// DataType on the value read from CustomType and stores it back with
		/// SilentSetPropertyValue, not through the CustomType setter.
		/// </summary>
		[Jalnora.Common.Helpers.Kmw.KmwElement]
		public Jalnora.Elderen.Common.eDBType Type
		{
			get
			{
				return (Jalnora.Elderen.Common.eDBType)CustomType.DataType;
			}
			set
			{
				AttCustomType newCustomType = CustomType;
				newCustomType.DataType = (int)(value);
				base.SilentSetPropertyValue("QUERYPARAMETERCUSTOMTYPE", newCustomType);
			}
		}

		[Jalnora.Common.Helpers.Kmw.KmwElement]
		public int Length
		{
			get { return GetPropertyValue<int>("Length"); }
			set { SetPropertyValue("Length", value); }
		}

		[Jalnora.Common.Helpers.Kmw.KmwElement]
		public int Decimals
		{
			get { return GetPropertyValue<int>("Decimals"); }
			set { SetPropertyValue("Decimals", value); }
		}

		[Jalnora.Common.Helpers.Kmw.KmwElement]
		public bool Signed
		{
			get { return GetPropertyValue<bool>("Signed"); }
			set { SetPropertyValue("Signed", value); }
		}

		[Jalnora.Common.Helpers.Kmw.KmwElement(Type = Jalnora.Common.Helpers.Kmw.KmwElementType.Attribute)]
		public BasedOnType BasedOnType
		{
			get { return (BasedOn != null) ? BasedOn.BasedOn : BasedOnType.None; }
		}

		/// <summary>
		/// Resolves the attribute by key id only when BasedOn is of kind Attribute, else returns
		/// null. The setter ignores null, so the binding can be replaced here but not cleared.
		/// </summary>
		[Jalnora.Common.Helpers.Kmw.KmwElement]
		public Jalnora.Elderen.Common.Objects.Attribute AttributeBasedOn
		{
			get
			{
				QueryParameterBasedOn basedon = BasedOn;
				if ((basedon != null) && (basedon.BasedOn == BasedOnType.Attribute))
				{
					return Jalnora.Elderen.Common.Objects.Attribute.Get(this.Model, basedon.Key.Id);
				}
				return null;
			}

			set
			{
				if (value != null)
				{
					BasedOn = new QueryParameterBasedOn(this.Model, value.Key);
				}
			}
		}
		/// <summary>
		/// Mirrors AttributeBasedOn for kind Domain; both write the single BasedOn property, so
		/// setting one replaces the other.
		/// </summary>
		[Jalnora.Common.Helpers.Kmw.KmwElement]
		public Jalnora.Elderen.Common.Objects.Domain DomainBasedOn
		{
			get
			{
				QueryParameterBasedOn basedon = BasedOn;
				if ((basedon != null) && (basedon.BasedOn == BasedOnType.Domain))
				{
					return Domain.Get(this.Model, basedon.Key.Id);
				}
				return null;
			}

			set
			{
				if (value != null)
				{
					BasedOn = new QueryParameterBasedOn(this.Model, value.Key);
				}
			}
		}

		[Jalnora.Common.Helpers.Kmw.KmwElement]
		public QueryParameterBasedOn BasedOn
		{
			get
			{
				return GetPropertyValue<QueryParameterBasedOn>("QueryParameterBasedOn");
			}
			set
			{
				if (value != null)
				{
					SetPropertyValue("QueryParameterBasedOn", value);
				}
			}
		}

		[Jalnora.Common.Helpers.Kmw.KmwElement]
		public bool IsCollection
		{
			get { return GetPropertyValue<bool>("QueryParmIsCollection"); }
			set { SetPropertyValue("QueryParmIsCollection", value); }
		}

		/// <summary>
		/// NUMERIC and INT give Real when Decimals is nonzero and Integer otherwise, e.g. Decimals
		/// 2 gives Real and 0 gives Integer. DATE, DATETIME, Boolean, GUID and GEOPOINT map one to
		/// one, and any other type falls back to Character.
		/// </summary>
		public GeneXusType DataType()
		{
			switch (Type)
			{
				case eDBType.NUMERIC:
				case eDBType.INT:
					if (Decimals != 0)
					{
						return GeneXusType.Real;
					}
					return GeneXusType.Integer;
				case eDBType.DATE:
					return GeneXusType.Date;
				case eDBType.DATETIME:
					return GeneXusType.DateTime;
				case eDBType.Boolean:
					return GeneXusType.Boolean;
				case eDBType.GUID:
					return GeneXusType.GUID;
				case eDBType.GEOPOINT:
					return GeneXusType.GeoPoint;
				default:
					return GeneXusType.Character;
			}
		}

		#region Value
		[Jalnora.Common.Helpers.Kmw.KmwElement]
		public string Value
		{
			get { return GetPropertyValue<string>("QueryParameterValue"); }
			set { SetPropertyValue("QueryParameterValue", value); }
		}

		public QueryParameterValueDate ValueDateCustom
		{
			get { return GetPropertyValue<QueryParameterValueDate>("QueryParameteValueDate"); }
			set
			{
				if (value != null)
				{
					SetPropertyValue("QueryParameteValueDate", value);
				}
			}
		}

		/// <summary>
		/// With no stored date, the getter returns the helper's null-date string for DATE, the
		/// null-datetime string for DATETIME, and an empty string for other types.
		/// </summary>
		[Jalnora.Common.Helpers.Kmw.KmwElement]
		public string ValueDate
		{
			get
			{
				if (ValueDateCustom != null)
				{
					return ValueDateCustom.ConvertToString();
				}
				else if (Type == eDBType.DATE)
				{
					return DateTimeHelper.STR_NULL_DATE;
				}
				else if (Type == eDBType.DATETIME)
				{
					return DateTimeHelper.STR_NULL_DATETIME;
				}
				else
				{
					return "";
				}
			}
			set
			{
				if (value != "")
				{
					// The today keyword matches case-insensitively and stores a value built from a
					// default DateTime with its first flag set; the last argument is true only
					// when Type is DATE.
					if (value.ToLower() == DateTimeHelper.STR_TODAY.ToLower())
					{
						ValueDateCustom = new QueryParameterValueDate(new DateTime(), true, false, "", (Type == eDBType.DATE)
							);
					}
					else
					{
						DateTime dateValue;
						bool isValid;
						// Text that does not convert leaves the stored date unchanged, as does an
						// empty string.
						DateTimeHelper.ConvertFromString(value, out dateValue, out isValid);
						if (isValid)
						{
							// A value without a colon is stored as date-only and one with a time
							// such as hh:mm is not, whatever Type says.
							bool isDate = (value.Contains(":") == false);
							ValueDateCustom = new QueryParameterValueDate(dateValue,
								false, false, "", isDate);
						}
					}
				}
			}
		}

		private GenericJSONCollection ValueCollectionCustom
		{
			get { return GetPropertyValue<GenericJSONCollection>("QueryParameterValueCollection"); }
			set
			{
				if (value != null)
				{
					SetPropertyValue("QueryParameterValueCollection", value);
				}
			}
		}

		[Jalnora.Common.Helpers.Kmw.KmwElement]
		public string ValueCollection
		{
			get { return ValueCollectionCustom.ConvertToString(); }
			set
			{
				// An empty string is ignored. If DataType() throws, for instance because Type
				// cannot be read, the collection is built with Integer elements.
				if (value != "")
				{
					GeneXusType datatype;
					try
					{
						datatype = this.DataType();
					}
					catch (Exception)
					{
						datatype = GeneXusType.Integer;
					}
					ValueCollectionCustom = new GenericJSONCollection(value, datatype);
				}
			}
		}
		#endregion
		#endregion

		#region Import XML
		/// <summary>
		/// Rewrites QUERYPARAMETERCUSTOMTYPE given in the short bas:Name form into escaped
		/// AttCustomType XML carrying the table's DataType code, e.g. bas:Date becomes DataType 6.
		/// The loop returns after the first table name found, replacing all of its occurrences;
		/// text without a short form comes back unchanged.
		/// </summary>
		private string FixDataTypeProperty(string properties)
		{
			Dictionary<string,string> propertyNames = new System.Collections.Generic.Dictionary<string, string>();
			propertyNames.Add("Numeric", "4");
			propertyNames.Add("Character", "5");
			propertyNames.Add("Boolean", "15");
			propertyNames.Add("Date", "6");
			propertyNames.Add("DateTime", "12");
			propertyNames.Add("GUID", "45");
			propertyNames.Add("VarChar", "13");
			propertyNames.Add("LongVarChar", "8");

			foreach (KeyValuePair<string,string> propertyName in propertyNames)
			{
				string propBegin = @"<Property><Name>QUERYPARAMETERCUSTOMTYPE</Name><Value>bas:" + propertyName.Key + "</Value></Property>";
				string replacement = @"<Property><Name>QUERYPARAMETERCUSTOMTYPE</Name><Value>&lt;AttCustomType&gt;&lt;DataType&gt;" + propertyName.Value + "&lt;/DataType&gt;&lt;/AttCustomType&gt;</Value></Property>";
				if (properties.IndexOf(propBegin) >= 0)
				{
					return properties.Replace(propBegin, replacement);
				}
			}
			return properties;
		}

		public void KmwImport(XmlNode parameter, IReferenceResolver resolver)
		{
			// Unlike Deserialize, this passes the whole Properties element, its own tag included,
			// to DeserializeFromXml.
			this.DeserializeFromXml(FixDataTypeProperty(parameter.SelectSingleNode("Properties").OuterXml));
			// The binding is taken by name from the AttributeBasedOn or DomainBasedOn element. Any
			// exception from a missing element or a failed lookup is swallowed, and a null lookup
			// result is ignored by the setters, so BasedOn keeps what the properties gave it.
			if (this.Structure.VersionInfo < 3)
			{
				string basedOnType = parameter.Attributes["BasedOnType"].Value.ToString();
				try
				{
					switch (basedOnType)
					{
						case "Attribute":
							this.AttributeBasedOn = Jalnora.Elderen.Common.Objects.Attribute.Get(this.Model, parameter.SelectSingleNode("AttributeBasedOn").InnerText.ToString());
							break;
						case "Domain":
							this.DomainBasedOn = Domain.Get(this.Model, new QualifiedName(parameter.SelectSingleNode("DomainBasedOn").InnerText.ToString()));
							break;
						case "None":
							break;
					}
				}
				catch (Exception)
				{
				}
			}
		}
		#endregion

		#region Serialize / Deserialize
		/// <summary>
		/// Writes a BasedOn element whose Type attribute holds the kind and whose text holds the
		/// attribute or domain name, left empty for None, followed by Properties holding the raw
		/// property XML.
		/// </summary>
		internal void Serialize(XmlWriter xtw)
		{
			xtw.WriteStartElement("Parameter");
			xtw.WriteStartElement("BasedOn");
			xtw.WriteAttributeString("Type", this.BasedOnType.ToString());
			switch (this.BasedOnType)
			{
				case BasedOnType.Attribute:
					xtw.WriteValue(this.BasedOn.Attribute.Name);
					break;
				case BasedOnType.Domain:
					xtw.WriteValue(this.BasedOn.Domain.Name);
					break;
				case BasedOnType.None:
					break;
			}
			xtw.WriteEndElement();
			xtw.WriteStartElement("Properties");
			xtw.WriteRaw(this.SerializeToXml());
			xtw.WriteEndElement();   // properties
			xtw.WriteEndElement();   // param
		}

		internal void Deserialize(XmlNode childNode)
		{
			this.DeserializeFromXml(childNode.SelectSingleNode("Properties").InnerXml);
			// For VersionInfo below 3, an Attribute is found by the name in the BasedOn text, and
			// a Domain by the key stored under QueryParameterBasedOn inside the nested Properties
			// element.
			if (this.Structure.VersionInfo < 3)
			{
				string basedOnType = childNode.SelectSingleNode("BasedOn").Attributes["Type"].Value.ToString();
				switch (basedOnType)
				{
					case "Attribute":
						this.AttributeBasedOn = Jalnora.Elderen.Common.Objects.Attribute.Get(this.Model, childNode.SelectSingleNode("BasedOn").InnerText.ToString());
						break;
					case "Domain":
						this.DomainBasedOn = GetDomainBasedOnFromProperties(this.Model, childNode.SelectSingleNode("Properties").SelectSingleNode("Properties"));
						break;
					case "None":
						break;
				}
			}
		}

		/// <summary>
		/// Takes the first property entry named QueryParameterBasedOn and parses its Value text as
		/// an EntityKey. Returns null when there is no entry, the key does not parse, or the object
		/// found is not a Domain.
		/// </summary>
		private Domain GetDomainBasedOnFromProperties(KBModel model, XmlNode propertiesNode)
		{
			Domain result = null;
			string domainBasedOnKeyString = "";

			foreach (XmlNode property in propertiesNode.ChildNodes)
			{
				if (property.SelectSingleNode("Name").InnerText == "QueryParameterBasedOn")
				{
					domainBasedOnKeyString = property.SelectSingleNode("Value").InnerText;
					break;
				}
			}

			EntityKey key;
			if ((domainBasedOnKeyString != "") && (EntityKey.TryParse(domainBasedOnKeyString, out key)))
			{
				result = KBObject.Get(model, key) as Domain;
			}
			return result;
		}

		internal string ToSerializedString()
		{
			using (StringWriter sw = new StringWriter())
			{
				using (XmlTextWriter xtw = new XmlTextWriter(sw))
				{
					this.Serialize(xtw);
					return sw.ToString();
				}
			}
		}

		/// <summary>
		/// Expects text from ToSerializedString; no XML declaration is written there, so the first
		/// node is the Parameter element.
		/// </summary>
		internal void FromSerializedString(string serialized)
		{
			XmlDocument xd = new XmlDocument();
			xd.LoadXml(serialized);
			XmlNode node = xd.FirstChild;
			this.Deserialize(node);
		}
		#endregion
	}
}
