/*
 * Defines two serializable records and a REST wrapper for each: an item holding two strings, and
 * an outer record with a numeric id, a description and a collection named Lng of those items. Each
 * record converts to and from XML in two ways: through the framework XmlSerializer in ToXml and
 * FromXml, or through the GeneXus reader and writer in readxml and writexml. ToJSON adds each
 * field as a JSON property. The outer record's readxml and writexml pass the Lng collection to the
 * collection's own readxmlcollection and writexmlcollection. The REST classes trim strings and
 * turn the id into text for data contract serialization.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Xml.Serialization;
namespace Jalnora.Security.API
{
	/// <summary>
	/// Leaf record with two string fields; its type name and namespace match the item type the
	/// outer record's Lng collection is built with.
	/// </summary>
	[XmlRoot(ElementName="DP_AuditoryActionSDT.Item" )]
	[XmlType(TypeName =  "DP_AuditoryActionSDT.Item" , Namespace = "jalnora.security" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDP_AuditoryActionSDT_Item : GxUserType
	{
		/// <summary>
		/// Parameterless form for XmlSerializer; sets both strings to empty without calling
		/// initialize, so sTagName stays null until readxml sets it.
		/// </summary>
		public SdtDP_AuditoryActionSDT_Item( )
		{
			/* Constructor for serialization */
			gxTv_SdtDP_AuditoryActionSDT_Item_Audactlngid = "";

			gxTv_SdtDP_AuditoryActionSDT_Item_Audactdsclng = "";

		}

		/// <summary>
		/// Stores the context, which readxml uses to collect SOAP error text, then resets the
		/// fields through initialize.
		/// </summary>
		public SdtDP_AuditoryActionSDT_Item(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by every instance and created empty on the first JsonMap call; nothing in this
		/// class adds to it, so JsonMap returns null for any name.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Element names come from the XmlElement attributes on the gxTpr properties, not from
		/// writexml. Registering sNameSpace under the empty prefix makes it the default xmlns
		/// rather than a generated prefix; the XML declaration is written only when includeHeader
		/// is true.
		/// </summary>
		public override String ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string intValue;
			System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
			System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			ns.Add(string.Empty, sNameSpace);
			ser.Serialize(writer, this, ns);
			// Rewinds the memory stream so the reader starts at the first byte written.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(stream);
			intValue = sr.ReadToEnd();
			stream.Close();
			return intValue;
		}

		/// <summary>
		/// Blank or whitespace-only input returns early and keeps the current values. Otherwise a
		/// separate object is deserialized with jalnora.security as the default namespace, and its
		/// properties are copied into this instance.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
				return;
			SdtDP_AuditoryActionSDT_Item deserialized = this;
			System.Xml.Serialization.XmlSerializer deserializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), "jalnora.security");
			System.IO.StringReader reader = new System.IO.StringReader(s);
			deserialized = (SdtDP_AuditoryActionSDT_Item)deserializer.Deserialize(reader);
			reader.Close();
			SdtDP_AuditoryActionSDT_Item sdt = this;
			sdt.gxTpr_Audactlngid = deserialized.gxTpr_Audactlngid;
			sdt.gxTpr_Audactdsclng = deserialized.gxTpr_Audactdsclng;
		}

		/// <summary>
		/// Returns a status: positive on success, or the negative count of child nodes processed
		/// when a child is not recognised. An empty element (IsSimple not zero) is not entered and
		/// returns 1.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{

				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Stops at a node with the opening tag's name that is not a start element, which
				// is the closing tag, or when a read fails. Example: an unknown third child sets
				// the status to -3, which ends the loop.
				while (((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1)) && (GXSoapError > 0))
				{
					// Reset for each child, so a node that matches neither field name is reported
					// as an error below.
					readOk = 0;
					if (StringUtil.StrCmp(oReader.LocalName, "AudActLngId") == 0)
					{
						gxTv_SdtDP_AuditoryActionSDT_Item_Audactlngid = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
						 
					}
					if (StringUtil.StrCmp(oReader.LocalName, "AudActDscLng") == 0)
					{
						gxTv_SdtDP_AuditoryActionSDT_Item_Audactdsclng = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
						 
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if (readOk == 0)
					{
						// Errors accumulate as text on the context rather than being thrown, so
						// callers must check the returned status.
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount * -1);
					}
				}
			}
			return GXSoapError;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if (string.IsNullOrEmpty(StringUtil.RTrim(sName)) )
			{
				sName = "DP_AuditoryActionSDT.Item";
			}
			oWriter.WriteStartElement(sName);
			if (StringUtil.StrCmp(StringUtil.Left(sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				// Strips the ten-character "[*:nosend]" prefix, so "[*:nosend]jalnora.security"
				// becomes "jalnora.security" and the element xmlns attributes below are left out.
				sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace) - 10));
			}
			// Trailing spaces are trimmed here, while readxml stores values as read, so trailing
			// padding does not survive a round trip.
			oWriter.WriteElement("AudActLngId", StringUtil.RTrim( gxTv_SdtDP_AuditoryActionSDT_Item_Audactlngid));
			// Each child element gets its own xmlns only when the enclosing namespace differs, so
			// a reader resolves it to jalnora.security either way.
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AudActDscLng", StringUtil.RTrim( gxTv_SdtDP_AuditoryActionSDT_Item_Audactdsclng));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			// Both properties are always added, even when they hold empty strings.
			AddObjectProperty("AudActLngId", gxTv_SdtDP_AuditoryActionSDT_Item_Audactlngid, false);


			AddObjectProperty("AudActDscLng", gxTv_SdtDP_AuditoryActionSDT_Item_Audactdsclng, false);
		}
		#endregion

		#region Properties

		/// <summary>
		/// readxml, writexml and ToJSON repeat the literal name AudActLngId, so renaming it means
		/// changing all of them.
		/// </summary>
		[SoapElement(ElementName="AudActLngId" )]
		[XmlElement(ElementName="AudActLngId"   )]
		public string gxTpr_Audactlngid
		{
			get { 
				return gxTv_SdtDP_AuditoryActionSDT_Item_Audactlngid; 
			}
			set { 
				gxTv_SdtDP_AuditoryActionSDT_Item_Audactlngid = value;
			}
		}

		[SoapElement(ElementName="AudActDscLng" )]
		[XmlElement(ElementName="AudActDscLng"   )]
		public string gxTpr_Audactdsclng
		{
			get { 
				return gxTv_SdtDP_AuditoryActionSDT_Item_Audactdsclng; 
			}
			set { 
				gxTv_SdtDP_AuditoryActionSDT_Item_Audactdsclng = value;
			}
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Resets every string field to empty.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtDP_AuditoryActionSDT_Item_Audactlngid = "";
			gxTv_SdtDP_AuditoryActionSDT_Item_Audactdsclng = "";
			sTagName = "";
		}

		#endregion
		#region Declaration

		/// <summary>
		/// Set to 1 in readxml once the current child matches a known field.
		/// </summary>
		protected short readOk;
		/// <summary>
		/// Counts the children readxml has processed; it is negated to form the error status.
		/// </summary>
		protected short nOutParmCount;
		protected string  gxTv_SdtDP_AuditoryActionSDT_Item_Audactlngid ;
		protected string  gxTv_SdtDP_AuditoryActionSDT_Item_Audactdsclng ;
		/// <summary>
		/// Name of the element readxml opened, used to find its closing tag and in error text.
		/// </summary>
		protected string sTagName;
		#endregion
	}
	/// <summary>
	/// XmlInclude lets the XmlSerializer built for this class also handle the item type held in
	/// Lng.
	/// </summary>
	[XmlRoot(ElementName="DP_AuditoryActionSDT")]
	[XmlType(TypeName = "DP_AuditoryActionSDT" , Namespace="jalnora.security"  )]
	[XmlInclude( typeof( SdtDP_AuditoryActionSDT_Item))]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDP_AuditoryActionSDT : GxUserType
	{
		/// <summary>
		/// AudActId stays 0 and Lng stays null; Lng is created later by either collection property
		/// getter or by readxml.
		/// </summary>
		public SdtDP_AuditoryActionSDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtDP_AuditoryActionSDT_Audactdsc = "";

		}

		public SdtDP_AuditoryActionSDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Same always-empty shared table as on the item class, under its own static field.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override String ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string intValue;
			System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
			System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			ns.Add(string.Empty, sNameSpace);
			ser.Serialize(writer, this, ns);
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(stream);
			intValue = sr.ReadToEnd();
			stream.Close();
			return intValue;
		}

		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
				return;
			SdtDP_AuditoryActionSDT deserialized = this;
			System.Xml.Serialization.XmlSerializer deserializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), "jalnora.security");
			System.IO.StringReader reader = new System.IO.StringReader(s);
			deserialized = (SdtDP_AuditoryActionSDT)deserializer.Deserialize(reader);
			reader.Close();
			SdtDP_AuditoryActionSDT sdt = this;
			sdt.gxTpr_Audactid = deserialized.gxTpr_Audactid;
			sdt.gxTpr_Audactdsc = deserialized.gxTpr_Audactdsc;
			// The getter on the deserialized object creates an empty collection when none was
			// read, and the setter takes that reference, so Lng is never null after FromXml.
			sdt.gxTpr_Lng = deserialized.gxTpr_Lng;
		}

		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{

				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				while (((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1)) && (GXSoapError > 0))
				{
					readOk = 0;
					if (StringUtil.StrCmp(oReader.LocalName, "AudActId") == 0)
					{
						// Text is parsed with '.' as the decimal separator and cast to long, so
						// "42" becomes 42.
						gxTv_SdtDP_AuditoryActionSDT_Audactid = (long)(NumberUtil.Val(oReader.Value, "."));
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
						 
					}
					if (StringUtil.StrCmp(oReader.LocalName, "AudActDsc") == 0)
					{
						gxTv_SdtDP_AuditoryActionSDT_Audactdsc = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
						 
					}
					if (StringUtil.StrCmp(oReader.LocalName, "Lng") == 0)
					{
						// Reuses an existing collection and creates one only when none exists yet.
						if (gxTv_SdtDP_AuditoryActionSDT_Lng == null)
						{
							gxTv_SdtDP_AuditoryActionSDT_Lng = new GxObjectCollection( context, "DP_AuditoryActionSDT.Item", "jalnora.security", "SdtDP_AuditoryActionSDT_Item", "Jalnora.Security.API.Oracle");
						}
						// For an empty Lng element no items are read, and the status from the
						// earlier Read stands. Otherwise the status comes from the collection's
						// own reader.
						if (oReader.IsSimple == 0)
						{
							GXSoapError = gxTv_SdtDP_AuditoryActionSDT_Lng.readxmlcollection(oReader, "Lng", "Item");
						}
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
						 
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if (readOk == 0)
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount * -1);
					}
				}
			}
			return GXSoapError;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if (string.IsNullOrEmpty(StringUtil.RTrim(sName)) )
			{
				sName = "DP_AuditoryActionSDT";
			}
			// Unlike the item class, a blank namespace defaults to jalnora.security, so the root
			// gets an xmlns attribute unless the value starts with the nosend prefix.
			if (string.IsNullOrEmpty(StringUtil.RTrim(sNameSpace)) )
			{
				sNameSpace = "jalnora.security";
			}
			oWriter.WriteStartElement(sName);
			if (StringUtil.StrCmp(StringUtil.Left(sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace) - 10));
			}
			// Str formats to width 12 with no decimals and Trim removes the padding, so 42 is
			// written as "42".
			oWriter.WriteElement("AudActId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDP_AuditoryActionSDT_Audactid), 12, 0)));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AudActDsc", StringUtil.RTrim( gxTv_SdtDP_AuditoryActionSDT_Audactdsc));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// A null collection writes no Lng element, while an empty one is still passed to
			// writexmlcollection.
			if ( gxTv_SdtDP_AuditoryActionSDT_Lng != null)
			{
				string sNameSpace1 = "jalnora.security";
				// When the parent already uses jalnora.security, the collection receives the
				// nosend form. The item writexml shows how that form is handled: no xmlns
				// attribute is written, the prefix is stripped, and the children are not declared
				// again.
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0)
				{
					sNameSpace1 = "[*:nosend]jalnora.security";
				}
				else
				{
					sNameSpace1 = "jalnora.security";
				}
				gxTv_SdtDP_AuditoryActionSDT_Lng.writexmlcollection(oWriter, "Lng", sNameSpace1, "Item", sNameSpace1);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("AudActId", gxTv_SdtDP_AuditoryActionSDT_Audactid, false);


			AddObjectProperty("AudActDsc", gxTv_SdtDP_AuditoryActionSDT_Audactdsc, false);

			// Lng is emitted only when the collection exists. Reading either collection property
			// first creates an empty one, which is then emitted.
			if (gxTv_SdtDP_AuditoryActionSDT_Lng != null)
			{
				AddObjectProperty("Lng", gxTv_SdtDP_AuditoryActionSDT_Lng, false);
			}
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="AudActId" )]
		[XmlElement(ElementName="AudActId"  )]
		public long gxTpr_Audactid
		{
			get { 
				return gxTv_SdtDP_AuditoryActionSDT_Audactid; 
			}
			set { 
				gxTv_SdtDP_AuditoryActionSDT_Audactid = value;
			}
		}

		[SoapElement(ElementName="AudActDsc" )]
		[XmlElement(ElementName="AudActDsc"   )]
		public string gxTpr_Audactdsc
		{
			get { 
				return gxTv_SdtDP_AuditoryActionSDT_Audactdsc; 
			}
			set { 
				gxTv_SdtDP_AuditoryActionSDT_Audactdsc = value;
			}
		}

		/// <summary>
		/// Empty subclass registered below under a second element name, so XmlSerializer also
		/// accepts DP_AuditoryActionSDT.Item elements inside Lng as well as Item.
		/// </summary>
		public class gxTv_SdtDP_AuditoryActionSDT_Lng_SdtDP_AuditoryActionSDT_Item_80compatibility:SdtDP_AuditoryActionSDT_Item {}
		[  SoapElement( ElementName = "Lng" )]
		[  XmlArray(ElementName = "Lng"  )]
		[  XmlArrayItem(Type= typeof( SdtDP_AuditoryActionSDT_Item ), ElementName = "Item"  , IsNullable=false )]
		[  XmlArrayItem(Type= typeof( gxTv_SdtDP_AuditoryActionSDT_Lng_SdtDP_AuditoryActionSDT_Item_80compatibility ), ElementName = "DP_AuditoryActionSDT.Item"  , IsNullable=false )]
		public GxObjectCollection gxTpr_Lng_GxObjectCollection
		{
			// Creates the collection when absent, so XmlSerializer never receives null from this
			// getter.
			get {
				if ( gxTv_SdtDP_AuditoryActionSDT_Lng == null )
				{
					gxTv_SdtDP_AuditoryActionSDT_Lng = new GxObjectCollection( context, "DP_AuditoryActionSDT.Item", "jalnora.security", "SdtDP_AuditoryActionSDT_Item", "Jalnora.Security.API.Oracle");
				}
				return (GxObjectCollection)(gxTv_SdtDP_AuditoryActionSDT_Lng); 
			}
			set {
				if ( gxTv_SdtDP_AuditoryActionSDT_Lng == null )
				{
					gxTv_SdtDP_AuditoryActionSDT_Lng = new GxObjectCollection( context, "DP_AuditoryActionSDT.Item", "jalnora.security", "SdtDP_AuditoryActionSDT_Item", "Jalnora.Security.API.Oracle");
				}
				gxTv_SdtDP_AuditoryActionSDT_Lng = value;
			}
		}
		/// <summary>
		/// Hidden from XmlSerializer, so Lng is serialized only through the property above. Its
		/// getter also creates the collection when absent, and from then on
		/// gxTv_SdtDP_AuditoryActionSDT_Lng_IsNull returns false.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public IGxCollection gxTpr_Lng
		{
			get {
				if ( gxTv_SdtDP_AuditoryActionSDT_Lng == null )
				{
					gxTv_SdtDP_AuditoryActionSDT_Lng = new GxObjectCollection( context, "DP_AuditoryActionSDT.Item", "jalnora.security", "SdtDP_AuditoryActionSDT_Item", "Jalnora.Security.API.Oracle");
				}
				return gxTv_SdtDP_AuditoryActionSDT_Lng; 
			}
			set {
				gxTv_SdtDP_AuditoryActionSDT_Lng = value;
			}
		}
		/// <summary>
		/// Returns Lng to null, which removes it from writexml and ToJSON output.
		/// </summary>
		public void gxTv_SdtDP_AuditoryActionSDT_Lng_SetNull( )
		{
			gxTv_SdtDP_AuditoryActionSDT_Lng = null;
		}
		public bool gxTv_SdtDP_AuditoryActionSDT_Lng_IsNull( )
		{
			if (gxTv_SdtDP_AuditoryActionSDT_Lng == null)
			{
				return true ;
			}
			return false ;
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Resets only the description and tag name; AudActId and Lng keep their values.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtDP_AuditoryActionSDT_Audactdsc = "";
			sTagName = "";
		}

		#endregion
		#region Declaration
		protected short readOk;
		protected short nOutParmCount;
		protected long gxTv_SdtDP_AuditoryActionSDT_Audactid ;
		protected string	gxTv_SdtDP_AuditoryActionSDT_Audactdsc ;
		protected string sTagName;
		/// <summary>
		/// Names the item type the collection holds; the collection is null until first needed.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtDP_AuditoryActionSDT_Item ))]
		protected IGxCollection	gxTv_SdtDP_AuditoryActionSDT_Lng=null ;

		#endregion
	}
	#region Rest interface
	/// <summary>
	/// Data contract view of an item record; every value is read from and written to the wrapped
	/// record through sdt.
	/// </summary>
	[DataContract(Name = @"DP_AuditoryActionSDT.Item", Namespace = "jalnora.security")]
	public class SdtDP_AuditoryActionSDT_Item_RESTInterface : GxGenericCollectionItem<SdtDP_AuditoryActionSDT_Item>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDP_AuditoryActionSDT_Item_RESTInterface( ) : base()
		{	
		}

		public SdtDP_AuditoryActionSDT_Item_RESTInterface( SdtDP_AuditoryActionSDT_Item psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// The getter trims trailing spaces; the setter stores incoming text unchanged. The next
		/// property works the same way.
		/// </summary>
		[DataMember( Name = "AudActLngId", Order = 0 )]
		public string gxTpr_Audactlngid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Audactlngid); 

			}
			set { 
				sdt.gxTpr_Audactlngid = value;
			}
		}

		[DataMember( Name = "AudActDscLng", Order = 1 )]
		public string gxTpr_Audactdsclng
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Audactdsclng); 

			}
			set { 
				sdt.gxTpr_Audactdsclng = value;
			}
		}

		#endregion

		/// <summary>
		/// Typed view of the base class's Sdt holder.
		/// </summary>
		public SdtDP_AuditoryActionSDT_Item sdt
		{
			get { 
				return (SdtDP_AuditoryActionSDT_Item)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data contract deserialization does not run constructors, so the wrapped record can be
		/// missing. A blank record is created before any member is set, so the property setters
		/// have a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDP_AuditoryActionSDT_Item() ;
			}
		}
	}
	/// <summary>
	/// Wrapper for the outer record; the id travels as text and Lng as a collection of item
	/// wrappers.
	/// </summary>
	[DataContract(Name = @"DP_AuditoryActionSDT", Namespace = "jalnora.security")]
	public class SdtDP_AuditoryActionSDT_RESTInterface : GxGenericCollectionItem<SdtDP_AuditoryActionSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDP_AuditoryActionSDT_RESTInterface( ) : base()
		{	
		}

		public SdtDP_AuditoryActionSDT_RESTInterface( SdtDP_AuditoryActionSDT psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name = "AudActId", Order = 0 )]
		public string gxTpr_Audactid
		{
			get { 
				// Str pads to width 12 with no decimals and LTrim strips the padding, so 42
				// becomes "42"; the setter parses the text back using '.'.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Audactid), 12, 0));

			}
			set { 
				 sdt.gxTpr_Audactid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = "AudActDsc", Order = 1 )]
		public string gxTpr_Audactdsc
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Audactdsc); 

			}
			set { 
				sdt.gxTpr_Audactdsc = value;
			}
		}

		[DataMember( Name = "Lng", Order = 2 )]
		public GxGenericCollection<SdtDP_AuditoryActionSDT_Item_RESTInterface> gxTpr_Lng
		{
			get {
				// Builds a new wrapper collection over the record's Lng on every read; the
				// record's getter creates an empty Lng if none existed.
				return new GxGenericCollection<SdtDP_AuditoryActionSDT_Item_RESTInterface>(sdt.gxTpr_Lng) ;
			}
			set { 
				// Loads the incoming items into the record's existing Lng instead of replacing the
				// reference.
				value.LoadCollection(sdt.gxTpr_Lng);
			}
		}


		#endregion

		public SdtDP_AuditoryActionSDT sdt
		{
			get { 
				return (SdtDP_AuditoryActionSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Same guard as on the item wrapper; it creates a blank outer record.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDP_AuditoryActionSDT() ;
			}
		}
	}
	#endregion
}
