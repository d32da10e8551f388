/*
			   File: SdtWFBOActionData_Item
		Description: WFBOActionData.Item
*/
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Services;
namespace GXflow.Programs {
	/// <summary>
	/// One action entry with three strings (id, name, description) and two flags (batch,
	/// applySelection). It has the same XML and JSON paths as its container.
	/// </summary>
	[XmlRoot(ElementName="WFBOActionData.Item")]
	[XmlType(TypeName="WFBOActionData.Item" , Namespace="GXflow" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtWFBOActionData_Item : GxUserType
	{
		/// <summary>
		/// Setting the strings to "" instead of leaving them null lets RTrim and the writers work
		/// on a fresh instance; the flags default to false.
		/// </summary>
		public SdtWFBOActionData_Item( )
		{
			/* Constructor for serialization */
			gxTv_SdtWFBOActionData_Item_Id = "";
			gxTv_SdtWFBOActionData_Item_Name = "";
			gxTv_SdtWFBOActionData_Item_Description = "";
		}

		/// <summary>
		/// Here initialize provides the same empty strings as the parameterless constructor.
		/// </summary>
		public SdtWFBOActionData_Item(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Static and never filled here, so JsonMap returns null for every key.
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

		#endregion Json

		#region Serialize

		/// <summary>
		/// Same approach as the container: serialize to a memory stream, rewind, then read it back
		/// as a string.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXMLValue;
			XmlSerializer serializer;
			serializer = new XmlSerializer(GetType(), sNameSpace);

			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			XmlWriterSettings writerSettings = new XmlWriterSettings();
			writerSettings.OmitXmlDeclaration = !includeHeader;
			XmlWriter writer = XmlWriter.Create(stream, writerSettings);
			XmlSerializerNamespaces xmlserializernamespaces = new XmlSerializerNamespaces();
			xmlserializernamespaces.Add(String.Empty, sNameSpace);
			serializer.Serialize(writer, this, xmlserializernamespaces);
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader streamReader = new System.IO.StreamReader(stream);
			sXMLValue = streamReader.ReadToEnd();
			stream.Close();

			return sXMLValue;
		}

		/// <summary>
		/// Blank input is ignored. Otherwise all five fields are copied from a temporary instance
		/// read in the GXflow namespace.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) return;
			SdtWFBOActionData_Item deserialized;
			XmlSerializer serializer = new XmlSerializer(GetType(), "GXflow");
			System.IO.StringReader stream = new System.IO.StringReader(s);
			deserialized = (SdtWFBOActionData_Item)(serializer.Deserialize(stream));
			stream.Close();

			gxTpr_Id = deserialized.gxTpr_Id;
			gxTpr_Name = deserialized.gxTpr_Name;
			gxTpr_Description = deserialized.gxTpr_Description;
			gxTpr_Batch = deserialized.gxTpr_Batch;
			gxTpr_Applyselection = deserialized.gxTpr_Applyselection;

		}

		/// <summary>
		/// The lowercase element names here match those used by readxml, writexml, ToJSON and the
		/// REST wrapper.
		/// </summary>
		[SoapElement(ElementName="id" )]
		[XmlElement(ElementName="id"   )]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtWFBOActionData_Item_Id ;
			}

			set {
				gxTv_SdtWFBOActionData_Item_Id = value;
			}
		}

		[XmlElement(ElementName="name"   )]
		[SoapElement(ElementName="name" )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtWFBOActionData_Item_Name ;
			}

			set {
				gxTv_SdtWFBOActionData_Item_Name = value;
			}
		}

		[SoapElement(ElementName="description" )]
		[XmlElement(ElementName="description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtWFBOActionData_Item_Description ;
			}

			set {
				gxTv_SdtWFBOActionData_Item_Description = value;
			}
		}

		[XmlElement(ElementName="batch"   )]
		[SoapElement(ElementName="batch" )]
		public bool gxTpr_Batch
		{
			get {
				return gxTv_SdtWFBOActionData_Item_Batch ;
			}

			set {
				gxTv_SdtWFBOActionData_Item_Batch = value;
			}
		}

		[SoapElement(ElementName="applySelection" )]
		[XmlElement(ElementName="applySelection"   )]
		public bool gxTpr_Applyselection
		{
			get {
				return gxTv_SdtWFBOActionData_Item_Applyselection ;
			}

			set {
				gxTv_SdtWFBOActionData_Item_Applyselection = value;
			}
		}

		/// <summary>
		/// Walks the children up to the closing tag with the opening tag's name, matching each one
		/// by local name. Strings are taken as-is from the reader value. An unmatched child makes
		/// result negative, for example -4 on the fourth pass, and stops the loop.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, String sName)
		{
			short result = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				result = oReader.Read();
				nOutParmCount = 0;
				while ((StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1) && (result > 0 ))
				{
					readOk = 0;
					if ( StringUtil.StrCmp2( oReader.LocalName, "id") )
					{
						
						gxTv_SdtWFBOActionData_Item_Id = oReader.Value;
						if ( result > 0 )
						{
							readOk = 1;
						}
						result = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "name") )
					{
						
						gxTv_SdtWFBOActionData_Item_Name = oReader.Value;
						if ( result > 0 )
						{
							readOk = 1;
						}
						result = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "description") )
					{
						
						gxTv_SdtWFBOActionData_Item_Description = oReader.Value;
						if ( result > 0 )
						{
							readOk = 1;
						}
						result = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "batch") )
					{
						
						// Only the exact text "true" or "1" yields true; any other value, such as
						// "0" or "false", yields false.
						gxTv_SdtWFBOActionData_Item_Batch = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0));
						if ( result > 0 )
						{
							readOk = 1;
						}
						result = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "applySelection") )
					{
						
						// Uses the same rule as batch: only "true" or "1" counts as set.
						gxTv_SdtWFBOActionData_Item_Applyselection = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0));
						if ( result > 0 )
						{
							readOk = 1;
						}
						result = oReader.Read();
					}
					// This pass counter is used only to build the negative error code.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						result = (short)(nOutParmCount*-1);
					}
				}
			}
			return result ;
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// Unlike the container, an empty namespace is not replaced with a default here. After each
		/// element, an xmlns of GXflow is written whenever the effective namespace differs from
		/// GXflow.
		/// </summary>
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "WFBOActionData.Item";
			}
			oWriter.WriteStartElement(sName);
			// The "[*:nosend]" prefix suppresses the xmlns attribute and is stripped from the
			// namespace, leaving the rest for the comparisons below.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, StringUtil.Len( sNameSpace)-10);
			}
			// Strings are right-trimmed, so "abc  " is written as "abc".
			oWriter.WriteElement("id", StringUtil.RTrim( gxTv_SdtWFBOActionData_Item_Id));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("name", StringUtil.RTrim( gxTv_SdtWFBOActionData_Item_Name));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("description", StringUtil.RTrim( gxTv_SdtWFBOActionData_Item_Description));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Flags are converted with BoolToStr before being written.
			oWriter.WriteElement("batch", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtWFBOActionData_Item_Batch)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("applySelection", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtWFBOActionData_Item_Applyselection)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteEndElement();
		}

		#endregion Serialize

		#region Json

		public override void ToJSON()
		{
			ToJSON(true) ;
		}
		public override void ToJSON(bool includeState)
		{
			// All five properties are always added, whatever their values.
			AddObjectProperty("id", gxTv_SdtWFBOActionData_Item_Id, false);
			AddObjectProperty("name", gxTv_SdtWFBOActionData_Item_Name, false);
			AddObjectProperty("description", gxTv_SdtWFBOActionData_Item_Description, false);
			AddObjectProperty("batch", gxTv_SdtWFBOActionData_Item_Batch, false);
			AddObjectProperty("applySelection", gxTv_SdtWFBOActionData_Item_Applyselection, false);
		}
		#endregion Json

		/// <summary>
		/// Resets the three strings to empty; the flags keep their current values.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtWFBOActionData_Item_Id = "";
			gxTv_SdtWFBOActionData_Item_Name = "";
			gxTv_SdtWFBOActionData_Item_Description = "";
			sTagName = "";
			return  ;
		}

		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtWFBOActionData_Item_Id;
		protected string gxTv_SdtWFBOActionData_Item_Name;
		protected string gxTv_SdtWFBOActionData_Item_Description;
		protected string sTagName;
		protected bool gxTv_SdtWFBOActionData_Item_Batch;
		protected bool gxTv_SdtWFBOActionData_Item_Applyselection;
	}

	/// <summary>
	/// DataContract wrapper for REST. String getters right-trim their values, setters store them
	/// unchanged, and the flags pass straight through.
	/// </summary>
	[DataContract(Name = @"WFBOActionData.Item", Namespace = "GXflow")]
	public class SdtWFBOActionData_Item_RESTInterface : GxGenericCollectionItem<SdtWFBOActionData_Item>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFBOActionData_Item_RESTInterface( ) : base()
		{	
		}

		public SdtWFBOActionData_Item_RESTInterface( SdtWFBOActionData_Item psdt ) : base(psdt)
		{	
		}

		#region Json
		[DataMember(Name="id", Order=0)]
		public  String gxTpr_Id
		{
			get { 
				// Trailing spaces are removed on output only; the stored value keeps them.
				return StringUtil.RTrim( sdt.gxTpr_Id);
			}
			set { 
				sdt.gxTpr_Id = value;
			}
		}

		[DataMember(Name="name", Order=1)]
		public  String gxTpr_Name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Name);
			}
			set { 
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="description", Order=2)]
		public  String gxTpr_Description
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Description);
			}
			set { 
				sdt.gxTpr_Description = value;
			}
		}

		[DataMember(Name="batch", Order=3)]
		public bool gxTpr_Batch
		{
			get { 
				return sdt.gxTpr_Batch;
			}
			set { 
				sdt.gxTpr_Batch = value;
			}
		}

		[DataMember(Name="applySelection", Order=4)]
		public bool gxTpr_Applyselection
		{
			get { 
				return sdt.gxTpr_Applyselection;
			}
			set { 
				sdt.gxTpr_Applyselection = value;
			}
		}
		#endregion Json

		#region Properties

		public SdtWFBOActionData_Item sdt
		{
			get { 
				return (SdtWFBOActionData_Item)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates an empty item, with no context, before members are assigned, because
		/// DataContract deserialization skips constructors.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFBOActionData_Item() ;
			}
		}
		#endregion Properties
	}
}
