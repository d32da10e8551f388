/*
 * Supplies the XML/JSON "Field" record of an activity application (GUID, version, attribute id)
 * together with data-contract wrappers used for REST exchange. SdtWFSDTActivityApplication_Field
 * follows the same pattern as the other records: XmlSerializer-based ToXml/FromXml, GeneXus
 * reader/writer-based readxml/writexml, and JSON output, all over its protected fields. Each
 * _RESTInterface class wraps one record object through the base class's Sdt slot and exposes its
 * values as DataMember properties. It converts nulls to defaults on the way in and trims strings
 * on the way out.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml;


namespace GXflow.Programs
{
	[Serializable]
	[XmlType(TypeName = "WFSDTActivityApplication.Field", Namespace = "GXflow")]
	[XmlRoot(ElementName = "WFSDTActivityApplication.Field")]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtWFSDTActivityApplication_Field : GxUserType
	{
		/// <summary>
		/// Created on the first JsonMap call; nothing in this class fills it, so lookups return
		/// null.
		/// </summary>
		private static System.Collections.Hashtable mapper;

		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Starts the two strings empty; Version stays 0 and sTagName and context are not set.
		/// </summary>
		public SdtWFSDTActivityApplication_Field( )
		{
			gxTv_SdtWFSDTActivityApplication_Field_Guid = "";
			gxTv_SdtWFSDTActivityApplication_Field_Attributeid = "";
		}

		/// <summary>
		/// Stores the context that readxml uses for error messages and resets the strings.
		/// </summary>
		public SdtWFSDTActivityApplication_Field(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Externals

		/// <summary>
		/// The namespace is registered with an empty prefix so elements are unprefixed; the
		/// declaration appears only when includeHeader is true, and the stream is rewound before it
		/// is read back.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string txt;
			XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream stream = new MemoryStream();
			XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(string.Empty, sNameSpace);

			ser.Serialize(writer, this, ns);
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader(stream);
			txt = sr.ReadToEnd();
			stream.Close();

			return txt;
		}		

		/// <summary>
		/// Whitespace-only input returns with no change; otherwise the XML must be in the "GXflow"
		/// namespace, and the three values are copied from the parsed instance into this one.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if ( s.Trim().Length == 0 ) return;
			SdtWFSDTActivityApplication_Field deserialized;
			XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
			StringReader sr = new StringReader(s);
			deserialized = (SdtWFSDTActivityApplication_Field)ser.Deserialize(sr);
			sr.Close();
			SdtWFSDTActivityApplication_Field sdt = this;

			sdt.gxTpr_Guid = deserialized.gxTpr_Guid;
			sdt.gxTpr_Version = deserialized.gxTpr_Version;
			sdt.gxTpr_Attributeid = deserialized.gxTpr_Attributeid;
		}
		

        /// <summary>
        /// Returns a positive index on success; an unknown child makes it record the raw XML in
        /// context.sSOAPErrMsg and return minus the number of children processed.
        /// </summary>
        public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
        {
            short GX_nItemIdx=1;
            sTagName = oReader.Name ;
            if (oReader.IsSimple == 0 )
            {
				GX_nItemIdx = oReader.Read();
				nOutParmCount = 0 ;
				// Continues until the opening tag's name comes back on a node not of type 1, or
				// until Read returns a non-positive index.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GX_nItemIdx > 0 ) )
				{
                	readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "GUID") )
					{
						gxTv_SdtWFSDTActivityApplication_Field_Guid = oReader.Value;
						if ( GX_nItemIdx > 0 )
						{
							readOk = 1;
						}
						GX_nItemIdx = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Version") )
					{
						// The value is parsed with "." as the decimal separator and truncated to
						// int.
						gxTv_SdtWFSDTActivityApplication_Field_Version = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GX_nItemIdx > 0 )
						{
							readOk = 1;
						}
						GX_nItemIdx = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "AttributeId") )
					{
						gxTv_SdtWFSDTActivityApplication_Field_Attributeid = oReader.Value;
						if ( GX_nItemIdx > 0 )
						{
							readOk = 1;
						}
						GX_nItemIdx = oReader.Read();
					}
					// For example, an unexpected second child gives a count of 2 and a return
					// value of -2, which ends the loop.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine() ;
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML() ;
						GX_nItemIdx = (short)(nOutParmCount*-1);
					}
				}
            }
			return GX_nItemIdx ;
        }
        

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
        {
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Unlike the state-machine record, a blank namespace is not replaced: "" yields xmlns=""
		/// on the outer element, and each child then gets xmlns="GXflow" because "" differs from
		/// "GXflow".
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
            if (String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
            {
                sName = "WFSDTActivityApplication.Field";
            }
            oWriter.WriteStartElement(sName);
            // A namespace starting with "[*:nosend]" writes no xmlns on the outer element; the
            // marker's 10 characters are removed before the children are compared with "GXflow".
            if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
       	    {
       	        oWriter.WriteAttribute("xmlns", sNameSpace);
            }
            else
            {
               	sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
            }
			oWriter.WriteElement("GUID", StringUtil.RTrim( gxTv_SdtWFSDTActivityApplication_Field_Guid));
               if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
               {
                  oWriter.WriteAttribute("xmlns", "GXflow");
               }
			// Formatted to width 6 with no decimals and then trimmed, so 3 is written as "3".
			oWriter.WriteElement("Version", StringUtil.Trim( StringUtil.Str( (Decimal)(gxTv_SdtWFSDTActivityApplication_Field_Version), 6, 0)));
               if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
               {
                  oWriter.WriteAttribute("xmlns", "GXflow");
               }
			oWriter.WriteElement("AttributeId", StringUtil.RTrim( gxTv_SdtWFSDTActivityApplication_Field_Attributeid));
               if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
               {
                  oWriter.WriteAttribute("xmlns", "GXflow");
               }			
            oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Emits the three values under the same names used in XML.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("GUID", gxTv_SdtWFSDTActivityApplication_Field_Guid, false);
			AddObjectProperty("Version", gxTv_SdtWFSDTActivityApplication_Field_Version, false);
			AddObjectProperty("AttributeId", gxTv_SdtWFSDTActivityApplication_Field_Attributeid, false);
		}
         

		[XmlElement(ElementName="GUID")]
		[SoapElement(ElementName="GUID")]
		public string gxTpr_Guid
		{
			get {
				return gxTv_SdtWFSDTActivityApplication_Field_Guid;
			}
			set {
				gxTv_SdtWFSDTActivityApplication_Field_Guid = value;
			}
		}

		[SoapElement(ElementName="Version")]
		[XmlElement(ElementName="Version")]
		public int gxTpr_Version
		{
			get {
				return gxTv_SdtWFSDTActivityApplication_Field_Version;
			}
			set {
				gxTv_SdtWFSDTActivityApplication_Field_Version = value;
			}
		}

		[XmlElement(ElementName="AttributeId")]
		[SoapElement(ElementName="AttributeId")]
		public string gxTpr_Attributeid
		{
			get {
				return gxTv_SdtWFSDTActivityApplication_Field_Attributeid;
			}
			set {
				gxTv_SdtWFSDTActivityApplication_Field_Attributeid = value;
			}
		}
		#endregion

		#region Initialization

		public void initialize()
		{
			gxTv_SdtWFSDTActivityApplication_Field_Guid = "";
			gxTv_SdtWFSDTActivityApplication_Field_Attributeid = "";
			sTagName = "";
			return  ;
		}
		#endregion

		#region Declaration		

		protected short readOk;
		protected short nOutParmCount;
		protected int gxTv_SdtWFSDTActivityApplication_Field_Version;
		protected string gxTv_SdtWFSDTActivityApplication_Field_Guid;
		protected string gxTv_SdtWFSDTActivityApplication_Field_Attributeid;
		protected string sTagName;
		#endregion
	}
    /// <summary>
    /// REST data contract for the whole activity application. Each property reads and writes
    /// straight through to the wrapped SdtWFSDTActivityApplication, so the wrapper holds no values
    /// of its own.
    /// </summary>
    [DataContract(Name = @"WFSDTActivityApplication", Namespace = "GXflow")]
	public class SdtWFSDTActivityApplication_RESTInterface : GxGenericCollectionItem<SdtWFSDTActivityApplication>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFSDTActivityApplication_RESTInterface( ) : base()
		{	
		}

		public SdtWFSDTActivityApplication_RESTInterface( SdtWFSDTActivityApplication psdt ) : base(psdt)
		{	
		}
	
        #region Rest Properties
		[DataMember(Name="ProcessDefinitionId", Order=0)] 
		public  Nullable<int>	gxTpr_Processdefinitionid 
		{
			get { 
				return sdt.gxTpr_Processdefinitionid;
			}
			set { 
				// A missing (null) number from the request is stored as 0, so a 0 read back cannot
				// be told apart from a value that was never sent.
				sdt.gxTpr_Processdefinitionid = value.HasValue ? value.Value : default(int);
			}
		}
		[DataMember(Name="ActivityId", Order=1)] 
		public  Nullable<short>	gxTpr_Activityid 
		{
			get { 
				return sdt.gxTpr_Activityid;
			}
			set { 
				// default(Int16) is 0; the cast keeps the conditional's result a short.
				sdt.gxTpr_Activityid = (short)(value.HasValue ? value.Value : default(Int16));
			}
		}
		[DataMember(Name="ApplicationGUID", Order=2)] 
		public  String	gxTpr_Applicationguid 
		{
			get { 
				// Trailing spaces are removed on output only; the setter stores the incoming
				// string unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Applicationguid);
			}
			set { 
				sdt.gxTpr_Applicationguid = value;
			}
		}
		[DataMember(Name="Platform", Order=3)] 
		public  String	gxTpr_Platform 
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Platform);
			}
			set { 
				sdt.gxTpr_Platform = value;
			}
		}
		[DataMember(Name="Type", Order=4)] 
		public  String	gxTpr_Type 
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Type);
			}
			set { 
				sdt.gxTpr_Type = value;
			}
		}
		[DataMember(Name="Version", Order=5)] 
		public  Nullable<int>	gxTpr_Version 
		{
			get { 
				return sdt.gxTpr_Version;
			}
			set { 
				sdt.gxTpr_Version = value.HasValue ? value.Value : default(int);
			}
		}
		[DataMember(Name="Parameters", Order=6)] 
		public GxGenericCollection<SdtWFSDTActivityApplication_Parameter_RESTInterface> gxTpr_Parameters	
		{
			get {
				// Each read builds a new wrapper collection around the record's parameter list, so
				// changes to the returned wrapper object itself are not kept between calls.
				return (GxGenericCollection<SdtWFSDTActivityApplication_Parameter_RESTInterface>) (new GxGenericCollection<SdtWFSDTActivityApplication_Parameter_RESTInterface>(sdt.gxTpr_Parameters));
			}
			set { 
				// Incoming items are loaded into the record's existing parameter collection rather
				// than replacing it.
				value.LoadCollection(sdt.gxTpr_Parameters);
			}
		}
		[DataMember(Name="Fields", Order=7)] 
		public GxGenericCollection<SdtWFSDTActivityApplication_Field_RESTInterface> gxTpr_Fields	
		{
			get {
				return (GxGenericCollection<SdtWFSDTActivityApplication_Field_RESTInterface>) (new GxGenericCollection<SdtWFSDTActivityApplication_Field_RESTInterface>(sdt.gxTpr_Fields));
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Fields);
			}
		}
		#endregion
		/// <summary>
		/// Typed view of the base class's Sdt slot; the cast fails if that slot holds a different
		/// record type.
		/// </summary>
		public SdtWFSDTActivityApplication sdt
		{
			get { 
				return (SdtWFSDTActivityApplication)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
        /// <summary>
        /// Data-contract deserialization does not run constructors, so a backing record is created
        /// here before any DataMember setter dereferences sdt.
        /// </summary>
        [OnDeserializing]
        void checkSdt( StreamingContext ctx )
        {
            if ( sdt == null )
            {
                sdt = new SdtWFSDTActivityApplication() ;
            }
        }
	}
    /// <summary>
    /// REST wrapper for one Field record; strings are right-trimmed on output, and a null Version
    /// is stored as 0.
    /// </summary>
    [DataContract(Name = @"WFSDTActivityApplication.Field", Namespace = "GXflow")]
	public class SdtWFSDTActivityApplication_Field_RESTInterface : GxGenericCollectionItem<SdtWFSDTActivityApplication_Field>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFSDTActivityApplication_Field_RESTInterface( ) : base()
		{	
		}

		public SdtWFSDTActivityApplication_Field_RESTInterface( SdtWFSDTActivityApplication_Field psdt ) : base(psdt)
		{	
		}
	
        #region Rest Properties
		[DataMember(Name="GUID", Order=0)] 
		public  String	gxTpr_Guid 
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Guid);
			}
			set { 
				sdt.gxTpr_Guid = value;
			}
		}
		[DataMember(Name="Version", Order=1)] 
		public  Nullable<int>	gxTpr_Version 
		{
			get { 
				return sdt.gxTpr_Version;
			}
			set { 
				sdt.gxTpr_Version = value.HasValue ? value.Value : default(int);
			}
		}
		[DataMember(Name="AttributeId", Order=2)] 
		public  String	gxTpr_Attributeid 
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Attributeid);
			}
			set { 
				sdt.gxTpr_Attributeid = value;
			}
		}
		#endregion
		/// <summary>
		/// Typed access to the wrapped Field record held by the base class.
		/// </summary>
		public SdtWFSDTActivityApplication_Field sdt
		{
			get { 
				return (SdtWFSDTActivityApplication_Field)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
        /// <summary>
        /// Ensures a Field record exists before the deserializer assigns GUID, Version or
        /// AttributeId.
        /// </summary>
        [OnDeserializing]
        void checkSdt( StreamingContext ctx )
        {
            if ( sdt == null )
            {
                sdt = new SdtWFSDTActivityApplication_Field() ;
            }
        }
	}
    /// <summary>
    /// REST wrapper for one parameter record; a null Index is stored as 0 and AttributeId is
    /// right-trimmed when read.
    /// </summary>
    [DataContract(Name = @"WFSDTActivityApplication.Parameter", Namespace = "GXflow")]
	public class SdtWFSDTActivityApplication_Parameter_RESTInterface : GxGenericCollectionItem<SdtWFSDTActivityApplication_Parameter>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFSDTActivityApplication_Parameter_RESTInterface( ) : base()
		{	
		}

		public SdtWFSDTActivityApplication_Parameter_RESTInterface( SdtWFSDTActivityApplication_Parameter psdt ) : base(psdt)
		{	
		}
	
        #region Rest Properties
		[DataMember(Name="Index", Order=0)] 
		public  Nullable<short>	gxTpr_Index 
		{
			get { 
				return sdt.gxTpr_Index;
			}
			set { 
				sdt.gxTpr_Index = (short)(value.HasValue ? value.Value : default(Int16));
			}
		}
		[DataMember(Name="AttributeId", Order=1)] 
		public  String	gxTpr_Attributeid 
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Attributeid);
			}
			set { 
				sdt.gxTpr_Attributeid = value;
			}
		}
		#endregion
		/// <summary>
		/// Typed access to the wrapped parameter record held by the base class.
		/// </summary>
		public SdtWFSDTActivityApplication_Parameter sdt
		{
			get { 
				return (SdtWFSDTActivityApplication_Parameter)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
        /// <summary>
        /// Creates the parameter record before deserialization sets its members, because no
        /// constructor runs on that path.
        /// </summary>
        [OnDeserializing]
        void checkSdt( StreamingContext ctx )
        {
            if ( sdt == null )
            {
                sdt = new SdtWFSDTActivityApplication_Parameter() ;
            }
        }
	}
}
