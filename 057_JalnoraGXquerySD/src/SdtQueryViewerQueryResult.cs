/*
 * Carries one query result and converts it to and from XML and JSON. The result has two text
 * fields, Metadata and Data, a nested SdtQueryViewerOutputFormat under ExecutedOutput, and two
 * flags, RememberLayout and UseCache. ToXml and FromXml rely on XmlSerializer and the attributes
 * on the gxTpr_ properties. readxml and writexml walk a GeneXus reader or writer and hand the
 * ExecutedOutput element to the nested object's own readxml and writexml.
 * SdtQueryViewerQueryResult_RESTInterface wraps an instance for DataContract serialization,
 * passing each member through to it.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Reflection;
using System.IO;
using System.Xml;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Http;
using System.Runtime.Serialization;
namespace Jalnora.GXquery.SD
{
	[XmlRoot(ElementName="QueryViewerQueryResult")]
	[XmlType(TypeName = "QueryViewerQueryResult", Namespace = "GXquerySD" )]
	[Serializable]
	[XmlInclude(typeof(SdtQueryViewerOutputFormat))]
	[XmlSerializerFormat]
	public class SdtQueryViewerQueryResult : GxUserType
	{
		public SdtQueryViewerQueryResult( )
		{
			/* Constructor for serialization */
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();

		}

		public SdtQueryViewerQueryResult(	IGxContext context	)
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();

		}

		/// <summary>
		/// The static map is created empty and this class never adds entries, so every key returns
		/// null.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value] ;
		}

		/// <summary>
		/// XmlSerializer reads through the gxTpr_Executedoutput getter, which creates the nested
		/// object when it is missing. The output therefore always contains an ExecutedOutput
		/// element, whereas writexml and ToJSON skip a null one.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			String sXMLsz;
			XmlSerializer xmlserial = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream memStream = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration =  !includeHeader ;
			XmlWriter xmlWriter = XmlWriter.Create(memStream, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add("", sNameSpace);
			xmlserial.Serialize(xmlWriter, this, ns);
			memStream.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader(memStream);
			sXMLsz = sr.ReadToEnd();
			memStream.Close();
			return sXMLsz;
		}

		/// <summary>
		/// Blank input returns without changes. Otherwise all five values are copied from a freshly
		/// deserialized instance. Reading ctx.gxTpr_Executedoutput creates the nested object if the
		/// XML had none, so the field is non-null afterwards.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if ( s.Trim().Length == 0 )
			return ;
			XmlSerializer xmlserial = new XmlSerializer(this.GetType(), "GXquerySD");
			SdtQueryViewerQueryResult ctx;
			StringReader stringReader = new StringReader (s);
			ctx = (SdtQueryViewerQueryResult) xmlserial.Deserialize(stringReader);
			stringReader.Close();
			this.gxTpr_Metadata = ctx.gxTpr_Metadata;
			this.gxTpr_Data = ctx.gxTpr_Data;
			this.gxTpr_Executedoutput = ctx.gxTpr_Executedoutput;
			this.gxTpr_Rememberlayout = ctx.gxTpr_Rememberlayout;
			this.gxTpr_Usecache = ctx.gxTpr_Usecache;
		}

		/// <summary>
		/// The checks in the loop are separate ifs, not else-ifs. After one field is read and the
		/// reader advances, the next test looks at the new node. Children in the order Metadata,
		/// Data, ExecutedOutput, RememberLayout, UseCache can therefore all be taken in one pass.
		/// nOutParmCount counts passes, not elements.
		/// </summary>
		public override short readxml( GeneXus.XML.GXXMLReader oReader ,
		                               string sName )
		{
				short gxTags = 1;
				sTagName = oReader.Name;
				if (oReader.IsSimple == 0 )
				{
					gxTags = oReader.Read();
					nOutParmCount = 0;
					while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( gxTags > 0 ) )
					{
						readOk = 0;
						if ( StringUtil.StrCmp(oReader.LocalName, "Metadata") == 0 )
						{
							gxTv_SdtQueryViewerQueryResult_Metadata = oReader.Value;
							if ( gxTags > 0 )
							{
								readOk = 1;
							}
							gxTags = oReader.Read();
						}
						if ( StringUtil.StrCmp(oReader.LocalName, "Data") == 0 )
						{
							gxTv_SdtQueryViewerQueryResult_Data = oReader.Value;
							if ( gxTags > 0 )
							{
								readOk = 1;
							}
							gxTags = oReader.Read();
						}
						if ( StringUtil.StrCmp(oReader.LocalName, "ExecutedOutput") == 0 )
						{
							if ( gxTv_SdtQueryViewerQueryResult_Executedoutput == null )
							{
								gxTv_SdtQueryViewerQueryResult_Executedoutput = new SdtQueryViewerOutputFormat(context);
							}
							// The nested reader is skipped only for an empty element with no
							// attributes, which leaves a default SdtQueryViewerOutputFormat. If
							// the nested reader returns zero or less, this block does not set
							// readOk.
							if ( ! ( ( oReader.IsSimple != 0 ) && ! ( oReader.AttributeCount > 0 ) ) )
							{
								gxTags = gxTv_SdtQueryViewerQueryResult_Executedoutput.readxml(oReader, "ExecutedOutput");
							}
							if ( gxTags > 0 )
							{
								readOk = 1;
							}
							gxTags = oReader.Read();
						}
						if ( StringUtil.StrCmp(oReader.LocalName, "RememberLayout") == 0 )
						{
							// Only the exact values true and 1 give true; any other text,
							// including an empty element, reads as false.
							gxTv_SdtQueryViewerQueryResult_Rememberlayout = System.Convert.ToBoolean((((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0))?1:0));
							if ( gxTags > 0 )
							{
								readOk = 1;
							}
							gxTags = oReader.Read();
						}
						if ( StringUtil.StrCmp(oReader.LocalName, "UseCache") == 0 )
						{
							gxTv_SdtQueryViewerQueryResult_Usecache = System.Convert.ToBoolean((((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0))?1:0));
							if ( gxTags > 0 )
							{
								readOk = 1;
							}
							gxTags = oReader.Read();
						}
						nOutParmCount = (short)(nOutParmCount + 1);
						if ( readOk == 0 )
						{
							context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine() ;
							// Example: an unknown first child ends the read with -1. If the
							// unknown element instead follows a Metadata element read in the first
							// pass, the second pass matches nothing and the result is -2.
							gxTags = (short)(nOutParmCount*-1);
						}
					}
				}
				return gxTags ;
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter,
		                               string sName ,
		                               string sNameSpace )
		{

			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// A blank sName or sNameSpace falls back to QueryViewerQueryResult and GXquerySD. A
		/// leading [*:nosend] marker writes no outer xmlns attribute and is stripped before the
		/// comparisons below.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter,
		                              string sName ,
		                              string sNameSpace ,
		                              bool sIncludeState)
		{
			string sNameSpace1;
			if ( StringUtil.StrCmp(StringUtil.RTrim( sName), "") == 0 )
			{
				sName = "QueryViewerQueryResult";
			}

			if ( StringUtil.StrCmp(StringUtil.RTrim( sNameSpace), "") == 0 )
			{
				sNameSpace = "GXquerySD";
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
			// Metadata and Data are always written, right-trimmed, so an empty string still yields
			// an element. When the outer namespace is not GXquerySD, an xmlns attribute of
			// GXquerySD is written after each simple element.
			oWriter.WriteElement("Metadata", StringUtil.RTrim( gxTv_SdtQueryViewerQueryResult_Metadata));
			if ( StringUtil.StrCmp(sNameSpace, "GXquerySD") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXquerySD");
			}

			oWriter.WriteElement("Data", StringUtil.RTrim( gxTv_SdtQueryViewerQueryResult_Data));
			if ( StringUtil.StrCmp(sNameSpace, "GXquerySD") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXquerySD");
			}

			if ( gxTv_SdtQueryViewerQueryResult_Executedoutput != null )
			{
				// Passing the marker when the namespace already matches keeps the nested element
				// from repeating the declaration.
				if ( StringUtil.StrCmp(sNameSpace, "GXquerySD") == 0 )
				{
					sNameSpace1 = "[*:nosend]GXquerySD";
				}
				else
				{
					sNameSpace1 = "GXquerySD";
				}
			gxTv_SdtQueryViewerQueryResult_Executedoutput.writexml(oWriter, "ExecutedOutput", sNameSpace1);
			}
			// Both flags are always written, as the text BoolToStr gives for the value.
			oWriter.WriteElement("RememberLayout", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtQueryViewerQueryResult_Rememberlayout)));
			if ( StringUtil.StrCmp(sNameSpace, "GXquerySD") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXquerySD");
			}

			oWriter.WriteElement("UseCache", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtQueryViewerQueryResult_Usecache)));
			if ( StringUtil.StrCmp(sNameSpace, "GXquerySD") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXquerySD");
			}

			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// JSON keeps the strings untrimmed, unlike writexml and the REST wrapper, and leaves out
		/// ExecutedOutput only while the field is null.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Metadata", gxTv_SdtQueryViewerQueryResult_Metadata, false);
			AddObjectProperty("Data", gxTv_SdtQueryViewerQueryResult_Data, false);
			if ( gxTv_SdtQueryViewerQueryResult_Executedoutput != null )
			{
				AddObjectProperty("ExecutedOutput", gxTv_SdtQueryViewerQueryResult_Executedoutput, false);
			}
			AddObjectProperty("RememberLayout", gxTv_SdtQueryViewerQueryResult_Rememberlayout, false);
			AddObjectProperty("UseCache", gxTv_SdtQueryViewerQueryResult_Usecache, false);
		}

		[ SoapElement( ElementName = "Metadata" )]
		[XmlElement( ElementName = "Metadata"   )]
		public  string gxTpr_Metadata
		{
			get {
				return gxTv_SdtQueryViewerQueryResult_Metadata ;
			}

			set {
				gxTv_SdtQueryViewerQueryResult_Metadata = value;
			}

		}

		/// <summary>
		/// Metadata and Data have no null state: SetNull stores an empty string and IsNull always
		/// answers false.
		/// </summary>
		public void gxTv_SdtQueryViewerQueryResult_Metadata_SetNull( )
		{
			gxTv_SdtQueryViewerQueryResult_Metadata = "";
			return  ;
		}

		public bool gxTv_SdtQueryViewerQueryResult_Metadata_IsNull( )
		{
			return false ;
		}
		[ SoapElement( ElementName = "Data" )]
		[XmlElement( ElementName = "Data"   )]
		public  string gxTpr_Data
		{
			get {
				return gxTv_SdtQueryViewerQueryResult_Data ;
			}

			set {
				gxTv_SdtQueryViewerQueryResult_Data = value;
			}

		}

		public void gxTv_SdtQueryViewerQueryResult_Data_SetNull( )
		{
			gxTv_SdtQueryViewerQueryResult_Data = "";
			return  ;
		}

		public bool gxTv_SdtQueryViewerQueryResult_Data_IsNull( )
		{
			return false ;
		}

		[ SoapElement( ElementName = "ExecutedOutput" )]
		[XmlElement( ElementName = "ExecutedOutput"   )]
		public  Jalnora.GXquery.SD.SdtQueryViewerOutputFormat gxTpr_Executedoutput
		{
			// Creating the object on read means any access through this getter, including by
			// XmlSerializer or the REST wrapper, makes IsNull false afterwards.
			get {
				if ( gxTv_SdtQueryViewerQueryResult_Executedoutput == null )
				{
					gxTv_SdtQueryViewerQueryResult_Executedoutput = new SdtQueryViewerOutputFormat(context);
				}
				return gxTv_SdtQueryViewerQueryResult_Executedoutput;
			}

			set {
				gxTv_SdtQueryViewerQueryResult_Executedoutput = value;
			}

		}

		/// <summary>
		/// Once the field is null, writexml and ToJSON leave ExecutedOutput out until something
		/// calls the getter again.
		/// </summary>
		public void gxTv_SdtQueryViewerQueryResult_Executedoutput_SetNull( )
		{
			gxTv_SdtQueryViewerQueryResult_Executedoutput = null;
			return  ;
		}

		public bool gxTv_SdtQueryViewerQueryResult_Executedoutput_IsNull( )
		{
			if (  gxTv_SdtQueryViewerQueryResult_Executedoutput == null)
			{
				return true ;
			}
			return false ;
		}
		[ XmlElement( ElementName = "RememberLayout"   )]
		[ SoapElement( ElementName = "RememberLayout" )]
		public  bool gxTpr_Rememberlayout
		{
			get {
				return gxTv_SdtQueryViewerQueryResult_Rememberlayout ;
			}

			set {
				gxTv_SdtQueryViewerQueryResult_Rememberlayout = value;
			}

		}

		/// <summary>
		/// The flags likewise have no null state: SetNull means false, and their IsNull always
		/// answers false.
		/// </summary>
		public void gxTv_SdtQueryViewerQueryResult_Rememberlayout_SetNull( )
		{
			gxTv_SdtQueryViewerQueryResult_Rememberlayout = false;
			return  ;
		}

		public bool gxTv_SdtQueryViewerQueryResult_Rememberlayout_IsNull( )
		{
			return false ;
		}
		[ SoapElement( ElementName = "UseCache" )]
		[XmlElement( ElementName = "UseCache"   )]
		public  bool gxTpr_Usecache
		{
			get {
				return gxTv_SdtQueryViewerQueryResult_Usecache ;
			}

			set {
				gxTv_SdtQueryViewerQueryResult_Usecache = value;
			}

		}

		public void gxTv_SdtQueryViewerQueryResult_Usecache_SetNull( )
		{
			gxTv_SdtQueryViewerQueryResult_Usecache = false;
			return  ;
		}

		public bool gxTv_SdtQueryViewerQueryResult_Usecache_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Strings start empty, so writexml and the REST getters do not see null after
		/// construction. The flags keep their default of false, and ExecutedOutput stays null.
		/// </summary>
		public  void initialize( )
		{
			gxTv_SdtQueryViewerQueryResult_Metadata = "";
			gxTv_SdtQueryViewerQueryResult_Data = "";
			sTagName = "";
			return  ;
		}

		#pragma warning disable AA1001
		private static Hashtable mapper;
		#pragma warning restore AA1001
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtQueryViewerQueryResult_Metadata;
		protected string gxTv_SdtQueryViewerQueryResult_Data;
		protected  SdtQueryViewerOutputFormat gxTv_SdtQueryViewerQueryResult_Executedoutput = null;
		protected string sTagName;
		protected bool gxTv_SdtQueryViewerQueryResult_Rememberlayout;
		protected bool gxTv_SdtQueryViewerQueryResult_Usecache;
		protected System.Reflection.Assembly constructorCallingAssembly;
	}
	/// <summary>
	/// Exposes the wrapped result as DataContract members in the fixed order 0 to 4.
	/// IRequiresSessionState marks the type as needing read-write ASP.NET session state.
	/// </summary>
	[DataContract(Name = @"QueryViewerQueryResult", Namespace = "GXquerySD")]
	public class SdtQueryViewerQueryResult_RESTInterface : GxGenericCollectionItem<SdtQueryViewerQueryResult>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtQueryViewerQueryResult_RESTInterface() : base()
		{
		}

		public SdtQueryViewerQueryResult_RESTInterface( SdtQueryViewerQueryResult psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		/// <summary>
		/// String members are right-trimmed on the way out but stored as given on the way in.
		/// </summary>
		[DataMemberAttribute(Name = "Metadata", Order = 0)]
		public  string gxTpr_Metadata
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Metadata) ;
			}

			set {
				sdt.gxTpr_Metadata = value;
			}

		}

		[DataMemberAttribute(Name = "Data", Order = 1)]
		public  string gxTpr_Data
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Data) ;
			}

			set {
				sdt.gxTpr_Data = value;
			}

		}

		[DataMemberAttribute(Name = "ExecutedOutput", Order = 2)]
		public SdtQueryViewerOutputFormat_RESTInterface gxTpr_Executedoutput
		{
			get {
				// Each read builds a new wrapper around the nested object, which the inner getter
				// creates if it was null.
				return new SdtQueryViewerOutputFormat_RESTInterface(sdt.gxTpr_Executedoutput) ;
			}

			set {
				sdt.gxTpr_Executedoutput = value.sdt;
			}

		}

		[DataMemberAttribute(Name = "RememberLayout", Order = 3)]
		public  bool gxTpr_Rememberlayout
		{
			get {
				return  sdt.gxTpr_Rememberlayout  ;
			}

			set {
				sdt.gxTpr_Rememberlayout = value;
			}

		}

		[DataMemberAttribute(Name = "UseCache", Order = 4)]
		public  bool gxTpr_Usecache
		{
			get {
				return  sdt.gxTpr_Usecache  ;
			}

			set {
				sdt.gxTpr_Usecache = value;
			}

		}
		#endregion

		/// <summary>
		/// Typed view of the base class's Sdt holder, which every member above reads and writes.
		/// </summary>
		public SdtQueryViewerQueryResult sdt
		{
			get { 
				return (SdtQueryViewerQueryResult)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors. This hook runs before members
		/// are set and supplies an empty result for the setters to fill.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtQueryViewerQueryResult() ;
			}
		}
	}
}
