/*
 * Defines one dynamic-form element, made of Id, Version, GUID, Name, Description and Type, and a
 * REST wrapper around it. The element class moves its six fields to and from XML, either through
 * XmlSerializer (ToXml, FromXml) or by hand through GXXMLReader and GXXMLWriter (readxml,
 * writexml). It produces JSON through AddObjectProperty, and all of these paths share the same
 * protected backing fields. The wrapper,
 * SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_RESTInterface, is a DataContract view that
 * forwards each DataMember to the element returned by its sdt property. On the way in it turns
 * null numbers into 0, and on the way out it right-trims strings.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Mime;
using GeneXus.XML;
using GeneXus.Http;
using System.Data.SqlTypes;
using System.IO;
using System.Runtime.Serialization;

namespace GXflow.Programs
{
	[XmlRoot(ElementName="WFSDTDynamicFormElements.WFSDTDynamicFormElement")]
	[XmlType(TypeName="WFSDTDynamicFormElements.WFSDTDynamicFormElement" , Namespace="GXflow" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement : GxUserType
	{
		/// <summary>
		/// This parameterless form exists for XmlSerializer and sets only the three strings to
		/// empty. Id, Version and the GUID keep their type defaults, and context stays unset.
		/// </summary>
		public SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement( )
		{
			/* Constructor for serialization */
			gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Name = "";

			gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Description = "";

			gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Type = "";

		}

		/// <summary>
		/// Sets the context that readxml needs for error reporting, then clears the fields through
		/// initialize.
		/// </summary>
		public SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
      /// <summary>
      /// Created lazily and shared across instances. It stays empty here, so every lookup through
      /// JsonMap yields null.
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
		/// Writes the object into memory with sNameSpace as the default namespace. It then rewinds
		/// the stream to position 0 and returns its whole content as text. Passing includeHeader as
		/// false drops the XML declaration.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string s;
			System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.IO.MemoryStream ms = stream;
			System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			System.Xml.XmlWriter xw = System.Xml.XmlWriter.Create(ms, settings);
			System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			ns.Add(String.Empty, sNameSpace);

			ser.Serialize(xw, this, ns);
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader( stream);
			s = sr.ReadToEnd();

			stream.Close();

			return s;
		}

		/// <summary>
		/// Whitespace-only input is ignored. The XML is always parsed in the fixed GXflow
		/// namespace, whatever namespace ToXml was given, and all six properties are then copied
		/// onto this instance.
		/// </summary>
		public  override void  FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) return;
			SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement deserialized;
			System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow");

			System.IO.StringReader reader = new System.IO.StringReader( s);
			deserialized = (SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement)ser.Deserialize(reader);
			reader.Close();

			SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement sdt=this;
			sdt.gxTpr_Id=deserialized.gxTpr_Id;
			sdt.gxTpr_Version=deserialized.gxTpr_Version;
			sdt.gxTpr_Guid=deserialized.gxTpr_Guid;
			sdt.gxTpr_Name=deserialized.gxTpr_Name;
			sdt.gxTpr_Description=deserialized.gxTpr_Description;
			sdt.gxTpr_Type=deserialized.gxTpr_Type;

		}

		/// <summary>
		/// Each loop pass tries Id, Version, GUID, Name, Description and Type in that order, and
		/// moves the reader after each hit, so a run of children in that order is read in one pass.
		/// A pass that matches none appends the unknown XML to context.sSOAPErrMsg and sets the
		/// result to minus the passes so far, which ends the loop. For example, Id followed by an
		/// unexpected tag matches on pass 1 and fails on pass 2, returning -2.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{

			short GXSoapError = 1;
			sTagName = oReader.Name;

			if ( oReader.IsSimple == 0 ) {
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "Id") )
					{
						gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Id = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}

					if ( StringUtil.StrCmp2(oReader.LocalName, "Version") )
					{
						// Version is parsed the same way as Id: NumberUtil.Val with '.' as the
						// decimal separator, then cast to int.
						gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Version = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}

					if ( StringUtil.StrCmp2(oReader.LocalName, "GUID") )
					{
						gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Guid = StringUtil.StrToGuid( oReader.Value);
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}

					if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
					{
						gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Name = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}

					if ( StringUtil.StrCmp2(oReader.LocalName, "Description") )
					{
						gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Description = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}

					if ( StringUtil.StrCmp2(oReader.LocalName, "Type") )
					{
						gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Type = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( );
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// With no name, the element is written under the type's XML name. A namespace
			// beginning with "[*:nosend]" suppresses the wrapper's xmlns attribute and is
			// shortened by those ten characters before the checks below.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "WFSDTDynamicFormElements.WFSDTDynamicFormElement";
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
			// Id and Version are formatted as 6-wide, zero-decimal numbers and trimmed, so Version
			// 3 becomes "3". After each child, xmlns="GXflow" is written unless the effective
			// namespace is already GXflow.
			oWriter.WriteElement("Id", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Id), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Version", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Version), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("GUID", StringUtil.RTrim( gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Guid.ToString()));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Name));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Description", StringUtil.RTrim( gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Description));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Type", StringUtil.RTrim( gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Type));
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

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Id, false );
			AddObjectProperty("Version", gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Version, false );
			AddObjectProperty("GUID", gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Guid, false );
			AddObjectProperty("Name", gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Name, false );
			AddObjectProperty("Description", gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Description, false );
			AddObjectProperty("Type", gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Type, false );
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="Id")]
		[XmlElement(ElementName="Id")]
		public int gxTpr_Id
		{
			get { 
				return gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Id; 
			}
			set { 
				gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Id = value;
			}
		}

		[SoapElement(ElementName="Version")]
		[XmlElement(ElementName="Version")]
		public int gxTpr_Version
		{
			get { 
				return gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Version; 
			}
			set { 
				gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Version = value;
			}
		}

		[SoapElement(ElementName="GUID")]
		[XmlElement(ElementName="GUID")]
		public Guid gxTpr_Guid
		{
			get { 
				return gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Guid; 
			}
			set { 
				gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Guid = value;
			}
		}

		[SoapElement(ElementName="Name")]
		[XmlElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get { 
				return gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Name; 
			}
			set { 
				gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Name = value;
			}
		}

		[SoapElement(ElementName="Description")]
		[XmlElement(ElementName="Description")]
		public string gxTpr_Description
		{
			get { 
				return gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Description; 
			}
			set { 
				gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Description = value;
			}
		}

		[SoapElement(ElementName="Type")]
		[XmlElement(ElementName="Type")]
		public string gxTpr_Type
		{
			get { 
				return gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Type; 
			}
			set { 
				gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Type = value;
			}
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Clears the three strings, the GUID and sTagName. Id and Version are not touched and keep
		/// whatever they held.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Name = "";
			gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Description = "";
			gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Type = "";
			gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Guid = System.Guid.Empty;
			sTagName = "";
			return  ;
		}
		#endregion

		#region Declaration
		/// <summary>
		/// These are readxml's working fields: the per-pass match flag and the pass counter that
		/// becomes the negative error result.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected int gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Id;
		protected int gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Version;
		protected string gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Name;
		protected string gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Description;
		protected string gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Type;
		protected string sTagName;
		protected Guid gxTv_SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_Guid;
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// Exposes the element as a DataContract with the same member names as its XML, in the order
	/// set by Order 0 to 5. It also implements the ASP.NET IRequiresSessionState marker interface.
	/// </summary>
	[DataContract(Name = @"WFSDTDynamicFormElements.WFSDTDynamicFormElement", Namespace = "GXflow")]
	public class SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_RESTInterface : GxGenericCollectionItem<SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Wraps no element itself. During deserialization, checkSdt supplies one when none is set.
		/// </summary>
		public SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_RESTInterface( ) : base()
		{	
		}
		public SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement_RESTInterface(SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement psdt) : base(psdt)
		{	
		}
        #region Rest Properties
        /// <summary>
        /// The getter always yields a number. A null assignment is stored as 0, so after a set,
        /// null and 0 cannot be told apart.
        /// </summary>
        [DataMember(Name = "Id", Order = 0)]
        public Nullable<int> gxTpr_Id
        {
            get {
                return sdt.gxTpr_Id;

            }
            set {
                sdt.gxTpr_Id = (int)(value.HasValue ? value.Value : 0);
            }
        }
        [DataMember(Name = "Version", Order = 1)]
        public Nullable<int> gxTpr_Version
        {
            get {
                return sdt.gxTpr_Version;

            }
            set {
                sdt.gxTpr_Version = (int)(value.HasValue ? value.Value : 0);
            }
        }

        /// <summary>
        /// Guid is not nullable here, so the value passes through unchanged in both directions.
        /// </summary>
        [DataMember(Name = "GUID", Order = 2)]
        public  Guid gxTpr_Guid
        {
            get {
                return sdt.gxTpr_Guid;

            }
            set {
                sdt.gxTpr_Guid = (Guid)(value);
            }
        }
        /// <summary>
        /// Trailing spaces are trimmed on read, so padded values go out without them. On write, the
        /// value is stored as given.
        /// </summary>
        [DataMember(Name = "Name", Order = 3)]
        public  string gxTpr_Name
        {
            get {
                return StringUtil.RTrim( sdt.gxTpr_Name);

            }
            set {
                sdt.gxTpr_Name = (string)(value);
            }
        }
        [DataMember(Name = "Description", Order = 4)]
        public  string gxTpr_Description
        {
            get {
                return StringUtil.RTrim( sdt.gxTpr_Description);

            }
            set {
                sdt.gxTpr_Description = (string)(value);
            }
        }
        [DataMember(Name = "Type", Order = 5)]
        public  string gxTpr_Type
        {
            get {
                return StringUtil.RTrim( sdt.gxTpr_Type);

            }
            set {
                sdt.gxTpr_Type = (string)(value);
            }
        }

        #endregion

		/// <summary>
		/// Casts the base class's Sdt to the element type; every DataMember above reads and writes
		/// through it.
		/// </summary>
		public SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement sdt
		{
			get { 
				return (SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not run constructors. Before any member is set, this
		/// creates an empty element if none is wrapped yet, and that element has no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFSDTDynamicFormElements_WFSDTDynamicFormElement();
			}
		}
	}
	#endregion
}
