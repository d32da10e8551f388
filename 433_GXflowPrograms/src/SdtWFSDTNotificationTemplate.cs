/*
 * Holds a notification template, made of a numeric Id, Name, Description, Subject, Body and a
 * collection of recipient items, and converts it to and from XML and JSON. There are two XML
 * routes. ToXml and FromXml go through XmlSerializer, driven by the attributes on the gxTpr_
 * properties. The readxml and writexml pair walks a GXXMLReader or GXXMLWriter element by element
 * and hands Recipients to the collection's own readxmlcollection and writexmlcollection.
 * Recipients stays null until a reader, getter or setter supplies it, and while it is null it is
 * left out of the writexml and ToJSON output. A separate DataContract class exposes the same
 * fields for REST by forwarding every get and set to a wrapped template.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	/// <summary>
	/// The root and type names plus the "GXflow" namespace fix the XML shape that ToXml writes and
	/// FromXml expects; XmlInclude registers the recipient item type that XmlSerializer meets
	/// inside Recipients.
	/// </summary>
	[XmlRoot(ElementName="WFSDTNotificationTemplate")]
	[XmlInclude(typeof(SdtWFSDTNotificationTemplate_Recipient))]
	[XmlType(TypeName="WFSDTNotificationTemplate" , Namespace="GXflow" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtWFSDTNotificationTemplate : GxUserType
	{
		/// <summary>
		/// The serializers use this constructor: it empties the four strings but assigns no context
		/// and leaves Recipients null, unlike the context constructor.
		/// </summary>
		public SdtWFSDTNotificationTemplate( )
		{
			/* Constructor for serialization */
			gxTv_SdtWFSDTNotificationTemplate_Name = "";

			gxTv_SdtWFSDTNotificationTemplate_Description = "";

			gxTv_SdtWFSDTNotificationTemplate_Subject = "";

			gxTv_SdtWFSDTNotificationTemplate_Body = "";
		}

		/// <summary>
		/// Context is set before initialize and before any lazy creation of Recipients, since the
		/// collection is built with this context.
		/// </summary>
		public SdtWFSDTNotificationTemplate( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by all instances and created on the first JsonMap call; JsonMap only reads it, so
		/// a name with no entry maps to null.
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

		#endregion

		/// <summary>
		/// Binding sNameSpace to the empty prefix makes it the default namespace, so elements carry
		/// no prefix; includeHeader false drops the XML declaration, and the stream is rewound
		/// because serializing leaves it positioned at the end.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream ms = new MemoryStream(){};
			XmlWriterSettings settings = new XmlWriterSettings(){OmitXmlDeclaration=!includeHeader};
			XmlWriter writer = XmlWriter.Create(ms, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();ns.Add(string.Empty, sNameSpace);
			serializer.Serialize(writer, this, ns);
			ms.Seek(0, System.IO.SeekOrigin.Begin);
			StreamReader sr = new StreamReader(ms);
			string xmlOutput = sr.ReadToEnd();
			ms.Close();
			return xmlOutput;
		}

		/// <summary>
		/// Blank or whitespace-only input leaves the object unchanged; otherwise a temporary
		/// instance is deserialized and its fields copied here, keeping this object's context, and
		/// Recipients is assigned by reference, so both instances then share one collection.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) return;
			SdtWFSDTNotificationTemplate sObj;
			XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");
			StringReader xmlReader = new StringReader(s) {};
			sObj = (SdtWFSDTNotificationTemplate)serializer.Deserialize(xmlReader);
			xmlReader.Close();
			SdtWFSDTNotificationTemplate obj = this;
			obj.gxTpr_Id = sObj.gxTpr_Id;
			obj.gxTpr_Name = sObj.gxTpr_Name;
			obj.gxTpr_Description = sObj.gxTpr_Description;
			obj.gxTpr_Subject = sObj.gxTpr_Subject;
			obj.gxTpr_Body = sObj.gxTpr_Body;
			obj.gxTpr_Recipients = sObj.gxTpr_Recipients;
		}

		/// <summary>
		/// Reads the children of the current element and fills each field it recognizes. An element
		/// that IsSimple reports as having no content returns 1 with nothing read.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				// Steps past the opening tag; sTagName keeps its name so the loop can stop at the
				// matching end tag.
				GXSoapError = (short)(oReader.Read());
				nOutParmCount = (short)(0);
				// Stops on a node with the outer name that is not a start element (NodeType 1), or
				// as soon as a read reports a non-positive status.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					// These are separate ifs, not else-ifs, so one pass can take several
					// consecutive fields; readOk records whether any of them matched.
					readOk = (short)(0);
					if ( StringUtil.StrCmp2(oReader.LocalName, "Id") )
					{
						// The text is parsed with "." as the decimal separator and then cast to
						// short.
						gxTv_SdtWFSDTNotificationTemplate_Id = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
					{
						gxTv_SdtWFSDTNotificationTemplate_Name = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Description") )
					{
						gxTv_SdtWFSDTNotificationTemplate_Description = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Subject") )
					{
						gxTv_SdtWFSDTNotificationTemplate_Subject = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Body") )
					{
						gxTv_SdtWFSDTNotificationTemplate_Body = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Recipients") )
					{
						// Created only when the element appears, so a template read without
						// Recipients keeps a null collection and writexml will again omit it.
						if ( gxTv_SdtWFSDTNotificationTemplate_Recipients == null )
						{
							gxTv_SdtWFSDTNotificationTemplate_Recipients = new GxObjectCollection( context, "WFSDTNotificationTemplate.Recipient", "GXflow", "SdtWFSDTNotificationTemplate_Recipient", "GXflow.Programs");
						}
						// An empty Recipients element skips the collection reader but still counts
						// as a successful read.
						if ( oReader.IsSimple == 0 )
						{
							GXSoapError = (short)(gxTv_SdtWFSDTNotificationTemplate_Recipients.readxmlcollection(oReader, "Recipients", "Recipient"));
						}
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = (short)(oReader.Read());
					}
					// Counts loop passes; the count becomes the error code below.
					nOutParmCount = (short)(nOutParmCount + 1);
					// No branch matched on this pass: the raw XML of the node is appended to the
					// context's SOAP error text, and the negative pass count ends the loop, so an
					// unknown node met on the third pass returns -3.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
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
			// A blank name or namespace falls back to this type's element name and "GXflow".
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "WFSDTNotificationTemplate";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the 10-character marker "[*:nosend]" is treated as
			// already declared: no xmlns is written and the marker is cut off, so
			// "[*:nosend]GXflow" (16 characters) keeps its right 6, "GXflow".
			if (StringUtil.StrCmp(StringUtil.Left(sNameSpace, (short)(10)), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace)-10));
			}
			// Id is formatted to 4 digits with no decimals and then trimmed, so 7 is written as
			// "7".
			oWriter.WriteElement("Id", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTNotificationTemplate_Id), 4, 0)));
			// After each field an xmlns="GXflow" attribute is written only when the effective
			// namespace is something else.
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// String fields are right-trimmed, so trailing blanks are not written.
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtWFSDTNotificationTemplate_Name));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Description", StringUtil.RTrim( gxTv_SdtWFSDTNotificationTemplate_Description));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Subject", StringUtil.RTrim( gxTv_SdtWFSDTNotificationTemplate_Subject));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Body", StringUtil.RTrim( gxTv_SdtWFSDTNotificationTemplate_Body));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// A null collection writes no Recipients element at all; an empty but non-null one is
			// still handed to writexmlcollection.
			if ( gxTv_SdtWFSDTNotificationTemplate_Recipients != null )
			{
				string sNameSpace1;
				// When this element is already in GXflow, the collection gets the nosend marker so
				// it does not declare the namespace again; otherwise it declares GXflow itself.
				if (StringUtil.StrCmp(sNameSpace, "GXflow") == 0)
				{
					sNameSpace1 = "[*:nosend]GXflow";
				}
				else
				{
					sNameSpace1 = "GXflow";
				}
				gxTv_SdtWFSDTNotificationTemplate_Recipients.writexmlcollection(oWriter, "Recipients", sNameSpace1, "Recipient", sNameSpace1);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// includeState is not consulted; Recipients is left out while null instead of being
		/// written empty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTv_SdtWFSDTNotificationTemplate_Id, false);


			AddObjectProperty("Name", gxTv_SdtWFSDTNotificationTemplate_Name, false);


			AddObjectProperty("Description", gxTv_SdtWFSDTNotificationTemplate_Description, false);


			AddObjectProperty("Subject", gxTv_SdtWFSDTNotificationTemplate_Subject, false);


			AddObjectProperty("Body", gxTv_SdtWFSDTNotificationTemplate_Body, false);

			if (gxTv_SdtWFSDTNotificationTemplate_Recipients != null)
			{
				AddObjectProperty("Recipients", gxTv_SdtWFSDTNotificationTemplate_Recipients, false);
			}
		}

		#region Properties

	[SoapElement(ElementName="Id" )]
	[XmlElement(ElementName="Id" )]
	public short gxTpr_Id
	{
		get { 
			return gxTv_SdtWFSDTNotificationTemplate_Id; 
		}
		set { 
			gxTv_SdtWFSDTNotificationTemplate_Id = value;
		}
	}
	[SoapElement(ElementName="Name" )]
	[XmlElement(ElementName="Name" )]
	public string gxTpr_Name
	{
		get { 
			return gxTv_SdtWFSDTNotificationTemplate_Name; 
		}
		set { 
			gxTv_SdtWFSDTNotificationTemplate_Name = value;
		}
	}
	[SoapElement(ElementName="Description" )]
	[XmlElement(ElementName="Description" )]
	public string gxTpr_Description
	{
		get { 
			return gxTv_SdtWFSDTNotificationTemplate_Description; 
		}
		set { 
			gxTv_SdtWFSDTNotificationTemplate_Description = value;
		}
	}
	[SoapElement(ElementName="Subject" )]
	[XmlElement(ElementName="Subject" )]
	public string gxTpr_Subject
	{
		get { 
			return gxTv_SdtWFSDTNotificationTemplate_Subject; 
		}
		set { 
			gxTv_SdtWFSDTNotificationTemplate_Subject = value;
		}
	}
	[SoapElement(ElementName="Body" )]
	[XmlElement(ElementName="Body" )]
	public string gxTpr_Body
	{
		get { 
			return gxTv_SdtWFSDTNotificationTemplate_Body; 
		}
		set { 
			gxTv_SdtWFSDTNotificationTemplate_Body = value;
		}
	}
	/// <summary>
	/// XmlSerializer's view of Recipients. Items may be named "Recipient" or
	/// "WFSDTNotificationTemplate.Recipient", and the latter are created as the nested subclass.
	/// Because the getter creates the collection on demand, ToXml always emits a Recipients
	/// element.
	/// </summary>
	[SoapElement(ElementName="Recipients" )]
	[XmlArray(ElementName="Recipients"  )]
	[XmlArrayItemAttribute(Type=typeof(SdtWFSDTNotificationTemplate_Recipient)  , ElementName="Recipient"  , IsNullable=false )]
	[XmlArrayItem(Type=typeof(gxTv_SdtWFSDTNotificationTemplate_Recipients_SdtWFSDTNotificationTemplate_Recipient_80compatibility), ElementName="WFSDTNotificationTemplate.Recipient", IsNullable=false )]
	public GxObjectCollection gxTpr_Recipients_GxObjectCollection
	{
		get {
			if ( gxTv_SdtWFSDTNotificationTemplate_Recipients == null )
			{
				gxTv_SdtWFSDTNotificationTemplate_Recipients = new GxObjectCollection( context, "WFSDTNotificationTemplate.Recipient", "GXflow", "SdtWFSDTNotificationTemplate_Recipient", "GXflow.Programs");
			}
			return (GxObjectCollection)gxTv_SdtWFSDTNotificationTemplate_Recipients ;
		}
		set {
			if ( gxTv_SdtWFSDTNotificationTemplate_Recipients == null )
			{
				gxTv_SdtWFSDTNotificationTemplate_Recipients = new GxObjectCollection( context, "WFSDTNotificationTemplate.Recipient", "GXflow", "SdtWFSDTNotificationTemplate_Recipient", "GXflow.Programs");
			}
			gxTv_SdtWFSDTNotificationTemplate_Recipients = value;
		}
	}

	/// <summary>
	/// XmlIgnore keeps XmlSerializer from mapping the collection a second time; the getter creates
	/// an empty collection when null, and the setter stores any value, null included.
	/// </summary>
	[SoapIgnore]
	[XmlIgnore]
	public IGxCollection gxTpr_Recipients
	{
		get {
			if ( gxTv_SdtWFSDTNotificationTemplate_Recipients == null )
			{
				gxTv_SdtWFSDTNotificationTemplate_Recipients = new GxObjectCollection( context, "WFSDTNotificationTemplate.Recipient", "GXflow", "SdtWFSDTNotificationTemplate_Recipient", "GXflow.Programs");
			}
			return gxTv_SdtWFSDTNotificationTemplate_Recipients ;
		}
		set {
			gxTv_SdtWFSDTNotificationTemplate_Recipients = value;
		}
	}

	/// <summary>
	/// After this, writexml and ToJSON omit Recipients, but any later call to either getter creates
	/// a new empty collection.
	/// </summary>
	public void gxTv_SdtWFSDTNotificationTemplate_Recipients_SetNull()
	{
		gxTv_SdtWFSDTNotificationTemplate_Recipients = null;
		return  ;
	}

	/// <summary>
	/// Reflects only the field, so reading a Recipients getter beforehand makes this false.
	/// </summary>
	public bool gxTv_SdtWFSDTNotificationTemplate_Recipients_IsNull()
	{
		if (gxTv_SdtWFSDTNotificationTemplate_Recipients == null)
		{
			return true ;
		}
		return false ;
	}
		#endregion

		/// <summary>
		/// Resets the strings and readxml's tag name; Id and Recipients are left as they are.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtWFSDTNotificationTemplate_Name = "";
			gxTv_SdtWFSDTNotificationTemplate_Description = "";
			gxTv_SdtWFSDTNotificationTemplate_Subject = "";
			gxTv_SdtWFSDTNotificationTemplate_Body = "";
			sTagName = "";
			return  ;
		}



		#region Xmlif
		/// <summary>
		/// Empty subclass that gives the alternative item element name its own type for
		/// XmlSerializer; it adds nothing to the recipient.
		/// </summary>
		public class gxTv_SdtWFSDTNotificationTemplate_Recipients_SdtWFSDTNotificationTemplate_Recipient_80compatibility : SdtWFSDTNotificationTemplate_Recipient
		{
			public gxTv_SdtWFSDTNotificationTemplate_Recipients_SdtWFSDTNotificationTemplate_Recipient_80compatibility()
			{

			}
		}
	#endregion
		/// <summary>
		/// Null means absent: writexml and ToJSON skip it, while the getters replace it with an
		/// empty collection.
		/// </summary>
		[ObjectCollection(ItemType=typeof(SdtWFSDTNotificationTemplate_Recipient))]
		protected IGxCollection gxTv_SdtWFSDTNotificationTemplate_Recipients=null  ;
		#region Declaration

	protected short gxTv_SdtWFSDTNotificationTemplate_Id;
	/// <summary>
	/// readOk, nOutParmCount and sTagName are readxml's working state, kept on the instance and
	/// overwritten on every call.
	/// </summary>
	protected short readOk;
	protected short nOutParmCount;
	protected string gxTv_SdtWFSDTNotificationTemplate_Name;
	protected string gxTv_SdtWFSDTNotificationTemplate_Description;
	protected string gxTv_SdtWFSDTNotificationTemplate_Subject;
	protected string sTagName;
	protected string gxTv_SdtWFSDTNotificationTemplate_Body;
		#endregion
	}

	#region Rest interface
	/// <summary>
	/// Each member maps one-to-one onto the wrapped template in the stated order, and every get and
	/// set goes straight to that instance, so changes show up on it directly.
	/// </summary>
	[DataContract(Name = @"WFSDTNotificationTemplate", Namespace = "GXflow")]
	public class SdtWFSDTNotificationTemplate_RESTInterface : GxGenericCollectionItem<SdtWFSDTNotificationTemplate>, IRequiresSessionState
	{	
		public SdtWFSDTNotificationTemplate_RESTInterface( ) : base()
		{	
		}

		public SdtWFSDTNotificationTemplate_RESTInterface( SdtWFSDTNotificationTemplate psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name = "Id" , Order = 0 )]
		public Nullable<short> gxTpr_Id
		{
			get {
				return sdt.gxTpr_Id ;
			}

			set {
				// A null Id is stored as 0.
				sdt.gxTpr_Id = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember( Name = "Name" , Order = 1 )]
		public  string gxTpr_Name
		{
			get {
				// Name, Description and Subject are right-trimmed on the way out, while Body is
				// returned untrimmed.
				return StringUtil.RTrim( sdt.gxTpr_Name) ;
			}

			set {
				sdt.gxTpr_Name = (string)(value);
			}
		}

		[DataMember( Name = "Description" , Order = 2 )]
		public  string gxTpr_Description
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Description) ;
			}

			set {
				sdt.gxTpr_Description = (string)(value);
			}
		}

		[DataMember( Name = "Subject" , Order = 3 )]
		public  string gxTpr_Subject
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Subject) ;
			}

			set {
				sdt.gxTpr_Subject = (string)(value);
			}
		}

		[DataMember( Name = "Body" , Order = 4 )]
		public  string gxTpr_Body
		{
			get {
				return sdt.gxTpr_Body ;
			}

			set {
				sdt.gxTpr_Body = (string)(value);
			}
		}

		[DataMember( Name = "Recipients" , Order = 5 )]
		public GxGenericCollection<SdtWFSDTNotificationTemplate_Recipient_RESTInterface> gxTpr_Recipients
		{
			get {
				// Builds a new wrapper around the template's collection on each read, and that
				// read creates the collection if it was null.
				return new GxGenericCollection<SdtWFSDTNotificationTemplate_Recipient_RESTInterface>(sdt.gxTpr_Recipients) ;
			}
			set { 
				// Passes the template's own collection (created if null) to the incoming value's
				// LoadCollection; the template keeps the same collection object.
				value.LoadCollection(sdt.gxTpr_Recipients);
			}
		}


		#endregion

		/// <summary>
		/// Typed access to the base class's Sdt.
		/// </summary>
		public SdtWFSDTNotificationTemplate sdt
		{
			get { 
				return (SdtWFSDTNotificationTemplate)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so a wrapper being deserialized may
		/// have no template yet; one is created before members are set, because every setter writes
		/// through sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFSDTNotificationTemplate() ;
			}
		}
	}
	#endregion
}
