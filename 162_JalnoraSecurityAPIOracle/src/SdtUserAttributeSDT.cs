/*
 * Converts a user attribute (an Id, a flag, a single Value and an optional list of
 * SdtUserAttributeSDT_MultiValue items) to and from XML and JSON. It has three separate paths.
 * ToXml and FromXml go through the .NET XmlSerializer, which is driven by the attributes on the
 * gxTpr_ properties. readxml and writexml walk the GeneXus XML reader and writer by hand. ToJSON
 * feeds the base class's AddObjectProperty. All three paths read and write the same protected
 * gxTv_ fields, and the MultiValues collection is created lazily, with a null collection left out
 * of both writexml and ToJSON output.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Xml;
using GeneXus.XML;
using GeneXus.Application;

namespace Jalnora.Security.API
{
	[XmlRoot(ElementName="UserAttributeSDT")]
	[XmlType(TypeName = "UserAttributeSDT" , Namespace = "jalnora.security" )]
	[XmlInclude(typeof(SdtUserAttributeSDT_MultiValue))]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtUserAttributeSDT : GxUserType
	{
		/// <summary>
		/// XmlSerializer needs this parameterless form when FromXml builds its temporary instance;
		/// it leaves context unassigned and does not call initialize.
		/// </summary>
		public SdtUserAttributeSDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtUserAttributeSDT_Id = "";
			gxTv_SdtUserAttributeSDT_Value = "";
		}

		/// <summary>
		/// The stored context later receives readxml error text and is handed to the lazily created
		/// collection.
		/// </summary>
		public SdtUserAttributeSDT(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		private static Hashtable mapper;
		/// <summary>
		/// The static table is created on first call and starts empty; Hashtable returns null for a
		/// missing key, so any name not added maps to null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// sNameSpace is bound as the unprefixed default namespace, and the XML declaration is
		/// written only when includeHeader is true. The memory stream is rewound to position 0 so
		/// the text can be read back from the start.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXMLReturn = "";
			XmlSerializer sSerializer = new XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			XmlWriterSettings oSettings = new XmlWriterSettings();
			oSettings.OmitXmlDeclaration = !includeHeader;
			XmlWriter oWriter = XmlWriter.Create(stream, oSettings);
			XmlSerializerNamespaces oNamespaces = new XmlSerializerNamespaces();
			oNamespaces.Add(string.Empty, sNameSpace);
			sSerializer.Serialize(oWriter, this, oNamespaces);
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader streamReader = new System.IO.StreamReader(stream);
			sXMLReturn = streamReader.ReadToEnd();
			stream.Close();
			return sXMLReturn;
		}

		/// <summary>
		/// Blank or whitespace-only input returns with the object unchanged. Otherwise a fresh
		/// instance is parsed and its four properties are copied onto this one, so the parsed
		/// MultiValues collection reference replaces the current one rather than being merged into
		/// it.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) return;
			SdtUserAttributeSDT sObj;
			XmlSerializer oSerialization = new XmlSerializer(this.GetType(), "jalnora.security");
			System.IO.StringReader oStream = new System.IO.StringReader(s);
			sObj = (SdtUserAttributeSDT)(oSerialization.Deserialize(oStream));
			oStream.Close();
			SdtUserAttributeSDT oTmp = this;
			oTmp.gxTpr_Id = sObj.gxTpr_Id;
			oTmp.gxTpr_Ismultivalue = sObj.gxTpr_Ismultivalue;
			oTmp.gxTpr_Value = sObj.gxTpr_Value;
			oTmp.gxTpr_Multivalues = sObj.gxTpr_Multivalues;

		}

		/// <summary>
		/// Reads the children of the current element up to its closing tag. An empty element
		/// (IsSimple nonzero) returns 1 without advancing; otherwise the result is positive on
		/// success or negative after an unrecognised child.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// The loop ends on a node named like the start tag that is not an element start
				// (node type 1), which is the closing tag, or when Read returns a nonpositive
				// value.
				while ((String.Compare(oReader.Name, sTagName) != 0 || (oReader.NodeType == 1)) && (GXSoapError > 0))
				{
					// The four checks run one after another and each match advances the reader, so
					// a single pass can consume Id, IsMultiValue, Value and MultiValues when they
					// arrive in that order.
					readOk = 0;
					if (StringUtil.StrCmp(oReader.LocalName, "Id") == 0 )
					{
						gxTv_SdtUserAttributeSDT_Id = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "IsMultiValue") == 0 )
					{
						// Only the texts "true" and "1" give true; any other text, including an
						// empty one, gives false.
						gxTv_SdtUserAttributeSDT_Ismultivalue = (bool)(Convert.ToBoolean((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0) ? 1 : 0));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "Value") == 0 )
					{
						gxTv_SdtUserAttributeSDT_Value = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "MultiValues") == 0 )
					{
						// The collection is created before reading so the items have a target even
						// when it was null.
						if ( gxTv_SdtUserAttributeSDT_Multivalues == null )
						{
							gxTv_SdtUserAttributeSDT_Multivalues = new GxObjectCollection(context, "UserAttributeSDT.MultiValue", "jalnora.security", "SdtUserAttributeSDT_MultiValue", "Jalnora.Security.API.Oracle");
						}
						// For an empty MultiValues element the collection stays in place and no
						// items are read.
						if ( oReader.IsSimple == 0 )
						{
							GXSoapError = gxTv_SdtUserAttributeSDT_Multivalues.readxmlcollection(oReader, "MultiValues", "MultiValue");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// nOutParmCount counts loop passes, not elements.
					nOutParmCount = (short)(nOutParmCount + 1);
					// When no check matched, the error and the raw XML of the offending node go to
					// context.sSOAPErrMsg, and the result becomes minus the pass count. For
					// example, an unknown element in the second pass returns -2, which also ends
					// the loop.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + "" + GeneXus.Utils.StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			string sNameSpace2;
			// A blank name or namespace falls back to this type's own element name and namespace.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "UserAttributeSDT";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "jalnora.security";
			}
			oWriter.WriteStartElement(sName);
			// A "[*:nosend]" prefix, 10 characters, suppresses the xmlns attribute and is
			// stripped: "[*:nosend]jalnora.security" leaves "jalnora.security".
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("Id", StringUtil.RTrim( gxTv_SdtUserAttributeSDT_Id));
			// When the outer namespace is anything other than jalnora.security, an xmlns for that
			// namespace is written after each child element so the child still resolves to it;
			// under the default namespace none is written.
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("IsMultiValue", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtUserAttributeSDT_Ismultivalue)));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Value", StringUtil.RTrim( gxTv_SdtUserAttributeSDT_Value));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			if (gxTv_SdtUserAttributeSDT_Multivalues != null)
			{
				// When the namespaces match, the collection gets the prefixed form so it skips a
				// redundant xmlns; otherwise it gets the plain form and declares the namespace
				// itself.
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0)
				{
					sNameSpace2 = "[*:nosend]jalnora.security";
				}
				else
				{
					sNameSpace2 = "jalnora.security";
				}
				gxTv_SdtUserAttributeSDT_Multivalues.writexmlcollection(oWriter, "MultiValues", sNameSpace2, "MultiValue", sNameSpace2);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON( true) ;
		}

		/// <summary>
		/// Id, IsMultiValue and Value are always emitted, even when empty. MultiValues is emitted
		/// only for a non-null collection, so reading gxTpr_Multivalues beforehand yields an empty
		/// MultiValues entry.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTv_SdtUserAttributeSDT_Id, false);
			AddObjectProperty("IsMultiValue", gxTv_SdtUserAttributeSDT_Ismultivalue, false);

			AddObjectProperty("Value", gxTv_SdtUserAttributeSDT_Value, false);

			if (gxTv_SdtUserAttributeSDT_Multivalues != null)
			{
				AddObjectProperty("MultiValues", gxTv_SdtUserAttributeSDT_Multivalues, false);
			}
		}

		[XmlElement(ElementName="Id")]
		[SoapElement(ElementName="Id")]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtUserAttributeSDT_Id; 
			}
			set {
				gxTv_SdtUserAttributeSDT_Id = value;
			}
		}

		[XmlElement(ElementName="IsMultiValue")]
		[SoapElement(ElementName="IsMultiValue")]
		public bool gxTpr_Ismultivalue
		{
			get {
				return gxTv_SdtUserAttributeSDT_Ismultivalue; 
			}
			set {
				gxTv_SdtUserAttributeSDT_Ismultivalue = value;
			}
		}

		[XmlElement(ElementName="Value")]
		[SoapElement(ElementName="Value")]
		public string gxTpr_Value
		{
			get {
				return gxTv_SdtUserAttributeSDT_Value; 
			}
			set {
				gxTv_SdtUserAttributeSDT_Value = value;
			}
		}

		/// <summary>
		/// This is the collection view used by XmlSerializer. Items may arrive as either MultiValue
		/// or UserAttributeSDT.MultiValue elements, and the latter map to the nested subclass. The
		/// getter creates an empty collection when it is null, and the setter ends by storing the
		/// given value.
		/// </summary>
		[XmlArray(ElementName="MultiValues")]
		[XmlArrayItem(ElementName="MultiValue" , Type= typeof(SdtUserAttributeSDT_MultiValue ), IsNullable=false)]
		[XmlArrayItem(ElementName="UserAttributeSDT.MultiValue" , Type= typeof(gxTv_SdtUserAttributeSDT_Multivalues_SdtUserAttributeSDT_MultiValue_80compatibility ), IsNullable=false)]
		[SoapElement(ElementName="MultiValues" )]
		public GxObjectCollection gxTpr_Multivalues_GxObjectCollection
		{
			get {
				if ( gxTv_SdtUserAttributeSDT_Multivalues == null )
				{
					gxTv_SdtUserAttributeSDT_Multivalues = new GxObjectCollection(context, "UserAttributeSDT.MultiValue", "jalnora.security", "SdtUserAttributeSDT_MultiValue", "Jalnora.Security.API.Oracle");
				}
				return (GxObjectCollection)gxTv_SdtUserAttributeSDT_Multivalues;
			}
			set {
				if ( gxTv_SdtUserAttributeSDT_Multivalues == null )
				{
					gxTv_SdtUserAttributeSDT_Multivalues = new GxObjectCollection(context, "UserAttributeSDT.MultiValue", "jalnora.security", "SdtUserAttributeSDT_MultiValue", "Jalnora.Security.API.Oracle");
				}
				gxTv_SdtUserAttributeSDT_Multivalues = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public GeneXus.Utils.IGxCollection gxTpr_Multivalues
		{
			get {
				if ( gxTv_SdtUserAttributeSDT_Multivalues == null )
				{
					gxTv_SdtUserAttributeSDT_Multivalues = new GxObjectCollection(context, "UserAttributeSDT.MultiValue", "jalnora.security", "SdtUserAttributeSDT_MultiValue", "Jalnora.Security.API.Oracle");
				}
				return gxTv_SdtUserAttributeSDT_Multivalues;
			}
			set {
				gxTv_SdtUserAttributeSDT_Multivalues = value;
			}
		}

		/// <summary>
		/// A null collection drops MultiValues from writexml and ToJSON output.
		/// </summary>
		public void gxTv_SdtUserAttributeSDT_Multivalues_SetNull()
		{
			gxTv_SdtUserAttributeSDT_Multivalues = null;
		}

		public bool gxTv_SdtUserAttributeSDT_Multivalues_IsNull()
		{
			if (gxTv_SdtUserAttributeSDT_Multivalues == null)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Only the two strings and sTagName are reset; the flag and the collection keep their
		/// values.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtUserAttributeSDT_Id = "";
			gxTv_SdtUserAttributeSDT_Value = "";

			sTagName = "";
		}

		/// <summary>
		/// Gives XmlSerializer a distinct type for the alternate item element name declared on
		/// gxTpr_Multivalues_GxObjectCollection.
		/// </summary>
		public class gxTv_SdtUserAttributeSDT_Multivalues_SdtUserAttributeSDT_MultiValue_80compatibility:SdtUserAttributeSDT_MultiValue {}
		#region Rest Interface
		#endregion
		/// <summary>
		/// readOk, nOutParmCount and sTagName are working state that readxml overwrites on each
		/// call.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtUserAttributeSDT_Id;
		protected string sTagName;
		protected bool gxTv_SdtUserAttributeSDT_Ismultivalue;
		protected string gxTv_SdtUserAttributeSDT_Value;
		/// <summary>
		/// The attribute declares the item type the collection holds.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtUserAttributeSDT_MultiValue ))]
		protected IGxCollection gxTv_SdtUserAttributeSDT_Multivalues=null ;
	}
}
