/*
 * Carries a content source type, an application id and a nested CAErrSDT error, and converts them
 * between the object, XML, JSON and a data-contract REST shape. ToXml and FromXml use
 * XmlSerializer, while readxml and writexml walk the elements by hand and hand the Error element
 * to the nested SdtCAErrSDT with the same reader or writer. The Error field may be null, and
 * writexml and ToJSON skip it then. The gxTpr_Error getter, however, creates an empty error on
 * access, so any path through that getter makes Error present. The REST wrapper forwards to one
 * wrapped instance and exposes the id as text.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using System.ServiceModel;
using System.Web.Services;
using System.Collections.Generic;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XML;
using System.Runtime.Serialization;
using System.Web.SessionState;
namespace GXflow.Programs{
	/// <summary>
	/// XmlInclude registers SdtCAErrSDT with XmlSerializer for the nested Error member.
	/// </summary>
	[XmlRoot(ElementName="CAPkiVerifyDigSigParmsSDT")]
	[XmlType(TypeName="CAPkiVerifyDigSigParmsSDT" , Namespace="GXflow" )]
	[XmlInclude( typeof(SdtCAErrSDT))]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtCAPkiVerifyDigSigParmsSDT : GxUserType
	{
		/// <summary>
		/// Leaves context and sTagName unset; the numbers start at 0 and Error starts as null.
		/// </summary>
		public SdtCAPkiVerifyDigSigParmsSDT( )
		{
		}

		public SdtCAPkiVerifyDigSigParmsSDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		private static Hashtable mapper;
		/// <summary>
		/// Uses the same lazily created table as the other types: a key with no entry maps to null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; 
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string outStr;
			XmlSerializer ser;
			MemoryStream stream;
			XmlWriter writer;
			XmlSerializerNamespaces ns;
			XmlWriterSettings settings;
			StreamReader reader;

			settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = includeHeader==false;
			ser = new XmlSerializer(this.GetType(), sNameSpace);
			stream = new MemoryStream();
			writer = XmlWriter.Create(stream, settings);
			ns = new XmlSerializerNamespaces();
			ns.Add(string.Empty, sNameSpace);
			ser.Serialize(writer, this, ns);
			stream.Seek(0, SeekOrigin.Begin);

			reader = new StreamReader(stream);
			outStr = reader.ReadToEnd();
			stream.Close();

			return outStr;
		}

		public override void FromXml(string s, string name)
		{
			SdtCAPkiVerifyDigSigParmsSDT sdt;

			// Blank input returns early and keeps the current values.
			if (s.Trim().Length == 0)
				return;

			XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");

			StringReader sr = new StringReader(s);

			sdt = (SdtCAPkiVerifyDigSigParmsSDT)(ser.Deserialize(sr));
			sr.Close();

			// Error is copied through the parsed object's getter, which creates an empty
			// SdtCAErrSDT when the XML had none, so after FromXml Error is never null and writexml
			// and ToJSON will include it.
			gxTpr_Contentsourcetype = sdt.gxTpr_Contentsourcetype;
			gxTpr_Applicationid = sdt.gxTpr_Applicationid;
			gxTpr_Error = sdt.gxTpr_Error;

		}

		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short ErrCode = 1;
			sTagName = oReader.Name ;
			if ( oReader.IsSimple == 0 )
			{
				ErrCode = oReader.Read();
				nOutParmCount = 0;

				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( ErrCode > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "ContentSourceType") )
					{
						// Parses the text with "." as the decimal separator and casts it to short;
						// ApplicationId below does the same into long.
						gxTv_SdtCAPkiVerifyDigSigParmsSDT_Contentsourcetype = (short) (NumberUtil.Val( oReader.Value, "."));
						if ( ErrCode > 0 )
						{
							readOk = 1;
						}
						ErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ApplicationId") )
					{
						gxTv_SdtCAPkiVerifyDigSigParmsSDT_Applicationid = (long) (NumberUtil.Val( oReader.Value, "."));
						if ( ErrCode > 0 )
						{
							readOk = 1;
						}
						ErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Error") )
					{
						if ( gxTv_SdtCAPkiVerifyDigSigParmsSDT_Error == null )
						{
							// Creates the nested error with this context before reading into it.
							gxTv_SdtCAPkiVerifyDigSigParmsSDT_Error = new SdtCAErrSDT(context);
						}
						// The nested reader runs only for an element with children or attributes,
						// so an empty Error element leaves the new object at its defaults; readOk
						// then follows the nested ErrCode.
						if ( oReader.IsSimple == 0 || ( oReader.AttributeCount > 0 ) )
						{
							ErrCode = gxTv_SdtCAPkiVerifyDigSigParmsSDT_Error.readxml(oReader, "Error");
						}
						if ( ErrCode > 0 )
						{
							readOk = 1;
						}
						ErrCode = oReader.Read();
					}
					// As with the other fields, a pass with no matched element turns the pass
					// count into a negative error code and logs the raw XML to the context.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						ErrCode = (short)(nOutParmCount*-1);
					}
				}
			}
			return ErrCode ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			string sNameSpace2 ;
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "CAPkiVerifyDigSigParmsSDT";
			}
			if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// Strips a leading [*:nosend] marker and suppresses the xmlns attribute, the same way
			// as in the other types.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}

			// ContentSourceType is formatted with length 1 and ApplicationId with length 10, both
			// without decimals, and then trimmed.
			oWriter.WriteElement("ContentSourceType", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAPkiVerifyDigSigParmsSDT_Contentsourcetype), 1, 0)));

			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("ApplicationId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAPkiVerifyDigSigParmsSDT_Applicationid), 10, 0)));

			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Error is written only if it is set. When this element is already in GXflow, the
			// child gets the [*:nosend] marker so it does not repeat the xmlns attribute;
			// otherwise the child writes GXflow itself.
			if ( gxTv_SdtCAPkiVerifyDigSigParmsSDT_Error != null )
			{
				if (StringUtil.StrCmp(sNameSpace, "GXflow") == 0)
				{
					sNameSpace2 = "[*:nosend]" + "GXflow";
				}
				else
				{
					sNameSpace2 = "GXflow";
				}
				gxTv_SdtCAPkiVerifyDigSigParmsSDT_Error.writexml(oWriter, "Error", sNameSpace2);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ContentSourceType", gxTv_SdtCAPkiVerifyDigSigParmsSDT_Contentsourcetype, false);
			AddObjectProperty("ApplicationId", gxTv_SdtCAPkiVerifyDigSigParmsSDT_Applicationid, false);
			// A null Error is left out of the JSON.
			if (gxTv_SdtCAPkiVerifyDigSigParmsSDT_Error != null)
			{
				AddObjectProperty("Error", gxTv_SdtCAPkiVerifyDigSigParmsSDT_Error, false);
			}
		}

		[SoapElement(ElementName="ContentSourceType")]
		[XmlElement(ElementName="ContentSourceType")]
		public short gxTpr_Contentsourcetype
		{
			get {
				return gxTv_SdtCAPkiVerifyDigSigParmsSDT_Contentsourcetype; 
			}
			set {
				gxTv_SdtCAPkiVerifyDigSigParmsSDT_Contentsourcetype = value;
			}
		}

		[SoapElement(ElementName="ApplicationId")]
		[XmlElement(ElementName="ApplicationId")]
		public long gxTpr_Applicationid
		{
			get {
				return gxTv_SdtCAPkiVerifyDigSigParmsSDT_Applicationid; 
			}
			set {
				gxTv_SdtCAPkiVerifyDigSigParmsSDT_Applicationid = value;
			}
		}

		[SoapElement(ElementName="Error")]
		[XmlElement(ElementName="Error")]
		public SdtCAErrSDT gxTpr_Error
		{
			get {
				// Lazily creates an empty error bound to this context, so reading this property
				// makes the field non-null, and later writexml and ToJSON calls include it.
				if ( gxTv_SdtCAPkiVerifyDigSigParmsSDT_Error == null )
				{
					gxTv_SdtCAPkiVerifyDigSigParmsSDT_Error = new SdtCAErrSDT(context);
				}
				return gxTv_SdtCAPkiVerifyDigSigParmsSDT_Error; 
			}
			set {
				gxTv_SdtCAPkiVerifyDigSigParmsSDT_Error = value;
			}
		}

		/// <summary>
		/// Clearing the field is how Error is dropped from writexml and ToJSON output again.
		/// </summary>
		public void gxTv_SdtCAPkiVerifyDigSigParmsSDT_Error_SetNull()
		{
			gxTv_SdtCAPkiVerifyDigSigParmsSDT_Error = null;
		}

		public bool gxTv_SdtCAPkiVerifyDigSigParmsSDT_Error_IsNull()
		{
			if (gxTv_SdtCAPkiVerifyDigSigParmsSDT_Error == null)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Clears only sTagName; the numbers stay 0 and Error stays null until it is set or read.
		/// </summary>
		public void initialize( )
		{
			sTagName = "";
		}

		protected short gxTv_SdtCAPkiVerifyDigSigParmsSDT_Contentsourcetype;
		protected short readOk;
		protected short nOutParmCount;
		protected long gxTv_SdtCAPkiVerifyDigSigParmsSDT_Applicationid;
		protected string sTagName;
		protected SdtCAErrSDT gxTv_SdtCAPkiVerifyDigSigParmsSDT_Error=null ;
	}
	/// <summary>
	/// Data-contract view that forwards to one wrapped SdtCAPkiVerifyDigSigParmsSDT.
	/// </summary>
	[DataContract(Name="CAPkiVerifyDigSigParmsSDT", Namespace="GXflow")]
	public class SdtCAPkiVerifyDigSigParmsSDT_RESTInterface : GxGenericCollectionItem<SdtCAPkiVerifyDigSigParmsSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtCAPkiVerifyDigSigParmsSDT_RESTInterface() : base()
		{
		}

		public SdtCAPkiVerifyDigSigParmsSDT_RESTInterface( SdtCAPkiVerifyDigSigParmsSDT psdt ) : base(psdt)
		{
		}

		/// <summary>
		/// Exposed as nullable; a null on input is stored as 0.
		/// </summary>
		[DataMember(Name="ContentSourceType", Order=0)]
		public Nullable<short> gxTpr_Contentsourcetype
		{
			get {
				return sdt.gxTpr_Contentsourcetype;
			}
			set {
				sdt.gxTpr_Contentsourcetype = (short)value.GetValueOrDefault();
			}
		}

		/// <summary>
		/// Sent as text, formatted with length 10, no decimals, and left-trimmed, so 42 gives "42".
		/// Incoming text is parsed with "." as the decimal separator and cast to long.
		/// </summary>
		[DataMember(Name="ApplicationId", Order=1)]
		public string gxTpr_Applicationid
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Applicationid), 10, 0));
			}
			set {
				sdt.gxTpr_Applicationid = (long)(NumberUtil.Val( value, "."));

			}
		}

		/// <summary>
		/// Each get wraps the nested error in a new REST object through the lazy getter, so it also
		/// creates an empty error if none existed; a set stores the wrapper's inner object.
		/// </summary>
		[DataMember(Name="Error", Order=2)]
		public GXflow.Programs.SdtCAErrSDT_RESTInterface gxTpr_Error
		{
			get {
				return new GXflow.Programs.SdtCAErrSDT_RESTInterface(sdt.gxTpr_Error) ;
			}
			set {
				sdt.gxTpr_Error = value.sdt;
			}
		}


		/// <summary>
		/// Casts the base class's Sdt to this type; setting it replaces the wrapped instance.
		/// </summary>
		public SdtCAPkiVerifyDigSigParmsSDT sdt
		{
			get { 
				return (SdtCAPkiVerifyDigSigParmsSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization skips constructors, so this creates the wrapped instance
		/// before the member setters write into it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtCAPkiVerifyDigSigParmsSDT() ;
			}
		}
	}
}
