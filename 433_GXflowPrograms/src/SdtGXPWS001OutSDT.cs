/*
 * Holds one reply record with numeric ids (message, user, website, channel, page, sector), string
 * fields (external user id, login, profile ids, names, status view) and an optional collection of
 * role items, and converts it to and from XML and JSON. ToXml and FromXml go through the .NET
 * XmlSerializer, which is driven by the attributes on the gxTpr_ properties. readxml and writexml
 * walk a GeneXus XML reader or writer one element at a time, and ToJSON adds each field as a
 * property. All paths share the protected gxTv_ fields, and the Roles collection is created lazily
 * on first access.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
namespace GXflow.Programs
{
	/// <summary>
	/// These attributes give the XmlSerializer path its root element name and the "GXportal"
	/// namespace, and XmlInclude registers the role item type that appears inside Roles.
	/// </summary>
	[XmlSerializerFormat]
	[XmlRoot(ElementName="GXPWS001OutSDT")]
	[XmlType(TypeName="GXPWS001OutSDT" , Namespace="GXportal" )]
	[XmlInclude( typeof(SdtGXPWS001OutSDT_RoleItem))]
	[Serializable]
	public class SdtGXPWS001OutSDT : GxUserType
	{
		/// <summary>
		/// XmlSerializer needs a parameterless constructor, and FromXml relies on it. Like
		/// initialize, it blanks the string fields, but it assigns no context and does not clear
		/// sTagName.
		/// </summary>
		public SdtGXPWS001OutSDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtGXPWS001OutSDT_Useridext = "";
			gxTv_SdtGXPWS001OutSDT_Userlogin = "";
			gxTv_SdtGXPWS001OutSDT_Userprofid = "";
			gxTv_SdtGXPWS001OutSDT_Userprofidext = "";
			gxTv_SdtGXPWS001OutSDT_Userlastname = "";
			gxTv_SdtGXPWS001OutSDT_Userfirstname = "";
			gxTv_SdtGXPWS001OutSDT_Statusview = "";

		}

		/// <summary>
		/// The stored context is later passed to any Roles collection this instance creates, and
		/// readxml uses it to accumulate error text.
		/// </summary>
		public SdtGXPWS001OutSDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// The table is static, so all instances share it. It is created empty on the first call
		/// and nothing here adds entries, so JsonMap returns null for every key.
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

		/// <summary>
		/// The whole object is serialized with the given namespace as the default; includeHeader
		/// only decides whether the XML declaration is written.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXml;
			XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			XmlWriter writer =  XmlWriter.Create(stream, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader});
			XmlSerializerNamespaces xmlSerializerNamespaces = new XmlSerializerNamespaces();
			// Mapping the empty prefix to the namespace makes it the default, so elements are
			// written without a prefix.
			xmlSerializerNamespaces.Add(string.Empty, sNameSpace);
			serializer.Serialize(writer, this, xmlSerializerNamespaces);
			// Rewinding is required because the writer leaves the position at the end, and reading
			// from there would return an empty string.
			stream.Seek(0, System.IO.SeekOrigin.Begin); 
			System.IO.StreamReader sr = new System.IO.StreamReader(stream);
			sXml = sr.ReadToEnd();
			stream.Close();
			return sXml;
		}

		/// <summary>
		/// Empty or whitespace input leaves the object unchanged. Otherwise the input is
		/// deserialized into a new instance in the "GXportal" namespace, and its values are copied
		/// onto this object so that existing references see them.
		/// </summary>
		public  override void FromXml(string s, string name)
		{
			if (string.IsNullOrWhiteSpace(s))
				return;
			SdtGXPWS001OutSDT p;
			var serializer = new XmlSerializer(this.GetType(), "GXportal");
			using (var stream = new System.IO.StringReader(s))
			{
				p = (SdtGXPWS001OutSDT)serializer.Deserialize(stream);
			}
			this.gxTpr_Messageid = p.gxTpr_Messageid;
			this.gxTpr_Userid = p.gxTpr_Userid;
			this.gxTpr_Useridext = p.gxTpr_Useridext;
			this.gxTpr_Userlogin = p.gxTpr_Userlogin;
			this.gxTpr_Userprofid = p.gxTpr_Userprofid;
			this.gxTpr_Userprofidext = p.gxTpr_Userprofidext;
			this.gxTpr_Userlastname = p.gxTpr_Userlastname;
			this.gxTpr_Userfirstname = p.gxTpr_Userfirstname;
			this.gxTpr_Websiteid = p.gxTpr_Websiteid;
			this.gxTpr_Channelid = p.gxTpr_Channelid;
			this.gxTpr_Pageid = p.gxTpr_Pageid;
			this.gxTpr_Sectorid = p.gxTpr_Sectorid;
			this.gxTpr_Statusview = p.gxTpr_Statusview;
			// This takes over the deserialized instance's collection reference rather than copying
			// its items.
			this.gxTpr_Roles = p.gxTpr_Roles;
			return;
		}
		/// <summary>
		/// Returns a positive value on success and a negative value on failure. If the outer
		/// element has no children (IsSimple is not 0), it returns 1 without reading any field.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName ) 
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// The loop continues while the current node is not the closing tag of the outer
				// element (same name and not node type 1) and the last read succeeded.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					// The field checks are separate ifs, not else-ifs, and each matching check
					// advances the reader. One pass can therefore consume several consecutive
					// elements, as long as they arrive in the same order as the checks.
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "MESSAGEID") )
					{
						// NumberUtil.Val parses using "." as the decimal separator, and the cast
						// truncates; for example, "42" gives 42. The other numeric fields follow
						// the same pattern.
						gxTv_SdtGXPWS001OutSDT_Messageid = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "USERID") )
					{
						gxTv_SdtGXPWS001OutSDT_Userid = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "USERIDEXT") )
					{
						gxTv_SdtGXPWS001OutSDT_Useridext = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "USERLOGIN") )
					{
						gxTv_SdtGXPWS001OutSDT_Userlogin = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "USERPROFID") )
					{
						gxTv_SdtGXPWS001OutSDT_Userprofid = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "USERPROFIDEXT") )
					{
						gxTv_SdtGXPWS001OutSDT_Userprofidext = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "USERLASTNAME") )
					{
						gxTv_SdtGXPWS001OutSDT_Userlastname = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "USERFIRSTNAME") )
					{
						gxTv_SdtGXPWS001OutSDT_Userfirstname = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WEBSITEID") )
					{
						gxTv_SdtGXPWS001OutSDT_Websiteid = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "CHANNELID") )
					{
						gxTv_SdtGXPWS001OutSDT_Channelid = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "PAGEID") )
					{
						gxTv_SdtGXPWS001OutSDT_Pageid = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "SECTORID") )
					{
						gxTv_SdtGXPWS001OutSDT_Sectorid = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "STATUSVIEW") )
					{
						gxTv_SdtGXPWS001OutSDT_Statusview = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// The collection is created first so readxmlcollection has a target. An empty
					// Roles element leaves an empty but non-null collection.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Roles") )
					{
						if ( gxTv_SdtGXPWS001OutSDT_Roles == null )
						{
							gxTv_SdtGXPWS001OutSDT_Roles = new GxObjectCollection( context, "GXPWS001OutSDT.RoleItem", "GXportal", "SdtGXPWS001OutSDT_RoleItem", "GXflow.Programs");
						}
						if ( oReader.IsSimple == 0 )
						{
							GXSoapError = gxTv_SdtGXPWS001OutSDT_Roles.readxmlcollection(oReader, "Roles", "RoleItem");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// nOutParmCount numbers the passes. If no field matched in a pass, error text
					// is appended and the result becomes minus that count; an unknown element
					// found on the third pass returns -3 and ends the loop.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		/// <summary>
		/// Delegates with includeState set to true.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// Blank name and namespace fall back to "GXPWS001OutSDT" and "GXportal". A "[*:nosend]"
		/// prefix means the namespace is already declared by the caller, so no xmlns attribute is
		/// written and the prefix is stripped; for example, "[*:nosend]GXportal" has length 18 and
		/// becomes the last 8 characters, "GXportal".
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState )
		{
			string sNameSpace1;
			if (String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "GXPWS001OutSDT";
			}
			if (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXportal";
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
			// Str formats to a fixed width of 5 with 0 decimals, and Trim removes the padding, so
			// 7 is written as "7". USERID uses width 12, and the other ids use width 6.
			oWriter.WriteElement("MESSAGEID", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGXPWS001OutSDT_Messageid), 5, 0)));
			// When the enclosing namespace is not "GXportal", an xmlns="GXportal" attribute
			// follows each child element so the fields stay in that namespace.
			if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXportal");
			}
			oWriter.WriteElement("USERID", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGXPWS001OutSDT_Userid), 12, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXportal");
			}
			// String fields are right-trimmed, so trailing spaces are not sent.
			oWriter.WriteElement("USERIDEXT", StringUtil.RTrim( gxTv_SdtGXPWS001OutSDT_Useridext));
			if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXportal");
			}
			oWriter.WriteElement("USERLOGIN", StringUtil.RTrim( gxTv_SdtGXPWS001OutSDT_Userlogin));
			if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXportal");
			}
			oWriter.WriteElement("USERPROFID", StringUtil.RTrim( gxTv_SdtGXPWS001OutSDT_Userprofid));
			if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXportal");
			}
			oWriter.WriteElement("USERPROFIDEXT", StringUtil.RTrim( gxTv_SdtGXPWS001OutSDT_Userprofidext));
			if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXportal");
			}
			oWriter.WriteElement("USERLASTNAME", StringUtil.RTrim( gxTv_SdtGXPWS001OutSDT_Userlastname));
			if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXportal");
			}
			oWriter.WriteElement("USERFIRSTNAME", StringUtil.RTrim( gxTv_SdtGXPWS001OutSDT_Userfirstname));
			if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXportal");
			}
			oWriter.WriteElement("WEBSITEID", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGXPWS001OutSDT_Websiteid), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXportal");
			}
			oWriter.WriteElement("CHANNELID", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGXPWS001OutSDT_Channelid), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXportal");
			}
			oWriter.WriteElement("PAGEID", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGXPWS001OutSDT_Pageid), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXportal");
			}
			oWriter.WriteElement("SECTORID", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGXPWS001OutSDT_Sectorid), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXportal");
			}
			oWriter.WriteElement("STATUSVIEW", StringUtil.RTrim( gxTv_SdtGXPWS001OutSDT_Statusview));
			if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXportal");
			}
			// A null collection omits the Roles element entirely, whereas an empty collection
			// still writes it.
			if ( gxTv_SdtGXPWS001OutSDT_Roles != null )
			{
				// If the enclosing namespace is already "GXportal", the nosend prefix stops the
				// collection from repeating the declaration; otherwise it declares "GXportal"
				// itself.
				if ( StringUtil.StrCmp(sNameSpace, "GXportal") == 0 )
				{
					sNameSpace1 = "[*:nosend]GXportal";
				}
				else
				{
					sNameSpace1 = "GXportal";
				}
				gxTv_SdtGXPWS001OutSDT_Roles.writexmlcollection(oWriter, "Roles", sNameSpace1, "RoleItem", sNameSpace1);
			}
			oWriter.WriteEndElement();
		}
		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Each field is added under the same uppercase name that readxml and writexml use.
		/// includeState is not consulted, and Roles is left out when it is null.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("MESSAGEID", gxTv_SdtGXPWS001OutSDT_Messageid, false);

			AddObjectProperty("USERID", gxTv_SdtGXPWS001OutSDT_Userid, false);

			AddObjectProperty("USERIDEXT", gxTv_SdtGXPWS001OutSDT_Useridext, false);

			AddObjectProperty("USERLOGIN", gxTv_SdtGXPWS001OutSDT_Userlogin, false);

			AddObjectProperty("USERPROFID", gxTv_SdtGXPWS001OutSDT_Userprofid, false);

			AddObjectProperty("USERPROFIDEXT", gxTv_SdtGXPWS001OutSDT_Userprofidext, false);

			AddObjectProperty("USERLASTNAME", gxTv_SdtGXPWS001OutSDT_Userlastname, false);

			AddObjectProperty("USERFIRSTNAME", gxTv_SdtGXPWS001OutSDT_Userfirstname, false);

			AddObjectProperty("WEBSITEID", gxTv_SdtGXPWS001OutSDT_Websiteid, false);

			AddObjectProperty("CHANNELID", gxTv_SdtGXPWS001OutSDT_Channelid, false);

			AddObjectProperty("PAGEID", gxTv_SdtGXPWS001OutSDT_Pageid, false);

			AddObjectProperty("SECTORID", gxTv_SdtGXPWS001OutSDT_Sectorid, false);

			AddObjectProperty("STATUSVIEW", gxTv_SdtGXPWS001OutSDT_Statusview, false);
			if( gxTv_SdtGXPWS001OutSDT_Roles != null)
			{
				AddObjectProperty("Roles", gxTv_SdtGXPWS001OutSDT_Roles, false);
			}
		}

		#region Properties

		/// <summary>
		/// The XmlElement and SoapElement names match the element names used by readxml and
		/// writexml, so both XML paths read and write the same tags.
		/// </summary>
		[SoapElement (ElementName="MESSAGEID" )]
		[XmlElement(ElementName="MESSAGEID")]
		public int gxTpr_Messageid
		{
			get {
				return gxTv_SdtGXPWS001OutSDT_Messageid ;
			}

			set {
				gxTv_SdtGXPWS001OutSDT_Messageid = (int)(value);
			}

		}

		[SoapElement (ElementName="USERID" )]
		[XmlElement(ElementName="USERID")]
		public long gxTpr_Userid
		{
			get {
				return gxTv_SdtGXPWS001OutSDT_Userid ;
			}

			set {
				gxTv_SdtGXPWS001OutSDT_Userid = (long)(value);
			}

		}

		[SoapElement (ElementName="USERIDEXT" )]
		[XmlElement(ElementName="USERIDEXT")]
		public string gxTpr_Useridext
		{
			get {
				return gxTv_SdtGXPWS001OutSDT_Useridext ;
			}

			set {
				gxTv_SdtGXPWS001OutSDT_Useridext = (string)(value);
			}

		}

		[SoapElement (ElementName="USERLOGIN" )]
		[XmlElement(ElementName="USERLOGIN")]
		public string gxTpr_Userlogin
		{
			get {
				return gxTv_SdtGXPWS001OutSDT_Userlogin ;
			}

			set {
				gxTv_SdtGXPWS001OutSDT_Userlogin = (string)(value);
			}

		}

		[SoapElement (ElementName="USERPROFID" )]
		[XmlElement(ElementName="USERPROFID")]
		public string gxTpr_Userprofid
		{
			get {
				return gxTv_SdtGXPWS001OutSDT_Userprofid ;
			}

			set {
				gxTv_SdtGXPWS001OutSDT_Userprofid = (string)(value);
			}

		}

		[SoapElement (ElementName="USERPROFIDEXT" )]
		[XmlElement(ElementName="USERPROFIDEXT")]
		public string gxTpr_Userprofidext
		{
			get {
				return gxTv_SdtGXPWS001OutSDT_Userprofidext ;
			}

			set {
				gxTv_SdtGXPWS001OutSDT_Userprofidext = (string)(value);
			}

		}

		[SoapElement (ElementName="USERLASTNAME" )]
		[XmlElement(ElementName="USERLASTNAME")]
		public string gxTpr_Userlastname
		{
			get {
				return gxTv_SdtGXPWS001OutSDT_Userlastname ;
			}

			set {
				gxTv_SdtGXPWS001OutSDT_Userlastname = (string)(value);
			}

		}

		[SoapElement (ElementName="USERFIRSTNAME" )]
		[XmlElement(ElementName="USERFIRSTNAME")]
		public string gxTpr_Userfirstname
		{
			get {
				return gxTv_SdtGXPWS001OutSDT_Userfirstname ;
			}

			set {
				gxTv_SdtGXPWS001OutSDT_Userfirstname = (string)(value);
			}

		}

		[SoapElement (ElementName="WEBSITEID" )]
		[XmlElement(ElementName="WEBSITEID")]
		public int gxTpr_Websiteid
		{
			get {
				return gxTv_SdtGXPWS001OutSDT_Websiteid ;
			}

			set {
				gxTv_SdtGXPWS001OutSDT_Websiteid = (int)(value);
			}

		}

		[SoapElement (ElementName="CHANNELID" )]
		[XmlElement(ElementName="CHANNELID")]
		public int gxTpr_Channelid
		{
			get {
				return gxTv_SdtGXPWS001OutSDT_Channelid ;
			}

			set {
				gxTv_SdtGXPWS001OutSDT_Channelid = (int)(value);
			}

		}

		[SoapElement (ElementName="PAGEID" )]
		[XmlElement(ElementName="PAGEID")]
		public int gxTpr_Pageid
		{
			get {
				return gxTv_SdtGXPWS001OutSDT_Pageid ;
			}

			set {
				gxTv_SdtGXPWS001OutSDT_Pageid = (int)(value);
			}

		}

		[SoapElement (ElementName="SECTORID" )]
		[XmlElement(ElementName="SECTORID")]
		public int gxTpr_Sectorid
		{
			get {
				return gxTv_SdtGXPWS001OutSDT_Sectorid ;
			}

			set {
				gxTv_SdtGXPWS001OutSDT_Sectorid = (int)(value);
			}

		}

		[SoapElement (ElementName="STATUSVIEW" )]
		[XmlElement(ElementName="STATUSVIEW")]
		public string gxTpr_Statusview
		{
			get {
				return gxTv_SdtGXPWS001OutSDT_Statusview ;
			}

			set {
				gxTv_SdtGXPWS001OutSDT_Statusview = (string)(value);
			}

		}

		/// <summary>
		/// This empty subclass lets the serializer accept items named "GXPWS001OutSDT.RoleItem" in
		/// addition to "RoleItem" within Roles.
		/// </summary>
		public class gxTv_SdtGXPWS001OutSDT_Roles_SdtGXPWS001OutSDT_RoleItem_80compatibility:SdtGXPWS001OutSDT_RoleItem {}
		[SoapElement (ElementName="Roles" )]
		[XmlArray(ElementName="Roles"  )]
		[XmlArrayItemAttribute(Type=typeof( SdtGXPWS001OutSDT_RoleItem ), ElementName="RoleItem"  , IsNullable=false)]
		[XmlArrayItemAttribute(Type=typeof( gxTv_SdtGXPWS001OutSDT_Roles_SdtGXPWS001OutSDT_RoleItem_80compatibility ), ElementName="GXPWS001OutSDT.RoleItem"  , IsNullable=false)]
		public GxObjectCollection gxTpr_Roles_GxObjectCollection
		{
			get {
				if ( gxTv_SdtGXPWS001OutSDT_Roles == null )
				{
					gxTv_SdtGXPWS001OutSDT_Roles = new GxObjectCollection(context, "GXPWS001OutSDT.RoleItem", "GXportal", "SdtGXPWS001OutSDT_RoleItem", "GXflow.Programs");
				}
				return (GxObjectCollection)gxTv_SdtGXPWS001OutSDT_Roles ;
			}

			set {
				if ( gxTv_SdtGXPWS001OutSDT_Roles == null )
				{
					gxTv_SdtGXPWS001OutSDT_Roles = new GxObjectCollection(context, "GXPWS001OutSDT.RoleItem", "GXportal", "SdtGXPWS001OutSDT_RoleItem", "GXflow.Programs");
				}
				gxTv_SdtGXPWS001OutSDT_Roles =  value;
			}

		}

		/// <summary>
		/// This is the view code uses, and it is hidden from the XmlSerializer. Reading it creates
		/// the collection, so afterwards Roles_IsNull returns false and an empty Roles is written.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public IGxCollection gxTpr_Roles
		{
			get {
				if ( gxTv_SdtGXPWS001OutSDT_Roles == null )
				{
					gxTv_SdtGXPWS001OutSDT_Roles = new GxObjectCollection(context, "GXPWS001OutSDT.RoleItem", "GXportal", "SdtGXPWS001OutSDT_RoleItem", "GXflow.Programs");
				}
				return gxTv_SdtGXPWS001OutSDT_Roles ;
			}

			set {
				// Assigning null here has the same effect as SetNull.
				gxTv_SdtGXPWS001OutSDT_Roles = value;

			}

		}

		/// <summary>
		/// After this call, writexml and ToJSON omit Roles until a getter or readxml creates the
		/// collection again.
		/// </summary>
		public void gxTv_SdtGXPWS001OutSDT_Roles_SetNull()
		{
			gxTv_SdtGXPWS001OutSDT_Roles = null;

		}

		/// <summary>
		/// Lets callers test for the collection without triggering the lazy creation that the
		/// getters perform.
		/// </summary>
		public bool gxTv_SdtGXPWS001OutSDT_Roles_IsNull()
		{
			if (gxTv_SdtGXPWS001OutSDT_Roles == null)
			{
				return true ;
			}
			return false ;
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Numeric fields keep their default of 0, and Roles stays null.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtGXPWS001OutSDT_Useridext = "";
			gxTv_SdtGXPWS001OutSDT_Userlogin = "";
			gxTv_SdtGXPWS001OutSDT_Userprofid = "";
			gxTv_SdtGXPWS001OutSDT_Userprofidext = "";
			gxTv_SdtGXPWS001OutSDT_Userlastname = "";
			gxTv_SdtGXPWS001OutSDT_Userfirstname = "";
			gxTv_SdtGXPWS001OutSDT_Statusview = "";
			sTagName = "";
		}
		#endregion

		#region Declaration

		/// <summary>
		/// readOk and nOutParmCount are scratch state for readxml; they are stored on the instance
		/// and reset during each call.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected int gxTv_SdtGXPWS001OutSDT_Messageid;
		protected int gxTv_SdtGXPWS001OutSDT_Websiteid;
		protected int gxTv_SdtGXPWS001OutSDT_Channelid;
		protected int gxTv_SdtGXPWS001OutSDT_Pageid;
		protected int gxTv_SdtGXPWS001OutSDT_Sectorid;
		protected long gxTv_SdtGXPWS001OutSDT_Userid;
		protected string gxTv_SdtGXPWS001OutSDT_Useridext;
		protected string gxTv_SdtGXPWS001OutSDT_Userlogin;
		protected string gxTv_SdtGXPWS001OutSDT_Userprofid;
		protected string gxTv_SdtGXPWS001OutSDT_Userprofidext;
		protected string gxTv_SdtGXPWS001OutSDT_Userlastname;
		protected string gxTv_SdtGXPWS001OutSDT_Userfirstname;
		protected string gxTv_SdtGXPWS001OutSDT_Statusview;
		/// <summary>
		/// sTagName holds the outer element name during readxml, which uses it to detect the end of
		/// the loop and in error messages.
		/// </summary>
		protected string sTagName;
		/// <summary>
		/// The attribute records the item type of the collection; the field stays null until one of
		/// the paths above creates or assigns a collection.
		/// </summary>
		[ObjectCollection(ItemType=typeof(SdtGXPWS001OutSDT_RoleItem ))]
		protected IGxCollection gxTv_SdtGXPWS001OutSDT_Roles=null ;
		#endregion
	}
}
