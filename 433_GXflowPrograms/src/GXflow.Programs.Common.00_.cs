/*
 * Defines three data records and the code that moves them between XML, JSON and objects: one holds
 * two strings and a short, one is a name/value pair, and one holds a long total plus a collection
 * of items. Each record has two XML paths: ToXml/FromXml go through XmlSerializer, which follows
 * the element names in the attributes on the gxTpr_ properties, while readxml/writexml walk a
 * GXXMLReader or GXXMLWriter one child element at a time. ToJSON adds each field as an object
 * property. The context-taking constructors store the context that readxml uses for error text and
 * that the item collection is built with. SdtgxuiState_RESTInterface wraps a SdtgxuiState for
 * data-contract serialization.
 */
using System;
using System.Collections;
using System.Web;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.XML;
using GeneXus.Utils;
#pragma warning disable GX0100
namespace GXflow.Programs
{
	[XmlType(TypeName="GAMExampleSDTApplicationData", Namespace="GXflow")]
	[XmlRoot(ElementName="GAMExampleSDTApplicationData")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtGAMExampleSDTApplicationData : GxUserType
	{
		/// <summary>
		/// Used by XmlSerializer; it sets both strings to "" but does not assign context here,
		/// unlike the other constructor.
		/// </summary>
		public SdtGAMExampleSDTApplicationData( )
		{
			/* Constructor for serialization */
			gxTv_SdtGAMExampleSDTApplicationData_Application = "";

			gxTv_SdtGAMExampleSDTApplicationData_Operation = "";

		}

		public SdtGAMExampleSDTApplicationData(IGxContext context)
		{
			this.context = context;	
			initialize();
		}



		/// <summary>
		/// The static table is created on first call and is shared by every instance; no code in
		/// this class adds entries, so from here every lookup returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Serializes into a memory stream and reads it back as text. Mapping the empty prefix to
		/// sNameSpace makes the elements unprefixed, and includeHeader only controls the XML
		/// declaration; includeState and name are not used. The stream is rewound to position 0
		/// before reading.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			String sResult;
			XmlSerializer serializer = new XmlSerializer((System.Type)(this.GetType()),sNameSpace);
			MemoryStream stream = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration=!includeHeader;
			XmlWriter xmlWritter = XmlWriter.Create( (Stream) stream, settings) ;
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(String.Empty, sNameSpace);
			serializer.Serialize(xmlWritter, (Object) this, ns);
			stream.Seek(0, 0);
			StreamReader streamReader = new StreamReader(stream);
			sResult = streamReader.ReadToEnd();
			stream.Close();
			return sResult ;
		}

		/// <summary>
		/// Blank or whitespace-only input leaves the object unchanged. Otherwise the XML is
		/// deserialized into a new instance in namespace "GXflow", and its three properties are
		/// copied into this one, so this object and its context are kept.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) return ;
			SdtGAMExampleSDTApplicationData deserialized;
			XmlSerializer serializer = new XmlSerializer((System.Type)(this.GetType()), "GXflow");
			StringReader reader = new StringReader(s);
			deserialized = (SdtGAMExampleSDTApplicationData)(serializer.Deserialize(reader));
			reader.Close();
			SdtGAMExampleSDTApplicationData sdt;
			sdt = this;
			sdt.gxTpr_Application = deserialized.gxTpr_Application;
			sdt.gxTpr_Operation = deserialized.gxTpr_Operation;
			sdt.gxTpr_Other = deserialized.gxTpr_Other;
		}


		/// <summary>
		/// sTagName records the wrapper element's name, and the loop runs until the reader is back
		/// on a node with that name that is not node type 1, or until a read fails. An element the
		/// reader reports as simple is not entered, and the method returns 1. Each test checks the
		/// reader after the previous test advanced it, so several children in a row can be consumed
		/// in one pass. nOutParmCount counts passes, not fields.
		/// </summary>
		public override short readxml( GXXMLReader oReader ,
                                      string sName )
		{
			short GXSoapError = 1 ;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = (short)(0) ;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = (short)(0);
					if ( StringUtil.StrCmp2(oReader.LocalName, "Application") )
					{
						gxTv_SdtGAMExampleSDTApplicationData_Application = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}

					if ( StringUtil.StrCmp2(oReader.LocalName, "Operation") )
					{
						gxTv_SdtGAMExampleSDTApplicationData_Operation = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}

					if ( StringUtil.StrCmp2(oReader.LocalName, "Other") )
					{
						// Parsed with "." as the decimal separator and then cast to short, so "12"
						// becomes 12.
						gxTv_SdtGAMExampleSDTApplicationData_Other = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}

					nOutParmCount = (short)(nOutParmCount + 1);
					// No known child matched in this pass. The message is appended to the context,
					// and GXSoapError becomes minus the pass count, which ends the loop; for
					// example, an unknown node on the third pass returns -3.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		/// <summary>
		/// Sends true for sIncludeState, although the four-argument version never reads that flag.
		/// </summary>
		public override void writexml(GXXMLWriter oWriter,
                                      string sName,
                                      string sNameSpace)
		{
			this.writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GXXMLWriter oWriter,
                                      string sName,
                                      string sNameSpace,
                                      bool sIncludeState)
		{
			// A null, empty or all-blank name or namespace falls back to the type's own element
			// name or to "GXflow".
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "GAMExampleSDTApplicationData";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character marker "[*:nosend]" has the marker cut
			// off, and no xmlns is written on the wrapper. For example, "[*:nosend]GXflow" leaves
			// "GXflow" with no declaration. Any other value is declared as xmlns.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") == 0 )
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			else
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			// Trailing blanks are removed from strings before they are written.
			oWriter.WriteElement("Application", StringUtil.RTrim( gxTv_SdtGAMExampleSDTApplicationData_Application));
			// When the effective namespace is not "GXflow", an xmlns="GXflow" attribute write
			// follows each child element.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow")!=0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Operation", StringUtil.RTrim( gxTv_SdtGAMExampleSDTApplicationData_Operation));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow")!=0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Formatted as a 4-digit integer and then trimmed, so 7 is written as "7".
			oWriter.WriteElement("Other", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGAMExampleSDTApplicationData_Other), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow")!=0 )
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
		/// Adds the fields in a fixed order and ignores includeState. Unlike writexml, the strings
		/// are not trimmed here.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Application", gxTv_SdtGAMExampleSDTApplicationData_Application, false);



			AddObjectProperty("Operation", gxTv_SdtGAMExampleSDTApplicationData_Operation, false);



			AddObjectProperty("Other", gxTv_SdtGAMExampleSDTApplicationData_Other, false);


		}

		/// <summary>
		/// These element names must match those that readxml and writexml use, so that both XML
		/// paths produce the same shape.
		/// </summary>
		[SoapElement(ElementName="Application")]
		[XmlElement(ElementName="Application")]
		public string gxTpr_Application
		{
			get {
				return gxTv_SdtGAMExampleSDTApplicationData_Application; 
			}
			set {
				gxTv_SdtGAMExampleSDTApplicationData_Application = (string)(value);
			}
		}

		[SoapElement(ElementName="Operation")]
		[XmlElement(ElementName="Operation")]
		public string gxTpr_Operation
		{
			get {
				return gxTv_SdtGAMExampleSDTApplicationData_Operation; 
			}
			set {
				gxTv_SdtGAMExampleSDTApplicationData_Operation = (string)(value);
			}
		}

		[SoapElement(ElementName="Other")]
		[XmlElement(ElementName="Other")]
		public short gxTpr_Other
		{
			get {
				return gxTv_SdtGAMExampleSDTApplicationData_Other; 
			}
			set {
				gxTv_SdtGAMExampleSDTApplicationData_Other = (short)(value);
			}
		}

		/// <summary>
		/// Resets the strings and sTagName. Other keeps the field default of 0.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtGAMExampleSDTApplicationData_Application = "";
			gxTv_SdtGAMExampleSDTApplicationData_Operation = "";
			sTagName = "";
			return  ;
		}




		/// <summary>
		/// readOk marks whether the current readxml pass matched a child. nOutParmCount gives the
		/// size of the negative error code. sTagName holds the wrapper name the loop stops on.
		/// </summary>
		protected short gxTv_SdtGAMExampleSDTApplicationData_Other;
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtGAMExampleSDTApplicationData_Application;
		protected string gxTv_SdtGAMExampleSDTApplicationData_Operation;
		protected string sTagName;
		private static Hashtable mapper;
	}

	/// <summary>
	/// A name/value pair with lowercase element names "name" and "value"; it uses the same
	/// serialization pattern as the record above.
	/// </summary>
	[XmlRoot(ElementName="gxuiState")]
	[XmlType(TypeName="gxuiState", Namespace="GXflow")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtgxuiState : GxUserType
	{
		public SdtgxuiState( )
		{
			/* Constructor for serialization */
			gxTv_SdtgxuiState_Name = "";

			gxTv_SdtgxuiState_Value = "";

		}

		public SdtgxuiState(IGxContext context)
		{
			this.context = context;	
			initialize();
		}



		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			String sResult;
			XmlSerializer serializer = new XmlSerializer((System.Type)(this.GetType()),sNameSpace);
			MemoryStream stream = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration=!includeHeader;
			XmlWriter xmlWritter = XmlWriter.Create( (Stream) stream, settings) ;
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(String.Empty, sNameSpace);
			serializer.Serialize(xmlWritter, (Object) this, ns);
			stream.Seek(0, 0);
			StreamReader streamReader = new StreamReader(stream);
			sResult = streamReader.ReadToEnd();
			stream.Close();
			return sResult ;
		}

		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) return ;
			SdtgxuiState deserialized;
			XmlSerializer serializer = new XmlSerializer((System.Type)(this.GetType()), "GXflow");
			StringReader reader = new StringReader(s);
			deserialized = (SdtgxuiState)(serializer.Deserialize(reader));
			reader.Close();
			SdtgxuiState sdt;
			sdt = this;
			sdt.gxTpr_Name = deserialized.gxTpr_Name;
			sdt.gxTpr_Value = deserialized.gxTpr_Value;
		}


		/// <summary>
		/// Uses the same loop and error code as the first record's readxml, but matches only "name"
		/// and "value". Both tests run in one pass, so a name followed by a value can be consumed
		/// together.
		/// </summary>
		public override short readxml( GXXMLReader oReader ,
                                      string sName )
		{
			short GXSoapError = 1 ;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = (short)(0) ;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = (short)(0);
					if ( StringUtil.StrCmp2(oReader.LocalName, "name") )
					{
						gxTv_SdtgxuiState_Name = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}

					if ( StringUtil.StrCmp2(oReader.LocalName, "value") )
					{
						gxTv_SdtgxuiState_Value = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}

					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml(GXXMLWriter oWriter,
                                      string sName,
                                      string sNameSpace)
		{
			this.writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GXXMLWriter oWriter,
                                      string sName,
                                      string sNameSpace,
                                      bool sIncludeState)
		{
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "gxuiState";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// The marker handling and the "GXflow" fallback are the same as in the first record:
			// the wrapper declares xmlns only when the marker is absent.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") == 0 )
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			else
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			oWriter.WriteElement("name", StringUtil.RTrim( gxTv_SdtgxuiState_Name));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow")!=0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("value", StringUtil.RTrim( gxTv_SdtgxuiState_Value));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow")!=0 )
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
		/// Adds name and then value without trimming; includeState is ignored.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("name", gxTv_SdtgxuiState_Name, false);



			AddObjectProperty("value", gxTv_SdtgxuiState_Value, false);


		}

		[SoapElement(ElementName="name")]
		[XmlElement(ElementName="name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtgxuiState_Name; 
			}
			set {
				gxTv_SdtgxuiState_Name = (string)(value);
			}
		}

		[SoapElement(ElementName="value")]
		[XmlElement(ElementName="value")]
		public string gxTpr_Value
		{
			get {
				return gxTv_SdtgxuiState_Value; 
			}
			set {
				gxTv_SdtgxuiState_Value = (string)(value);
			}
		}

		/// <summary>
		/// Resets both strings and the wrapper tag name.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtgxuiState_Name = "";
			gxTv_SdtgxuiState_Value = "";
			sTagName = "";
			return  ;
		}




		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtgxuiState_Name;
		protected string gxTv_SdtgxuiState_Value;
		protected string sTagName;
		private static Hashtable mapper;
	}

	/// <summary>
	/// A data-contract view of a SdtgxuiState in which name and value have orders 0 and 1. Getters
	/// trim trailing blanks, and setters pass values through unchanged to the wrapped instance.
	/// </summary>
	[DataContract(Name="gxuiState", Namespace="GXflow")]
	public class SdtgxuiState_RESTInterface : GxGenericCollectionItem<SdtgxuiState>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtgxuiState_RESTInterface( ) : base()
		{	
		}

		/// <summary>
		/// Wraps the given instance instead of copying its fields, so later sets are visible
		/// through psdt.
		/// </summary>
		public SdtgxuiState_RESTInterface( SdtgxuiState psdt ) : base(psdt)
		{	
		}
		[DataMember(Name="name", Order=0)]
		public  string gxTpr_Name
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Name) ;
			}

			set {
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="value", Order=1)]
		public  string gxTpr_Value
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Value) ;
			}

			set {
				sdt.gxTpr_Value = value;
			}
		}

		/// <summary>
		/// Casts the base item's Sdt, so the base must hold a SdtgxuiState.
		/// </summary>
		public SdtgxuiState sdt
		{
			get {
				return (SdtgxuiState)Sdt ;
			}

			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are filled during data-contract deserialization. That serializer
		/// does not call constructors, so without this step the setters would write through a null
		/// sdt. The new instance is created without a context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtgxuiState() ;
			}
		}
	}

	/// <summary>
	/// A long total plus a collection of SdtWFDynamicFormsData_Item. XmlInclude lets XmlSerializer
	/// handle the item type when it meets it inside the collection.
	/// </summary>
	[XmlRoot(ElementName="WFDynamicFormsData")]
	[XmlType(TypeName="WFDynamicFormsData", Namespace="GXflow")]
	[Serializable]
	[XmlInclude( typeof(SdtWFDynamicFormsData_Item))]
	[XmlSerializerFormat]
	public class SdtWFDynamicFormsData : GxUserType
	{
		/// <summary>
		/// Sets nothing, so Items stays null until a property getter or readxml creates it.
		/// </summary>
		public SdtWFDynamicFormsData( )
		{
			/* Constructor for serialization */
		}

		public SdtWFDynamicFormsData(IGxContext context)
		{
			this.context = context;	
			initialize();
		}



		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			String sResult;
			XmlSerializer serializer = new XmlSerializer((System.Type)(this.GetType()),sNameSpace);
			MemoryStream stream = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration=!includeHeader;
			XmlWriter xmlWritter = XmlWriter.Create( (Stream) stream, settings) ;
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(String.Empty, sNameSpace);
			serializer.Serialize(xmlWritter, (Object) this, ns);
			stream.Seek(0, 0);
			StreamReader streamReader = new StreamReader(stream);
			sResult = streamReader.ReadToEnd();
			stream.Close();
			return sResult ;
		}

		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) return ;
			SdtWFDynamicFormsData deserialized;
			XmlSerializer serializer = new XmlSerializer((System.Type)(this.GetType()), "GXflow");
			StringReader reader = new StringReader(s);
			deserialized = (SdtWFDynamicFormsData)(serializer.Deserialize(reader));
			reader.Close();
			SdtWFDynamicFormsData sdt;
			sdt = this;
			// Reading gxTpr_Items on the deserialized instance creates an empty collection if the
			// XML had no Items, so after a non-blank FromXml this object's Items is never null.
			// The collection is taken over by reference, not copied item by item.
			sdt.gxTpr_Total = deserialized.gxTpr_Total;
			sdt.gxTpr_Items = deserialized.gxTpr_Items;
		}


		public override short readxml( GXXMLReader oReader ,
                                      string sName )
		{
			short GXSoapError = 1 ;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = (short)(0) ;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = (short)(0);
					if ( StringUtil.StrCmp2(oReader.LocalName, "Total") )
					{
						// Parsed with "." as the decimal separator and then cast to long.
						gxTv_SdtWFDynamicFormsData_Total = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}

					// The collection is created on first need with the item's type names and the
					// current context. A non-simple Items element is handed to readxmlcollection,
					// which reads its "Item" children, and its result becomes the error status. A
					// simple Items element reads no items but still counts as matched if the last
					// read succeeded.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Items") )
					{
						if ( gxTv_SdtWFDynamicFormsData_Items == null )
						{
							gxTv_SdtWFDynamicFormsData_Items = new GxObjectCollection( context, "WFDynamicFormsData.Item", "GXflow", "SdtWFDynamicFormsData_Item", "GXflow.Programs");
						}
						if ( oReader.IsSimple == 0 )
						{
							GXSoapError = (short)(gxTv_SdtWFDynamicFormsData_Items.readxmlcollection( oReader, "Items", "Item"));
						}
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}

					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml(GXXMLWriter oWriter,
                                      string sName,
                                      string sNameSpace)
		{
			this.writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GXXMLWriter oWriter,
                                      string sName,
                                      string sNameSpace,
                                      bool sIncludeState)
		{
			string sXMLNSUrl;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "WFDynamicFormsData";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") == 0 )
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			else
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			// Formatted as a 10-digit integer and then trimmed, so 42 is written as "42".
			oWriter.WriteElement("Total", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFDynamicFormsData_Total), 10, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow")!=0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// A null collection writes no Items element at all, while an empty collection still
			// writes one. When the wrapper is already in "GXflow", the marker-prefixed namespace
			// stops the collection from declaring it again; otherwise "GXflow" is passed as is, so
			// the collection declares it.
			if ( gxTv_SdtWFDynamicFormsData_Items != null )
			{
				if (StringUtil.StrCmp(sNameSpace, "GXflow")==0)
				{
					sXMLNSUrl = "[*:nosend]GXflow";
				}
				else
				{
					sXMLNSUrl = "GXflow";
				}
				gxTv_SdtWFDynamicFormsData_Items.writexmlcollection(oWriter, "Items", sXMLNSUrl, "Item", sXMLNSUrl);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Total is always added, and Items only when the collection exists, so an absent
		/// collection and an empty one give different JSON.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Total", gxTv_SdtWFDynamicFormsData_Total, false);


			if (gxTv_SdtWFDynamicFormsData_Items != null)
			{
				AddObjectProperty("Items", gxTv_SdtWFDynamicFormsData_Items, false);
			}
		}

		[SoapElement(ElementName="Total")]
		[XmlElement(ElementName="Total")]
		public long gxTpr_Total
		{
			get {
				return gxTv_SdtWFDynamicFormsData_Total; 
			}
			set {
				gxTv_SdtWFDynamicFormsData_Total = (long)(value);
			}
		}

		/// <summary>
		/// XmlSerializer uses this property. The two item mappings accept items named either "Item"
		/// or "WFDynamicFormsData.Item". The getter creates the collection on first read, and its
		/// cast requires Items to hold a GxObjectCollection.
		/// </summary>
		[SoapElement(ElementName="Items" )]
		[XmlArray(ElementName="Items"  )]
		[XmlArrayItemAttribute(Type=typeof( SdtWFDynamicFormsData_Item ), ElementName="Item"  , IsNullable=false)]
		[XmlArrayItemAttribute(Type=typeof( gxTv_SdtWFDynamicFormsData_Items_SdtWFDynamicFormsData_Item_80compatibility ), ElementName="WFDynamicFormsData.Item"  , IsNullable=false)]
		public GxObjectCollection gxTpr_Items_GxObjectCollection
		{
			get {
				if ( gxTv_SdtWFDynamicFormsData_Items == null )
				{
					gxTv_SdtWFDynamicFormsData_Items = new GxObjectCollection( context, "WFDynamicFormsData.Item", "GXflow", "SdtWFDynamicFormsData_Item", "GXflow.Programs");
				}
				return (GxObjectCollection)gxTv_SdtWFDynamicFormsData_Items ;
			}
			set {
				if ( gxTv_SdtWFDynamicFormsData_Items == null )
				{
					gxTv_SdtWFDynamicFormsData_Items = new GxObjectCollection( context, "WFDynamicFormsData.Item", "GXflow", "SdtWFDynamicFormsData_Item", "GXflow.Programs");
				}
				gxTv_SdtWFDynamicFormsData_Items = value;
			}
		}

		/// <summary>
		/// Hidden from XmlSerializer so that only the array property above is serialized. The
		/// getter creates an empty collection on first read, and the setter stores any value,
		/// including null.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public IGxCollection gxTpr_Items
		{
			get {
				if ( gxTv_SdtWFDynamicFormsData_Items == null )
				{
					gxTv_SdtWFDynamicFormsData_Items = new GxObjectCollection( context, "WFDynamicFormsData.Item", "GXflow", "SdtWFDynamicFormsData_Item", "GXflow.Programs");
				}
				return gxTv_SdtWFDynamicFormsData_Items ;
			}
			set {
				gxTv_SdtWFDynamicFormsData_Items = value;
			}
		}
		/// <summary>
		/// Clearing the collection makes writexml and ToJSON omit Items until it is recreated.
		/// </summary>
		public void gxTv_SdtWFDynamicFormsData_Items_SetNull()
		{
			gxTv_SdtWFDynamicFormsData_Items = null;
			return  ;
		}

		/// <summary>
		/// Checks for a missing collection without the side effect of reading gxTpr_Items, whose
		/// getter would create one.
		/// </summary>
		public bool gxTv_SdtWFDynamicFormsData_Items_IsNull()
		{
			if ( gxTv_SdtWFDynamicFormsData_Items == null )
			{
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// Exists only so the second array-item mapping has its own type bound to the alternate
		/// element name; it adds no members.
		/// </summary>
		public class gxTv_SdtWFDynamicFormsData_Items_SdtWFDynamicFormsData_Item_80compatibility : GXflow.Programs.SdtWFDynamicFormsData_Item
		{
			public gxTv_SdtWFDynamicFormsData_Items_SdtWFDynamicFormsData_Item_80compatibility( ) : base()
			{
			}
		}

		/// <summary>
		/// Clears only the wrapper tag name; Total stays 0, and Items stays null until first use.
		/// </summary>
		public void initialize( )
		{
			sTagName = "";
			return  ;
		}




		protected short readOk;
		protected short nOutParmCount;
		protected long gxTv_SdtWFDynamicFormsData_Total;
		protected string sTagName;
		/// <summary>
		/// Declares the item type, which matches the type name given when the collection is created
		/// lazily.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtWFDynamicFormsData_Item ))]
		protected IGxCollection gxTv_SdtWFDynamicFormsData_Items=null ;
		private static Hashtable mapper;
	}
}
