/*
 * Holds one restriction on a form element: five int ids and versions plus a restriction value and
 * name. The same seven fields can be written as JSON (ToJSON), as XML through XmlSerializer (ToXml
 * and FromXml), or through the GeneXus XML reader and writer (readxml and writexml). readxml uses
 * the instance fields sTagName, readOk and nOutParmCount as its working state. It reports parse
 * errors to context.sSOAPErrMsg, and of the two constructors shown only the IGxContext one sets
 * context. The nested SdtDynFormRestrictionElementForm_RESTInterface class exposes the same seven
 * fields as a DataContract for REST.
 */
using System;
using System.Collections;
using System.IO;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Xml;
using GeneXus.XML;
using GeneXus.Xml;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Schema;
using GeneXus.Programs;
using GeneXus.Metadata;
using GeneXus.Application;
using System.Collections.Generic;

 namespace GXflow.Programs {
	[XmlRoot(ElementName="DynFormRestrictionElementForm" )]
	[XmlType(TypeName="DynFormRestrictionElementForm" , Namespace="GXflow" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtDynFormRestrictionElementForm : GxUserType
	{
		/// <summary>
		/// XmlSerializer needs this public parameterless constructor. It sets only the two strings;
		/// the int fields keep their default of 0.
		/// </summary>
		public SdtDynFormRestrictionElementForm( )
		{
			/* Constructor for serialization */
			gxTv_SdtDynFormRestrictionElementForm_Dynformelementrestrictionvalue = "";
			gxTv_SdtDynFormRestrictionElementForm_Dynformelementrestrictionname = "";
		}

		/// <summary>
		/// Keeps the context for later error reporting and resets the string fields through
		/// initialize.
		/// </summary>
		public SdtDynFormRestrictionElementForm(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Static and created lazily on first use. Nothing in this class adds entries to it, so
		/// JsonMap returns null for every key.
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
		/// Same output as ToJSON(true).
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return  ;
		}

		/// <summary>
		/// Adds the seven properties in a fixed order under their XML element names, and the output
		/// is the same whatever includeState is.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("DynFormFormId", gxTv_SdtDynFormRestrictionElementForm_Dynformformid, false);


			AddObjectProperty("DynFormFormVersion", gxTv_SdtDynFormRestrictionElementForm_Dynformformversion, false);


			AddObjectProperty("DynFormElementId", gxTv_SdtDynFormRestrictionElementForm_Dynformelementid, false);


			AddObjectProperty("DynFormElementVersion", gxTv_SdtDynFormRestrictionElementForm_Dynformelementversion, false);


			AddObjectProperty("DynFormElementRestrictionId", gxTv_SdtDynFormRestrictionElementForm_Dynformelementrestrictionid, false);


			AddObjectProperty("DynFormElementRestrictionValue", gxTv_SdtDynFormRestrictionElementForm_Dynformelementrestrictionvalue, false);


			AddObjectProperty("DynFormElementRestrictionName", gxTv_SdtDynFormRestrictionElementForm_Dynformelementrestrictionname, false);
			return;
		}
		#endregion

		#region Externalized

		/// <summary>
		/// The name argument is not used here; XmlRoot supplies the root element name. sNameSpace
		/// becomes the default namespace, with an empty prefix.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name ,string sNameSpace)
		{
			string sResult;
			XmlSerializer xs;
			MemoryStream stream = new MemoryStream();
			XmlWriter xmlWriter;
			xs = new XmlSerializer(this.GetType(), sNameSpace);
			XmlWriterSettings settings = new XmlWriterSettings();
			// When includeHeader is false, no XML declaration line is written.
			settings.OmitXmlDeclaration = !includeHeader ;
			xmlWriter = XmlWriter.Create(stream, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add("", sNameSpace);
			xs.Serialize(xmlWriter, this, ns);
			// Serializing leaves the stream position at the end, so it is rewound before being
			// read back as text.
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader streamReader = new StreamReader(stream);
			sResult = streamReader.ReadToEnd();
			stream.Close();
			return sResult;
		}
		/// <summary>
		/// Empty or whitespace-only input returns at once and leaves every field unchanged, while a
		/// null string throws.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
				return;
			SdtDynFormRestrictionElementForm sdt;
			// Always deserializes with the "GXflow" namespace, whatever namespace ToXml was given.
			XmlSerializer xs = new XmlSerializer(this.GetType(), "GXflow");
			StringReader sr = new StringReader(s);
			sdt = (SdtDynFormRestrictionElementForm)(xs.Deserialize(sr));
			sr.Close();
			// The fields are copied one by one into this object, so the caller's reference keeps
			// pointing at the updated instance.
			SdtDynFormRestrictionElementForm obj = this;
			obj.gxTpr_Dynformformid = sdt.gxTpr_Dynformformid;
			obj.gxTpr_Dynformformversion = sdt.gxTpr_Dynformformversion;
			obj.gxTpr_Dynformelementid = sdt.gxTpr_Dynformelementid;
			obj.gxTpr_Dynformelementversion = sdt.gxTpr_Dynformelementversion;
			obj.gxTpr_Dynformelementrestrictionid = sdt.gxTpr_Dynformelementrestrictionid;
			obj.gxTpr_Dynformelementrestrictionvalue = sdt.gxTpr_Dynformelementrestrictionvalue;
			obj.gxTpr_Dynformelementrestrictionname = sdt.gxTpr_Dynformelementrestrictionname;
		}
		#endregion


		#region Externalized

		/// <summary>
		/// Returns 1 on success and a value of 0 or less on failure. When the current element is
		/// simple, it returns 1 without reading any children.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short result = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				result = oReader.Read();
				nOutParmCount = 0;
				// Stops at the end tag matching the opening tag name, since a start element with
				// the same name (NodeType 1) keeps the loop going, or when a read returns 0 or
				// less.
				while ((StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1) && (result > 0))
				{
					readOk = 0;
					// The seven checks run one after another in each pass, and each match moves
					// the reader forward. So fields that arrive in this order can all be read in a
					// single pass, for example DynFormFormId followed directly by
					// DynFormFormVersion.
					if (StringUtil.StrCmp2(oReader.LocalName, "DynFormFormId"))
					{
						// Parsed with NumberUtil.Val using "." as the separator, then cast to int.
						gxTv_SdtDynFormRestrictionElementForm_Dynformformid = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( result > 0)
						{
							readOk = 1;
						}
						result = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "DynFormFormVersion"))
					{
						gxTv_SdtDynFormRestrictionElementForm_Dynformformversion = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( result > 0)
						{
							readOk = 1;
						}
						result = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "DynFormElementId"))
					{
						gxTv_SdtDynFormRestrictionElementForm_Dynformelementid = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( result > 0)
						{
							readOk = 1;
						}
						result = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "DynFormElementVersion"))
					{
						gxTv_SdtDynFormRestrictionElementForm_Dynformelementversion = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( result > 0)
						{
							readOk = 1;
						}
						result = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "DynFormElementRestrictionId"))
					{
						gxTv_SdtDynFormRestrictionElementForm_Dynformelementrestrictionid = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( result > 0)
						{
							readOk = 1;
						}
						result = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "DynFormElementRestrictionValue"))
					{
						// Strings are stored exactly as read, with no trimming.
						gxTv_SdtDynFormRestrictionElementForm_Dynformelementrestrictionvalue = oReader.Value;
						if ( result > 0)
						{
							readOk = 1;
						}
						result = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "DynFormElementRestrictionName"))
					{
						gxTv_SdtDynFormRestrictionElementForm_Dynformelementrestrictionname = oReader.Value;
						if ( result > 0)
						{
							readOk = 1;
						}
						result = oReader.Read();
					}
					// Counts loop passes, not fields, so it reflects how far the loop got before
					// an error.
					nOutParmCount = (short)(nOutParmCount + 1);
					// A pass that matched none of the seven names stops the loop. For example, an
					// unknown element met on the third pass sets result to -3.
					if (readOk == 0)
					{
						// The message is added to context.sSOAPErrMsg, so a context must have been
						// set.
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						result = (short)((nOutParmCount * -1));
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Same output as writexml with sIncludeState true.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml( oWriter,  sName,  sNameSpace,  true);
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// A blank name or namespace falls back to "DynFormRestrictionElementForm" or "GXflow".
			if (String.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "DynFormRestrictionElementForm";
			}
			if (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character marker "[*:nosend]" writes no xmlns on
			// the root and has the marker removed, so "[*:nosend]GXflow" becomes "GXflow".
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Ints are formatted with StringUtil.Str at length 6 with 0 decimals, then trimmed.
			oWriter.WriteElement("DynFormFormId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormRestrictionElementForm_Dynformformid), 6, 0)));
			// After each child, an xmlns "GXflow" attribute is written only when the working
			// namespace is not "GXflow".
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DynFormFormVersion", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormRestrictionElementForm_Dynformformversion), 6, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DynFormElementId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormRestrictionElementForm_Dynformelementid), 6, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DynFormElementVersion", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormRestrictionElementForm_Dynformelementversion), 6, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DynFormElementRestrictionId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormRestrictionElementForm_Dynformelementrestrictionid), 6, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Strings are written through StringUtil.RTrim, while readxml keeps whatever value it
			// reads.
			oWriter.WriteElement("DynFormElementRestrictionValue", StringUtil.RTrim( gxTv_SdtDynFormRestrictionElementForm_Dynformelementrestrictionvalue));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DynFormElementRestrictionName", StringUtil.RTrim( gxTv_SdtDynFormRestrictionElementForm_Dynformelementrestrictionname));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// These properties are plain field accessors. Their XmlElement names are what ToXml and
		/// FromXml use, and they match the names used by readxml, writexml and ToJSON.
		/// </summary>
		[SoapElement(ElementName="DynFormFormId" )]
		[XmlElement(ElementName="DynFormFormId"   )]
		public int gxTpr_Dynformformid
		{
			get {
				return gxTv_SdtDynFormRestrictionElementForm_Dynformformid ;
			}

			set {
				gxTv_SdtDynFormRestrictionElementForm_Dynformformid = (int)(value);
			}

		}

		[SoapElement(ElementName="DynFormFormVersion" )]
		[XmlElement(ElementName="DynFormFormVersion"   )]
		public int gxTpr_Dynformformversion
		{
			get {
				return gxTv_SdtDynFormRestrictionElementForm_Dynformformversion ;
			}

			set {
				gxTv_SdtDynFormRestrictionElementForm_Dynformformversion = (int)(value);
			}

		}

		[SoapElement(ElementName="DynFormElementId" )]
		[XmlElement(ElementName="DynFormElementId"   )]
		public int gxTpr_Dynformelementid
		{
			get {
				return gxTv_SdtDynFormRestrictionElementForm_Dynformelementid ;
			}

			set {
				gxTv_SdtDynFormRestrictionElementForm_Dynformelementid = (int)(value);
			}

		}

		[SoapElement(ElementName="DynFormElementVersion" )]
		[XmlElement(ElementName="DynFormElementVersion"   )]
		public int gxTpr_Dynformelementversion
		{
			get {
				return gxTv_SdtDynFormRestrictionElementForm_Dynformelementversion ;
			}

			set {
				gxTv_SdtDynFormRestrictionElementForm_Dynformelementversion = (int)(value);
			}

		}

		[SoapElement(ElementName="DynFormElementRestrictionId" )]
		[XmlElement(ElementName="DynFormElementRestrictionId"   )]
		public int gxTpr_Dynformelementrestrictionid
		{
			get {
				return gxTv_SdtDynFormRestrictionElementForm_Dynformelementrestrictionid ;
			}

			set {
				gxTv_SdtDynFormRestrictionElementForm_Dynformelementrestrictionid = (int)(value);
			}

		}

		[SoapElement(ElementName="DynFormElementRestrictionValue" )]
		[XmlElement(ElementName="DynFormElementRestrictionValue"   )]
		public string gxTpr_Dynformelementrestrictionvalue
		{
			get {
				return gxTv_SdtDynFormRestrictionElementForm_Dynformelementrestrictionvalue ;
			}

			set {
				gxTv_SdtDynFormRestrictionElementForm_Dynformelementrestrictionvalue = (string)(value);
			}

		}

		[SoapElement(ElementName="DynFormElementRestrictionName" )]
		[XmlElement(ElementName="DynFormElementRestrictionName"   )]
		public string gxTpr_Dynformelementrestrictionname
		{
			get {
				return gxTv_SdtDynFormRestrictionElementForm_Dynformelementrestrictionname ;
			}

			set {
				gxTv_SdtDynFormRestrictionElementForm_Dynformelementrestrictionname = (string)(value);
			}

		}

		#endregion

		/// <summary>
		/// Resets the two strings and sTagName but leaves the int fields as they are.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtDynFormRestrictionElementForm_Dynformelementrestrictionvalue = "";
			gxTv_SdtDynFormRestrictionElementForm_Dynformelementrestrictionname = "";
			sTagName = "";
			return  ;
		}

		#region Declaration
		/// <summary>
		/// readOk, nOutParmCount and sTagName hold only the working state of readxml.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected int gxTv_SdtDynFormRestrictionElementForm_Dynformformid;
		protected int gxTv_SdtDynFormRestrictionElementForm_Dynformformversion;
		protected int gxTv_SdtDynFormRestrictionElementForm_Dynformelementid;
		protected int gxTv_SdtDynFormRestrictionElementForm_Dynformelementversion;
		protected int gxTv_SdtDynFormRestrictionElementForm_Dynformelementrestrictionid;
		protected string gxTv_SdtDynFormRestrictionElementForm_Dynformelementrestrictionvalue;
		protected string gxTv_SdtDynFormRestrictionElementForm_Dynformelementrestrictionname;
		protected string sTagName;
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// REST view of SdtDynFormRestrictionElementForm, reading and writing through sdt. A null id or
	/// version from the client is stored as 0, and strings are passed through StringUtil.RTrim on
	/// read.
	/// </summary>
	[DataContract(Name=@"DynFormRestrictionElementForm", Namespace="GXflow")]
	public class SdtDynFormRestrictionElementForm_RESTInterface : GxGenericCollectionItem<SdtDynFormRestrictionElementForm>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDynFormRestrictionElementForm_RESTInterface() : base()
		{	
		}

		public SdtDynFormRestrictionElementForm_RESTInterface( SdtDynFormRestrictionElementForm psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="DynFormFormId", Order=0)]
		public Nullable<int> gxTpr_Dynformformid
		{
			get { 
					return sdt.gxTpr_Dynformformid;
				}
			set { 
					sdt.gxTpr_Dynformformid = (int)value.GetValueOrDefault();
				}
		}

		[DataMember(Name="DynFormFormVersion", Order=1)]
		public Nullable<int> gxTpr_Dynformformversion
		{
			get { 
					return sdt.gxTpr_Dynformformversion;
				}
			set { 
					sdt.gxTpr_Dynformformversion = (int)value.GetValueOrDefault();
				}
		}

		[DataMember(Name="DynFormElementId", Order=2)]
		public Nullable<int> gxTpr_Dynformelementid
		{
			get { 
					return sdt.gxTpr_Dynformelementid;
				}
			set { 
					sdt.gxTpr_Dynformelementid = (int)value.GetValueOrDefault();
				}
		}

		[DataMember(Name="DynFormElementVersion", Order=3)]
		public Nullable<int> gxTpr_Dynformelementversion
		{
			get { 
					return sdt.gxTpr_Dynformelementversion;
				}
			set { 
					sdt.gxTpr_Dynformelementversion = (int)value.GetValueOrDefault();
				}
		}

		[DataMember(Name="DynFormElementRestrictionId", Order=4)]
		public Nullable<int> gxTpr_Dynformelementrestrictionid
		{
			get { 
					return sdt.gxTpr_Dynformelementrestrictionid;
				}
			set { 
					sdt.gxTpr_Dynformelementrestrictionid = (int)value.GetValueOrDefault();
				}
		}

		[DataMember(Name="DynFormElementRestrictionValue", Order=5)]
		public  String gxTpr_Dynformelementrestrictionvalue
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Dynformelementrestrictionvalue);
				}
			set { 
					sdt.gxTpr_Dynformelementrestrictionvalue = value;
				}
		}

		[DataMember(Name="DynFormElementRestrictionName", Order=6)]
		public  String gxTpr_Dynformelementrestrictionname
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Dynformelementrestrictionname);
				}
			set { 
					sdt.gxTpr_Dynformelementrestrictionname = value;
				}
		}

		#endregion

		public SdtDynFormRestrictionElementForm sdt
		{
			get { 
				return (SdtDynFormRestrictionElementForm)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the inner object before DataContract deserialization sets members, because no
		/// constructor runs on that path.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDynFormRestrictionElementForm() ;
			}
		}
	}
	#endregion
}
