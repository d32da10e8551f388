/*
 * Defines the element record of a dynamic form, which holds a GUID, version, name, type, length
 * and decimal places, along with DataContract wrappers that expose the form and its elements to
 * REST callers. The element converts itself in three ways: XmlSerializer through ToXml and
 * FromXml, the GeneXus reader and writer through readxml and writexml, and JSON through ToJSON.
 * readxml keeps sTagName, readOk and nOutParmCount across its loop and reports failures through
 * the context, so an instance used for reading needs the context constructor. The REST wrappers
 * hold the wrapped object in the base Sdt and create an empty one before DataContract
 * deserialization fills their properties.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs
{
	[XmlRoot(ElementName="WFSDTIDynamicFormsProvider.DynamicForm.DynamicFormElement")]
	[XmlType(TypeName="WFSDTIDynamicFormsProvider.DynamicForm.DynamicFormElement" , Namespace="GXflow" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement : GxUserType
	{
		/// <summary>
		/// Used by serializers. Only Name and Type are set to empty strings, while the numbers and
		/// Guid keep their type defaults. context is not assigned here, although readxml writes its
		/// error text into context.
		/// </summary>
		public SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement( )
		{
			/* Constructor for serialization */
			gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Name = "";
			gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Type = "";
		}

		/// <summary>
		/// Keeps the context for readxml error reporting, then resets the string and Guid fields
		/// through initialize.
		/// </summary>
		public SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		[SoapElement(ElementName="GUID")]
		[XmlElement(ElementName="GUID")]
		public Guid gxTpr_Guid
		{
			get { 
				return gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Guid; 
			}
			set { 
				gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Guid = value;
			}
		}

		[SoapElement(ElementName="Version")]
		[XmlElement(ElementName="Version")]
		public int gxTpr_Version
		{
			get { 
				return gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Version; 
			}
			set { 
				gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Version = value;
			}
		}

		[SoapElement(ElementName="Name")]
		[XmlElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get { 
				return gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Name; 
			}
			set { 
				gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Name = value;
			}
		}

		[SoapElement(ElementName="Type")]
		[XmlElement(ElementName="Type")]
		public string gxTpr_Type
		{
			get { 
				return gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Type; 
			}
			set { 
				gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Type = value;
			}
		}

		[SoapElement(ElementName="Length")]
		[XmlElement(ElementName="Length")]
		public long gxTpr_Length
		{
			get { 
				return gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Length; 
			}
			set { 
				gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Length = value;
			}
		}

		[SoapElement(ElementName="DecimalPlaces")]
		[XmlElement(ElementName="DecimalPlaces")]
		public int gxTpr_Decimalplaces
		{
			get { 
				return gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Decimalplaces; 
			}
			set { 
				gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Decimalplaces = value;
			}
		}

		/// <summary>
		/// Resets Name, Type, Guid and sTagName. Version, Length and DecimalPlaces are left as they
		/// are, so on a fresh object they stay 0.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Name = "";
			gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Type = "";
			gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Guid = Guid.Empty;
			sTagName = "";
			return  ;
		}



		/// <summary>
		/// Builds the XML with XmlSerializer into a memory stream, then rewinds and reads it back
		/// as text. The namespace is bound to the empty prefix, so elements carry no prefix. With
		/// includeHeader false, the XML declaration is left out.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			String xml;
			XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace );
			System.IO.MemoryStream memStream = new System.IO.MemoryStream();
			System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(memStream, new System.Xml.XmlWriterSettings() {OmitXmlDeclaration = !includeHeader});
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(String.Empty, sNameSpace);
			serializer.Serialize(writer, this, ns);
			memStream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader streamReader = new System.IO.StreamReader(memStream);
			xml = streamReader.ReadToEnd();
			memStream.Close();
         return xml;
		}

		/// <summary>
		/// Empty or whitespace-only input leaves the object unchanged. Otherwise a separate
		/// instance is deserialized with the namespace fixed to GXflow, and its six values are
		/// copied onto this one, so context and sTagName stay as they were.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if ( s.Trim().Length == 0)
				return;
			SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement sdt;
			XmlSerializer deserializer = new XmlSerializer( this.GetType( ), "GXflow" ) ;
			System.IO.StringReader sr = new System.IO.StringReader( s ) ;

			sdt = (SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement) (deserializer.Deserialize( sr ));
			sr.Close();

			this.gxTpr_Guid = sdt.gxTpr_Guid;
			this.gxTpr_Version = sdt.gxTpr_Version;
			this.gxTpr_Name = sdt.gxTpr_Name;
			this.gxTpr_Type = sdt.gxTpr_Type;
			this.gxTpr_Length = sdt.gxTpr_Length;
			this.gxTpr_Decimalplaces = sdt.gxTpr_Decimalplaces;
		}

		/// <summary>
		/// Returns 1 on success or a negative number on failure. When IsSimple is nonzero, nothing
		/// past the start element is read and 1 is returned. Otherwise the reader moves past the
		/// start tag, and the loop consumes children until it meets a node named like sTagName
		/// whose NodeType is not 1, or until a read returns 0 or less.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = (short)(oReader.Read());
				nOutParmCount = (short)(0);
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					// Each pass tests all six names as separate ifs, and every match advances the
					// reader before the next name is tested. readOk is set only when the read
					// before the match succeeded.
					readOk = (short)(0);
					if ( StringUtil.StrCmp(oReader.LocalName, "GUID") == 0 )
					{
						gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Guid = StringUtil.StrToGuid( oReader.Value);
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Version") == 0 )
					{
						// Numeric text is parsed by NumberUtil.Val with a period as the decimal
						// separator, then cast to the field's type.
						gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Version = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Name") == 0 )
					{
						gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Name = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Type") == 0 )
					{
						gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Type = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Length") == 0 )
					{
						gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Length = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "DecimalPlaces") == 0 )
					{
						gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Decimalplaces = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = (short)(oReader.Read());
					}
					// A pass that matched no known name appends the raw XML of the current node to
					// context.sSOAPErrMsg and sets the result to minus the pass count, which ends
					// the loop. For example, an unknown child met on the third pass returns -3.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError  ;
		}



		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// A blank sName falls back to the type's XML name. A namespace starting with the ten
		/// characters [*:nosend] suppresses the outer xmlns attribute and is cut off, so
		/// [*:nosend]GXflow becomes GXflow and no child gets an extra xmlns. With any other
		/// namespace, such as urn:x, the outer element gets xmlns urn:x and an xmlns of GXflow
		/// follows each child.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sName), "") == 0 )
			{
				sName = "WFSDTIDynamicFormsProvider.DynamicForm.DynamicFormElement";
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
			// The Guid is written in its ToString form, and strings are right-trimmed, so trailing
			// spaces never reach the XML.
			oWriter.WriteElement("GUID", StringUtil.RTrim( gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Guid.ToString()));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Integers go through StringUtil.Str with zero decimals and a width of 6, or 10 for
			// Length, and are then trimmed, so a Version of 3 is written as 3.
			oWriter.WriteElement("Version", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Version), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Name));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Type", StringUtil.RTrim( gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Type));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Length", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Length), 10, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DecimalPlaces", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Decimalplaces), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}
		/// <summary>
		/// Adds the six values under the same names as the XML elements, in the same order.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("GUID", gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Guid, false);


			AddObjectProperty("Version", gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Version, false);


			AddObjectProperty("Name", gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Name, false);


			AddObjectProperty("Type", gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Type, false);


			AddObjectProperty("Length", gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Length, false);


			AddObjectProperty("DecimalPlaces", gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Decimalplaces, false);
		}

		#endregion

		#region Declaration

		/// <summary>
		/// Per-pass flag of readxml; it becomes 1 once the pass has read a known child.
		/// </summary>
		protected short readOk;
		/// <summary>
		/// Counts readxml loop passes; negated, it forms the error code.
		/// </summary>
		protected short nOutParmCount;
		protected int gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Version;
		protected int gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Decimalplaces;
		protected long gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Length;
		protected string gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Name;
		protected string gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Type;
		/// <summary>
		/// Name of the element readxml started on, which serves as the loop's stop marker.
		/// </summary>
		protected String sTagName;
		protected System.Guid gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_Guid ;
		#endregion
	}

	#region REST Interface

	/// <summary>
	/// REST view of the whole form, exposing its header and element collection. The form itself
	/// sits in the base Sdt and is reached through sdt.
	/// </summary>
	[DataContract(Name = @"WFSDTIDynamicFormsProvider.DynamicForm", Namespace = "GXflow")]
	public class SdtWFSDTIDynamicFormsProvider_DynamicForm_RESTInterface : GxGenericCollectionItem<SdtWFSDTIDynamicFormsProvider_DynamicForm>, IRequiresSessionState
	{
		public SdtWFSDTIDynamicFormsProvider_DynamicForm_RESTInterface( ) : base()
		{	
		}

		public SdtWFSDTIDynamicFormsProvider_DynamicForm_RESTInterface(SdtWFSDTIDynamicFormsProvider_DynamicForm psdt) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name = @"DynamicFormHeader", Order = 0)]
		public  SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader_RESTInterface gxTpr_Dynamicformheader
		{
			// Each get wraps the form's current header in a new wrapper. The setter stores the
			// header held by the incoming wrapper.
			get { 
				return new SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader_RESTInterface(sdt.gxTpr_Dynamicformheader) ;
			}
			set { 
				 sdt.gxTpr_Dynamicformheader = value.sdt;
			}   
		}

		[DataMember(Name = @"Elements", Order = 1)]
		public  GxGenericCollection<SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_RESTInterface> gxTpr_Elements
		{
			get { 
				// Each get builds a new generic collection over the form's elements. The setter
				// does not assign a collection; instead it passes the form's existing one to
				// LoadCollection on the incoming value.
				return new GxGenericCollection<SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_RESTInterface>(sdt.gxTpr_Elements);
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Elements);
			}	
		}
		#endregion

		/// <summary>
		/// Typed access to the base Sdt; the cast throws if Sdt holds a different type.
		/// </summary>
		public SdtWFSDTIDynamicFormsProvider_DynamicForm sdt
		{
			get { 
				return (SdtWFSDTIDynamicFormsProvider_DynamicForm)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so sdt would be null when the member
		/// setters run. This hook first creates an empty form for them to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFSDTIDynamicFormsProvider_DynamicForm() ;
			}
		}
	}
	/// <summary>
	/// REST view of one element. A null Version or DecimalPlaces is stored as 0, Name and Type are
	/// returned right-trimmed, and Length travels as text.
	/// </summary>
	[DataContract(Name = @"WFSDTIDynamicFormsProvider.DynamicForm.DynamicFormElement", Namespace = "GXflow")]
	public class SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_RESTInterface : GxGenericCollectionItem<SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement>, IRequiresSessionState
	{
		public SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_RESTInterface( ) : base()
		{	
		}

		public SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_RESTInterface(SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement psdt) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name = @"GUID", Order = 0)]
		public  Guid gxTpr_Guid
		{
			get { 
				return sdt.gxTpr_Guid ;
			}
			set {
				sdt.gxTpr_Guid = value;
			}
		}

		[DataMember(Name = @"Version", Order = 1)]
		public  Nullable<int> gxTpr_Version
		{
			get { 
				return sdt.gxTpr_Version ;
			}
			set { 
				sdt.gxTpr_Version = value.HasValue ? value.Value : 0;
			}   
		}

		[DataMember(Name = @"Name", Order = 2)]
		public  String gxTpr_Name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Name) ;
			}
			set { 
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name = @"Type", Order = 3)]
		public  String gxTpr_Type
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Type) ;
			}
			set { 
				sdt.gxTpr_Type = value;
			}
		}

		[DataMember(Name = @"Length", Order = 4)]
		public  String gxTpr_Length
		{
			get { 
				// Formats the value with width 10 and no decimals, then strips the leading
				// padding, so 42 becomes "42". The setter parses with a period as the decimal
				// separator.
				return StringUtil.LTrim( StringUtil.Str((decimal)(sdt.gxTpr_Length), 10, 0) );
			}
			set { 
				sdt.gxTpr_Length = (long)(NumberUtil.Val( value, "."));
			}	
		}

		[DataMember(Name = @"DecimalPlaces", Order = 5)]
		public  Nullable<int> gxTpr_Decimalplaces
		{
			get { 
				return sdt.gxTpr_Decimalplaces ;
			}
			set { 
				sdt.gxTpr_Decimalplaces = value.HasValue ? value.Value : 0;
			}   
		}
		#endregion

		public SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement sdt
		{
			get { 
				return (SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Applies the same guard before deserialization as the form wrapper, creating an empty
		/// element.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement() ;
			}
		}
	}
	#endregion
}
