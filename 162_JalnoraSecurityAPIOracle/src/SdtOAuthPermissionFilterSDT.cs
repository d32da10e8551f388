/*
 * Holds sixteen values, thirteen strings, one bool and two ints, and converts them to and from XML
 * and JSON. There are two XML paths. ToXml and FromXml go through XmlSerializer, which takes
 * element names from the attributes on the gxTpr_ properties. readxml and writexml walk the
 * elements by hand with the GeneXus reader and writer. FromXml deserializes into a fresh instance
 * and then copies every property into this one. readxml reports failures by appending to
 * context.sSOAPErrMsg, and of the two constructors only the one taking an IGxContext assigns
 * context here.
 */
using System;
using System.Collections;
using System.IO;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
using System.ServiceModel;
namespace Jalnora.Security.API
{
	/// <summary>
	/// Serialized as element OAuthPermissionFilterSDT in namespace jalnora.security. The
	/// XmlElement names on the gxTpr_ properties must stay in step with the tag names that readxml,
	/// writexml and ToJSON use by hand.
	/// </summary>
	[XmlType(TypeName =  "OAuthPermissionFilterSDT" , Namespace = "jalnora.security" )]
	[XmlRoot(ElementName = "OAuthPermissionFilterSDT")]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtOAuthPermissionFilterSDT : GxUserType
	{
	   /// <summary>
	   /// Set to 1 during a readxml pass once any known element has been read while the previous
	   /// Read still succeeded; reset to 0 at the start of every pass.
	   /// </summary>
	   protected short readOk ;
	   /// <summary>
	   /// Counts readxml loop passes; when a pass matches nothing, its negated value becomes the
	   /// error code that readxml returns.
	   /// </summary>
	   protected short nOutParmCount ;
		/// <summary>
		/// Makes the thirteen string fields empty rather than null; Showrevoked, Start and Limit
		/// keep the CLR defaults false, 0 and 0, and sTagName and context are not set here.
		/// </summary>
		public SdtOAuthPermissionFilterSDT()
		{
			gxTv_SdtOAuthPermissionFilterSDT_Code="";
			gxTv_SdtOAuthPermissionFilterSDT_Userguid="";
			gxTv_SdtOAuthPermissionFilterSDT_Username="";
			gxTv_SdtOAuthPermissionFilterSDT_Useremail="";
			gxTv_SdtOAuthPermissionFilterSDT_Clientapplicationid="";
			gxTv_SdtOAuthPermissionFilterSDT_Clientapplicationguid="";
			gxTv_SdtOAuthPermissionFilterSDT_Clientapplicationname="";
			gxTv_SdtOAuthPermissionFilterSDT_Clientapplicationdescription="";
			gxTv_SdtOAuthPermissionFilterSDT_Permissionguid="";
			gxTv_SdtOAuthPermissionFilterSDT_Permissionname="";
			gxTv_SdtOAuthPermissionFilterSDT_Permissiondescription="";
			gxTv_SdtOAuthPermissionFilterSDT_Permissionprogram="";
			gxTv_SdtOAuthPermissionFilterSDT_Scope="";
		}

		/// <summary>
		/// Stores the context first, then calls initialize, which also clears sTagName, unlike the
		/// parameterless constructor.
		/// </summary>
		public SdtOAuthPermissionFilterSDT(IGxContext context)
		{
		   this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Private and static, so only JsonMap touches it; JsonMap creates it on first use but
		/// never adds entries, so every lookup returns null.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[(object)value];
		}
		#endregion

		#region Marshall From XML


		/// <summary>
		/// The serializer is built with sNameSpace as its default namespace; the name and
		/// includeState arguments are not used. Passing includeHeader false drops the XML
		/// declaration.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXMLString;
			System.IO.MemoryStream  stream ;
			System.Xml.XmlWriter xmlWriter ;
			System.Xml.XmlWriterSettings settings ;
			System.Xml.Serialization.XmlSerializerNamespaces xmlSerializerNamespaces ;
			System.Xml.Serialization.XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(), sNameSpace);
			stream  = new MemoryStream();
			settings  = new System.Xml.XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			xmlWriter =  System.Xml.XmlWriter.Create( (System.IO.Stream) stream, settings);
			xmlSerializerNamespaces  = new System.Xml.Serialization.XmlSerializerNamespaces();
			// Binding the empty prefix to sNameSpace makes the serializer write a plain default
			// xmlns instead of inventing a prefix for it.
			xmlSerializerNamespaces.Add(String.Empty,sNameSpace);
			xmlSerializer.Serialize(xmlWriter, this, xmlSerializerNamespaces);
			// The writer has filled the stream and left it positioned at the end, so it is rewound
			// before the StreamReader reads it back as a string.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader streamReader = new System.IO.StreamReader(stream);
			sXMLString = streamReader.ReadToEnd();
			stream.Close();
			return sXMLString ;
		}
		/// <summary>
		/// Input that is empty or only whitespace returns at once and leaves every field as it was.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			  if (s.Trim().Length == 0 )
				return;
			SdtOAuthPermissionFilterSDT  newSdt;
			// Input is read against the fixed namespace jalnora.security, whatever name is
			// passed.
			System.Xml.Serialization.XmlSerializer xmlSerializer = new  XmlSerializer(this.GetType(), "jalnora.security");
			System.IO.StringReader stringReader = new  System.IO.StringReader(s);
			System.Xml.XmlReaderSettings readerSettings = new System.Xml.XmlReaderSettings();
			// DTDs are skipped and no XmlResolver is set, so references to external entities or
			// documents in the input are not followed.
			readerSettings.DtdProcessing = System.Xml.DtdProcessing.Ignore;
			readerSettings.XmlResolver = null;
			System.Xml.XmlReader xmlReader = System.Xml.XmlReader.Create(stringReader, readerSettings);
			 // If deserializing throws, for example on malformed XML or an unexpected root
			 // element, the exception leaves this method before any field is copied, so this
			 // object is unchanged.
			 newSdt = (SdtOAuthPermissionFilterSDT) xmlSerializer.Deserialize(xmlReader);
			stringReader.Close();
			SdtOAuthPermissionFilterSDT obj ;
			// The values are copied into this instance rather than replacing it, so callers
			// holding this reference see the new values. Any element missing from the input takes
			// the fresh instance's default: an empty string, false or 0. It does not keep the old
			// value.
			obj = this;
			obj.gxTpr_Code = newSdt.gxTpr_Code;
			obj.gxTpr_Userguid = newSdt.gxTpr_Userguid;
			obj.gxTpr_Username = newSdt.gxTpr_Username;
			obj.gxTpr_Useremail = newSdt.gxTpr_Useremail;
			obj.gxTpr_Clientapplicationid = newSdt.gxTpr_Clientapplicationid;
			obj.gxTpr_Clientapplicationguid = newSdt.gxTpr_Clientapplicationguid;
			obj.gxTpr_Clientapplicationname = newSdt.gxTpr_Clientapplicationname;
			obj.gxTpr_Clientapplicationdescription = newSdt.gxTpr_Clientapplicationdescription;
			obj.gxTpr_Permissionguid = newSdt.gxTpr_Permissionguid;
			obj.gxTpr_Permissionname = newSdt.gxTpr_Permissionname;
			obj.gxTpr_Permissiondescription = newSdt.gxTpr_Permissiondescription;
			obj.gxTpr_Permissionprogram = newSdt.gxTpr_Permissionprogram;
			obj.gxTpr_Scope = newSdt.gxTpr_Scope;
			obj.gxTpr_Showrevoked = newSdt.gxTpr_Showrevoked;
			obj.gxTpr_Start = newSdt.gxTpr_Start;
			obj.gxTpr_Limit = newSdt.gxTpr_Limit;
		}

		/// <summary>
		/// Reads the children of the current element in place. sTagName stores the enclosing tag so
		/// the loop can find its end tag. When IsSimple is nonzero, nothing is read and 1 is
		/// returned.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Stays in the loop until the reader sits on the closing tag of sTagName. A start
				// element (node type 1) with the same name still counts as inside. The loop also
				// ends as soon as GXSoapError is no longer positive.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					// The if blocks below run in sequence within one pass, and each successful
					// match advances the reader. So elements arriving in this block order, such as
					// Code followed by UserGUID, can be consumed in a single pass.
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "Code") )
					{
						// String elements are stored exactly as the reader returns them, with no
						// trimming; trimming happens only on the way out in writexml.
						gxTv_SdtOAuthPermissionFilterSDT_Code = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "UserGUID") )
					{
						gxTv_SdtOAuthPermissionFilterSDT_Userguid = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "UserName") )
					{
						gxTv_SdtOAuthPermissionFilterSDT_Username = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "UserEmail") )
					{
						gxTv_SdtOAuthPermissionFilterSDT_Useremail = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ClientApplicationId") )
					{
						gxTv_SdtOAuthPermissionFilterSDT_Clientapplicationid = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ClientApplicationGUID") )
					{
						gxTv_SdtOAuthPermissionFilterSDT_Clientapplicationguid = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ClientApplicationName") )
					{
						gxTv_SdtOAuthPermissionFilterSDT_Clientapplicationname = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ClientApplicationDescription") )
					{
						gxTv_SdtOAuthPermissionFilterSDT_Clientapplicationdescription = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "PermissionGUID") )
					{
						gxTv_SdtOAuthPermissionFilterSDT_Permissionguid = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "PermissionName") )
					{
						gxTv_SdtOAuthPermissionFilterSDT_Permissionname = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "PermissionDescription") )
					{
						gxTv_SdtOAuthPermissionFilterSDT_Permissiondescription = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "PermissionProgram") )
					{
						gxTv_SdtOAuthPermissionFilterSDT_Permissionprogram = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Scope") )
					{
						gxTv_SdtOAuthPermissionFilterSDT_Scope = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ShowRevoked") )
					{
						// Only the exact text "true" or "1" gives true; anything else, such as
						// "false", "0" or an empty value, gives false.
						gxTv_SdtOAuthPermissionFilterSDT_Showrevoked = Convert.ToBoolean((((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0))?1:0));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Start") )
					{
						// NumberUtil.Val parses with "." as the decimal separator, and the cast to
						// int drops any fraction, so "12.7" is stored as 12.
						gxTv_SdtOAuthPermissionFilterSDT_Start = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Limit") )
					{
						// Parsed the same way as Start, so "25" becomes 25 and "3.9" becomes 3.
						gxTv_SdtOAuthPermissionFilterSDT_Limit = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Counted for every pass, whether or not anything matched.
					nOutParmCount = (short)(nOutParmCount + 1);
					// A pass that matched no known element records the tag and the raw XML of the
					// offending node, then ends the loop. For example, an unknown element met on
					// the third pass makes readxml return -3.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			// On success this is the last Read result, which is positive. On an unknown element it
			// is the negative pass count, and it is 1 when the element was simple.
			return GXSoapError ;
		}

		/// <summary>
		/// Delegates with sIncludeState true; that flag is not consulted by the four-argument
		/// overload.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// An empty sName or sNameSpace falls back to OAuthPermissionFilterSDT and
		/// jalnora.security. String fields are written right-trimmed, so trailing spaces do not
		/// survive a round trip.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{

			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
				sName = "OAuthPermissionFilterSDT";


			if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
				sNameSpace = "jalnora.security";


			// Opens the wrapper element; WriteEndElement at the end of the method closes it after
			// all sixteen fields.
			oWriter.WriteStartElement(sName);

			// The 10-character prefix "[*:nosend]" suppresses the root xmlns attribute. It is
			// stripped so later comparisons see the bare namespace. For example,
			// "[*:nosend]jalnora.security" becomes "jalnora.security", and then no xmlns
			// attributes are written at all.
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				// Keeps everything after the ten-character prefix, so the bare namespace drives
				// the per-field comparisons below.
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}

			// Code is written before the first namespace check; the fields then follow in the same
			// order that readxml tests them in.
			oWriter.WriteElement("Code", StringUtil.RTrim( gxTv_SdtOAuthPermissionFilterSDT_Code));

			// When the effective namespace differs from jalnora.security, each field is followed
			// by an explicit xmlns attribute naming jalnora.security.
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("UserGUID", StringUtil.RTrim( gxTv_SdtOAuthPermissionFilterSDT_Userguid));

			if (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("UserName", StringUtil.RTrim( gxTv_SdtOAuthPermissionFilterSDT_Username));

			if (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("UserEmail", StringUtil.RTrim( gxTv_SdtOAuthPermissionFilterSDT_Useremail));

			if (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("ClientApplicationId", StringUtil.RTrim( gxTv_SdtOAuthPermissionFilterSDT_Clientapplicationid));

			if (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("ClientApplicationGUID", StringUtil.RTrim( gxTv_SdtOAuthPermissionFilterSDT_Clientapplicationguid));

			if (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("ClientApplicationName", StringUtil.RTrim( gxTv_SdtOAuthPermissionFilterSDT_Clientapplicationname));

			if (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("ClientApplicationDescription", StringUtil.RTrim( gxTv_SdtOAuthPermissionFilterSDT_Clientapplicationdescription));

			if (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("PermissionGUID", StringUtil.RTrim( gxTv_SdtOAuthPermissionFilterSDT_Permissionguid));

			if (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("PermissionName", StringUtil.RTrim( gxTv_SdtOAuthPermissionFilterSDT_Permissionname));

			if (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("PermissionDescription", StringUtil.RTrim( gxTv_SdtOAuthPermissionFilterSDT_Permissiondescription));

			if (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("PermissionProgram", StringUtil.RTrim( gxTv_SdtOAuthPermissionFilterSDT_Permissionprogram));

			if (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Scope", StringUtil.RTrim( gxTv_SdtOAuthPermissionFilterSDT_Scope));

			if (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// BoolToStr turns the flag into its text form, and readxml reads it back as true only
			// when that text is "true" or "1".
			oWriter.WriteElement("ShowRevoked", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtOAuthPermissionFilterSDT_Showrevoked)));

			if (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// Str formats the value into a width of 6 with no decimals, and Trim removes the
			// padding, so 42 becomes "    42" and is then written as "42".
			oWriter.WriteElement("Start", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtOAuthPermissionFilterSDT_Start), 6, 0)));

			if (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Limit", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtOAuthPermissionFilterSDT_Limit), 6, 0)));

			if (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// Closes the element opened with sName, so each writexml call emits exactly one
			// wrapper element.
			oWriter.WriteEndElement();
		}

		#endregion

		#region "tovar"

		/// <summary>
		/// Each gxTpr_ property only reads or writes its backing field. The SoapElement and
		/// XmlElement names set the tags that XmlSerializer uses in ToXml and FromXml, and they
		/// match the literal tags in readxml, writexml and ToJSON.
		/// </summary>
		[SoapElement(ElementName="Code")]
		[XmlElement(ElementName="Code")]
		public string gxTpr_Code
		{
			get {
				return gxTv_SdtOAuthPermissionFilterSDT_Code ;
			}
			set {
				gxTv_SdtOAuthPermissionFilterSDT_Code = value;
			}
		}

		[SoapElement(ElementName="UserGUID")]
		[XmlElement(ElementName="UserGUID")]
		public string gxTpr_Userguid
		{
			get {
				return gxTv_SdtOAuthPermissionFilterSDT_Userguid ;
			}
			set {
				gxTv_SdtOAuthPermissionFilterSDT_Userguid = value;
			}
		}

		[SoapElement(ElementName="UserName")]
		[XmlElement(ElementName="UserName")]
		public string gxTpr_Username
		{
			get {
				return gxTv_SdtOAuthPermissionFilterSDT_Username ;
			}
			set {
				gxTv_SdtOAuthPermissionFilterSDT_Username = value;
			}
		}

		[SoapElement(ElementName="UserEmail")]
		[XmlElement(ElementName="UserEmail")]
		public string gxTpr_Useremail
		{
			get {
				return gxTv_SdtOAuthPermissionFilterSDT_Useremail ;
			}
			set {
				gxTv_SdtOAuthPermissionFilterSDT_Useremail = value;
			}
		}

		[SoapElement(ElementName="ClientApplicationId")]
		[XmlElement(ElementName="ClientApplicationId")]
		public string gxTpr_Clientapplicationid
		{
			get {
				return gxTv_SdtOAuthPermissionFilterSDT_Clientapplicationid ;
			}
			set {
				gxTv_SdtOAuthPermissionFilterSDT_Clientapplicationid = value;
			}
		}

		[SoapElement(ElementName="ClientApplicationGUID")]
		[XmlElement(ElementName="ClientApplicationGUID")]
		public string gxTpr_Clientapplicationguid
		{
			get {
				return gxTv_SdtOAuthPermissionFilterSDT_Clientapplicationguid ;
			}
			set {
				gxTv_SdtOAuthPermissionFilterSDT_Clientapplicationguid = value;
			}
		}

		[SoapElement(ElementName="ClientApplicationName")]
		[XmlElement(ElementName="ClientApplicationName")]
		public string gxTpr_Clientapplicationname
		{
			get {
				return gxTv_SdtOAuthPermissionFilterSDT_Clientapplicationname ;
			}
			set {
				gxTv_SdtOAuthPermissionFilterSDT_Clientapplicationname = value;
			}
		}

		[SoapElement(ElementName="ClientApplicationDescription")]
		[XmlElement(ElementName="ClientApplicationDescription")]
		public string gxTpr_Clientapplicationdescription
		{
			get {
				return gxTv_SdtOAuthPermissionFilterSDT_Clientapplicationdescription ;
			}
			set {
				gxTv_SdtOAuthPermissionFilterSDT_Clientapplicationdescription = value;
			}
		}

		[SoapElement(ElementName="PermissionGUID")]
		[XmlElement(ElementName="PermissionGUID")]
		public string gxTpr_Permissionguid
		{
			get {
				return gxTv_SdtOAuthPermissionFilterSDT_Permissionguid ;
			}
			set {
				gxTv_SdtOAuthPermissionFilterSDT_Permissionguid = value;
			}
		}

		[SoapElement(ElementName="PermissionName")]
		[XmlElement(ElementName="PermissionName")]
		public string gxTpr_Permissionname
		{
			get {
				return gxTv_SdtOAuthPermissionFilterSDT_Permissionname ;
			}
			set {
				gxTv_SdtOAuthPermissionFilterSDT_Permissionname = value;
			}
		}

		[SoapElement(ElementName="PermissionDescription")]
		[XmlElement(ElementName="PermissionDescription")]
		public string gxTpr_Permissiondescription
		{
			get {
				return gxTv_SdtOAuthPermissionFilterSDT_Permissiondescription ;
			}
			set {
				gxTv_SdtOAuthPermissionFilterSDT_Permissiondescription = value;
			}
		}

		[SoapElement(ElementName="PermissionProgram")]
		[XmlElement(ElementName="PermissionProgram")]
		public string gxTpr_Permissionprogram
		{
			get {
				return gxTv_SdtOAuthPermissionFilterSDT_Permissionprogram ;
			}
			set {
				gxTv_SdtOAuthPermissionFilterSDT_Permissionprogram = value;
			}
		}

		[SoapElement(ElementName="Scope")]
		[XmlElement(ElementName="Scope")]
		public string gxTpr_Scope
		{
			get {
				return gxTv_SdtOAuthPermissionFilterSDT_Scope ;
			}
			set {
				gxTv_SdtOAuthPermissionFilterSDT_Scope = value;
			}
		}

		/// <summary>
		/// XmlSerializer writes this bool as "true" or "false", and readxml accepts "true", so XML
		/// produced by ToXml can also be read by the hand-written path.
		/// </summary>
		[SoapElement(ElementName="ShowRevoked")]
		[XmlElement(ElementName="ShowRevoked")]
		public bool gxTpr_Showrevoked
		{
			get {
				return gxTv_SdtOAuthPermissionFilterSDT_Showrevoked ;
			}
			set {
				gxTv_SdtOAuthPermissionFilterSDT_Showrevoked = value;
			}
		}

		/// <summary>
		/// Both ints start at 0. writexml formats them with a width of 6, and readxml truncates any
		/// fraction it reads.
		/// </summary>
		[SoapElement(ElementName="Start")]
		[XmlElement(ElementName="Start")]
		public int gxTpr_Start
		{
			get {
				return gxTv_SdtOAuthPermissionFilterSDT_Start ;
			}
			set {
				gxTv_SdtOAuthPermissionFilterSDT_Start = value;
			}
		}

		[SoapElement(ElementName="Limit")]
		[XmlElement(ElementName="Limit")]
		public int gxTpr_Limit
		{
			get {
				return gxTv_SdtOAuthPermissionFilterSDT_Limit ;
			}
			set {
				gxTv_SdtOAuthPermissionFilterSDT_Limit = value;
			}
		}

		/// <summary>
		/// Defaults includeState to true, but the overload it calls does not use the flag.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Adds the sixteen values in the same order and under the same tag names as writexml.
		/// Unlike writexml, it passes the string fields untrimmed, so trailing spaces do appear in
		/// the JSON.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Code", gxTv_SdtOAuthPermissionFilterSDT_Code, false);
			AddObjectProperty("UserGUID", gxTv_SdtOAuthPermissionFilterSDT_Userguid, false);
			AddObjectProperty("UserName", gxTv_SdtOAuthPermissionFilterSDT_Username, false);
			AddObjectProperty("UserEmail", gxTv_SdtOAuthPermissionFilterSDT_Useremail, false);
			AddObjectProperty("ClientApplicationId", gxTv_SdtOAuthPermissionFilterSDT_Clientapplicationid, false);
			AddObjectProperty("ClientApplicationGUID", gxTv_SdtOAuthPermissionFilterSDT_Clientapplicationguid, false);
			AddObjectProperty("ClientApplicationName", gxTv_SdtOAuthPermissionFilterSDT_Clientapplicationname, false);
			AddObjectProperty("ClientApplicationDescription", gxTv_SdtOAuthPermissionFilterSDT_Clientapplicationdescription, false);
			AddObjectProperty("PermissionGUID", gxTv_SdtOAuthPermissionFilterSDT_Permissionguid, false);
			AddObjectProperty("PermissionName", gxTv_SdtOAuthPermissionFilterSDT_Permissionname, false);
			AddObjectProperty("PermissionDescription", gxTv_SdtOAuthPermissionFilterSDT_Permissiondescription, false);
			AddObjectProperty("PermissionProgram", gxTv_SdtOAuthPermissionFilterSDT_Permissionprogram, false);
			AddObjectProperty("Scope", gxTv_SdtOAuthPermissionFilterSDT_Scope, false);
			AddObjectProperty("ShowRevoked", gxTv_SdtOAuthPermissionFilterSDT_Showrevoked, false);
			AddObjectProperty("Start", gxTv_SdtOAuthPermissionFilterSDT_Start, false);
			AddObjectProperty("Limit", gxTv_SdtOAuthPermissionFilterSDT_Limit, false);
		}

		#endregion

		#region "initialize"

		/// <summary>
		/// Empties the thirteen strings and sTagName. It leaves Showrevoked, Start and Limit
		/// untouched, so calling it on an instance that was already used keeps their old values.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtOAuthPermissionFilterSDT_Code="";
			gxTv_SdtOAuthPermissionFilterSDT_Userguid="";
			gxTv_SdtOAuthPermissionFilterSDT_Username="";
			gxTv_SdtOAuthPermissionFilterSDT_Useremail="";
			gxTv_SdtOAuthPermissionFilterSDT_Clientapplicationid="";
			gxTv_SdtOAuthPermissionFilterSDT_Clientapplicationguid="";
			gxTv_SdtOAuthPermissionFilterSDT_Clientapplicationname="";
			gxTv_SdtOAuthPermissionFilterSDT_Clientapplicationdescription="";
			gxTv_SdtOAuthPermissionFilterSDT_Permissionguid="";
			gxTv_SdtOAuthPermissionFilterSDT_Permissionname="";
			gxTv_SdtOAuthPermissionFilterSDT_Permissiondescription="";
			gxTv_SdtOAuthPermissionFilterSDT_Permissionprogram="";
			gxTv_SdtOAuthPermissionFilterSDT_Scope="";
			sTagName="";
		}
		#endregion "initialize"

		#region "variables definition"

		/// <summary>
		/// Offset and count filled from the Start and Limit elements or properties; both default to
		/// 0 and are never null.
		/// </summary>
		protected int gxTv_SdtOAuthPermissionFilterSDT_Start;

		protected int gxTv_SdtOAuthPermissionFilterSDT_Limit;

		/// <summary>
		/// Like the other string fields, set to an empty string by both constructors, so callers
		/// can read it without a null check.
		/// </summary>
		protected string gxTv_SdtOAuthPermissionFilterSDT_Code;

		protected string gxTv_SdtOAuthPermissionFilterSDT_Userguid;

		protected string gxTv_SdtOAuthPermissionFilterSDT_Clientapplicationid;

		protected string gxTv_SdtOAuthPermissionFilterSDT_Clientapplicationguid;

		protected string gxTv_SdtOAuthPermissionFilterSDT_Clientapplicationname;

		protected string gxTv_SdtOAuthPermissionFilterSDT_Clientapplicationdescription;

		protected string gxTv_SdtOAuthPermissionFilterSDT_Permissionguid;

		protected string gxTv_SdtOAuthPermissionFilterSDT_Permissionname;

		protected string gxTv_SdtOAuthPermissionFilterSDT_Permissiondescription;

		protected string gxTv_SdtOAuthPermissionFilterSDT_Permissionprogram;

		protected string gxTv_SdtOAuthPermissionFilterSDT_Scope;
		/// <summary>
		/// Set at the start of each readxml call to the enclosing element's name. It decides when
		/// the read loop stops and is named in the error message.
		/// </summary>
		protected string sTagName;

		/// <summary>
		/// Stays false unless the input holds "true" or "1" or the property is set directly.
		/// </summary>
		protected bool gxTv_SdtOAuthPermissionFilterSDT_Showrevoked;

		protected string gxTv_SdtOAuthPermissionFilterSDT_Username;

		protected string gxTv_SdtOAuthPermissionFilterSDT_Useremail;
		#endregion "variables definition"

	}
}
