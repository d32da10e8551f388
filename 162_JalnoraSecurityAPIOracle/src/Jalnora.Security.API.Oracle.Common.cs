/*
 * Holds a user record of four strings (Code, FirstName, LastName, EMail) plus a collection of role
 * items, each carrying one role code, and moves both types to and from XML and JSON. Each data
 * type offers two XML paths: ToXml/FromXml go through XmlSerializer, while readxml/writexml walk a
 * GeneXus reader or writer element by element. The Roles collection is created lazily the first
 * time it is read through its properties, and its presence decides whether a Roles element or JSON
 * property is emitted at all. The two REST interface classes wrap an instance held in the base
 * class's Sdt property and expose it as data-contract members.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;	
using System.IO;
using System.Web;
using System.Xml;
using System.Xml.XPath;
using System.Security.Cryptography;
using System.Runtime.Serialization;
using GeneXus.Http.Client;
namespace Jalnora.Security.API
{
	[XmlInclude(typeof(SdtGAMWS_v10LoginOutUserSDT_RoleItem))]
	[XmlType(TypeName =  "GAMWS_v10LoginOutUserSDT" , Namespace = "http://gxportal.com")]
	[Serializable]
	[XmlRoot(ElementName = "GAMWS_v10LoginOutUserSDT")]
	[System.ServiceModel.XmlSerializerFormatAttribute()]
	public class SdtGAMWS_v10LoginOutUserSDT : GxUserType
	{
		/// <summary>
		/// Parameterless constructor, which XmlSerializer needs and which checkSdt calls; it sets
		/// the four strings to empty so writexml and ToJSON don't start from null strings.
		/// </summary>
		public SdtGAMWS_v10LoginOutUserSDT(  )
		{
			/* Constructor for serialization */
			gxTv_SdtGAMWS_v10LoginOutUserSDT_Code = "";
			gxTv_SdtGAMWS_v10LoginOutUserSDT_Firstname = "";
			gxTv_SdtGAMWS_v10LoginOutUserSDT_Lastname = "";
			gxTv_SdtGAMWS_v10LoginOutUserSDT_Email = "";
		}

		/// <summary>
		/// The context kept here is passed to every lazily built Roles collection, and readxml
		/// appends read errors to its sSOAPErrMsg.
		/// </summary>
		public SdtGAMWS_v10LoginOutUserSDT(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// One table shared by all instances of this class; it is created empty on first use, and a
		/// lookup of a key that isn't in it returns null.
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

		#endregion

		#region Serialize/Deserialize

		/// <summary>
		/// Serializes with the default namespace mapped to an empty prefix, so elements carry no
		/// prefix; includeHeader only decides whether the XML declaration is written.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXMLStmt;
			XmlSerializer ser = new XmlSerializer(GetType(), sNameSpace);
			MemoryStream stream = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			XmlWriter writer = XmlWriter.Create(stream, settings);			
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(string.Empty, sNameSpace);
			ser.Serialize(writer, this, ns);
			// Serializing leaves the stream positioned at its end, so without rewinding ReadToEnd
			// would return an empty string.
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader streamReader = new StreamReader(stream);
			sXMLStmt = streamReader.ReadToEnd();
			stream.Close();
			return sXMLStmt;
		}

		/// <summary>
		/// Blank or whitespace-only input leaves the object unchanged, and null input throws at
		/// Trim. Otherwise a temporary instance is deserialized and its values are copied into this
		/// one, so existing references keep seeing this object. Roles is copied by reference, not
		/// item by item.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) return;			

			SdtGAMWS_v10LoginOutUserSDT def = null;
			XmlSerializer ser = new XmlSerializer(GetType(), "http://gxportal.com");
			StringReader reader = new StringReader(s);
			def = (SdtGAMWS_v10LoginOutUserSDT)ser.Deserialize(reader);
			reader.Close();
			SdtGAMWS_v10LoginOutUserSDT obj = this;

			obj.gxTpr_Code = def.gxTpr_Code;
			obj.gxTpr_Firstname = def.gxTpr_Firstname;
			obj.gxTpr_Lastname = def.gxTpr_Lastname;
			obj.gxTpr_Email = def.gxTpr_Email;
			obj.gxTpr_Roles = def.gxTpr_Roles;
		}



		/// <summary>
		/// Starts on this type's own element and saves its name in sTagName to recognise where the
		/// element ends. If IsSimple is nonzero, nothing is read and 1 is returned. On success the
		/// last read result is returned; on failure the result is the negated iteration count.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short result = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				result = oReader.Read();
				nOutParmCount = 0;
				// Stops at the first node named sTagName whose NodeType isn't 1, or as soon as a
				// read returns 0 or less.
				while ((StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1) && (result > 0))
				{
					readOk = 0;
					// These are separate ifs, not else-ifs. After a match advances the reader, the
					// next test already sees the following node, so one pass can consume several
					// children that appear in this order.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Code") )
					{
						gxTv_SdtGAMWS_v10LoginOutUserSDT_Code = oReader.Value;
						// readOk reflects the previous read; a value taken after a failed read
						// doesn't count as success.
						if (result > 0)
							readOk = 1;
						result = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "FirstName") )
					{
						gxTv_SdtGAMWS_v10LoginOutUserSDT_Firstname = oReader.Value;
						if (result > 0)
							readOk = 1;
						result = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "LastName") )
					{
						gxTv_SdtGAMWS_v10LoginOutUserSDT_Lastname = oReader.Value;
						if (result > 0)
							readOk = 1;
						result = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "EMail") )
					{
						gxTv_SdtGAMWS_v10LoginOutUserSDT_Email = oReader.Value;
						if (result > 0)
							readOk = 1;
						result = oReader.Read();
					}
					// An existing collection is reused, so its items are kept. An empty or simple
					// Roles element still leaves a present, empty collection.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Roles") )
					{
						if ( gxTv_SdtGAMWS_v10LoginOutUserSDT_Roles == null )
						{
							gxTv_SdtGAMWS_v10LoginOutUserSDT_Roles = new GxObjectCollection(context, "GAMWS_v10LoginOutUserSDT.RoleItem", "http://gxportal.com", "SdtGAMWS_v10LoginOutUserSDT_RoleItem", "Jalnora.Security.API.Oracle");
						}

						if ( oReader.IsSimple == 0 )
						{
							result = gxTv_SdtGAMWS_v10LoginOutUserSDT_Roles.readxmlcollection(oReader, "Roles", "RoleItem");
						}
						if (result > 0)
							readOk = 1;
						result = oReader.Read();
					}

					// Counts passes through the loop. The count becomes the error code: an
					// unmatched node on the third pass returns -3.
					nOutParmCount = (short)(nOutParmCount + 1 );
					if ( readOk == 0 )
					{
						// A pass that matched nothing records the tag and raw XML, and the
						// negative result ends the loop.
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						result = (short)(nOutParmCount*-1);
					}
				}
			}
			return result;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			this.writexml(oWriter, sName, sNameSpace, true );
		}

		/// <summary>
		/// An empty name or namespace falls back to the type's defaults. String values are
		/// right-trimmed before they are written.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{			
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "GAMWS_v10LoginOutUserSDT";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "http://gxportal.com";
			}
			oWriter.WriteStartElement(sName);
         if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         oWriter.WriteElement("Code", StringUtil.RTrim( gxTv_SdtGAMWS_v10LoginOutUserSDT_Code));
         if (StringUtil.StrCmp(sNameSpace, "http://gxportal.com") != 0)
         {
            oWriter.WriteAttribute("xmlns", "http://gxportal.com");
         }
         oWriter.WriteElement("FirstName", StringUtil.RTrim( gxTv_SdtGAMWS_v10LoginOutUserSDT_Firstname));
         if (StringUtil.StrCmp(sNameSpace, "http://gxportal.com") != 0)
         {
            oWriter.WriteAttribute("xmlns", "http://gxportal.com");
         }
         oWriter.WriteElement("LastName", StringUtil.RTrim( gxTv_SdtGAMWS_v10LoginOutUserSDT_Lastname));
         if (StringUtil.StrCmp(sNameSpace, "http://gxportal.com") != 0)
         {
            oWriter.WriteAttribute("xmlns", "http://gxportal.com");
         }
         oWriter.WriteElement("EMail", StringUtil.RTrim( gxTv_SdtGAMWS_v10LoginOutUserSDT_Email));
         if (StringUtil.StrCmp(sNameSpace, "http://gxportal.com") != 0)
         {
            oWriter.WriteAttribute("xmlns", "http://gxportal.com");
         }
			// A null collection writes no Roles element. If the namespace already matches, the
			// items get the marked namespace so they skip redeclaring it; otherwise they get the
			// plain one so it is declared.
			if ( gxTv_SdtGAMWS_v10LoginOutUserSDT_Roles != null)
			{
            if (StringUtil.StrCmp(sNameSpace, "http://gxportal.com") == 0)
            {
               sNameSpace = "[*:nosend]http://gxportal.com";
            }
            else
            {
               sNameSpace = "http://gxportal.com";
            }
            gxTv_SdtGAMWS_v10LoginOutUserSDT_Roles.writexmlcollection(oWriter, "Roles", sNameSpace, "RoleItem", sNameSpace);
		   }
			oWriter.WriteEndElement();
		}

		#endregion
		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// The four strings are always added. Roles is added only when non-null, so reading
		/// gxTpr_Roles before this call, which creates the collection, makes Roles appear.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Code", gxTv_SdtGAMWS_v10LoginOutUserSDT_Code, false);
			AddObjectProperty("FirstName", gxTv_SdtGAMWS_v10LoginOutUserSDT_Firstname, false);
			AddObjectProperty("LastName", gxTv_SdtGAMWS_v10LoginOutUserSDT_Lastname, false);
			AddObjectProperty("EMail", gxTv_SdtGAMWS_v10LoginOutUserSDT_Email, false);
			if (gxTv_SdtGAMWS_v10LoginOutUserSDT_Roles != null)
			{
				AddObjectProperty("Roles", gxTv_SdtGAMWS_v10LoginOutUserSDT_Roles, false);
			}
		}


		[SoapElement(ElementName = "Code")]
		[XmlElement(ElementName="Code")]
		public string gxTpr_Code
		{
			get {
				return gxTv_SdtGAMWS_v10LoginOutUserSDT_Code; 
			}
			set {
				gxTv_SdtGAMWS_v10LoginOutUserSDT_Code = value;
			}
		}

		[SoapElement(ElementName = "FirstName")]
		[XmlElement(ElementName="FirstName")]
		public string gxTpr_Firstname
		{
			get {
				return gxTv_SdtGAMWS_v10LoginOutUserSDT_Firstname; 
			}
			set {
				gxTv_SdtGAMWS_v10LoginOutUserSDT_Firstname = value;
			}
		}

		[SoapElement(ElementName = "LastName")]
		[XmlElement(ElementName="LastName")]
		public string gxTpr_Lastname
		{
			get {
				return gxTv_SdtGAMWS_v10LoginOutUserSDT_Lastname; 
			}
			set {
				gxTv_SdtGAMWS_v10LoginOutUserSDT_Lastname = value;
			}
		}

		[SoapElement(ElementName = "EMail")]
		[XmlElement(ElementName="EMail")]
		public string gxTpr_Email
		{
			get {
				return gxTv_SdtGAMWS_v10LoginOutUserSDT_Email; 
			}
			set {
				gxTv_SdtGAMWS_v10LoginOutUserSDT_Email = value;
			}
		}

		/// <summary>
		/// This is the XmlSerializer-facing view of Roles. Its two item mappings let
		/// deserialization accept items named either RoleItem or GAMWS_v10LoginOutUserSDT.RoleItem.
		/// The setter ends by storing value, so the field holds whatever was passed.
		/// </summary>
		[SoapElement(ElementName = "Roles")]
		[XmlArray(ElementName="Roles")]
		[XmlArrayItemAttribute(Type = typeof(SdtGAMWS_v10LoginOutUserSDT_RoleItem), ElementName = "RoleItem", IsNullable=false )]
		[XmlArrayItemAttribute(Type = typeof(gxTv_SdtGAMWS_v10LoginOutUserSDT_Roles_SdtGAMWS_v10LoginOutUserSDT_RoleItem_80compatibility), ElementName = "GAMWS_v10LoginOutUserSDT.RoleItem", IsNullable=false )]
		public GxObjectCollection gxTpr_Roles_GxObjectCollection
		{
			get {
				if ( gxTv_SdtGAMWS_v10LoginOutUserSDT_Roles == null )
				{
					gxTv_SdtGAMWS_v10LoginOutUserSDT_Roles = new GxObjectCollection(context, "GAMWS_v10LoginOutUserSDT.RoleItem", "http://gxportal.com", "SdtGAMWS_v10LoginOutUserSDT_RoleItem", "Jalnora.Security.API.Oracle");
				}
				return (GxObjectCollection)gxTv_SdtGAMWS_v10LoginOutUserSDT_Roles; 
			}
			set {
				if ( gxTv_SdtGAMWS_v10LoginOutUserSDT_Roles == null )
				{
					gxTv_SdtGAMWS_v10LoginOutUserSDT_Roles = new GxObjectCollection(context, "GAMWS_v10LoginOutUserSDT.RoleItem", "http://gxportal.com", "SdtGAMWS_v10LoginOutUserSDT_RoleItem", "Jalnora.Security.API.Oracle");
				}
				gxTv_SdtGAMWS_v10LoginOutUserSDT_Roles = value;
			}
		}
		/// <summary>
		/// Hidden from both XML and SOAP serializers. The getter never returns null because it
		/// creates the collection when missing. Setting null makes Roles_IsNull true and drops
		/// Roles from writexml and ToJSON.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public IGxCollection gxTpr_Roles
		{
			get {
				if ( gxTv_SdtGAMWS_v10LoginOutUserSDT_Roles == null )
				{
					gxTv_SdtGAMWS_v10LoginOutUserSDT_Roles = new GxObjectCollection(context, "GAMWS_v10LoginOutUserSDT.RoleItem", "http://gxportal.com", "SdtGAMWS_v10LoginOutUserSDT_RoleItem", "Jalnora.Security.API.Oracle");
				}
				return gxTv_SdtGAMWS_v10LoginOutUserSDT_Roles; 
			}
			set {
				gxTv_SdtGAMWS_v10LoginOutUserSDT_Roles = value;
			}
		}

		/// <summary>
		/// SetNull and IsNull change and test the field directly, without the lazy creation the
		/// gxTpr_Roles getter performs.
		/// </summary>
		public  void gxTv_SdtGAMWS_v10LoginOutUserSDT_Roles_SetNull()
		{
			gxTv_SdtGAMWS_v10LoginOutUserSDT_Roles = null;

			return  ;
		}
		public bool gxTv_SdtGAMWS_v10LoginOutUserSDT_Roles_IsNull()
		{
			if (gxTv_SdtGAMWS_v10LoginOutUserSDT_Roles == null)
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Adds no members; it gives the second XmlArrayItem mapping above its own type, since each
		/// item element name there is bound to a type.
		/// </summary>
		public class gxTv_SdtGAMWS_v10LoginOutUserSDT_Roles_SdtGAMWS_v10LoginOutUserSDT_RoleItem_80compatibility : SdtGAMWS_v10LoginOutUserSDT_RoleItem
		{}
		/// <summary>
		/// Resets the strings and sTagName but leaves Roles as it is.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtGAMWS_v10LoginOutUserSDT_Code = "";
			gxTv_SdtGAMWS_v10LoginOutUserSDT_Firstname = "";
			gxTv_SdtGAMWS_v10LoginOutUserSDT_Lastname = "";
			gxTv_SdtGAMWS_v10LoginOutUserSDT_Email = "";
			sTagName = "";
			return;

		}



		#region Declaration

		/// <summary>
		/// Scratch state for readxml, kept in fields; readxml resets nOutParmCount on each call and
		/// readOk on each loop pass.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtGAMWS_v10LoginOutUserSDT_Code;
		protected string gxTv_SdtGAMWS_v10LoginOutUserSDT_Firstname;
		protected string gxTv_SdtGAMWS_v10LoginOutUserSDT_Lastname;
		protected string gxTv_SdtGAMWS_v10LoginOutUserSDT_Email;
		protected string sTagName;
		/// <summary>
		/// Starts null and is only created on demand by readxml or the Roles getters.
		/// </summary>
		[ObjectCollection(ItemType=typeof( Jalnora.Security.API.SdtGAMWS_v10LoginOutUserSDT_RoleItem ))]
		protected IGxCollection gxTv_SdtGAMWS_v10LoginOutUserSDT_Roles=null ;

		#endregion
	}

	#region Rest interface
	/// <summary>
	/// A single role entry with one RoleCode string. Its XML, JSON and XmlSerializer paths follow
	/// the same pattern as the user type.
	/// </summary>
	[XmlRoot(ElementName = "GAMWS_v10LoginOutUserSDT.RoleItem")]
	[XmlType(TypeName =  "GAMWS_v10LoginOutUserSDT.RoleItem" , Namespace = "http://gxportal.com")]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormatAttribute()]
	public class SdtGAMWS_v10LoginOutUserSDT_RoleItem : GxUserType
	{
		public SdtGAMWS_v10LoginOutUserSDT_RoleItem(  )
		{
			/* Constructor for serialization */
			gxTv_SdtGAMWS_v10LoginOutUserSDT_RoleItem_Rolecode = "";
		}

		public SdtGAMWS_v10LoginOutUserSDT_RoleItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// A separate static table from the user type's, shared only by role items.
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

		#endregion

		#region Serialize/Deserialize

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXMLStmt;
			XmlSerializer ser = new XmlSerializer(GetType(), sNameSpace);
			MemoryStream stream = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			XmlWriter writer = XmlWriter.Create(stream, settings);			
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(string.Empty, sNameSpace);
			ser.Serialize(writer, this, ns);
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader streamReader = new StreamReader(stream);
			sXMLStmt = streamReader.ReadToEnd();
			stream.Close();
			return sXMLStmt;
		}

		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) return;			

			SdtGAMWS_v10LoginOutUserSDT_RoleItem def = null;
			XmlSerializer ser = new XmlSerializer(GetType(), "http://gxportal.com");
			StringReader reader = new StringReader(s);
			def = (SdtGAMWS_v10LoginOutUserSDT_RoleItem)ser.Deserialize(reader);
			reader.Close();
			SdtGAMWS_v10LoginOutUserSDT_RoleItem obj = this;

			obj.gxTpr_Rolecode = def.gxTpr_Rolecode;
		}



		/// <summary>
		/// With one recognised child, any element other than RoleCode ends the read with the
		/// negated pass count.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short result = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				result = oReader.Read();
				nOutParmCount = 0;
				while ((StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1) && (result > 0))
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "RoleCode") )
					{
						gxTv_SdtGAMWS_v10LoginOutUserSDT_RoleItem_Rolecode = oReader.Value;
						if (result > 0)
							readOk = 1;
						result = oReader.Read();
					}

					nOutParmCount = (short)(nOutParmCount + 1 );
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						result = (short)(nOutParmCount*-1);
					}
				}
			}
			return result;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			this.writexml(oWriter, sName, sNameSpace, true );
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{			
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "GAMWS_v10LoginOutUserSDT.RoleItem";
			}
			oWriter.WriteStartElement(sName);
         if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         oWriter.WriteElement("RoleCode", StringUtil.RTrim( gxTv_SdtGAMWS_v10LoginOutUserSDT_RoleItem_Rolecode));
         if (StringUtil.StrCmp(sNameSpace, "http://gxportal.com") != 0)
         {
            oWriter.WriteAttribute("xmlns", "http://gxportal.com");
         }
			oWriter.WriteEndElement();
		}

		#endregion
		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			// Writes the role code as it is held, without the right-trim applied in writexml.
			AddObjectProperty("RoleCode", gxTv_SdtGAMWS_v10LoginOutUserSDT_RoleItem_Rolecode, false);
		}


		[XmlElement(ElementName="RoleCode")]
		[SoapElement(ElementName = "RoleCode")]
		public string gxTpr_Rolecode
		{
			get {
				return gxTv_SdtGAMWS_v10LoginOutUserSDT_RoleItem_Rolecode; 
			}
			set {
				gxTv_SdtGAMWS_v10LoginOutUserSDT_RoleItem_Rolecode = value;
			}
		}

		public void initialize()
		{
			gxTv_SdtGAMWS_v10LoginOutUserSDT_RoleItem_Rolecode = "";
			sTagName = "";
			return;

		}



		#region Declaration

		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtGAMWS_v10LoginOutUserSDT_RoleItem_Rolecode;
		protected string sTagName;

		#endregion
	}
	/// <summary>
	/// Data-contract wrapper around a user object held by the base class. Members are ordered 0 to
	/// 4 under the same names as the XML elements. Getters right-trim strings, and setters store
	/// values unchanged.
	/// </summary>
	[DataContract(Name = @"GAMWS_v10LoginOutUserSDT", Namespace = "http://gxportal.com")]
	public class SdtGAMWS_v10LoginOutUserSDT_RESTInterface : GxGenericCollectionItem<SdtGAMWS_v10LoginOutUserSDT>, System.Web.SessionState.IRequiresSessionState
	{		
		public SdtGAMWS_v10LoginOutUserSDT_RESTInterface() : base()
		{	
		}

		public SdtGAMWS_v10LoginOutUserSDT_RESTInterface( SdtGAMWS_v10LoginOutUserSDT psdt ) : base(psdt)
		{	
		}



		#region Rest Properties
		[DataMember(Name="Code", Order=0)]
		public  string gxTpr_Code
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Code);
			}

			set { 
				sdt.gxTpr_Code = value;
			}
		}

		[DataMember(Name="FirstName", Order=1)]
		public  string gxTpr_Firstname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Firstname);
			}

			set { 
				sdt.gxTpr_Firstname = value;
			}
		}

		[DataMember(Name="LastName", Order=2)]
		public  string gxTpr_Lastname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Lastname);
			}

			set { 
				sdt.gxTpr_Lastname = value;
			}
		}

		[DataMember(Name="EMail", Order=3)]
		public  string gxTpr_Email
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Email);
			}

			set { 
				sdt.gxTpr_Email = value;
			}
		}

		/// <summary>
		/// Each get builds a new wrapper over sdt.gxTpr_Roles, which also creates the collection if
		/// missing. Set loads the incoming items into the existing collection instead of replacing
		/// it.
		/// </summary>
		[DataMember(Name="Roles", Order=4)]
		public GxGenericCollection<SdtGAMWS_v10LoginOutUserSDT_RoleItem_RESTInterface> gxTpr_Roles
		{
			get { 
				return new GxGenericCollection<SdtGAMWS_v10LoginOutUserSDT_RoleItem_RESTInterface>(sdt.gxTpr_Roles);
			}

			set { 
				value.LoadCollection(sdt.gxTpr_Roles);
			}
		}

		#endregion

		/// <summary>
		/// Typed view of the base Sdt; the cast assumes the wrapped object is a user record.
		/// </summary>
		public SdtGAMWS_v10LoginOutUserSDT sdt
		{
			get { 
				return (SdtGAMWS_v10LoginOutUserSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer doesn't run constructors, so without this hook sdt would be null
		/// and the first member setter would throw.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGAMWS_v10LoginOutUserSDT() ;
			}
		}
	}
	/// <summary>
	/// Same wrapper pattern for a single role item, exposing RoleCode right-trimmed on read.
	/// </summary>
	[DataContract(Name = @"GAMWS_v10LoginOutUserSDT.RoleItem", Namespace = "http://gxportal.com")]
	public class SdtGAMWS_v10LoginOutUserSDT_RoleItem_RESTInterface : GxGenericCollectionItem<SdtGAMWS_v10LoginOutUserSDT_RoleItem>, System.Web.SessionState.IRequiresSessionState
	{		
		public SdtGAMWS_v10LoginOutUserSDT_RoleItem_RESTInterface() : base()
		{	
		}

		public SdtGAMWS_v10LoginOutUserSDT_RoleItem_RESTInterface( SdtGAMWS_v10LoginOutUserSDT_RoleItem psdt ) : base(psdt)
		{	
		}



		#region Rest Properties
		[DataMember(Name="RoleCode", Order=0)]
		public  string gxTpr_Rolecode
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Rolecode);
			}

			set { 
				sdt.gxTpr_Rolecode = value;
			}
		}

		#endregion

		/// <summary>
		/// Typed view of the base Sdt for role items.
		/// </summary>
		public SdtGAMWS_v10LoginOutUserSDT_RoleItem sdt
		{
			get { 
				return (SdtGAMWS_v10LoginOutUserSDT_RoleItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped role item before member setters run during data-contract
		/// deserialization.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGAMWS_v10LoginOutUserSDT_RoleItem() ;
			}
		}
	}
	#endregion
}
