/*
 * Holds one restriction entry for a dynamic form, an integer id (DFRstId) plus a list of string
 * values (items named DFRstVal), and converts it to and from XML, JSON and a REST data contract.
 * It is the item type held by the Restrictions list of SdtDynFormRestrictionsValue and follows the
 * same scheme: XmlSerializer-based ToXml and FromXml, element-by-element readxml and writexml, and
 * properties that create the values list on first read. The REST wrapper maps a null id to zero
 * and passes the values list through as a GxSimpleCollection.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Xml;
namespace PelnoDor.Programs {
	[XmlRoot(ElementName="DynFormRestrictionsValue.RestrictionValue")]
	[XmlType(TypeName="DynFormRestrictionsValue.RestrictionValue" , Namespace="DynForm" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtDynFormRestrictionsValue_RestrictionValue : GxUserType
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SdtDynFormRestrictionsValue_RestrictionValue"/> class.
		/// </summary>
		public SdtDynFormRestrictionsValue_RestrictionValue( )
		{
		}

		/// <summary>
		/// Only this constructor stores a context and calls initialize; the parameterless one does
		/// neither.
		/// </summary>
		public SdtDynFormRestrictionsValue_RestrictionValue(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// The map is private and this class never fills it, so every lookup returns null.
		/// </summary>
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value];;
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			String outString;
			XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream ms = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings { OmitXmlDeclaration = !includeHeader };
			XmlWriter writer = XmlWriter.Create(ms, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add("", sNameSpace);
			serializer.Serialize(writer, this, ns);
			// Rewinding is required because serialization leaves the position at the end of the
			// stream.
			ms.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader(ms);
			outString = sr.ReadToEnd();
			ms.Close();

			return outString;

		}

		public override void FromXml(string s, string name )
		{
			// Blank input is ignored and both fields keep their current values.
			if (s.Trim().Length == 0)
				return;
			string sNameSpace = "DynForm";
			SdtDynFormRestrictionsValue_RestrictionValue sdt = this; ;
			XmlSerializer serializer = new XmlSerializer(sdt.GetType(), sNameSpace);
			StringReader sr = new StringReader(s);
			sdt = (SdtDynFormRestrictionsValue_RestrictionValue)serializer.Deserialize(sr);
			sr.Close();

			// Both the id and the values list are copied from the freshly deserialized object into
			// this instance.
			this.gxTpr_Dfrstid = sdt.gxTpr_Dfrstid;

			this.gxTpr_Values = sdt.gxTpr_Values;
			return ;
		}
		public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			// A self-closing element returns 1 and leaves both fields unchanged.
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Stops at the closing tag that matches the opening name, unless the node is a
				// start element of that name, or once the code turns non-positive.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) )  && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFRstId") )
					{
						// The text is parsed with "." as the decimal separator and cast to int, so
						// "12.0" becomes 12.
						gxTv_SdtDynFormRestrictionsValue_RestrictionValue_Dfrstid = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Not an else branch: after DFRstId is read the reader sits on the next node,
					// so a following Values element is consumed in the same pass and counts as one
					// child.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Values") )
					{
						if ( gxTv_SdtDynFormRestrictionsValue_RestrictionValue_Values == null )
						{
							gxTv_SdtDynFormRestrictionsValue_RestrictionValue_Values = new GxSimpleCollection();
						}
						if ( oReader.IsSimple == 0 )
						{
							// Items are read from DFRstVal elements into a plain string
							// collection.
							GXSoapError = gxTv_SdtDynFormRestrictionsValue_RestrictionValue_Values.readxmlcollection(oReader, "Values", "DFRstVal");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount+1);
					if ( readOk == 0 )
					{
						// An unrecognised child appends its raw XML to the context's SOAP error
						// text and sets the code to minus the children seen, which ends the loop.
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
		{
			this.writexml( oWriter, sName, sNameSpace, true);
		}
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
		{
			string sNameSpace1;
			// Only the element name gets a default here; an empty namespace is written as given.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "DynFormRestrictionsValue.RestrictionValue";
			}
			oWriter.WriteStartElement(sName);
			// The ten-character "[*:nosend]" prefix means the parent already declared this
			// namespace, so the xmlns attribute is skipped and the prefix removed.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// The id is formatted at width 6 with no decimals and then trimmed, so 42 is written
			// as "42".
			oWriter.WriteElement("DFRstId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormRestrictionsValue_RestrictionValue_Dfrstid), 6, 0)));
			// When the enclosing namespace is not DynForm, an xmlns of DynForm is written right
			// after DFRstId so the value stays in that namespace.
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			if ( gxTv_SdtDynFormRestrictionsValue_RestrictionValue_Values != null )
			{
				// Passing the marked namespace stops the Values list from declaring DynForm again
				// when this element already uses it.
				if ( StringUtil.StrCmp(sNameSpace, "DynForm") == 0 )
				{
					sNameSpace1 = "[*:nosend]DynForm";
				}
				else
				{
					sNameSpace1 = "DynForm";
				}
				gxTv_SdtDynFormRestrictionsValue_RestrictionValue_Values.writexmlcollection(oWriter, "Values", sNameSpace1, "DFRstVal", sNameSpace1);
			}
			oWriter.WriteEndElement();
		}
		public override void ToJSON()
		{
			ToJSON(true) ;
			return ;
		}

		public override void ToJSON(bool includeState)
		{
			// The id is always written, even when it is zero; the list appears only if it is not
			// null.
			AddObjectProperty("DFRstId", gxTv_SdtDynFormRestrictionsValue_RestrictionValue_Dfrstid, false);
			if ( gxTv_SdtDynFormRestrictionsValue_RestrictionValue_Values != null)
			{
				AddObjectProperty("Values", gxTv_SdtDynFormRestrictionsValue_RestrictionValue_Values, false);
			}
		}
		[SoapElement(ElementName="DFRstId" )]
		[XmlElement(ElementName="DFRstId"   )]
		public int gxTpr_Dfrstid
		{
			get {
				return gxTv_SdtDynFormRestrictionsValue_RestrictionValue_Dfrstid ;
			}
			set {
				gxTv_SdtDynFormRestrictionsValue_RestrictionValue_Dfrstid = value;
			}
		}
		[SoapElement(ElementName="Values" )]
		[XmlArray(ElementName="Values"  )]
		[XmlArrayItemAttribute(Type=typeof( string ), ElementName="DFRstVal"  , IsNullable=false)]
		public GxSimpleCollection gxTpr_Values_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtDynFormRestrictionsValue_RestrictionValue_Values == null )
				{
					gxTv_SdtDynFormRestrictionsValue_RestrictionValue_Values = new GxSimpleCollection();
				}
				// The cast throws InvalidCastException if gxTpr_Values was set to a collection of
				// another kind.
				return (GxSimpleCollection)gxTv_SdtDynFormRestrictionsValue_RestrictionValue_Values ;
			}
			set {
				if ( gxTv_SdtDynFormRestrictionsValue_RestrictionValue_Values == null )
				{
					gxTv_SdtDynFormRestrictionsValue_RestrictionValue_Values = new GxSimpleCollection();
				}
				// The value passed in replaces the field, including any list created just above.
				gxTv_SdtDynFormRestrictionsValue_RestrictionValue_Values = value;
			}
		}

		/// <summary>
		/// Gets or sets the "Values" collection. 
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public IGxCollection gxTpr_Values
		{
			// The getter creates an empty list when none exists and never returns null; the IsNull
			// method checks without creating one.
			get {
				if ( gxTv_SdtDynFormRestrictionsValue_RestrictionValue_Values == null )
				{
					gxTv_SdtDynFormRestrictionsValue_RestrictionValue_Values = new GxSimpleCollection();
				}
				return gxTv_SdtDynFormRestrictionsValue_RestrictionValue_Values;
			}
			set
			{

				// The setter accepts null, after which writexml and ToJSON omit the values.
				gxTv_SdtDynFormRestrictionsValue_RestrictionValue_Values = value;
			}
		}

		public void gxTv_SdtDynFormRestrictionsValue_RestrictionValue_Values_SetNull()
		{
			gxTv_SdtDynFormRestrictionsValue_RestrictionValue_Values = null;
			return  ;
		}

		public bool gxTv_SdtDynFormRestrictionsValue_RestrictionValue_Values_IsNull()
		{
			if (gxTv_SdtDynFormRestrictionsValue_RestrictionValue_Values == null)
			{
				return true ;
			}
			return false ;
		}

		public void initialize( )
		{
			sTagName = "";
			return  ;
		}

		private static Hashtable mapper;
		protected short readOk ;
		protected short nOutParmCount ;
		protected int gxTv_SdtDynFormRestrictionsValue_RestrictionValue_Dfrstid ;
		protected String sTagName ;
		[ObjectCollection(ItemType=typeof( string ))]
		protected IGxCollection gxTv_SdtDynFormRestrictionsValue_RestrictionValue_Values=null ;

	}
	#region Rest interface
	[DataContract(Name="DynFormRestrictionsValue.RestrictionValue", Namespace="DynForm")]
	public class SdtDynFormRestrictionsValue_RestrictionValue_RESTInterface : GxGenericCollectionItem<SdtDynFormRestrictionsValue_RestrictionValue>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDynFormRestrictionsValue_RestrictionValue_RESTInterface( ) : base()
		{	
		}

		public SdtDynFormRestrictionsValue_RestrictionValue_RESTInterface( SdtDynFormRestrictionsValue_RestrictionValue psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMemberAttribute(Name="DFRstId", Order=0)]
		public Nullable<int> gxTpr_Dfrstid
		{
			get {
				return sdt.gxTpr_Dfrstid ;
			}
			set { 
				// A missing or null id in the request is stored as 0.
				sdt.gxTpr_Dfrstid = value.GetValueOrDefault();;
			}
		}

		[DataMemberAttribute(Name="Values", Order=1)]
		public GxSimpleCollection gxTpr_Values
		{
			get {
				// Returns the inner list itself, so changes made through this property change the
				// wrapped object.
				return (GxSimpleCollection)sdt.gxTpr_Values ;
			}
			set { 
				sdt.gxTpr_Values = value;
			}
		}

		#endregion

		public SdtDynFormRestrictionsValue_RestrictionValue sdt
		{
			get { 
				return (SdtDynFormRestrictionsValue_RestrictionValue)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization skips constructors, so this creates the inner object before
		/// members such as DFRstId are set on it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDynFormRestrictionsValue_RestrictionValue() ;
			}
		}
	}
	#endregion
}
