/*
 * Holds one edge record: source and target activity ids and names, a label, a type, and two short
 * flags. It moves the record between several wire formats. ToXml and FromXml go through the .NET
 * XmlSerializer, readxml and writexml walk the fields element by element with the GeneXus reader
 * and writer, and ToJSON adds each field as an object property. readxml keeps its progress in the
 * instance fields sTagName, readOk and nOutParmCount, and its error path writes to context, which
 * only the IGxContext constructor sets here. The REST class wraps an instance and forwards each
 * field as a data-contract member.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System.ServiceModel;

namespace GXflow.Programs
{
	/// <summary>
	/// The root and type names here are the element names ToXml writes and FromXml reads back
	/// through XmlSerializer.
	/// </summary>
	[XmlRoot(ElementName="WFSDTEdges.WFSDTEdge")]
	[XmlType(TypeName="WFSDTEdges.WFSDTEdge" , Namespace="GXflow" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtWFSDTEdges_WFSDTEdge : GxUserType
	{
		/// <summary>
		/// JsonMap creates this table on first use. This class adds no entries, so every lookup
		/// through it returns null.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// The strings start as empty rather than null, so XmlSerializer in ToXml writes empty
		/// elements for them instead of omitting them. The numeric fields keep their default of 0,
		/// and context is not set.
		/// </summary>
		public SdtWFSDTEdges_WFSDTEdge( )
		{
			/* Constructor for serialization */
         gxTv_SdtWFSDTEdges_WFSDTEdge_Sourceactivityname = "";

         gxTv_SdtWFSDTEdges_WFSDTEdge_Targetactivityname = "";

         gxTv_SdtWFSDTEdges_WFSDTEdge_Label = "";

         gxTv_SdtWFSDTEdges_WFSDTEdge_Type = "";

      }

		/// <summary>
		/// The context stored here is where readxml appends its error text. initialize also clears
		/// sTagName.
		/// </summary>
		public SdtWFSDTEdges_WFSDTEdge(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Serializes the whole object into memory, then rewinds the stream and reads it back as
		/// text. includeHeader only decides whether the XML declaration is written. name and
		/// includeState do not affect the output.
		/// </summary>
		public override String ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			String sXml = "";
			System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(GetType(), sNameSpace);
			System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
			System.IO.StreamReader streamReader = null;
			System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
			System.Xml.Serialization.XmlSerializerNamespaces xmlSerializerNamespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
			// Binds sNameSpace to the empty prefix so the output uses it as the default namespace
			// rather than a generated prefix.
			xmlSerializerNamespaces.Add("", sNameSpace);
			xmlSerializer.Serialize(xmlWriter, this, xmlSerializerNamespaces);
			memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
			streamReader = new System.IO.StreamReader(memoryStream);
			sXml = streamReader.ReadToEnd();
			memoryStream.Close();
			return sXml;
		}

		/// <summary>
		/// Deserializes into a temporary instance and copies all eight properties onto this one, so
		/// the existing object and its context are kept. Blank or whitespace-only text leaves every
		/// field as it was.
		/// </summary>
		public override void FromXml(string sXml, string name)
		{
			if ( sXml.Trim().Length == 0)
				return;
			SdtWFSDTEdges_WFSDTEdge obj;
			System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow");
			System.IO.StringReader reader = new System.IO.StringReader(sXml);
			// XmlSerializer builds the temporary through the parameterless constructor, so it
			// carries no context of its own.
			obj = (SdtWFSDTEdges_WFSDTEdge)(serializer.Deserialize(reader));
			reader.Close();
			this.gxTpr_Sourceactivityid = obj.gxTpr_Sourceactivityid ;
			this.gxTpr_Sourceactivityname = obj.gxTpr_Sourceactivityname ;
			this.gxTpr_Targetactivityid = obj.gxTpr_Targetactivityid ;
			this.gxTpr_Targetactivityname = obj.gxTpr_Targetactivityname ;
			this.gxTpr_Label = obj.gxTpr_Label ;
			this.gxTpr_Type = obj.gxTpr_Type ;
			this.gxTpr_Satisfied = obj.gxTpr_Satisfied ;
			this.gxTpr_Selected = obj.gxTpr_Selected ;
			return;
		}

		/// <summary>
		/// Each property pairs a backing field with the element name XmlSerializer uses. readxml,
		/// writexml and ToJSON read the fields directly under the same names.
		/// </summary>
		[SoapElement(ElementName="SourceActivityId" )]
		[XmlElement(ElementName="SourceActivityId"   )]
		public short gxTpr_Sourceactivityid
		{
			get {
				return gxTv_SdtWFSDTEdges_WFSDTEdge_Sourceactivityid; 
			}
			set {
				gxTv_SdtWFSDTEdges_WFSDTEdge_Sourceactivityid = (short)(value);
			}

		}

		[SoapElement(ElementName="SourceActivityName" )]
		[XmlElement(ElementName="SourceActivityName"   )]
		public string gxTpr_Sourceactivityname
		{
			get {
				return gxTv_SdtWFSDTEdges_WFSDTEdge_Sourceactivityname; 
			}
			set {
				gxTv_SdtWFSDTEdges_WFSDTEdge_Sourceactivityname = value;
			}

		}

		[SoapElement(ElementName="TargetActivityId" )]
		[XmlElement(ElementName="TargetActivityId"   )]
		public short gxTpr_Targetactivityid
		{
			get {
				return gxTv_SdtWFSDTEdges_WFSDTEdge_Targetactivityid; 
			}
			set {
				gxTv_SdtWFSDTEdges_WFSDTEdge_Targetactivityid = (short)(value);
			}

		}

		[SoapElement(ElementName="TargetActivityName" )]
		[XmlElement(ElementName="TargetActivityName"   )]
		public string gxTpr_Targetactivityname
		{
			get {
				return gxTv_SdtWFSDTEdges_WFSDTEdge_Targetactivityname; 
			}
			set {
				gxTv_SdtWFSDTEdges_WFSDTEdge_Targetactivityname = value;
			}

		}

		[SoapElement(ElementName="Label" )]
		[XmlElement(ElementName="Label"   )]
		public string gxTpr_Label
		{
			get {
				return gxTv_SdtWFSDTEdges_WFSDTEdge_Label; 
			}
			set {
				gxTv_SdtWFSDTEdges_WFSDTEdge_Label = value;
			}

		}

		[SoapElement(ElementName="Type" )]
		[XmlElement(ElementName="Type"   )]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtWFSDTEdges_WFSDTEdge_Type; 
			}
			set {
				gxTv_SdtWFSDTEdges_WFSDTEdge_Type = value;
			}

		}

		[SoapElement(ElementName="Satisfied" )]
		[XmlElement(ElementName="Satisfied"   )]
		public short gxTpr_Satisfied
		{
			get {
				return gxTv_SdtWFSDTEdges_WFSDTEdge_Satisfied; 
			}
			set {
				gxTv_SdtWFSDTEdges_WFSDTEdge_Satisfied = (short)(value);
			}

		}

		[SoapElement(ElementName="Selected" )]
		[XmlElement(ElementName="Selected"   )]
		public short gxTpr_Selected
		{
			get {
				return gxTv_SdtWFSDTEdges_WFSDTEdge_Selected; 
			}
			set {
				gxTv_SdtWFSDTEdges_WFSDTEdge_Selected = (short)(value);
			}

		}

		/// <summary>
		/// Resets only the four strings and sTagName. Ids and flags keep their current values when
		/// this runs on a used instance.
		/// </summary>
		public void initialize( )
		{
         gxTv_SdtWFSDTEdges_WFSDTEdge_Sourceactivityname = "";

         gxTv_SdtWFSDTEdges_WFSDTEdge_Targetactivityname = "";

         gxTv_SdtWFSDTEdges_WFSDTEdge_Label = "";

         gxTv_SdtWFSDTEdges_WFSDTEdge_Type = "";

         sTagName = "";

      }

		/// <summary>
		/// Returns 1 for a simple element without reading further. Otherwise it returns the last
		/// Read result, or a negative pass count on failure.
		/// </summary>
		public override  short readxml( GeneXus.XML.GXXMLReader oReader ,  String sName  )
		{
			short sSize = 1;

			sTagName = oReader.Name;
			// For a complex element, the loop advances until the reader is back on a node named
			// sTagName whose NodeType is not 1, or until Read reports nothing more.
			if ( oReader.IsSimple == 0 )
			{
			sSize = oReader.Read();
			// Counts loop passes so a failure can report which pass it stopped on.
			nOutParmCount = 0;
			while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( sSize > 0 ) )
			{
				readOk = 0;
				// The eight name tests run in fixed order, and each match advances the reader.
				// Consecutive fields that appear in this order can therefore all be consumed in
				// one pass.
				if ( StringUtil.StrCmp2(oReader.LocalName, "SourceActivityId") )
				{
					// The text is parsed with "." as the decimal separator, then narrowed to
					// short.
					gxTv_SdtWFSDTEdges_WFSDTEdge_Sourceactivityid = (short)(NumberUtil.Val( oReader.Value, "."));
					if ( sSize > 0 )
					{
						// Marks the pass as successful only while the previous Read still reported
						// data.
						readOk = 1;
					}
					sSize = (short)(oReader.Read());
				}
            if ( StringUtil.StrCmp2(oReader.LocalName, "SourceActivityName") )
				{
					gxTv_SdtWFSDTEdges_WFSDTEdge_Sourceactivityname = oReader.Value;
					if ( sSize > 0 )
					{
						readOk = 1;
					}
					sSize = (short)(oReader.Read());
				}
				if ( StringUtil.StrCmp2(oReader.LocalName, "TargetActivityId") )
				{
					gxTv_SdtWFSDTEdges_WFSDTEdge_Targetactivityid = (short)(NumberUtil.Val( oReader.Value, "."));
					if ( sSize > 0 )
					{
						readOk = 1;
					}
					sSize = (short)(oReader.Read());
				}
            if ( StringUtil.StrCmp2(oReader.LocalName, "TargetActivityName") )
				{
					gxTv_SdtWFSDTEdges_WFSDTEdge_Targetactivityname = oReader.Value;
					if ( sSize > 0 )
					{
						readOk = 1;
					}
					sSize = (short)(oReader.Read());
				}
            if ( StringUtil.StrCmp2(oReader.LocalName, "Label") )
				{
					gxTv_SdtWFSDTEdges_WFSDTEdge_Label = oReader.Value;
					if ( sSize > 0 )
					{
						readOk = 1;
					}
					sSize = (short)(oReader.Read());
				}
            if ( StringUtil.StrCmp2(oReader.LocalName, "Type") )
				{
					gxTv_SdtWFSDTEdges_WFSDTEdge_Type = oReader.Value;
					if ( sSize > 0 )
					{
						readOk = 1;
					}
					sSize = (short)(oReader.Read());
				}
				if ( StringUtil.StrCmp2(oReader.LocalName, "Satisfied") )
				{
					gxTv_SdtWFSDTEdges_WFSDTEdge_Satisfied = (short)(NumberUtil.Val( oReader.Value, "."));
					if ( sSize > 0 )
					{
						readOk = 1;
					}
					sSize = (short)(oReader.Read());
				}
				if ( StringUtil.StrCmp2(oReader.LocalName, "Selected") )
				{
					gxTv_SdtWFSDTEdges_WFSDTEdge_Selected = (short)(NumberUtil.Val( oReader.Value, "."));
					if ( sSize > 0 )
					{
						readOk = 1;
					}
					sSize = (short)(oReader.Read());
				}
				nOutParmCount = (short)(nOutParmCount+1);
				// No name matched in this pass, so the raw XML at the reader is added to the error
				// message.
				if ( readOk == 0 )
				{
					context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
					context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
					// A negative size ends the loop and is returned to the caller. For example, an
					// unknown element on the third pass gives nOutParmCount 3 and a return of -3.
					sSize = (short)(nOutParmCount*-1);
				}
			}
			}
			return sSize ;
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  String sName ,  String sNameSpace  )
		{
			// The flag passed here is not consulted by the four-argument overload.
			writexml( oWriter,  sName,  sNameSpace,  true);
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  String sName ,  String sNameSpace ,  bool sIncludeState  )
		{
			// A blank or all-space name falls back to the type's own element name.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
				sName = "WFSDTEdges.WFSDTEdge";
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character marker "[*:nosend]" suppresses the outer
			// xmlns attribute and strips the marker. For example, "[*:nosend]GXflow" writes no
			// attribute and leaves "GXflow" for the checks below.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
				oWriter.WriteAttribute("xmlns", sNameSpace);
			else
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			// Str formats the id with width 4 and no decimals, and Trim drops the padding. For
			// example, 12 is written as "12".
			oWriter.WriteElement("SourceActivityId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTEdges_WFSDTEdge_Sourceactivityid), 4, 0)));
			// After each field element, xmlns="GXflow" is written whenever the effective namespace
			// is not exactly GXflow.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				oWriter.WriteAttribute("xmlns", "GXflow");
			oWriter.WriteElement("SourceActivityName", StringUtil.RTrim( gxTv_SdtWFSDTEdges_WFSDTEdge_Sourceactivityname));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				oWriter.WriteAttribute("xmlns", "GXflow");
			oWriter.WriteElement("TargetActivityId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTEdges_WFSDTEdge_Targetactivityid), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				oWriter.WriteAttribute("xmlns", "GXflow");
			oWriter.WriteElement("TargetActivityName", StringUtil.RTrim( gxTv_SdtWFSDTEdges_WFSDTEdge_Targetactivityname));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				oWriter.WriteAttribute("xmlns", "GXflow");
			oWriter.WriteElement("Label", StringUtil.RTrim( gxTv_SdtWFSDTEdges_WFSDTEdge_Label));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				oWriter.WriteAttribute("xmlns", "GXflow");
			oWriter.WriteElement("Type", StringUtil.RTrim( gxTv_SdtWFSDTEdges_WFSDTEdge_Type));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				oWriter.WriteAttribute("xmlns", "GXflow");
			// The flags are formatted with width 1, while the ids use width 4.
			oWriter.WriteElement("Satisfied", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTEdges_WFSDTEdge_Satisfied), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				oWriter.WriteAttribute("xmlns", "GXflow");
			oWriter.WriteElement("Selected", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTEdges_WFSDTEdge_Selected), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				oWriter.WriteAttribute("xmlns", "GXflow");
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Adds the eight fields in the same order and under the same names as writexml. Unlike
		/// writexml and the REST getters, this does not trim the strings.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("SourceActivityId", gxTv_SdtWFSDTEdges_WFSDTEdge_Sourceactivityid, false);
			AddObjectProperty("SourceActivityName", gxTv_SdtWFSDTEdges_WFSDTEdge_Sourceactivityname, false);
			AddObjectProperty("TargetActivityId", gxTv_SdtWFSDTEdges_WFSDTEdge_Targetactivityid, false);
			AddObjectProperty("TargetActivityName", gxTv_SdtWFSDTEdges_WFSDTEdge_Targetactivityname, false);
			AddObjectProperty("Label", gxTv_SdtWFSDTEdges_WFSDTEdge_Label, false);
			AddObjectProperty("Type", gxTv_SdtWFSDTEdges_WFSDTEdge_Type, false);
			AddObjectProperty("Satisfied", gxTv_SdtWFSDTEdges_WFSDTEdge_Satisfied, false);
			AddObjectProperty("Selected", gxTv_SdtWFSDTEdges_WFSDTEdge_Selected, false);
			return;
		}

		#region Rest Interface
		#endregion Rest Interface

		#region Declaration

		/// <summary>
		/// The short fields default to 0, and initialize does not reset them.
		/// </summary>
		protected short gxTv_SdtWFSDTEdges_WFSDTEdge_Sourceactivityid ;
		protected String gxTv_SdtWFSDTEdges_WFSDTEdge_Sourceactivityname ;
		protected short gxTv_SdtWFSDTEdges_WFSDTEdge_Targetactivityid ;
		protected String gxTv_SdtWFSDTEdges_WFSDTEdge_Targetactivityname ;
		protected String gxTv_SdtWFSDTEdges_WFSDTEdge_Label ;
		protected String gxTv_SdtWFSDTEdges_WFSDTEdge_Type ;
		protected short gxTv_SdtWFSDTEdges_WFSDTEdge_Satisfied ;
		protected short gxTv_SdtWFSDTEdges_WFSDTEdge_Selected ;
		/// <summary>
		/// Working state for readxml, kept per instance and reset on each call, except sTagName,
		/// which initialize also clears.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected String sTagName;
		#endregion Declaration
	}

   #region Rest interface base
   /// <summary>
   /// The data-contract name and namespace match the XML type, so REST payloads use the same
   /// element names.
   /// </summary>
   [System.Runtime.Serialization.DataContract(Name = @"WFSDTEdges.WFSDTEdge", Namespace = "GXflow")]
	public class SdtWFSDTEdges_WFSDTEdge_RESTInterface : GxGenericCollectionItem<SdtWFSDTEdges_WFSDTEdge>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFSDTEdges_WFSDTEdge_RESTInterface( ) : base()
		{	
		}

		public SdtWFSDTEdges_WFSDTEdge_RESTInterface( SdtWFSDTEdges_WFSDTEdge psdt ) : base(psdt)
		{
		}
	#region Rest Properties
		/// <summary>
		/// The getter always has a value. The setter stores 0 when the payload sends null.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = @"SourceActivityId", Order = 0)]
		public Nullable<short> gxTpr_Sourceactivityid
		{
			get { 
				return sdt.gxTpr_Sourceactivityid;

			}
			set { 
				sdt.gxTpr_Sourceactivityid = (short)(value.GetValueOrDefault(0));
			}
		}
	

		[System.Runtime.Serialization.DataMember(Name = @"SourceActivityName", Order = 1 )]
		public string gxTpr_Sourceactivityname
		{
			get { 
				// Text members drop trailing blanks on the way out and are stored unchanged on the
				// way in.
				return StringUtil.RTrim( sdt.gxTpr_Sourceactivityname);

			}
			set { 
				sdt.gxTpr_Sourceactivityname = value;
			}
		}
	

		[System.Runtime.Serialization.DataMember(Name = @"TargetActivityId", Order = 2)]
		public Nullable<short> gxTpr_Targetactivityid
		{
			get { 
				return sdt.gxTpr_Targetactivityid;

			}
			set { 
				sdt.gxTpr_Targetactivityid = (short)(value.GetValueOrDefault(0));
			}
		}
	

		[System.Runtime.Serialization.DataMember(Name = @"TargetActivityName", Order = 3 )]
		public string gxTpr_Targetactivityname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Targetactivityname);

			}
			set { 
				sdt.gxTpr_Targetactivityname = value;
			}
		}
	

		[System.Runtime.Serialization.DataMember(Name = @"Label", Order = 4 )]
		public string gxTpr_Label
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Label);

			}
			set { 
				sdt.gxTpr_Label = value;
			}
		}
	

		[System.Runtime.Serialization.DataMember(Name = @"Type", Order = 5 )]
		public string gxTpr_Type
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Type);

			}
			set { 
				sdt.gxTpr_Type = value;
			}
		}
	

		[System.Runtime.Serialization.DataMember(Name = @"Satisfied", Order = 6)]
		public Nullable<short> gxTpr_Satisfied
		{
			get { 
				return sdt.gxTpr_Satisfied;

			}
			set { 
				sdt.gxTpr_Satisfied = (short)(value.GetValueOrDefault(0));
			}
		}
	

		[System.Runtime.Serialization.DataMember(Name = @"Selected", Order = 7)]
		public Nullable<short> gxTpr_Selected
		{
			get { 
				return sdt.gxTpr_Selected;

			}
			set { 
				sdt.gxTpr_Selected = (short)(value.GetValueOrDefault(0));
			}
		}
	

		#endregion

		/// <summary>
		/// Typed view of the instance held by the base class. Every REST property reads and writes
		/// through it.
		/// </summary>
		public SdtWFSDTEdges_WFSDTEdge sdt
		{
			get { 
				return (SdtWFSDTEdges_WFSDTEdge)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so this runs before members are
		/// assigned to give the setters an object to write into. The instance created here has no
		/// context.
		/// </summary>
		[System.Runtime.Serialization.OnDeserializing]
		void checkSdt( System.Runtime.Serialization.StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFSDTEdges_WFSDTEdge() ;
			}
		}
	}
	#endregion
}
