/*
 * Holds one user record (a code, first name, last name and email, plus optional collections of
 * property items, attribute items and role strings) and converts it to and from JSON and XML. JSON
 * goes through ToJSON and the inherited AddObjectProperty. XML goes either through the .NET
 * XmlSerializer (ToXml/FromXml, driven by the attributes) or through the hand-written
 * readxml/writexml pair over the GeneXus reader and writer. Both XML paths use the element names
 * and the "GAM" namespace shown in the attributes. The three collections stay null until a getter,
 * setter or readxml creates them, and the JSON and writexml output leave out any collection that
 * is still null.
 */
using System;
using System.Collections;
using System.IO;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Xml;
using GeneXus.XML;
using System.Xml.Schema;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Mail;
using GeneXus.Messaging;
namespace Jalnora.Security.API.PostgreSQL
{
	/// <summary>
	/// XmlInclude makes the two item types known to XmlSerializer when it builds the serializer for
	/// this root type, so ToXml and FromXml can handle the Properties and Attributes items.
	/// </summary>
	[XmlRoot(ElementName="GAMWSLoginOutUserSDT" )]
	[XmlType(TypeName="GAMWSLoginOutUserSDT" , Namespace="GAM" )]
	[Serializable]
	[XmlSerializerFormat]
	[XmlInclude(typeof(Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT))]
	[XmlInclude(typeof(Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT))]
	public class Sdtgamwslogin_v20GAMWSLoginOutUserSDT : GxUserType
	{
		/// <summary>
		/// XmlSerializer needs this parameterless constructor and uses it in FromXml. It leaves
		/// context null, so collections created lazily on such an instance get a null context.
		/// </summary>
		public Sdtgamwslogin_v20GAMWSLoginOutUserSDT( )
		{
			gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Code = "";
			gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Firstname = "";
			gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Lastname = "";
			gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Email = "";
	
		}

		/// <summary>
		/// Normal constructor: keeps the context for the lazily created collections and for
		/// readxml's error messages, then resets the fields through initialize.
		/// </summary>
		public Sdtgamwslogin_v20GAMWSLoginOutUserSDT (IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Static, so every instance shares one table. It is created empty on the first JsonMap
		/// call, and a key with no entry comes back as null from the cast.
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
		/// Delegates with includeState true; the overload below never reads that flag.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// The four strings are always emitted, empty or not. A collection is emitted only when its
		/// field is non-null, so reading gxTpr_Roles once before calling this adds an empty "Roles"
		/// entry that would otherwise be left out.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Code", gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Code, false);


			AddObjectProperty("FirstName", gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Firstname, false);


			AddObjectProperty("LastName", gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Lastname, false);


			AddObjectProperty("Email", gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Email, false);

			if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties != null)
			{
				AddObjectProperty("Properties", gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties, false);
			}
			if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes != null)
			{
				AddObjectProperty("Attributes", gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes, false);
			}
			if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles != null)
			{
				AddObjectProperty("Roles", gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles, false);
			}
			return;
		}
		#endregion

		#region Properties

		/// <summary>
		/// These XmlElement/SoapElement names are what ToXml and FromXml write and read; readxml
		/// and writexml use the same names and namespace by hand.
		/// </summary>
		[ XmlElement(ElementName="Code", Namespace="GAM")]
		[ SoapElement(ElementName="Code")]
		public String gxTpr_Code
		{
			get { 
					return gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Code; 
				}
			set { 
					gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Code = value;
			}
		}
		[ XmlElement(ElementName="FirstName", Namespace="GAM")]
		[ SoapElement(ElementName="FirstName")]
		public String gxTpr_Firstname
		{
			get { 
					return gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Firstname; 
				}
			set { 
					gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Firstname = value;
			}
		}
		[ XmlElement(ElementName="LastName", Namespace="GAM")]
		[ SoapElement(ElementName="LastName")]
		public String gxTpr_Lastname
		{
			get { 
					return gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Lastname; 
				}
			set { 
					gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Lastname = value;
			}
		}
		[ XmlElement(ElementName="Email", Namespace="GAM")]
		[ SoapElement(ElementName="Email")]
		public String gxTpr_Email
		{
			get { 
					return gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Email; 
				}
			set { 
					gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Email = value;
			}
		}
		/// <summary>
		/// Concrete-typed view that XmlSerializer binds to, since the IGxCollection view below is
		/// ignored for XML. The getter creates an empty collection on first access. The setter's
		/// null check creates a collection that the next line replaces at once, so the field ends
		/// up exactly equal to value, null included.
		/// </summary>
		[ XmlArray(ElementName="Properties", Namespace="GAM")]
		[ XmlArrayItem(Type=typeof( Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT ), ElementName= "GAMWSLoginOutUserPropSDT", Namespace="GAM"  , IsNullable=false)]
		[ SoapElement(ElementName="Properties" )]
		public GxObjectCollection gxTpr_Properties_GxObjectCollection
		{
			get {
				if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties == null )
				{
					gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties = new GxObjectCollection(context, "GAMWSLoginOutUserPropSDT", "GAM", "Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT", "Jalnora.Security.API.PostgreSQL");
				}
				return (GxObjectCollection) gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties ;
			}
			set {
				if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties == null )
				{
					gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties = new GxObjectCollection(context, "GAMWSLoginOutUserPropSDT", "GAM", "Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT", "Jalnora.Security.API.PostgreSQL");
				}
				gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties =  value;
			}
		}
		
		/// <summary>
		/// Interface view for program code. Its getter creates the collection lazily like the one
		/// above, while its setter stores value as is, including null.
		/// </summary>
		[ XmlIgnore]
		[ SoapIgnore]
		public IGxCollection gxTpr_Properties
		{
			get {
				if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties == null )
				{
					gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties = new GxObjectCollection(context, "GAMWSLoginOutUserPropSDT", "GAM", "Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT", "Jalnora.Security.API.PostgreSQL");
				}
				return gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties ;
			}
			set {
				gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties = value;
			}
		}
		
		/// <summary>
		/// After this call ToJSON and writexml leave out Properties, until a getter creates a new
		/// empty collection.
		/// </summary>
		public void gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties_SetNull()
		{
			gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties = null;
			return  ;
		}



		/// <summary>
		/// Reads the field directly, so unlike the getters it never creates a collection as a side
		/// effect.
		/// </summary>
		public bool gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties_IsNull()
		{
			if (gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties == null)
			{
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// Same lazy pattern as Properties, with attribute items written as GAMWSLoginOutUserAttSDT
		/// elements.
		/// </summary>
		[ XmlArray(ElementName="Attributes", Namespace="GAM")]
		[ XmlArrayItem(Type=typeof( Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT ), ElementName= "GAMWSLoginOutUserAttSDT", Namespace="GAM"  , IsNullable=false)]
		[ SoapElement(ElementName="Attributes" )]
		public GxObjectCollection gxTpr_Attributes_GxObjectCollection
		{
			get {
				if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes == null )
				{
					gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes = new GxObjectCollection(context, "GAMWSLoginOutUserAttSDT", "GAM", "Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT", "Jalnora.Security.API.PostgreSQL");
				}
				return (GxObjectCollection) gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes ;
			}
			set {
				if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes == null )
				{
					gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes = new GxObjectCollection(context, "GAMWSLoginOutUserAttSDT", "GAM", "Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT", "Jalnora.Security.API.PostgreSQL");
				}
				gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes =  value;
			}
		}
		
		[ XmlIgnore]
		[ SoapIgnore]
		public IGxCollection gxTpr_Attributes
		{
			get {
				if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes == null )
				{
					gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes = new GxObjectCollection(context, "GAMWSLoginOutUserAttSDT", "GAM", "Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT", "Jalnora.Security.API.PostgreSQL");
				}
				return gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes ;
			}
			set {
				gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes = value;
			}
		}
		
		public void gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes_SetNull()
		{
			gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes = null;
			return  ;
		}



		public bool gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes_IsNull()
		{
			if (gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes == null)
			{
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// Roles holds plain strings; each one is written and read as an "item" element in the GAM
		/// namespace.
		/// </summary>
		[ XmlArray(ElementName="Roles", Namespace="GAM")]
		[ XmlArrayItem(Type=typeof( string) , ElementName="item"  , Namespace="GAM", IsNullable=false)]
		[ SoapElement(ElementName="Roles" )]
		public GxSimpleCollection gxTpr_Roles_GxSimpleCollection
		{
			get {
				if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles == null )
				{
					// Unlike the two object collections, this one is created without the context
					// or any type names.
					gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles = new GxSimpleCollection();
				}
				return (GxSimpleCollection) gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles ;
			}
			set {
				if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles == null )
				{
					gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles = new GxSimpleCollection();
				}
				gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles =  value;
			}
		}
		
		[ XmlIgnore]
		[ SoapIgnore]
		public IGxCollection gxTpr_Roles
		{
			get {
				if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles == null )
				{
					gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles = new GxSimpleCollection();
				}
				return gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles ;
			}
			set {
				gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles = value;
			}
		}
		
		public void gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles_SetNull()
		{
			gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles = null;
			return  ;
		}



		public bool gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles_IsNull()
		{
			if (gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles == null)
			{
				return true ;
			}
			return false ;
		}
		#endregion

		#region Serialization

		/// <summary>
		/// Serializes the whole object with XmlSerializer, using sNameSpace as the default
		/// namespace. The root name comes from XmlRoot, so the name and includeState arguments are
		/// not used. includeHeader only controls whether the XML declaration is written.
		/// </summary>
		public override String ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream stream = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(String.Empty, sNameSpace);
			ser.Serialize(xmlWriter, this, ns);
			// Writing leaves the stream positioned at its end; without rewinding, ReadToEnd would
			// return an empty string.
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader reader = new StreamReader(stream);
			string sxml = reader.ReadToEnd();
			stream.Close();
			return sxml;
		}

		/// <summary>
		/// An empty or whitespace-only string returns at once and leaves every field unchanged; a
		/// null s throws at Trim. The namespace is fixed to "GAM" and name is not used.
		/// </summary>
		public override void FromXml(string s, String name )
		{
			if ( s.Trim().Length == 0 )
				return ;
			XmlSerializer deserializer = new XmlSerializer(this.GetType(), "GAM");
			StringReader stream = new StringReader(s);
			Sdtgamwslogin_v20GAMWSLoginOutUserSDT obj;
			// Deserializes into a separate temporary instance built by the parameterless
			// constructor, then copies its values into this one.
			obj = (Sdtgamwslogin_v20GAMWSLoginOutUserSDT) deserializer.Deserialize(stream);
			stream.Close();
			this.gxTpr_Code = obj.gxTpr_Code;
			this.gxTpr_Firstname = obj.gxTpr_Firstname;
			this.gxTpr_Lastname = obj.gxTpr_Lastname;
			this.gxTpr_Email = obj.gxTpr_Email;
			// The collections are taken over by reference through the IGxCollection setters, so
			// this object ends up holding the temporary instance's collection objects; a
			// collection absent from the XML can arrive here as null.
			this.gxTpr_Properties = obj.gxTpr_Properties;
			this.gxTpr_Attributes = obj.gxTpr_Attributes;
			this.gxTpr_Roles = obj.gxTpr_Roles;
		}

		/// <summary>
		/// Manual reader over the GeneXus XML reader. It returns 1 when the starting element is
		/// simple, otherwise the last Read result, or a negative count when a child element matches
		/// no field.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, String sName)
		{
			short itemType = 1;
			// Remembers the name of the element the reader starts on; the loop below stops when it
			// reaches that name again.
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0 )
			{
				itemType = oReader.Read();
				nOutParmCount = 0;
				// Continues until the reader is on a node named like sTagName whose NodeType is
				// not 1, or until a Read (or a collection read) returns 0 or less.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( itemType > 0 ) )
				{
					readOk = 0;
					// The checks are separate ifs, not else-ifs. Each matching branch advances the
					// reader, so several consecutive children can be consumed in one pass, in any
					// order. Local names go through StrCmp2, while the namespace must be exactly
					// "GAM"; a child in another namespace counts as unmatched.
					if ( (StringUtil.StrCmp2(oReader.LocalName, "Code") ) && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
					{
						// Takes the element's value, then Read moves past it so the next check
						// sees the following node.
						gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Code = oReader.Value;
						if (itemType> 0)
						{
							readOk = 1;
						}
						itemType = oReader.Read();
					}
					if ( (StringUtil.StrCmp2(oReader.LocalName, "FirstName") ) && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
					{
						gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Firstname = oReader.Value;
						if (itemType> 0)
						{
							readOk = 1;
						}
						itemType = oReader.Read();
					}
					if ( (StringUtil.StrCmp2(oReader.LocalName, "LastName") ) && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
					{
						gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Lastname = oReader.Value;
						if (itemType> 0)
						{
							readOk = 1;
						}
						itemType = oReader.Read();
					}
					if ( (StringUtil.StrCmp2(oReader.LocalName, "Email") ) && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
					{
						gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Email = oReader.Value;
						if (itemType> 0)
						{
							readOk = 1;
						}
						itemType = oReader.Read();
					}
					if ( (StringUtil.StrCmp2(oReader.LocalName, "Properties") ) && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
					{
						// Creates the collection if needed, so a Properties element, even an empty
						// one, leaves a non-null collection behind.
						if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties == null )
						{
							gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties = new GxObjectCollection(context, "GAMWSLoginOutUserPropSDT", "GAM", "Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT", "Jalnora.Security.API.PostgreSQL");
						}
						// readxmlcollection gets the wrapper name and the item element name, and
						// its return value replaces itemType; a simple (empty) element skips item
						// reading.
						if ( oReader.IsSimple == 0 )
						{
							itemType = gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties.readxmlcollection(oReader, "Properties", "GAMWSLoginOutUserPropSDT");
						}
						if (itemType> 0)
						{
							readOk = 1;
						}
						itemType = oReader.Read();
					}
					if ( (StringUtil.StrCmp2(oReader.LocalName, "Attributes") ) && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
					{
						if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes == null )
						{
							gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes = new GxObjectCollection(context, "GAMWSLoginOutUserAttSDT", "GAM", "Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT", "Jalnora.Security.API.PostgreSQL");
						}
						if ( oReader.IsSimple == 0 )
						{
							itemType = gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes.readxmlcollection(oReader, "Attributes", "GAMWSLoginOutUserAttSDT");
						}
						if (itemType> 0)
						{
							readOk = 1;
						}
						itemType = oReader.Read();
					}
					if ( (StringUtil.StrCmp2(oReader.LocalName, "Roles") ) && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
					{
						// Roles is created and filled the same way, with items named "item".
						if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles == null )
						{
							gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles = new GxSimpleCollection();
						}
						if ( oReader.IsSimple == 0 )
						{
							itemType = gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles.readxmlcollection(oReader, "Roles", "item");
						}
						if (itemType> 0)
						{
							readOk = 1;
						}
						itemType = oReader.Read();
					}
					// Counts passes through the loop; on failure this count becomes the error
					// code.
					nOutParmCount = (short)(nOutParmCount + 1);
					// No branch matched in this pass. The message is appended to the shared
					// context text, and itemType becomes minus the pass number, which ends the
					// loop; an unknown element found in the third pass returns -3.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						itemType = (short)(-1 * nOutParmCount);
					}
				}
			}
			return (short)(itemType);
		}
		/// <summary>
		/// Delegates with sIncludeState true; the overload never reads that flag.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, string sNameSpace, bool sIncludeState)
		{
			// A blank name or namespace falls back to "GAMWSLoginOutUserSDT" and "GAM".
			if (String.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "GAMWSLoginOutUserSDT";
			}
			if  (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
			{
				sNameSpace = "GAM";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character prefix "[*:nosend]" means no xmlns
			// attribute is written here, and the prefix is stripped. For example, "[*:nosend]GAM"
			// leaves sNameSpace as "GAM", so the per-field xmlns attributes below are also
			// skipped.
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Values are written with trailing spaces removed by RTrim. When the effective
			// namespace is not "GAM", an xmlns attribute of "GAM" is written after each field.
			oWriter.WriteElement("Code", StringUtil.RTrim( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Code));
			if (StringUtil.StrCmp(sNameSpace, "GAM") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteElement("FirstName", StringUtil.RTrim( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Firstname));
			if (StringUtil.StrCmp(sNameSpace, "GAM") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteElement("LastName", StringUtil.RTrim( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Lastname));
			if (StringUtil.StrCmp(sNameSpace, "GAM") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteElement("Email", StringUtil.RTrim( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Email));
			if (StringUtil.StrCmp(sNameSpace, "GAM") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			// Collections are written only when non-null. If the parent's namespace is already
			// GAM, the prefixed form is passed so the collection writer declares no namespace
			// again; otherwise plain "GAM" is passed so it does.
			if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties != null)
			{
				string sNameSpaceCollection;
				if (StringUtil.StrCmp(sNameSpace, "GAM") == 0)
				{
					sNameSpaceCollection = "[*:nosend]GAM";
				}
				else
				{
					sNameSpaceCollection = "GAM";
				}
				gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties.writexmlcollection(oWriter, "Properties", sNameSpaceCollection, "GAMWSLoginOutUserPropSDT", sNameSpaceCollection);
			}
			if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes != null)
			{
				string sNameSpaceCollection;
				if (StringUtil.StrCmp(sNameSpace, "GAM") == 0)
				{
					sNameSpaceCollection = "[*:nosend]GAM";
				}
				else
				{
					sNameSpaceCollection = "GAM";
				}
				gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes.writexmlcollection(oWriter, "Attributes", sNameSpaceCollection, "GAMWSLoginOutUserAttSDT", sNameSpaceCollection);
			}
			if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles != null)
			{
				string sNameSpaceCollection;
				if (StringUtil.StrCmp(sNameSpace, "GAM") == 0)
				{
					sNameSpaceCollection = "[*:nosend]GAM";
				}
				else
				{
					sNameSpaceCollection = "GAM";
				}
				// Roles items are written as "item" elements, matching what readxml expects.
				gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles.writexmlcollection(oWriter, "Roles", sNameSpaceCollection, "item", sNameSpaceCollection);
			}
			oWriter.WriteEndElement();
		}


		#endregion

		#region Private collection support
		#region Copiers
		/// <summary>
		/// Subclasses of the item types with no added members and an empty constructor.
		/// </summary>
		public class gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties_Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT_80compatibility : Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT
		{
			public gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties_Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT_80compatibility()	 
			{
			}
		}
		public class gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_80compatibility : Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT
		{
			public gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_80compatibility()	 
			{
			}
		}
		#endregion
		#endregion

		/// <summary>
		/// Resets the four strings and sTagName. The collections are left untouched, so on a new
		/// instance they stay null until first use.
		/// </summary>
		public void initialize()
		{
			gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Code = "";
			gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Firstname = "";
			gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Lastname = "";
			gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Email = "";
			sTagName = "";
			return  ;
		}



		#region Private Members

		/// <summary>
		/// Scratch state of readxml kept on the instance rather than in locals: readOk marks
		/// whether the current pass matched a field, nOutParmCount counts passes.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Code ;
		protected string gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Firstname ;
		protected string gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Lastname ;
		protected string gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Email ;
		/// <summary>
		/// The start element's name recorded by readxml; it is used for the loop's end test and for
		/// error messages.
		/// </summary>
		protected string sTagName;
		/// <summary>
		/// Starts null and is created only by a getter, a collection-typed setter or readxml;
		/// ToJSON and writexml test it for null.
		/// </summary>
		[ObjectCollection(ItemType=typeof( string ))]
		protected IGxCollection gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles=null ;
		[ObjectCollection(ItemType=typeof( Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT ))]
		protected IGxCollection gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties=null ;
		[ObjectCollection(ItemType=typeof( Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT ))]
		protected IGxCollection gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes=null ;
		#endregion

	}
}
