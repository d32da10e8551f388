/*
 * Defines a form entry with id, name, version and active flag, which is serialized the same two
 * XML ways and to JSON. It also defines two REST wrappers for DataContract serialization.
 * SdtWFDynamicFormsData_RESTInterface wraps an SdtWFDynamicFormsData, exposing Total as text and
 * Items as a collection of item wrappers. SdtWFDynamicFormsData_Item_RESTInterface exposes the
 * four item fields. The wrappers hold no values of their own: every property reads or writes the
 * wrapped object kept in the base class's Sdt. An OnDeserializing hook puts an empty object there
 * first, so incoming values have a target.
 */
using System ;
using System.Collections ;
using System.Resources ;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application ;
using GeneXus.Utils ;
using GeneXus.Resources ;
namespace GXflow.Programs {
	[XmlRoot(ElementName="WFDynamicFormsData.Item")]
	[XmlType(TypeName="WFDynamicFormsData.Item", Namespace="GXflow" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtWFDynamicFormsData_Item : GxUserType
	{
		/// <summary>
		/// Sets Name to an empty string so an item built by XmlSerializer starts with an empty name
		/// rather than null. context and sTagName stay unset.
		/// </summary>
		public SdtWFDynamicFormsData_Item( )
		{
			/* Constructor for serialization */
			gxTv_SdtWFDynamicFormsData_Item_Name = "";

		}

		public SdtWFDynamicFormsData_Item(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Nothing in this class adds entries to this private static map, so JsonMap returns null
		/// for every name.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		#endregion

		#region Tostring

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string xml;
			XmlSerializer ser = new XmlSerializer(this.GetType(),sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings{OmitXmlDeclaration = !includeHeader });
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(String.Empty, sNameSpace);
			ser.Serialize(writer, this, ns);
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sReader = new System.IO.StreamReader(stream);
			xml = sReader.ReadToEnd(); 
			stream.Close();
			return xml;
		}

		/// <summary>
		/// Blank input is ignored. Otherwise the text is deserialized as GXflow XML into a
		/// temporary item, and its four values are copied onto this instance.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
				return;
			SdtWFDynamicFormsData_Item obj;
			XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
			System.IO.StringReader stringReader = new System.IO.StringReader(s);
			obj = (SdtWFDynamicFormsData_Item) ser.Deserialize(stringReader);
			stringReader.Close();
			SdtWFDynamicFormsData_Item sObj = this;
			sObj.gxTpr_Id = obj.gxTpr_Id	; 
			sObj.gxTpr_Name = obj.gxTpr_Name	; 
			sObj.gxTpr_Version = obj.gxTpr_Version	; 
			sObj.gxTpr_Active = obj.gxTpr_Active	; 
		}

		/// <summary>
		/// Same loop as the condition data reader, matching the lowercase child names id, name,
		/// version and active.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short  RETURN_VALUE=1;
			this.sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				RETURN_VALUE = oReader.Read();
				nOutParmCount = 0;
				while ( ( (StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( RETURN_VALUE > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp(oReader.LocalName, "id") == 0 )
					{
						// Parsed with "." as the decimal separator, then cast to int. version
						// below is read the same way.
						gxTv_SdtWFDynamicFormsData_Item_Id = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_VALUE <= 0 )
						{
							readOk = 1;
						}
						RETURN_VALUE = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "name") == 0 )
					{
						// The text is stored as read, without trimming.
						gxTv_SdtWFDynamicFormsData_Item_Name = oReader.Value;
						if ( RETURN_VALUE <= 0 )
						{
							readOk = 1;
						}
						RETURN_VALUE = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "version") == 0 )
					{
						gxTv_SdtWFDynamicFormsData_Item_Version = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_VALUE <= 0 )
						{
							readOk = 1;
						}
						RETURN_VALUE = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "active") == 0 )
					{
						// Only the exact strings "true" and "1" give true. Anything else, such as
						// "yes" or "0", stores false.
						gxTv_SdtWFDynamicFormsData_Item_Active = (bool)(( StringUtil.StrCmp(oReader.Value, "true") == 0 ) || ( StringUtil.StrCmp(oReader.Value, "1") == 0 ));
						if ( RETURN_VALUE <= 0 )
						{
							readOk = 1;
						}
						RETURN_VALUE = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount+1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						// Returns minus the pass count when readOk is still 0, after appending the
						// raw XML to the context error message.
						RETURN_VALUE = (short)(nOutParmCount*-1);
					}
				}
			}
			return RETURN_VALUE ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// Only the element name has a default here. The namespace goes to the marker check as
		/// given, and the "[*:nosend]" prefix is handled as in the condition data writer.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "WFDynamicFormsData.Item";
			}
			oWriter.WriteStartElement(sName);
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = (String)(StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10)));
			}
			// id and version are formatted at width 6 with no decimals and then trimmed, so 7
			// becomes "7".
			oWriter.WriteElement("id", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFDynamicFormsData_Item_Id), 6, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
			{
				oWriter.WriteAttribute("xmlns",  "GXflow");
			}
			// Trailing spaces in the name are dropped on output.
			oWriter.WriteElement("name", StringUtil.RTrim( gxTv_SdtWFDynamicFormsData_Item_Name));
			if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
			{
				oWriter.WriteAttribute("xmlns",  "GXflow");
			}
			oWriter.WriteElement("version", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFDynamicFormsData_Item_Version), 6, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
			{
				oWriter.WriteAttribute("xmlns",  "GXflow");
			}
			oWriter.WriteElement("active", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtWFDynamicFormsData_Item_Active)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
			{
				oWriter.WriteAttribute("xmlns",  "GXflow");
			}
			oWriter.WriteEndElement();
		}
		public override void ToJSON()
		{
			ToJSON(true) ;
			return  ;
		}

		/// <summary>
		/// All four properties are always added. includeState is ignored.
		/// </summary>
		public override  void ToJSON(bool includeState)
		{
			AddObjectProperty("id", gxTv_SdtWFDynamicFormsData_Item_Id, false);


			AddObjectProperty("name", gxTv_SdtWFDynamicFormsData_Item_Name, false);


			AddObjectProperty("version", gxTv_SdtWFDynamicFormsData_Item_Version, false);


			AddObjectProperty("active", gxTv_SdtWFDynamicFormsData_Item_Active, false);
		}




		[XmlElement(ElementName="id")]
		[SoapElement(ElementName="id")]
		public int gxTpr_Id
		{
			get {
				return gxTv_SdtWFDynamicFormsData_Item_Id ;
			}

			set {
				gxTv_SdtWFDynamicFormsData_Item_Id = value;
			}
		}

		[XmlElement(ElementName="name")]
		[SoapElement(ElementName="name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtWFDynamicFormsData_Item_Name ;
			}

			set {
				gxTv_SdtWFDynamicFormsData_Item_Name = value;
			}
		}

		[XmlElement(ElementName="version")]
		[SoapElement(ElementName="version")]
		public int gxTpr_Version
		{
			get {
				return gxTv_SdtWFDynamicFormsData_Item_Version ;
			}

			set {
				gxTv_SdtWFDynamicFormsData_Item_Version = value;
			}
		}

		[XmlElement(ElementName="active")]
		[SoapElement(ElementName="active")]
		public bool gxTpr_Active
		{
			get {
				return gxTv_SdtWFDynamicFormsData_Item_Active ;
			}

			set {
				gxTv_SdtWFDynamicFormsData_Item_Active = value;
			}
		}
		#endregion

		public void initialize()
		{
			gxTv_SdtWFDynamicFormsData_Item_Name = "";
			sTagName = "";
		}

		#region Declaration

		protected short readOk;
		protected short nOutParmCount;
		protected int gxTv_SdtWFDynamicFormsData_Item_Id;
		protected int gxTv_SdtWFDynamicFormsData_Item_Version;
		protected string gxTv_SdtWFDynamicFormsData_Item_Name;
		protected string sTagName;
		protected bool gxTv_SdtWFDynamicFormsData_Item_Active;
		#endregion
	}
	/// <summary>
	/// Exposes an SdtWFDynamicFormsData to DataContract serialization. The properties pass straight
	/// through to the wrapped object.
	/// </summary>
	[DataContractAttribute(Name="WFDynamicFormsData", Namespace="GXflow")]
	public class SdtWFDynamicFormsData_RESTInterface : GxGenericCollectionItem<SdtWFDynamicFormsData>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFDynamicFormsData_RESTInterface() : base()
		{	
		}

		public SdtWFDynamicFormsData_RESTInterface( SdtWFDynamicFormsData psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMemberAttribute(Name="Total", Order=0)]
		public  string gxTpr_Total
		{
			get { 
				// Total travels as text: formatted at width 10 and left-trimmed, so 42 is sent as
				// "42". Incoming text is parsed with "." and truncated to long.
				return StringUtil.LTrim(StringUtil.Str( (decimal)(sdt.gxTpr_Total), 10, 0));
			}
			set { 
				sdt.gxTpr_Total = (long)(NumberUtil.Val( value, "."));
			}
		}
		[DataMemberAttribute(Name="Items", Order=1)]
		public GxGenericCollection<SdtWFDynamicFormsData_Item_RESTInterface> gxTpr_Items
		{
			get { 
				// The getter builds a new wrapper collection over sdt.gxTpr_Items on every call.
				// The setter hands the wrapped object's Items collection to value.LoadCollection.
				return new GxGenericCollection<SdtWFDynamicFormsData_Item_RESTInterface>(sdt.gxTpr_Items); 
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Items);
			}
		}


		#endregion

		#region Sdt
		/// <summary>
		/// A typed view of the base class's Sdt, cast to the wrapped type.
		/// </summary>
		public SdtWFDynamicFormsData sdt
		{
			get { 
				return (SdtWFDynamicFormsData) Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		#endregion

		#region Attributes
		/// <summary>
		/// DataContractSerializer creates the wrapper without running a constructor. This hook
		/// supplies an empty wrapped object before the property setters write into it.
		/// </summary>
		[OnDeserializing]
		private void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFDynamicFormsData();
			}
		}
		#endregion
	}
	/// <summary>
	/// Exposes one SdtWFDynamicFormsData_Item to DataContract serialization, with members in the
	/// order id, name, version, active.
	/// </summary>
	[DataContractAttribute(Name="WFDynamicFormsData.Item", Namespace="GXflow")]
	public class SdtWFDynamicFormsData_Item_RESTInterface : GxGenericCollectionItem<SdtWFDynamicFormsData_Item>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFDynamicFormsData_Item_RESTInterface() : base()
		{	
		}

		public SdtWFDynamicFormsData_Item_RESTInterface( SdtWFDynamicFormsData_Item psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Declared nullable, but the getter never returns null. A null value on the way in stores
		/// 0 through GetValueOrDefault, and version works the same way.
		/// </summary>
		[DataMemberAttribute(Name="id", Order=0)]
		public  Nullable<int> gxTpr_Id
		{
			get { 
				return sdt.gxTpr_Id;
			}
			set { 
				sdt.gxTpr_Id = value.GetValueOrDefault();;
			}
		}

		[DataMemberAttribute(Name="name", Order=1)]
		public  String gxTpr_Name
		{
			get { 
				// The name is right-trimmed when sent, but stored as given when received.
				return StringUtil.RTrim( sdt.gxTpr_Name);
			}
			set { 
				sdt.gxTpr_Name = value;
			}
		}

		[DataMemberAttribute(Name="version", Order=2)]
		public  Nullable<int> gxTpr_Version
		{
			get { 
				return sdt.gxTpr_Version;
			}
			set { 
				sdt.gxTpr_Version = value.GetValueOrDefault();;
			}
		}

		/// <summary>
		/// A plain bool, so it carries no null state, unlike id and version.
		/// </summary>
		[DataMemberAttribute(Name="active", Order=3)]
		public bool gxTpr_Active
		{
			get { 
				return sdt.gxTpr_Active;
			}
			set { 
				sdt.gxTpr_Active = value;
			}
		}


		#endregion

		#region Sdt
		public SdtWFDynamicFormsData_Item sdt
		{
			get { 
				return (SdtWFDynamicFormsData_Item) Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		#endregion

		#region Attributes
		/// <summary>
		/// Same hook as the collection wrapper: it creates an empty item before deserialized values
		/// are set.
		/// </summary>
		[OnDeserializing]
		private void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFDynamicFormsData_Item();
			}
		}
		#endregion
	}
}
