/*
 * Holds one set of session parameters (mode, type, tokens, application id, a nested user record,
 * flags and scope) and moves it between objects and XML or JSON. There are two XML paths. ToXml
 * and FromXml go through the .NET XmlSerializer and use the attributes on the gxTpr_ properties.
 * readxml and writexml walk the elements by hand with the GeneXus reader and writer. ToJSON passes
 * the same fields to the base class through AddObjectProperty. Every path reads and writes the
 * protected gxTv_ fields, and the nested SdtUserSDT is created on demand, then read and written
 * through its own readxml and writexml.
 */
using System;
using System.Collections;
using System.IO;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.XML;
namespace Jalnora.Security.API
{
	/// <summary>
	/// The XmlRoot and XmlType names and the jalnora.security namespace here are what ToXml and
	/// FromXml produce and expect. XmlInclude registers SdtUserSDT with the serializer for the
	/// nested User element.
	/// </summary>
	[XmlRoot(ElementName="APISessionParSDT")]
	[XmlType(TypeName="APISessionParSDT" , Namespace="jalnora.security" )]
	[Serializable()]
	[XmlSerializerFormat]
	[XmlInclude(typeof(SdtUserSDT))]
	public class SdtAPISessionParSDT : GxUserType
	{
		/// <summary>
		/// XmlSerializer uses this constructor when it builds an instance. It gives the ten string
		/// fields empty values but does not assign context, so a User created later through this
		/// instance receives whatever context already holds.
		/// </summary>
		public SdtAPISessionParSDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtAPISessionParSDT_Mode = "";

			gxTv_SdtAPISessionParSDT_Oauthtoken = "";

			gxTv_SdtAPISessionParSDT_Externaltoken = "";

			gxTv_SdtAPISessionParSDT_Accesstoken = "";

			gxTv_SdtAPISessionParSDT_Refreshtoken = "";

			gxTv_SdtAPISessionParSDT_Oldaccesstoken = "";

			gxTv_SdtAPISessionParSDT_Shareddata = "";

			gxTv_SdtAPISessionParSDT_Authenticationtypename = "";

			gxTv_SdtAPISessionParSDT_Scope = "";

			gxTv_SdtAPISessionParSDT_Parenttoken = "";
		}

		/// <summary>
		/// Normal construction path. It stores the GeneXus context, which is later passed to any
		/// SdtUserSDT this object creates, and then calls initialize for the field defaults.
		/// </summary>
		public SdtAPISessionParSDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by every instance and created lazily on the first JsonMap call; the shown code
		/// never adds entries to it.
		/// </summary>
		private static Hashtable mapper;
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			// A Hashtable lookup of a missing key returns null, so with an empty table every name
			// maps to null.
			return (String)mapper[value]; ;
		}

		#endregion

		#region Serialize

		/// <summary>
		/// Serializes the whole object with XmlSerializer into memory and returns the text.
		/// sNameSpace becomes the default namespace through the empty-prefix entry added below, and
		/// includeHeader controls only whether the XML declaration is written.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{            
			String s;
			XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream stream = new MemoryStream();
			System.Xml.XmlWriter xmlWriter;
			System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
			xmlWriterSettings.OmitXmlDeclaration = !includeHeader;
			xmlWriter = System.Xml.XmlWriter.Create(stream, xmlWriterSettings);
			System.Xml.Serialization.XmlSerializerNamespaces XmlNamespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
			XmlNamespaces.Add(String.Empty, sNameSpace);
			ser.Serialize(xmlWriter, this, XmlNamespaces);

			// Writing leaves the stream positioned at its end, so it is rewound before reading;
			// otherwise ReadToEnd would start at the end and return an empty string.
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader(stream);
			s = sr.ReadToEnd();
			stream.Close();

			return s;
		}

		/// <summary>
		/// Empty or whitespace-only input returns without changing any field. Otherwise the XML is
		/// deserialized into a separate instance and each property is copied onto this one, so the
		/// current object keeps its identity and its context.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if ( s.Trim().Length == 0 )
				return;
			// The namespace is fixed to "jalnora.security" whatever sNameSpace ToXml was given,
			// so XML written under another namespace will not match here.
			XmlSerializer ser = new XmlSerializer(this.GetType(), "jalnora.security");
			StringReader sr;
			SdtAPISessionParSDT p1;
			sr = new StringReader(s);
			// XmlSerializer builds p1 through the parameterless constructor, which does not assign
			// context; a User created by p1's getter below receives that unassigned context.
			p1 = (SdtAPISessionParSDT)ser.Deserialize(sr);
			sr.Close();
			SdtAPISessionParSDT dt;
			dt = this;
			// Copying goes through the gxTpr_ properties. Reading p1.gxTpr_User creates an empty
			// SdtUserSDT when the XML had none, so after this method User is never null. Its
			// object is also the same reference p1 holds, not a copy.
			dt.gxTpr_Mode = p1.gxTpr_Mode; ;
			dt.gxTpr_Type = p1.gxTpr_Type;
			dt.gxTpr_Oauthtoken = p1.gxTpr_Oauthtoken; ;
			dt.gxTpr_Applicationid = p1.gxTpr_Applicationid;
			dt.gxTpr_User = p1.gxTpr_User;
			dt.gxTpr_Rememberuser = p1.gxTpr_Rememberuser;
			dt.gxTpr_Externaltoken = p1.gxTpr_Externaltoken; ;
			dt.gxTpr_Accesstoken = p1.gxTpr_Accesstoken; ;
			dt.gxTpr_Refreshtoken = p1.gxTpr_Refreshtoken; ;
			dt.gxTpr_Oldaccesstoken = p1.gxTpr_Oldaccesstoken; ;
			dt.gxTpr_Shareddata = p1.gxTpr_Shareddata; ;
			dt.gxTpr_Authenticationtypename = p1.gxTpr_Authenticationtypename; ;
			dt.gxTpr_Loginoauthonestep = p1.gxTpr_Loginoauthonestep;
			dt.gxTpr_Loginoauth20 = p1.gxTpr_Loginoauth20;
			dt.gxTpr_Scope = p1.gxTpr_Scope; ;
			dt.gxTpr_Parenttoken = p1.gxTpr_Parenttoken; ;
			dt.gxTpr_Notforsereloadsession = p1.gxTpr_Notforsereloadsession;
		}

		/// <summary>
		/// Reads this object from a GeneXus XML reader positioned on its own element. It returns a
		/// positive status while reading succeeds, or the negative count of loop passes when an
		/// unknown child is met. An element with no content (IsSimple not 0) returns 1 and leaves
		/// every field unchanged.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			// The element name is kept so that the loop can recognise the matching closing tag.
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Continues until the reader reaches a node with this element's name whose
				// NodeType is not 1, or until a read returns a status of zero or less.
				while ((StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1) && GXSoapError > 0)
				{
					// The checks below are separate ifs, not else-ifs. After one match the reader
					// has moved on, so the following checks test the next node, and one pass can
					// consume several children as long as they appear in this order.
					readOk = 0;
					if (StringUtil.StrCmp2(oReader.LocalName, "Mode"))
					{
						gxTv_SdtAPISessionParSDT_Mode = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Type"))
					{
						// Numbers are parsed with '.' as the decimal separator and then cast to
						// the field's type.
						gxTv_SdtAPISessionParSDT_Type = (short)(NumberUtil.Val( oReader.Value, "."));
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "OauthToken"))
					{
						gxTv_SdtAPISessionParSDT_Oauthtoken = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "ApplicationId"))
					{
						gxTv_SdtAPISessionParSDT_Applicationid = (long)(NumberUtil.Val( oReader.Value, "."));
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "User"))
					{
						// A missing User is created with this object's context before the nested
						// reader fills it.
						if ( gxTv_SdtAPISessionParSDT_User == null )
						{
							gxTv_SdtAPISessionParSDT_User = new SdtUserSDT(context);
						}
						// Only an element with content or attributes is handed to
						// SdtUserSDT.readxml, whose status then decides readOk. An empty User
						// element leaves the instance as it is.
						if ( oReader.IsSimple == 0 || ( oReader.AttributeCount > 0) )
						{
							GXSoapError = gxTv_SdtAPISessionParSDT_User.readxml(oReader, "User");
						}
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "RememberUser"))
					{
						gxTv_SdtAPISessionParSDT_Rememberuser = (short)(NumberUtil.Val( oReader.Value, "."));
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "ExternalToken"))
					{
						gxTv_SdtAPISessionParSDT_Externaltoken = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "AccessToken"))
					{
						gxTv_SdtAPISessionParSDT_Accesstoken = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "RefreshToken"))
					{
						gxTv_SdtAPISessionParSDT_Refreshtoken = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "OldAccessToken"))
					{
						gxTv_SdtAPISessionParSDT_Oldaccesstoken = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "SharedData"))
					{
						gxTv_SdtAPISessionParSDT_Shareddata = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "AuthenticationTypeName"))
					{
						gxTv_SdtAPISessionParSDT_Authenticationtypename = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "LoginOauthOneStep"))
					{
						// Only the values "true" and "1" give true; any other text, including an
						// empty value, gives false.
						gxTv_SdtAPISessionParSDT_Loginoauthonestep = Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)?1:0));
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "LoginOauth20"))
					{
						gxTv_SdtAPISessionParSDT_Loginoauth20 = Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)?1:0));
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Scope"))
					{
						gxTv_SdtAPISessionParSDT_Scope = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "ParentToken"))
					{
						gxTv_SdtAPISessionParSDT_Parenttoken = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "NotForseReloadSession"))
					{
						gxTv_SdtAPISessionParSDT_Notforsereloadsession = Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)?1:0));
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// nOutParmCount counts loop passes, not fields read.
					nOutParmCount = (short)(nOutParmCount + 1);
					// When no name matched in this pass, the error text and the raw XML are
					// appended to context.sSOAPErrMsg. The status then becomes the negative pass
					// count, which ends the loop; for example, an unknown child met on the third
					// pass returns -3.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError;
		}

		/// <summary>
		/// Delegates to the four-argument overload with sIncludeState set to true.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			this.writexml(oWriter, sName, sNameSpace, true);
		} 

		/// <summary>
		/// Writes this object as one element with a child per field, in the same order in which
		/// readxml checks them. A blank or all-space sName or sNameSpace falls back to
		/// APISessionParSDT and jalnora.security.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "APISessionParSDT";
			}
			if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
			{
				sNameSpace = "jalnora.security";
			}
			oWriter.WriteStartElement(sName);
			// A 10-character "[*:nosend]" prefix means the parent already declared this namespace.
			// The prefix is stripped and no xmlns attribute is written. For example,
			// "[*:nosend]jalnora.security" becomes "jalnora.security".
			if (StringUtil.StrCmp(StringUtil.Left(sNameSpace, 10), "[*:nosend]") == 0)
			{
				sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace) - 10));
			}
			else
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			// String fields are written with trailing spaces removed, so a value that ends in
			// spaces does not come back unchanged through readxml.
			oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtAPISessionParSDT_Mode));
			// When the outer namespace differs from jalnora.security, each child is followed by an
			// xmlns attribute naming jalnora.security. When the two match, nothing extra is
			// written.
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// Numbers go through StringUtil.Str with a width of 2 and no decimals, and Trim then
			// drops any padding; for example, a Type of 5 is written as 5.
			oWriter.WriteElement("Type", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAPISessionParSDT_Type), 2, 0)));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("OauthToken", StringUtil.RTrim( gxTv_SdtAPISessionParSDT_Oauthtoken));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// ApplicationId uses a width of 12 instead of 2.
			oWriter.WriteElement("ApplicationId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAPISessionParSDT_Applicationid), 12, 0)));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// The field is tested directly, not through the getter, so a User that was never
			// created is left out entirely. Reading gxTpr_User beforehand would create one and
			// make it appear.
			if ( gxTv_SdtAPISessionParSDT_User != null)
			{
				string sNameSpace1;
				// With the same namespace, the nested writer gets the [*:nosend] prefix and skips
				// its own xmlns. Otherwise it receives the plain namespace and declares it.
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0)
				{
					sNameSpace1 = "[*:nosend]jalnora.security";
				}
				else
				{
					sNameSpace1 = "jalnora.security";
				}
				gxTv_SdtAPISessionParSDT_User.writexml(oWriter, "User", sNameSpace1);
			}
			oWriter.WriteElement("RememberUser", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAPISessionParSDT_Rememberuser), 2, 0)));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("ExternalToken", StringUtil.RTrim( gxTv_SdtAPISessionParSDT_Externaltoken));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AccessToken", StringUtil.RTrim( gxTv_SdtAPISessionParSDT_Accesstoken));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("RefreshToken", StringUtil.RTrim( gxTv_SdtAPISessionParSDT_Refreshtoken));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("OldAccessToken", StringUtil.RTrim( gxTv_SdtAPISessionParSDT_Oldaccesstoken));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("SharedData", StringUtil.RTrim( gxTv_SdtAPISessionParSDT_Shareddata));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AuthenticationTypeName", StringUtil.RTrim( gxTv_SdtAPISessionParSDT_Authenticationtypename));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// Booleans are written with StringUtil.BoolToStr; readxml turns only "true" or "1"
			// back into true.
			oWriter.WriteElement("LoginOauthOneStep", StringUtil.RTrim(StringUtil.BoolToStr( gxTv_SdtAPISessionParSDT_Loginoauthonestep)));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("LoginOauth20", StringUtil.RTrim(StringUtil.BoolToStr( gxTv_SdtAPISessionParSDT_Loginoauth20)));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Scope", StringUtil.RTrim( gxTv_SdtAPISessionParSDT_Scope));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("ParentToken", StringUtil.RTrim( gxTv_SdtAPISessionParSDT_Parenttoken));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("NotForseReloadSession", StringUtil.RTrim(StringUtil.BoolToStr( gxTv_SdtAPISessionParSDT_Notforsereloadsession)));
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

		/// <summary>
		/// Adds each field to the base class's JSON object under the same names and in the same
		/// order as writexml. User is added only when its field is already non-null, matching
		/// writexml.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Mode", gxTv_SdtAPISessionParSDT_Mode, false);
			AddObjectProperty("Type", gxTv_SdtAPISessionParSDT_Type, false);
			AddObjectProperty("OauthToken", gxTv_SdtAPISessionParSDT_Oauthtoken, false);
			AddObjectProperty("ApplicationId", gxTv_SdtAPISessionParSDT_Applicationid, false);

			if (gxTv_SdtAPISessionParSDT_User != null)
			{
				AddObjectProperty("User", gxTv_SdtAPISessionParSDT_User, false);
			}
			AddObjectProperty("RememberUser", gxTv_SdtAPISessionParSDT_Rememberuser, false);
			AddObjectProperty("ExternalToken", gxTv_SdtAPISessionParSDT_Externaltoken, false);
			AddObjectProperty("AccessToken", gxTv_SdtAPISessionParSDT_Accesstoken, false);
			AddObjectProperty("RefreshToken", gxTv_SdtAPISessionParSDT_Refreshtoken, false);
			AddObjectProperty("OldAccessToken", gxTv_SdtAPISessionParSDT_Oldaccesstoken, false);
			AddObjectProperty("SharedData", gxTv_SdtAPISessionParSDT_Shareddata, false);
			AddObjectProperty("AuthenticationTypeName", gxTv_SdtAPISessionParSDT_Authenticationtypename, false);
			AddObjectProperty("LoginOauthOneStep", gxTv_SdtAPISessionParSDT_Loginoauthonestep, false);
			AddObjectProperty("LoginOauth20", gxTv_SdtAPISessionParSDT_Loginoauth20, false);
			AddObjectProperty("Scope", gxTv_SdtAPISessionParSDT_Scope, false);
			AddObjectProperty("ParentToken", gxTv_SdtAPISessionParSDT_Parenttoken, false);
			AddObjectProperty("NotForseReloadSession", gxTv_SdtAPISessionParSDT_Notforsereloadsession, false);
		}
		#endregion

		#region Properties
		
		[SoapElement(ElementName="Mode")]
		[XmlElement(ElementName="Mode")]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtAPISessionParSDT_Mode; 
			}
			set { 
				gxTv_SdtAPISessionParSDT_Mode = value;
			}
		}
		
		[SoapElement(ElementName="Type")]
		[XmlElement(ElementName="Type")]
		public short gxTpr_Type
		{
			get {
				return gxTv_SdtAPISessionParSDT_Type; 
			}
			set { 
				gxTv_SdtAPISessionParSDT_Type = value;
			}
		}
		
		[SoapElement(ElementName="OauthToken")]
		[XmlElement(ElementName="OauthToken")]
		public string gxTpr_Oauthtoken
		{
			get {
				return gxTv_SdtAPISessionParSDT_Oauthtoken; 
			}
			set { 
				gxTv_SdtAPISessionParSDT_Oauthtoken = value;
			}
		}
		
		[SoapElement(ElementName="ApplicationId")]
		[XmlElement(ElementName="ApplicationId")]
		public long gxTpr_Applicationid
		{
			get {
				return gxTv_SdtAPISessionParSDT_Applicationid; 
			}
			set { 
				gxTv_SdtAPISessionParSDT_Applicationid = value;
			}
		}
		
		/// <summary>
		/// The getter creates an empty SdtUserSDT with the current context when none exists, so
		/// just reading the property makes User appear in writexml and ToJSON output. The setter
		/// accepts null, which removes it again.
		/// </summary>
		[SoapElement(ElementName="User")]
		[XmlElement(ElementName="User")]
		public SdtUserSDT gxTpr_User
		{
			get {
				if ( gxTv_SdtAPISessionParSDT_User == null )
				{
					gxTv_SdtAPISessionParSDT_User = new SdtUserSDT(context);
				}
				return gxTv_SdtAPISessionParSDT_User; 
			}
			set {
				gxTv_SdtAPISessionParSDT_User = value;
			}
		}

		/// <summary>
		/// Clears User without going through the getter. Afterwards writexml and ToJSON leave User
		/// out until something reads gxTpr_User or readxml meets a User element.
		/// </summary>
		public void gxTv_SdtAPISessionParSDT_User_SetNull()
		{
			gxTv_SdtAPISessionParSDT_User = null;
		}

		/// <summary>
		/// Tests the field directly, so unlike gxTpr_User it never creates an instance.
		/// </summary>
		public bool gxTv_SdtAPISessionParSDT_User_IsNull()
		{
			if (gxTv_SdtAPISessionParSDT_User == null)
			{
				return true;
			}
			return false;
		}
		
		[SoapElement(ElementName="RememberUser")]
		[XmlElement(ElementName="RememberUser")]
		public short gxTpr_Rememberuser
		{
			get {
				return gxTv_SdtAPISessionParSDT_Rememberuser; 
			}
			set { 
				gxTv_SdtAPISessionParSDT_Rememberuser = value;
			}
		}
		
		[SoapElement(ElementName="ExternalToken")]
		[XmlElement(ElementName="ExternalToken")]
		public string gxTpr_Externaltoken
		{
			get {
				return gxTv_SdtAPISessionParSDT_Externaltoken; 
			}
			set { 
				gxTv_SdtAPISessionParSDT_Externaltoken = value;
			}
		}
		
		[SoapElement(ElementName="AccessToken")]
		[XmlElement(ElementName="AccessToken")]
		public string gxTpr_Accesstoken
		{
			get {
				return gxTv_SdtAPISessionParSDT_Accesstoken; 
			}
			set { 
				gxTv_SdtAPISessionParSDT_Accesstoken = value;
			}
		}
		
		[SoapElement(ElementName="RefreshToken")]
		[XmlElement(ElementName="RefreshToken")]
		public string gxTpr_Refreshtoken
		{
			get {
				return gxTv_SdtAPISessionParSDT_Refreshtoken; 
			}
			set { 
				gxTv_SdtAPISessionParSDT_Refreshtoken = value;
			}
		}
		
		[SoapElement(ElementName="OldAccessToken")]
		[XmlElement(ElementName="OldAccessToken")]
		public string gxTpr_Oldaccesstoken
		{
			get {
				return gxTv_SdtAPISessionParSDT_Oldaccesstoken; 
			}
			set { 
				gxTv_SdtAPISessionParSDT_Oldaccesstoken = value;
			}
		}
		
		[SoapElement(ElementName="SharedData")]
		[XmlElement(ElementName="SharedData")]
		public string gxTpr_Shareddata
		{
			get {
				return gxTv_SdtAPISessionParSDT_Shareddata; 
			}
			set { 
				gxTv_SdtAPISessionParSDT_Shareddata = value;
			}
		}

		[SoapElement(ElementName="AuthenticationTypeName")]
		[XmlElement(ElementName="AuthenticationTypeName")]
		public string gxTpr_Authenticationtypename
		{
			get {
				return gxTv_SdtAPISessionParSDT_Authenticationtypename; 
			}
			set { 
				gxTv_SdtAPISessionParSDT_Authenticationtypename = value;
			}
		}
		
		[SoapElement(ElementName="LoginOauthOneStep")]
		[XmlElement(ElementName="LoginOauthOneStep")]
		public bool gxTpr_Loginoauthonestep
		{
			get {
				return gxTv_SdtAPISessionParSDT_Loginoauthonestep; 
			}
			set { 
				gxTv_SdtAPISessionParSDT_Loginoauthonestep = value;
			}
		}
		
		[SoapElement(ElementName="LoginOauth20")]
		[XmlElement(ElementName="LoginOauth20")]
		public bool gxTpr_Loginoauth20
		{
			get {
				return gxTv_SdtAPISessionParSDT_Loginoauth20; 
			}
			set { 
				gxTv_SdtAPISessionParSDT_Loginoauth20 = value;
			}
		}
		
		[SoapElement(ElementName="Scope")]
		[XmlElement(ElementName="Scope")]
		public string gxTpr_Scope
		{
			get {
				return gxTv_SdtAPISessionParSDT_Scope; 
			}
			set { 
				gxTv_SdtAPISessionParSDT_Scope = value;
			}
		}
		
		[SoapElement(ElementName="ParentToken")]
		[XmlElement(ElementName="ParentToken")]
		public string gxTpr_Parenttoken
		{
			get {
				return gxTv_SdtAPISessionParSDT_Parenttoken; 
			}
			set { 
				gxTv_SdtAPISessionParSDT_Parenttoken = value;
			}
		}
		
		[SoapElement(ElementName="NotForseReloadSession")]
		[XmlElement(ElementName="NotForseReloadSession")]
		public bool gxTpr_Notforsereloadsession
		{
			get {
				return gxTv_SdtAPISessionParSDT_Notforsereloadsession; 
			}
			set { 
				gxTv_SdtAPISessionParSDT_Notforsereloadsession = value;
			}
		}
		#endregion

		/// <summary>
		/// Resets the ten string fields to empty and clears sTagName. Numeric fields, boolean
		/// fields and User are not touched, so they keep their current values, which are zero,
		/// false and null on a new object.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtAPISessionParSDT_Mode = "";
			gxTv_SdtAPISessionParSDT_Oauthtoken = "";
			gxTv_SdtAPISessionParSDT_Externaltoken = "";
			gxTv_SdtAPISessionParSDT_Accesstoken = "";
			gxTv_SdtAPISessionParSDT_Refreshtoken = "";
			gxTv_SdtAPISessionParSDT_Oldaccesstoken = "";
			gxTv_SdtAPISessionParSDT_Shareddata = "";
			gxTv_SdtAPISessionParSDT_Authenticationtypename = "";
			gxTv_SdtAPISessionParSDT_Scope = "";
			gxTv_SdtAPISessionParSDT_Parenttoken = "";
			sTagName = "";
			return  ;
		}

		#region Declaration
		
		protected short gxTv_SdtAPISessionParSDT_Type;
		 
		protected short gxTv_SdtAPISessionParSDT_Rememberuser;
		 
		/// <summary>
		/// readOk, nOutParmCount and sTagName are working state for readxml. They are kept on the
		/// instance rather than in locals, so two readxml calls running on the same object at once
		/// would share them.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected long gxTv_SdtAPISessionParSDT_Applicationid;
		protected string gxTv_SdtAPISessionParSDT_Mode;
		protected string gxTv_SdtAPISessionParSDT_Oauthtoken;
		protected string gxTv_SdtAPISessionParSDT_Accesstoken;
		protected string gxTv_SdtAPISessionParSDT_Refreshtoken;
		protected string gxTv_SdtAPISessionParSDT_Oldaccesstoken;
		protected string gxTv_SdtAPISessionParSDT_Authenticationtypename;
		protected string gxTv_SdtAPISessionParSDT_Parenttoken;
		protected string sTagName;
		protected bool gxTv_SdtAPISessionParSDT_Loginoauthonestep;
		protected bool gxTv_SdtAPISessionParSDT_Loginoauth20;
		protected bool gxTv_SdtAPISessionParSDT_Notforsereloadsession;
		protected string gxTv_SdtAPISessionParSDT_Shareddata;
		protected string gxTv_SdtAPISessionParSDT_Externaltoken;

		protected string gxTv_SdtAPISessionParSDT_Scope;
		/// <summary>
		/// Stays null until the User getter, readxml or FromXml supplies an instance.
		/// </summary>
		protected SdtUserSDT gxTv_SdtAPISessionParSDT_User=null;
		#endregion
	}
}
