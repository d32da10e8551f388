/*
 * Holds a parameter record of ten short flags, a response string and a nested SdtCAErrSDT, and
 * converts it to and from XML and JSON. Three routes exist side by side: ToXml and FromXml go
 * through the .NET XmlSerializer, which is driven by the XmlElement attributes on the gxTpr_
 * properties. readxml and writexml walk elements by name with the GeneXus reader and writer.
 * ToJSON feeds each value to AddObjectProperty. readxml keeps its progress in instance fields and
 * reports failures through the context, which only the context constructor sets. The second class
 * wraps one instance so a DataContract serializer can expose the same fields over REST, turning
 * null numbers into zero.
 */
using System;
using System.Security;
using System.Xml.Serialization;
using System.Collections;
using System.Xml;
using System.IO;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace GXflow.Programs
{
	/// <summary>
	/// The XmlRoot and XmlType names and the "GXflow" namespace must match the element names that
	/// readxml and writexml use. If they differ, output from one route cannot be read by another.
	/// </summary>
	[Serializable]
	[XmlInclude(typeof(SdtCAErrSDT))]
	[XmlSerializerFormat]
	[XmlRoot(ElementName="CAConApiParmsSDT")]
	[XmlType(TypeName="CAConApiParmsSDT" , Namespace="GXflow" )]
	public class SdtCAConApiParmsSDT : GxUserType
	{
		/// <summary>
		/// XmlSerializer and checkSdt both need this parameterless constructor. It only makes
		/// CAResp non-null and leaves context unset, so a nested error object created later gets
		/// whatever context holds.
		/// </summary>
		public SdtCAConApiParmsSDT( )
		{
			gxTv_SdtCAConApiParmsSDT_Caresp = "";
		}

		/// <summary>
		/// Stores context before initialize runs. readxml later uses it for its error text and to
		/// create the nested CAError object.
		/// </summary>
		public SdtCAConApiParmsSDT(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// The table is static and created lazily on first use. No shown code adds entries to it,
		/// so every lookup returns null, because the Hashtable indexer returns null for a missing
		/// key.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)(mapper[value]);
		}

		/// <summary>
		/// The given namespace becomes the default namespace, mapped to an empty prefix, so
		/// elements come out unprefixed. includeHeader only decides whether the XML declaration is
		/// emitted.
		/// </summary>
		public override string ToXml(Boolean includeHeader, Boolean includeState, string name, string sNameSpace)
		{
			string sXml;
			XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream ms = new MemoryStream();
			XmlWriter writer = XmlWriter.Create(ms, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(string.Empty, sNameSpace);
			ser.Serialize(writer, this, ns);
			// The stream is rewound so the StreamReader reads the serialized text from the start
			// rather than from the end of the written data.
			ms.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader(ms);
			sXml = sr.ReadToEnd();
			ms.Close();
			return sXml;
		}

		/// <summary>
		/// A blank or whitespace-only string returns at once and leaves every field as it was.
		/// Otherwise the XML is deserialized into a new object and copied onto this one, so
		/// references already held to this instance see the new values.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if ( s.Trim().Length == 0 ) return;
			SdtCAConApiParmsSDT sdt ;
			XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
			StringReader sr = new StringReader(s);
			sdt = (SdtCAConApiParmsSDT) ser.Deserialize(sr);
			sr.Close();
			SdtCAConApiParmsSDT obj = this;
			obj.gxTpr_Camode = sdt.gxTpr_Camode;
			obj.gxTpr_Cacommit = sdt.gxTpr_Cacommit;
			// sdt.gxTpr_Caerror creates an empty SdtCAErrSDT when the XML had no CAError. As a
			// result CAError is never null after a successful FromXml. That empty object is built
			// with the deserialized instance's context, which the parameterless constructor leaves
			// unset.
			obj.gxTpr_Caerror = sdt.gxTpr_Caerror;
			obj.gxTpr_Caresp = sdt.gxTpr_Caresp;
			obj.gxTpr_Catplbased = sdt.gxTpr_Catplbased;
			obj.gxTpr_Cacopymd = sdt.gxTpr_Cacopymd;
			obj.gxTpr_Canewid = sdt.gxTpr_Canewid;
			obj.gxTpr_Caforcever = sdt.gxTpr_Caforcever;
			obj.gxTpr_Cadata = sdt.gxTpr_Cadata;
			obj.gxTpr_Caabspath = sdt.gxTpr_Caabspath;
			obj.gxTpr_Calogicaldelete = sdt.gxTpr_Calogicaldelete;
			obj.gxTpr_Cadltalllngver = sdt.gxTpr_Cadltalllngver;
		}

		/// <summary>
		/// Returns 1 when the reader sits on a simple element or every child is recognised.
		/// Otherwise it returns a negative count of loop passes made up to the failing one. The
		/// loop runs until it reaches the end tag of the element it started on, or until
		/// GXSoapError is no longer positive.
		/// </summary>
		public override Int16 readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			Int16 GXSoapError = 1;
			// Remembers the enclosing element's name. The loop condition compares against it to
			// detect that element's closing tag.
			sTagName = oReader.Name;
			// When IsSimple is nonzero the loop is skipped, no field changes and 1 is returned.
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					// readOk is cleared on every pass and set only when at least one name below
					// matches. A pass that matches nothing is therefore treated as an error.
					readOk = 0;
					// These are separate if statements, not else-ifs. After one Read, LocalName is
					// tested against the remaining names in the same pass, so children that appear
					// in this order can be taken in one pass.
					if ( StringUtil.StrCmp2( oReader.LocalName, "CAMode") )
					{
						// The text is parsed as a number with "." as the decimal separator and
						// then cast to short.
						gxTv_SdtCAConApiParmsSDT_Camode = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "CACommit") )
					{
						gxTv_SdtCAConApiParmsSDT_Cacommit = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "CAError") )
					{
						// The nested object is created on demand with this object's context, so
						// any error text it produces goes to the same sSOAPErrMsg.
						if ( gxTv_SdtCAConApiParmsSDT_Caerror == null )
						{
							gxTv_SdtCAConApiParmsSDT_Caerror = new SdtCAErrSDT(context);
						}
						// The nested reader runs only when the element has content or attributes.
						// Its return code replaces GXSoapError, so a failure inside CAError stops
						// this loop too.
						if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
						{
							GXSoapError = gxTv_SdtCAConApiParmsSDT_Caerror.readxml(oReader, "CAError");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "CAResp") )
					{
						// The string is taken exactly as read; no trimming is done here.
						gxTv_SdtCAConApiParmsSDT_Caresp = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "CATplBased") )
					{
						gxTv_SdtCAConApiParmsSDT_Catplbased = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "CACopyMd") )
					{
						gxTv_SdtCAConApiParmsSDT_Cacopymd = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "CANewId") )
					{
						gxTv_SdtCAConApiParmsSDT_Canewid = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "CAForceVer") )
					{
						gxTv_SdtCAConApiParmsSDT_Caforcever = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "CAData") )
					{
						gxTv_SdtCAConApiParmsSDT_Cadata = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "CAAbsPath") )
					{
						gxTv_SdtCAConApiParmsSDT_Caabspath = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "CALogicalDelete") )
					{
						gxTv_SdtCAConApiParmsSDT_Calogicaldelete = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "CADltAllLngVer") )
					{
						gxTv_SdtCAConApiParmsSDT_Cadltalllngver = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Counts loop passes. The count becomes the magnitude of the negative error
					// code.
					nOutParmCount = (short)(nOutParmCount+1);
					if ( readOk == 0 )
					{
						// The message is appended, not reset, so text from earlier failures on the
						// same context is kept. Example: an unknown first child "Foo" sets
						// nOutParmCount to 1 and the method returns -1.
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (Int16)(nOutParmCount*-1);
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
		/// An empty or blank name or namespace falls back to "CAConApiParmsSDT" and "GXflow". The
		/// children are written in the same order readxml checks them.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if (String.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "CAConApiParmsSDT";
			}
			if (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A "[*:nosend]" prefix, which is 10 characters, means the parent has already declared
			// the namespace. No xmlns is written and the prefix is stripped: "[*:nosend]GXflow"
			// has 16 characters, Right keeps 6, giving "GXflow".
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Each short is converted to decimal, formatted by StringUtil.Str with length 1 and 0
			// decimals, and then trimmed.
			oWriter.WriteElement("CAMode", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAConApiParmsSDT_Camode), 1, 0)));
			// When the current namespace is not GXflow, an xmlns attribute naming GXflow is
			// written right after each child, so the children stay in GXflow whatever the parent
			// uses.
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("CACommit", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAConApiParmsSDT_Cacommit), 1, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// A null CAError is left out entirely. When this element is already in GXflow, the
			// child gets the "[*:nosend]" form so it does not declare the namespace again.
			if ( gxTv_SdtCAConApiParmsSDT_Caerror != null)
			{
				string sNameSpace1;
				if (StringUtil.StrCmp(sNameSpace, "GXflow") == 0)
				{
					sNameSpace1 = "[*:nosend]GXflow";
				}
				else
				{
					sNameSpace1 = "GXflow";
				}
				gxTv_SdtCAConApiParmsSDT_Caerror.writexml(oWriter, "CAError", sNameSpace1);
			}
			// Trailing spaces of CAResp are dropped on output.
			oWriter.WriteElement("CAResp", StringUtil.RTrim( gxTv_SdtCAConApiParmsSDT_Caresp));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("CATplBased", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAConApiParmsSDT_Catplbased), 1, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("CACopyMd", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAConApiParmsSDT_Cacopymd), 1, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("CANewId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAConApiParmsSDT_Canewid), 1, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("CAForceVer", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAConApiParmsSDT_Caforcever), 1, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("CAData", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAConApiParmsSDT_Cadata), 1, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("CAAbsPath", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAConApiParmsSDT_Caabspath), 1, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("CALogicalDelete", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAConApiParmsSDT_Calogicaldelete), 1, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("CADltAllLngVer", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAConApiParmsSDT_Cadltalllngver), 1, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// Delegates to the overload with includeState set to true.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return  ;
		}

		/// <summary>
		/// Properties are added in a fixed order. CAError is skipped while it is null, matching
		/// writexml.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("CAMode", gxTv_SdtCAConApiParmsSDT_Camode, false);
			AddObjectProperty("CACommit", gxTv_SdtCAConApiParmsSDT_Cacommit, false);
			if (gxTv_SdtCAConApiParmsSDT_Caerror != null)
			{
				AddObjectProperty("CAError", gxTv_SdtCAConApiParmsSDT_Caerror, false);
			}
			AddObjectProperty("CAResp", gxTv_SdtCAConApiParmsSDT_Caresp, false);
			AddObjectProperty("CATplBased", gxTv_SdtCAConApiParmsSDT_Catplbased, false);
			AddObjectProperty("CACopyMd", gxTv_SdtCAConApiParmsSDT_Cacopymd, false);
			AddObjectProperty("CANewId", gxTv_SdtCAConApiParmsSDT_Canewid, false);
			AddObjectProperty("CAForceVer", gxTv_SdtCAConApiParmsSDT_Caforcever, false);
			AddObjectProperty("CAData", gxTv_SdtCAConApiParmsSDT_Cadata, false);
			AddObjectProperty("CAAbsPath", gxTv_SdtCAConApiParmsSDT_Caabspath, false);
			AddObjectProperty("CALogicalDelete", gxTv_SdtCAConApiParmsSDT_Calogicaldelete, false);
			AddObjectProperty("CADltAllLngVer", gxTv_SdtCAConApiParmsSDT_Cadltalllngver, false);
			return;
		}

		[XmlElement(ElementName="CAMode")]
		[SoapElement(ElementName="CAMode")]
		public short gxTpr_Camode
		{
			get {
				return gxTv_SdtCAConApiParmsSDT_Camode;
			}
			set {
				gxTv_SdtCAConApiParmsSDT_Camode = value;
			}
		}
		[XmlElement(ElementName="CACommit")]
		[SoapElement(ElementName="CACommit")]
		public short gxTpr_Cacommit
		{
			get {
				return gxTv_SdtCAConApiParmsSDT_Cacommit;
			}
			set {
				gxTv_SdtCAConApiParmsSDT_Cacommit = value;
			}
		}
		/// <summary>
		/// The getter never returns null, because reading it creates an empty error object. Use
		/// gxTv_SdtCAConApiParmsSDT_Caerror_IsNull to test without creating one.
		/// </summary>
		[XmlElement(ElementName="CAError")]
		[SoapElement(ElementName="CAError")]
		public SdtCAErrSDT gxTpr_Caerror
		{
			get {
				if ( gxTv_SdtCAConApiParmsSDT_Caerror == null )
				{
					gxTv_SdtCAConApiParmsSDT_Caerror = new SdtCAErrSDT(context);
				}
				return gxTv_SdtCAConApiParmsSDT_Caerror;
			}
			set {
				gxTv_SdtCAConApiParmsSDT_Caerror = value;
			}
		}

		/// <summary>
		/// Clearing the field makes ToJSON and writexml omit CAError until the getter, a setter or
		/// readxml fills it again.
		/// </summary>
		public void gxTv_SdtCAConApiParmsSDT_Caerror_SetNull()
		{
			gxTv_SdtCAConApiParmsSDT_Caerror = null;
		}

		/// <summary>
		/// Reads the backing field directly, so checking does not create the object the way the
		/// getter would.
		/// </summary>
		public bool gxTv_SdtCAConApiParmsSDT_Caerror_IsNull()
		{
			if (gxTv_SdtCAConApiParmsSDT_Caerror == null)
			{
				return true;
			}
			return false ;
		}
		[XmlElement(ElementName="CAResp")]
		[SoapElement(ElementName="CAResp")]
		public string gxTpr_Caresp
		{
			get {
				return gxTv_SdtCAConApiParmsSDT_Caresp;
			}
			set {
				gxTv_SdtCAConApiParmsSDT_Caresp = value;
			}
		}
		[XmlElement(ElementName="CATplBased")]
		[SoapElement(ElementName="CATplBased")]
		public short gxTpr_Catplbased
		{
			get {
				return gxTv_SdtCAConApiParmsSDT_Catplbased;
			}
			set {
				gxTv_SdtCAConApiParmsSDT_Catplbased = value;
			}
		}
		[XmlElement(ElementName="CACopyMd")]
		[SoapElement(ElementName="CACopyMd")]
		public short gxTpr_Cacopymd
		{
			get {
				return gxTv_SdtCAConApiParmsSDT_Cacopymd;
			}
			set {
				gxTv_SdtCAConApiParmsSDT_Cacopymd = value;
			}
		}
		[XmlElement(ElementName="CANewId")]
		[SoapElement(ElementName="CANewId")]
		public short gxTpr_Canewid
		{
			get {
				return gxTv_SdtCAConApiParmsSDT_Canewid;
			}
			set {
				gxTv_SdtCAConApiParmsSDT_Canewid = value;
			}
		}
		[XmlElement(ElementName="CAForceVer")]
		[SoapElement(ElementName="CAForceVer")]
		public short gxTpr_Caforcever
		{
			get {
				return gxTv_SdtCAConApiParmsSDT_Caforcever;
			}
			set {
				gxTv_SdtCAConApiParmsSDT_Caforcever = value;
			}
		}
		[XmlElement(ElementName="CAData")]
		[SoapElement(ElementName="CAData")]
		public short gxTpr_Cadata
		{
			get {
				return gxTv_SdtCAConApiParmsSDT_Cadata;
			}
			set {
				gxTv_SdtCAConApiParmsSDT_Cadata = value;
			}
		}
		[XmlElement(ElementName="CAAbsPath")]
		[SoapElement(ElementName="CAAbsPath")]
		public short gxTpr_Caabspath
		{
			get {
				return gxTv_SdtCAConApiParmsSDT_Caabspath;
			}
			set {
				gxTv_SdtCAConApiParmsSDT_Caabspath = value;
			}
		}
		[XmlElement(ElementName="CALogicalDelete")]
		[SoapElement(ElementName="CALogicalDelete")]
		public short gxTpr_Calogicaldelete
		{
			get {
				return gxTv_SdtCAConApiParmsSDT_Calogicaldelete;
			}
			set {
				gxTv_SdtCAConApiParmsSDT_Calogicaldelete = value;
			}
		}
		[XmlElement(ElementName="CADltAllLngVer")]
		[SoapElement(ElementName="CADltAllLngVer")]
		public short gxTpr_Cadltalllngver
		{
			get {
				return gxTv_SdtCAConApiParmsSDT_Cadltalllngver;
			}
			set {
				gxTv_SdtCAConApiParmsSDT_Cadltalllngver = value;
			}
		}

		/// <summary>
		/// Called by the context constructor. It gives CAResp and the readxml tag name empty
		/// starting values.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtCAConApiParmsSDT_Caresp = "";
			sTagName = "";
			return  ;
		}

		/// <summary>
		/// readOk, nOutParmCount and sTagName are working state for readxml, held on the instance
		/// and reset within each call.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtCAConApiParmsSDT_Caresp;
		protected string sTagName;
		protected short gxTv_SdtCAConApiParmsSDT_Camode ;
		protected short gxTv_SdtCAConApiParmsSDT_Cacommit ;
		protected short gxTv_SdtCAConApiParmsSDT_Catplbased ;
		protected short gxTv_SdtCAConApiParmsSDT_Cacopymd ;
		protected short gxTv_SdtCAConApiParmsSDT_Canewid ;
		protected short gxTv_SdtCAConApiParmsSDT_Caforcever ;
		protected short gxTv_SdtCAConApiParmsSDT_Cadata ;
		protected short gxTv_SdtCAConApiParmsSDT_Caabspath ;
		protected short gxTv_SdtCAConApiParmsSDT_Calogicaldelete ;
		protected short gxTv_SdtCAConApiParmsSDT_Cadltalllngver ;
		/// <summary>
		/// Static, so one table is shared by all instances.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// Stays null until the getter, setter, FromXml or readxml assigns it, and that null is
		/// what makes writexml and ToJSON skip the element.
		/// </summary>
		protected SdtCAErrSDT gxTv_SdtCAConApiParmsSDT_Caerror = null ;
	}

	/// <summary>
	/// Wraps one SdtCAConApiParmsSDT for DataContract JSON, using the same element names and
	/// numbering the members in writexml order.
	/// </summary>
	[DataContract(Name = @"CAConApiParmsSDT", Namespace = "GXflow")]
	public class SdtCAConApiParmsSDT_RESTInterface : GxGenericCollectionItem<SdtCAConApiParmsSDT>, IRequiresSessionState
	{
		/// <summary>
		/// The instance is supplied later: checkSdt creates one during deserialization, or the
		/// caller uses the other constructor.
		/// </summary>
		public SdtCAConApiParmsSDT_RESTInterface( ) : base()
		{
		}

		public SdtCAConApiParmsSDT_RESTInterface( SdtCAConApiParmsSDT psdt ) : base(psdt)
		{
		}

		#region Json
		/// <summary>
		/// The getter widens the short, so it is never null. The setter maps a null value to zero:
		/// a JSON "CAMode": null stores 0.
		/// </summary>
		[DataMember(Name = @"CAMode", Order = 0)]
		public Nullable<short> gxTpr_Camode
		{
			get { 
				return sdt.gxTpr_Camode;

			}
			set { 
				sdt.gxTpr_Camode = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name = @"CACommit", Order = 1)]
		public Nullable<short> gxTpr_Cacommit
		{
			get { 
				return sdt.gxTpr_Cacommit;

			}
			set { 
				sdt.gxTpr_Cacommit = (short)(value.HasValue ? value.Value : 0);
			}
		}

		/// <summary>
		/// The getter goes through sdt.gxTpr_Caerror, which creates an empty error object when none
		/// exists, so reading this property changes sdt. The setter reads value.sdt and so expects
		/// a non-null wrapper.
		/// </summary>
		[DataMember(Name = @"CAError", Order = 2)]
		public SdtCAErrSDT_RESTInterface gxTpr_Caerror
		{
			get { 
				return new SdtCAErrSDT_RESTInterface(sdt.gxTpr_Caerror);

			}
			set { 
				sdt.gxTpr_Caerror = value.sdt;
			}
		}

		/// <summary>
		/// Trailing spaces are trimmed on output only. Incoming text is stored unchanged.
		/// </summary>
		[DataMember(Name = @"CAResp", Order = 3)]
		public string gxTpr_Caresp
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Caresp);

			}
			set { 
				sdt.gxTpr_Caresp = value;
			}
		}

		[DataMember(Name = @"CATplBased", Order = 4)]
		public Nullable<short> gxTpr_Catplbased
		{
			get { 
				return sdt.gxTpr_Catplbased;

			}
			set { 
				sdt.gxTpr_Catplbased = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name = @"CACopyMd", Order = 5)]
		public Nullable<short> gxTpr_Cacopymd
		{
			get { 
				return sdt.gxTpr_Cacopymd;

			}
			set { 
				sdt.gxTpr_Cacopymd = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name = @"CANewId", Order = 6)]
		public Nullable<short> gxTpr_Canewid
		{
			get { 
				return sdt.gxTpr_Canewid;

			}
			set { 
				sdt.gxTpr_Canewid = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name = @"CAForceVer", Order = 7)]
		public Nullable<short> gxTpr_Caforcever
		{
			get { 
				return sdt.gxTpr_Caforcever;

			}
			set { 
				sdt.gxTpr_Caforcever = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name = @"CAData", Order = 8)]
		public Nullable<short> gxTpr_Cadata
		{
			get { 
				return sdt.gxTpr_Cadata;

			}
			set { 
				sdt.gxTpr_Cadata = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name = @"CAAbsPath", Order = 9)]
		public Nullable<short> gxTpr_Caabspath
		{
			get { 
				return sdt.gxTpr_Caabspath;

			}
			set { 
				sdt.gxTpr_Caabspath = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name = @"CALogicalDelete", Order = 10)]
		public Nullable<short> gxTpr_Calogicaldelete
		{
			get { 
				return sdt.gxTpr_Calogicaldelete;

			}
			set { 
				sdt.gxTpr_Calogicaldelete = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name = @"CADltAllLngVer", Order = 11)]
		public Nullable<short> gxTpr_Cadltalllngver
		{
			get { 
				return sdt.gxTpr_Cadltalllngver;

			}
			set { 
				sdt.gxTpr_Cadltalllngver = (short)(value.HasValue ? value.Value : 0);
			}
		}


		#endregion

		#region Properties

		/// <summary>
		/// A typed view over the base class's Sdt. Assigning it replaces the wrapped instance.
		/// </summary>
		public SdtCAConApiParmsSDT sdt
		{
			get { 
				return (SdtCAConApiParmsSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so before the members are set
		/// this supplies a fresh instance for the property setters to write into. That instance
		/// gets no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtCAConApiParmsSDT() ;
			}
		}
		#endregion
	}
}
