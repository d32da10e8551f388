/*
 * Holds the user returned by a login: code, first and last name, e-mail, and a collection of
 * RoleItem entries. It converts this user to and from XML and JSON in the same two ways as the
 * other structures: XmlSerializer via ToXml/FromXml, and hand-written readxml/writexml. The
 * strings start empty, but the roles field stays null until readxml, FromXml or a property touches
 * it. While it is null, writexml and ToJSON leave Roles out entirely. Reading either roles
 * property creates an empty collection, so after that an empty Roles is emitted.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using System.Xml.Serialization;
namespace Jalnora.Security.API
{
	[System.Xml.Serialization.XmlRootAttribute(ElementName="GAMWSLoginOutUserSDT" )]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="GAMWSLoginOutUserSDT" , Namespace="GAM" )]
	[System.ServiceModel.XmlSerializerFormat]
    [Serializable]
	[XmlInclude(typeof(Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem))]
	public class Sdtgamwslogin_v10GAMWSLoginOutUserSDT : GxUserType
	{
		public Sdtgamwslogin_v10GAMWSLoginOutUserSDT( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Code = "";
			gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Firstname = "";
			gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Lastname = "";
			gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Email = "";
		}

		public Sdtgamwslogin_v10GAMWSLoginOutUserSDT( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared and created lazily. Nothing here fills it, so JsonMap returns null for every
		/// name.
		/// </summary>
		private static Hashtable mapper;
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value]; ;
		}

		/// <summary>
		/// XmlSerializer writes into memory, and the stream is rewound and read back as a string.
		/// Only includeHeader has an effect, through OmitXmlDeclaration.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string result;
			XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream mem = new System.IO.MemoryStream();
			XmlWriter xw;
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			XmlWriterSettings wSettings = new XmlWriterSettings();
			wSettings.OmitXmlDeclaration = !includeHeader;

			xw = XmlWriter.Create(mem, wSettings);
			ns.Add(String.Empty, sNameSpace);
			ser.Serialize(xw, this, ns);
				

			mem.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(mem);
			result = sr.ReadToEnd();
			mem.Close();
			return result;
		}

		/// <summary>
		/// Blank input changes nothing. Otherwise a temporary instance is deserialized in "GAM",
		/// and all five values are copied. Roles takes the temporary's collection object itself,
		/// not copies of its items.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
				return;
			Sdtgamwslogin_v10GAMWSLoginOutUserSDT deserialized ;
			XmlSerializer ser = new XmlSerializer(this.GetType(),"GAM");
			System.IO.StringReader sr = new System.IO.StringReader(s);
			deserialized = (Sdtgamwslogin_v10GAMWSLoginOutUserSDT)ser.Deserialize(sr);
			sr.Close();
			Sdtgamwslogin_v10GAMWSLoginOutUserSDT obj;
			obj = this;
			obj.gxTpr_Code=deserialized.gxTpr_Code;
			obj.gxTpr_Firstname=deserialized.gxTpr_Firstname;
			obj.gxTpr_Lastname=deserialized.gxTpr_Lastname;
			obj.gxTpr_Email=deserialized.gxTpr_Email;
			obj.gxTpr_Roles=deserialized.gxTpr_Roles;
		}

		/// <summary>
		/// Walks child elements until the opening tag's end, matching each one by local name and
		/// the "GAM" namespace. A pass that matches nothing appends the tag and raw XML to
		/// context.sSOAPErrMsg. It then returns the negated pass count, for example -3 when the
		/// third child is unrecognized.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError=1 ;
			sTagName = oReader.Name;
			// An element reported as simple is not descended into, and 1 is returned.
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "Code") && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
					{
						gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Code = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// The checks run one after another in a single pass. When children arrive in
					// the written order Code, FirstName, LastName, EMail, Roles, several can be
					// consumed in one pass.
					if ( StringUtil.StrCmp2(oReader.LocalName, "FirstName") && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
					{
						gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Firstname = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "LastName") && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
					{
						gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Lastname = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "EMail") && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
					{
						gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Email = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// The collection is created on first use, so a reply without Roles keeps it
					// null. Its items are read by readxmlcollection only when the element is not
					// simple. The status that call returns, cast to short, decides whether the
					// pass counts as successful.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Roles") && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
					{
						if ( gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Roles == null )
						{
							gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Roles = new GxObjectCollection(context, "GAMWSLoginOutUserSDT.RoleItem", "GAM", "Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem", "Jalnora.Security.API.Oracle");
						}
						if ( oReader.IsSimple == 0 )
						{
							GXSoapError = (short)(gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Roles.readxmlcollection(oReader, "Roles", "GAMWSLoginOutUserSDT.RoleItem"));
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// nOutParmCount counts passes, not fields, so the negative result identifies
					// the failing pass.
					nOutParmCount = (short)(nOutParmCount+1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + "" + StringUtil.NewLine( );
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Blank name and namespace default to "GAMWSLoginOutUserSDT" and "GAM". The "[*:nosend]"
		/// prefix, 10 characters long, suppresses this element's xmlns and is stripped before the
		/// comparisons below.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "GAMWSLoginOutUserSDT";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GAM";
			}
			oWriter.WriteStartElement(sName);
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("Code", StringUtil.RTrim( gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Code));
			// An xmlns "GAM" attribute is added after each scalar child only when the effective
			// namespace is not already "GAM".
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteElement("FirstName", StringUtil.RTrim( gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Firstname));
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteElement("LastName", StringUtil.RTrim( gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Lastname));
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteElement("EMail", StringUtil.RTrim( gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Email));
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			// A null collection produces no Roles element. An empty but non-null one is still
			// handed to writexmlcollection.
			if ( gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Roles != null )
			{
				string sNameSpace1;
				// When the effective namespace is already "GAM", the marked form is passed so the
				// collection skips a redundant xmlns. Otherwise plain "GAM" makes it declare the
				// namespace itself.
				if ( StringUtil.StrCmp(sNameSpace, "GAM") == 0 )
				{
					sNameSpace1 = "[*:nosend]GAM";
				}
				else
				{
					sNameSpace1 = "GAM";
				}
				gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Roles.writexmlcollection(oWriter, "Roles", sNameSpace1, "GAMWSLoginOutUserSDT.RoleItem", sNameSpace1);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// includeState is ignored. The four strings are always added, and Roles only when
		/// non-null.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Code", gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Code, false);
			AddObjectProperty("FirstName", gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Firstname, false);
			AddObjectProperty("LastName", gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Lastname, false);
			AddObjectProperty("EMail", gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Email, false);
			if (gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Roles != null)
			{
				AddObjectProperty("Roles", gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Roles, false);
			}
			return  ;
		}



		[SoapElement(ElementName="Code" )]
		[XmlElement(ElementName="Code"  , Namespace="GAM" )]
		public string gxTpr_Code
		{
			get {
				return gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Code; 
			}
			set {
				gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Code = value;
			}
		}

		[SoapElement(ElementName="FirstName" )]
		[XmlElement(ElementName="FirstName"  , Namespace="GAM" )]
		public string gxTpr_Firstname
		{
			get {
				return gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Firstname; 
			}
			set {
				gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Firstname = value;
			}
		}

		[SoapElement(ElementName="LastName" )]
		[XmlElement(ElementName="LastName"  , Namespace="GAM" )]
		public string gxTpr_Lastname
		{
			get {
				return gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Lastname; 
			}
			set {
				gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Lastname = value;
			}
		}

		[SoapElement(ElementName="EMail" )]
		[XmlElement(ElementName="EMail"  , Namespace="GAM" )]
		public string gxTpr_Email
		{
			get {
				return gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Email; 
			}
			set {
				gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Email = value;
			}
		}

		/// <summary>
		/// View used by XmlSerializer. The getter creates an empty collection when the field is
		/// null and casts the field to GxObjectCollection, which throws if the field holds another
		/// IGxCollection type. The setter ends by storing value.
		/// </summary>
		[SoapElement(ElementName="Roles" )]
		[XmlArray(ElementName="Roles"  , Namespace="GAM" )]
		[XmlArrayItemAttribute(Type= typeof( Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem ), ElementName= "GAMWSLoginOutUserSDT.RoleItem"  , IsNullable=false, Namespace="GAM")]
		public GxObjectCollection gxTpr_Roles_GxObjectCollection
		{
			get {
				if ( gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Roles == null )
				{
					gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Roles = new GxObjectCollection(context, "GAMWSLoginOutUserSDT.RoleItem", "GAM", "Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem", "Jalnora.Security.API.Oracle");
				}
				return (GxObjectCollection)gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Roles ;
			}
			set {
				if ( gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Roles == null )
				{
					gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Roles = new GxObjectCollection(context, "GAMWSLoginOutUserSDT.RoleItem", "GAM", "Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem", "Jalnora.Security.API.Oracle");
				}
				gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Roles =  value;
			}
		}


		/// <summary>
		/// View for code, hidden from XML and SOAP serialization. Reading it creates an empty
		/// collection, so after that call writexml and ToJSON emit an empty Roles.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public GeneXus.Utils.IGxCollection gxTpr_Roles 
		{
			get {
				if ( gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Roles == null )
				{
					gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Roles = new GxObjectCollection(context, "GAMWSLoginOutUserSDT.RoleItem", "GAM", "Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem", "Jalnora.Security.API.Oracle");
				}
				return gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Roles ;
			}
			set {
				gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Roles = value;
			}
		}

		/// <summary>
		/// Returns the field to null, so writexml and ToJSON again omit Roles.
		/// </summary>
		public void gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Roles_SetNull()
		{
			gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Roles = null;
		}


		/// <summary>
		/// Reports null only; an empty collection returns false.
		/// </summary>
		public bool gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Roles_IsNull()
		{
			if (gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Roles== null)
			{
				 return true;
			}
			return false;
		}
		#endregion

		/// <summary>
		/// Resets the four strings and sTagName. Roles is not touched.
		/// </summary>
		public void initialize()
		{
			gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Code = "";
			gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Firstname = "";
			gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Lastname = "";
			gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Email = "";
			sTagName = "";
			return  ;
		}

		/// <summary>
		/// Adds nothing to RoleItem; it only supplies a further type name for the same item shape.
		/// </summary>
		public class gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Roles_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem_80compatibility : Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem 
		{
		}

		#region Class Members 

		protected short readOk;
		protected short nOutParmCount;
		/// <summary>
		/// Records the item type of the collection for code that inspects this attribute; the field
		/// starts null.
		/// </summary>
		[ObjectCollectionAttribute( ItemType=typeof( Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem ))]
		protected IGxCollection gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Roles=null ;
		protected string gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Code ;
		protected string gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Firstname ;
		protected string gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Lastname ;
		protected string gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_Email ;
		 protected string   sTagName;
		#endregion
	}
}
