/*
 * Holds one user record from a login web service: four text fields (code, first name, last name,
 * email), a collection of property items, a collection of attribute items and a list of role
 * strings. It has two XML paths. ToXml and FromXml hand the whole object to .NET's XmlSerializer,
 * which is steered by the attributes on the gxTpr_ properties. readxml and writexml instead walk a
 * GeneXus reader or writer one element at a time in the "GAM" namespace. ToJSON emits the same
 * fields as object properties. The three collection fields start null and are created on demand by
 * getters, readxml or setters. writexml and ToJSON skip a collection only while it is still null.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Data.SqlTypes;
using System.ServiceModel;
using System.ServiceModel.Channels;
using GeneXus.Application;
using GeneXus.XML;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	/// <summary>
	/// The XmlInclude attributes name the two item types of the collections so that XmlSerializer
	/// can map their elements when it builds a serializer for this class.
	/// </summary>
	[XmlRoot(ElementName="GAMWSLoginOutUserSDT")]
	[XmlType(TypeName="GAMWSLoginOutUserSDT" , Namespace="GAM" )]
	[Serializable]
	[XmlSerializerFormat]
	[XmlInclude(typeof(Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT))]
	[XmlInclude(typeof(Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT))]
	public class Sdtgamwslogin_v20GAMWSLoginOutUserSDT : GxUserType
	{
		/// <summary>
		/// Sets the four strings to empty rather than null, because XmlSerializer leaves out null
		/// string members but writes empty elements for empty ones. This constructor does not call
		/// initialize, so sTagName stays null until readxml sets it.
		/// </summary>
		public Sdtgamwslogin_v20GAMWSLoginOutUserSDT( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Code = "";

			gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Firstname = "";

			gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Lastname = "";

			gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Email = "";

		}

		/// <summary>
		/// Stores the context that readxml later uses for SOAP error messages and that collection
		/// constructors receive. initialize then resets the text fields and sTagName.
		/// </summary>
		public Sdtgamwslogin_v20GAMWSLoginOutUserSDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Static, so one table is shared by every instance. Nothing in this class adds entries, so
		/// JsonMap returns null for any name passed in.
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
		/// Serializes this object with XmlSerializer into an in-memory stream and reads it back as
		/// a string. includeHeader controls only whether the XML declaration is written.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXml;
			System.Xml.Serialization.XmlSerializer s;
			MemoryStream stream = new MemoryStream();
			XmlWriter xmlWriter;
			XmlSerializerNamespaces ns;
			StreamReader sr;
			XmlWriterSettings settings;
			settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			s = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			xmlWriter = XmlWriter.Create(stream, settings);
			ns = new XmlSerializerNamespaces();
			// Mapping the empty prefix to sNameSpace makes it the default namespace, so elements
			// come out unprefixed, e.g. <Code> rather than <p1:Code>.
			ns.Add( string.Empty, sNameSpace );
			s.Serialize(xmlWriter,this,ns); 
			stream.Seek(0, SeekOrigin.Begin);
			sr = new StreamReader(stream);
			sXml = sr.ReadToEnd();
			stream.Close();
			return sXml;
		}

		/// <summary>
		/// Input that is empty or only whitespace returns at once and leaves every field as it was.
		/// Otherwise the text is parsed with "GAM" as the default namespace, whatever name is
		/// passed.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
				return;
			Sdtgamwslogin_v20GAMWSLoginOutUserSDT sdt;
			System.Xml.Serialization.XmlSerializer ser;
			ser = new System.Xml.Serialization.XmlSerializer(this.GetType(),"GAM");
			System.IO.StringReader sr;
			sr = new System.IO.StringReader(s);
			sdt = (Sdtgamwslogin_v20GAMWSLoginOutUserSDT) ser.Deserialize(sr);
			sr.Close();
			// Copies each value from the parsed temporary object into this one. The collection
			// getters on the temporary create empty collections when absent, so after this call
			// all three collections here are non-null. The collection objects are assigned, not
			// copied item by item.
			this.gxTpr_Code = sdt.gxTpr_Code;
			this.gxTpr_Firstname = sdt.gxTpr_Firstname;
			this.gxTpr_Lastname = sdt.gxTpr_Lastname;
			this.gxTpr_Email = sdt.gxTpr_Email;
			this.gxTpr_Properties = sdt.gxTpr_Properties;
			this.gxTpr_Attributes = sdt.gxTpr_Attributes;
			this.gxTpr_Roles = sdt.gxTpr_Roles;
		}

		/// <summary>
		/// Returns 1 straight away for an empty element. Otherwise it reads children until it
		/// reaches the end tag matching the opening element's name. On error it returns 0 or a
		/// negative count.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			// The opening element's name is kept so the loop can recognise the matching end tag.
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// The loop stops when the reader is on a node with the opening name that is not of
				// type 1, or when a Read returns 0 or less. A nested child element that happens to
				// share the parent's name does not stop the loop while it is of type 1.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					// The checks below are separate ifs, not else-ifs. After one element is
					// consumed and Read advances, the following checks test the next node. Several
					// known elements in order can therefore be consumed in one pass, and readOk
					// records whether any of them matched.
					readOk = 0;
					// A child is taken only when its local name matches, its namespace is exactly
					// "GAM", and its type is not 2. The text value is stored and the reader then
					// moves on.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Code") && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
					{
						gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Code = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "FirstName") && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
					{
						gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Firstname = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "LastName") && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
					{
						gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Lastname = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Email") && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
					{
						gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Email = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Properties") && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
					{
						// The collection is created before reading, so a present but empty
						// <Properties/> still leaves an empty, non-null collection. Only a
						// non-simple element is handed to readxmlcollection; the Read that follows
						// moves past the element.
						if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties == null )
						{
							gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties = new GxObjectCollection(context, "GAMWSLoginOutUserPropSDT", "GAM", "Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT", "Jalnora.Security.API.Oracle");
						}
						if ( oReader.IsSimple == 0 )
						{
							GXSoapError = gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties.readxmlcollection(oReader, "Properties", "GAMWSLoginOutUserPropSDT");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Attributes") && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
					{
						if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes == null )
						{
							gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes = new GxObjectCollection(context, "GAMWSLoginOutUserAttSDT", "GAM", "Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT", "Jalnora.Security.API.Oracle");
						}
						if ( oReader.IsSimple == 0 )
						{
							GXSoapError = gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes.readxmlcollection(oReader, "Attributes", "GAMWSLoginOutUserAttSDT");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Roles") && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
					{
						if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles == null )
						{
							// Roles is a plain collection of strings, with each entry read from an
							// "item" element.
							gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles = new GxSimpleCollection();
						}
						if ( oReader.IsSimple == 0 )
						{
							GXSoapError = gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles.readxmlcollection(oReader, "Roles", "item");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Counts loop passes; the count becomes the magnitude of the error code below.
					nOutParmCount = (short)(nOutParmCount+1);
					// A pass that matched no known element is an error. For example, an unexpected
					// element met on the third pass yields -3, and that negative value ends the
					// loop.
					if ( readOk == 0 )
					{
						// The message is appended to the context's existing text, so errors from
						// several objects pile up in one string.
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)((nOutParmCount*-1));
					}
				}
			}
			return GXSoapError ;
		}

		/// <summary>
		/// Delegates to the four-argument overload with sIncludeState set to true.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Writes this object as an element whose name defaults to "GAMWSLoginOutUserSDT" and whose
		/// namespace defaults to "GAM" when blank. String values are right-trimmed, so trailing
		/// spaces are not sent.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			string GXStrNoPrefix ;
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "GAMWSLoginOutUserSDT";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GAM";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character marker "[*:nosend]" means the parent
			// already declared it. In that case no xmlns is written and the marker is cut off, so
			// "[*:nosend]GAM" becomes "GAM".
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("Code", StringUtil.RTrim( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Code));
			// When the element's own namespace is not "GAM", an xmlns="GAM" attribute is written
			// right after each child element, keeping the children in "GAM".
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteElement("FirstName", StringUtil.RTrim( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Firstname));
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteElement("LastName", StringUtil.RTrim( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Lastname));
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteElement("Email", StringUtil.RTrim( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Email));
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			// A null collection is left out entirely. When this element is already in "GAM", the
			// collection gets the marked namespace so it does not declare "GAM" again; otherwise
			// it receives plain "GAM" and declares it.
			if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties != null )
			{
				if ( StringUtil.StrCmp(sNameSpace, "GAM") == 0 )
				{
					GXStrNoPrefix = "[*:nosend]GAM";
				}
				else
				{
					GXStrNoPrefix = "GAM";
				}
				gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties.writexmlcollection(oWriter, "Properties", GXStrNoPrefix, "GAMWSLoginOutUserPropSDT", GXStrNoPrefix);
			}
			if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes != null )
			{
				if ( StringUtil.StrCmp(sNameSpace, "GAM") == 0 )
				{
					GXStrNoPrefix = "[*:nosend]GAM";
				}
				else
				{
					GXStrNoPrefix = "GAM";
				}
				gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes.writexmlcollection(oWriter, "Attributes", GXStrNoPrefix, "GAMWSLoginOutUserAttSDT", GXStrNoPrefix);
			}
			if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles != null )
			{
				if ( StringUtil.StrCmp(sNameSpace, "GAM") == 0 )
				{
					GXStrNoPrefix = "[*:nosend]GAM";
				}
				else
				{
					GXStrNoPrefix = "GAM";
				}
				gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles.writexmlcollection(oWriter, "Roles", GXStrNoPrefix, "item", GXStrNoPrefix);
			}
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// Delegates to ToJSON(true).
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// The four strings are always added, even when empty. Each collection is added only if it
		/// is not null.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Code", gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Code, false);

			AddObjectProperty("FirstName", gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Firstname, false);

			AddObjectProperty("LastName", gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Lastname, false);

			AddObjectProperty("Email", gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Email, false);

			if (gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties != null)
			{
				AddObjectProperty("Properties", gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties, false);
			}
			if (gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes != null)
			{
				AddObjectProperty("Attributes", gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes, false);
			}

			if (gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles != null)
			{
				AddObjectProperty("Roles", gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles, false);
			}
			return;
		}




		[XmlElement(ElementName="Code", Namespace="GAM")]
		[SoapElement(ElementName="Code" )]
		public  string gxTpr_Code
		{
			get { 
				return gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Code; 
			}
			set { 
				gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Code = (string)(value);
			}
		}



		[XmlElement(ElementName="FirstName", Namespace="GAM")]
		[SoapElement(ElementName="FirstName" )]
		public  string gxTpr_Firstname
		{
			get { 
				return gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Firstname; 
			}
			set { 
				gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Firstname = (string)(value);
			}
		}



		[XmlElement(ElementName="LastName", Namespace="GAM")]
		[SoapElement(ElementName="LastName" )]
		public  string gxTpr_Lastname
		{
			get { 
				return gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Lastname; 
			}
			set { 
				gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Lastname = (string)(value);
			}
		}



		[XmlElement(ElementName="Email", Namespace="GAM")]
		[SoapElement(ElementName="Email" )]
		public  string gxTpr_Email
		{
			get { 
				return gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Email; 
			}
			set { 
				gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Email = (string)(value);
			}
		}


		/// <summary>
		/// This is the member XmlSerializer sees for Properties; the IGxCollection property below
		/// is excluded from it. The getter creates an empty collection when none exists. The
		/// setter's cast throws InvalidCastException if the value is some other IGxCollection type.
		/// </summary>
		[SoapElement(ElementName="Properties" )]
		[XmlArray(ElementName="Properties", Namespace="GAM")]
		[XmlArrayItemAttribute(Type=typeof( Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT ), ElementName="GAMWSLoginOutUserPropSDT", Namespace="GAM" , IsNullable=false)]
		public  GxObjectCollection gxTpr_Properties_GxObjectCollection
		{
			get { 
				if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties == null )
				{
					gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties = new GxObjectCollection(context, "GAMWSLoginOutUserPropSDT", "GAM", "Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT", "Jalnora.Security.API.Oracle");
				}
				return (GxObjectCollection) gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties;
			}
			set { 
				if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties == null )
				{
					gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties = new GxObjectCollection(context, "GAMWSLoginOutUserPropSDT", "GAM", "Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT", "Jalnora.Security.API.Oracle");
				}
				gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties = (GxObjectCollection)value;
			}
		}
		/// <summary>
		/// Typed for general use and hidden from both serializers. Reading it creates the
		/// collection, which makes writexml and ToJSON emit it. The setter takes any IGxCollection,
		/// null included.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public  GeneXus.Utils.IGxCollection gxTpr_Properties
		{
			get { 
				if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties == null )
				{
					gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties = new GxObjectCollection(context, "GAMWSLoginOutUserPropSDT", "GAM", "Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT", "Jalnora.Security.API.Oracle");
				}
				return gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties;
			}
			set { 
				gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties = value;
			}
		}

		/// <summary>
		/// Nulling the field makes writexml and ToJSON skip Properties until something creates it
		/// again.
		/// </summary>
		public void gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties_SetNull()
		{
			gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties = null;
			return  ;
		}

		/// <summary>
		/// The only check on Properties that does not create the collection as a side effect, since
		/// every getter does.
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
		/// Serializer-facing view of Attributes, built like the Properties pair above. Item
		/// elements are named "GAMWSLoginOutUserAttSDT".
		/// </summary>
		[SoapElement(ElementName="Attributes" )]
		[XmlArray(ElementName="Attributes", Namespace="GAM")]
		[XmlArrayItemAttribute(Type=typeof( Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT ), ElementName="GAMWSLoginOutUserAttSDT", Namespace="GAM" , IsNullable=false)]
		public  GxObjectCollection gxTpr_Attributes_GxObjectCollection
		{
			get { 
				if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes == null )
				{
					gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes = new GxObjectCollection(context, "GAMWSLoginOutUserAttSDT", "GAM", "Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT", "Jalnora.Security.API.Oracle");
				}
				return (GxObjectCollection) gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes;
			}
			set { 
				if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes == null )
				{
					gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes = new GxObjectCollection(context, "GAMWSLoginOutUserAttSDT", "GAM", "Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT", "Jalnora.Security.API.Oracle");
				}
				gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes = (GxObjectCollection)value;
			}
		}
		/// <summary>
		/// Creates the collection on read; setting it to null makes writexml and ToJSON skip
		/// Attributes.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public  GeneXus.Utils.IGxCollection gxTpr_Attributes
		{
			get { 
				if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes == null )
				{
					gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes = new GxObjectCollection(context, "GAMWSLoginOutUserAttSDT", "GAM", "Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT", "Jalnora.Security.API.Oracle");
				}
				return gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes;
			}
			set { 
				gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes = value;
			}
		}

		/// <summary>
		/// Nulling the field makes writexml and ToJSON skip Attributes until something creates it
		/// again.
		/// </summary>
		public void gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes_SetNull()
		{
			gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes = null;
			return  ;
		}

		/// <summary>
		/// Tests for null without creating the collection, unlike the getters.
		/// </summary>
		public bool gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes_IsNull()
		{
			if (gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes == null)
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Serializer-facing view of Roles, a list of strings written as "item" elements in "GAM".
		/// The cast in the setter requires a GxSimpleCollection.
		/// </summary>
		[SoapElement(ElementName="Roles" )]
		[XmlArray(ElementName="Roles", Namespace="GAM")]
		[XmlArrayItemAttribute(Type=typeof( string ), ElementName="item", Namespace="GAM" , IsNullable=false)]
		public  GeneXus.Utils.GxSimpleCollection gxTpr_Roles_GxSimpleCollection
		{
			get { 
				if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles == null )
				{
					gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles = new GxSimpleCollection();
				}
				return (GeneXus.Utils.GxSimpleCollection) gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles;
			}
			set { 
				if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles == null )
				{
					gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles = new GxSimpleCollection();
				}
				gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles = (GeneXus.Utils.GxSimpleCollection)value;
			}
		}
		/// <summary>
		/// Creates an empty string collection on read; the setter takes any IGxCollection.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public  GeneXus.Utils.IGxCollection gxTpr_Roles
		{
			get { 
				if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles == null )
				{
					gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles = new GxSimpleCollection();
				}
				return gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles;
			}
			set { 
				gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles = value;
			}
		}

		/// <summary>
		/// Nulling the field makes writexml and ToJSON skip Roles until something creates it again.
		/// </summary>
		public void gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles_SetNull()
		{
			gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles = null;
			return  ;
		}

		/// <summary>
		/// Tests for null without creating the collection.
		/// </summary>
		public bool gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles_IsNull()
		{
			if (gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles == null)
			{
				return true ;
			}
			return false ;
		}



		/// <summary>
		/// Resets only the four strings and sTagName. Existing collections are left untouched.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Code = "";
			gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Firstname = "";
			gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Lastname = "";
			gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Email = "";
			sTagName = "";
			return  ;
		}


		/// <summary>
		/// readOk and nOutParmCount are scratch state for readxml, kept on the instance from one
		/// loop pass to the next.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Code ;
		protected string gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Firstname ;
		protected string gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Lastname ;
		protected string gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Email ;
		/// <summary>
		/// The ObjectCollection attributes record each collection's item type. These fields stay
		/// null until a getter, setter, readxml or FromXml fills them.
		/// </summary>
		[ObjectCollection(ItemType=typeof( Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT ))]
		protected IGxCollection gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties=null ;
		[ObjectCollection(ItemType=typeof( Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT ))]
		protected IGxCollection gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes=null ;
		[ObjectCollection(ItemType=typeof( string ))]
		protected IGxCollection gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles=null ;


		/// <summary>
		/// Set by readxml to the name of the element it started on; the loop's end-tag test
		/// compares against it.
		/// </summary>
		protected string sTagName;

		#region SDT v80compatibilityClass
		/// <summary>
		/// Adds no members to the property item type; it only derives from it with a parameterless
		/// constructor.
		/// </summary>
		public class gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties_Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT_80compatibility : Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT
		{
			public gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties_Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT_80compatibility() : base()
			{
			}
		}

		#endregion

		#region SDT v80compatibilityClass
		/// <summary>
		/// Adds no members to the attribute item type; it only derives from it with a parameterless
		/// constructor.
		/// </summary>
		public class gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_80compatibility : Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT
		{
			public gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_80compatibility() : base()
			{
			}
		}

		#endregion
	}
}
