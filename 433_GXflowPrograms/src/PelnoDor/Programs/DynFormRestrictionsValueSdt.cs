/*
 * Holds a list of restriction values for a dynamic form and moves it between objects, XML, JSON
 * and a REST data contract. Two XML paths exist: ToXml and FromXml go through the .NET
 * XmlSerializer using the attributed properties, while readxml and writexml walk a GXXMLReader or
 * GXXMLWriter element by element and hand the list to the collection's own item readers and
 * writers. Each path reaches the one backing field, which the public properties create on first
 * read, so callers rarely see a null list. The REST wrapper at the end exposes the same list for
 * DataContract serialization by wrapping an inner instance.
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
	/// <summary>
	/// Structure SdtDynFormRestrictionsValue
	/// </summary>
	[XmlRoot(ElementName="DynFormRestrictionsValue")]
	[XmlType(TypeName="DynFormRestrictionsValue" , Namespace="DynForm" )]
	[XmlInclude(typeof(SdtDynFormRestrictionsValue_RestrictionValue))]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtDynFormRestrictionsValue : GxUserType
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SdtDynFormRestrictionsValue"/> class.
		/// </summary>
		public SdtDynFormRestrictionsValue( )
		{
		}

		/// <summary>
		/// Only this constructor stores a context and calls initialize; the parameterless one
		/// leaves both undone, and a collection created later receives whatever context the
		/// instance holds.
		/// </summary>
		public SdtDynFormRestrictionsValue(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Nothing in this class adds entries to the shared map, so each lookup returns null from
		/// the Hashtable indexer.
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
			// When includeHeader is false the XML declaration is left out, giving a bare fragment.
			XmlWriterSettings settings = new XmlWriterSettings { OmitXmlDeclaration = !includeHeader };
			XmlWriter writer = XmlWriter.Create(ms, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// Maps the empty prefix to sNameSpace so elements carry it as their default namespace
			// instead of a generated prefix.
			ns.Add("", sNameSpace);
			serializer.Serialize(writer, this, ns);
			// The writer leaves the stream at its end, so it must be rewound before reading the
			// text back.
			ms.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader(ms);
			outString = sr.ReadToEnd();
			ms.Close();

			return outString;

		}

		public override void FromXml(string s, string name )
		{
			// Empty or whitespace-only input returns at once and leaves the current contents
			// untouched.
			if (s.Trim().Length == 0)
				return;
			string sNameSpace = "DynForm";
			SdtDynFormRestrictionsValue sdt = this; ;
			XmlSerializer serializer = new XmlSerializer(sdt.GetType(), sNameSpace);
			StringReader sr = new StringReader(s);
			// Deserialization yields a new object; only its Restrictions list is copied into this
			// instance below, so the caller's reference stays valid.
			sdt = (SdtDynFormRestrictionsValue)serializer.Deserialize(sr);
			sr.Close();

			this.gxTpr_Restrictions = sdt.gxTpr_Restrictions;
			return ;
		}
		public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
		{
			short GXSoapError = 1;
			// Remembers the opening tag so the loop can stop at the matching closing tag.
			sTagName = oReader.Name;
			// A self-closing element has no children and returns 1 with the list unchanged.
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Loops until the closing tag named like the opening one; the NodeType check keeps
				// a nested start element with that same name from ending the loop, and a
				// non-positive code stops it as well.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) )  && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "Restrictions") )
					{
						if ( gxTv_SdtDynFormRestrictionsValue_Restrictions == null )
						{
							gxTv_SdtDynFormRestrictionsValue_Restrictions = new GxObjectCollection( context, "DynFormRestrictionsValue.RestrictionValue", "DynForm", "SdtDynFormRestrictionsValue_RestrictionValue", "PelnoDor.Programs");
						}
						if ( oReader.IsSimple == 0 )
						{
							// An empty Restrictions element still creates the list but reads no
							// items into it.
							GXSoapError = gxTv_SdtDynFormRestrictionsValue_Restrictions.readxmlcollection(oReader, "Restrictions", "RestrictionValue");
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
						// Any child not recognised lands here: its raw XML is appended to the
						// context's SOAP error text and the code becomes minus the number of
						// children seen, so an unknown third child returns -3 and ends the loop.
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
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "DynFormRestrictionsValue";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "DynForm";
			}
			oWriter.WriteStartElement(sName);
			// A namespace beginning with the ten-character marker "[*:nosend]" means the enclosing
			// element already declares it, so no xmlns is written and the marker is stripped.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			if ( gxTv_SdtDynFormRestrictionsValue_Restrictions != null )
			{
				// If this element is already in DynForm, the list gets the marked namespace so it
				// does not declare it again; otherwise it declares DynForm itself.
				if ( StringUtil.StrCmp(sNameSpace, "DynForm") == 0 )
				{
					sNameSpace1 = "[*:nosend]DynForm";
				}
				else
				{
					sNameSpace1 = "DynForm";
				}
				gxTv_SdtDynFormRestrictionsValue_Restrictions.writexmlcollection(oWriter, "Restrictions", sNameSpace1, "RestrictionValue", sNameSpace1);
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
			// A null list is left out of the JSON rather than written as empty.
			if ( gxTv_SdtDynFormRestrictionsValue_Restrictions != null)
			{
				AddObjectProperty("Restrictions", gxTv_SdtDynFormRestrictionsValue_Restrictions, false);
			}
		}
		[SoapElement(ElementName="Restrictions" )]
		[XmlArray(ElementName="Restrictions"  )]
		[XmlArrayItemAttribute(Type=typeof( SdtDynFormRestrictionsValue_RestrictionValue ), ElementName="RestrictionValue"  , IsNullable=false)]
		[XmlArrayItemAttribute(Type=typeof( SdtDynFormRestrictionsValue.gxTv_SdtDynFormRestrictionsValue_Restrictions_SdtDynFormRestrictionsValue_RestrictionValue_80compatibility ), ElementName="DynFormRestrictionsValue.RestrictionValue"  , IsNullable=false)]
		public GxObjectCollection gxTpr_Restrictions_GxObjectCollection
		{
			get {
				if ( gxTv_SdtDynFormRestrictionsValue_Restrictions == null )
				{
					gxTv_SdtDynFormRestrictionsValue_Restrictions = new GxObjectCollection( context, "DynFormRestrictionsValue.RestrictionValue", "DynForm", "SdtDynFormRestrictionsValue_RestrictionValue", "PelnoDor.Programs");
				}
				// The cast throws InvalidCastException if gxTpr_Restrictions was given a
				// collection of another kind.
				return (GxObjectCollection)gxTv_SdtDynFormRestrictionsValue_Restrictions ;
			}
			set {
				if ( gxTv_SdtDynFormRestrictionsValue_Restrictions == null )
				{
					gxTv_SdtDynFormRestrictionsValue_Restrictions = new GxObjectCollection( context, "DynFormRestrictionsValue.RestrictionValue", "DynForm", "SdtDynFormRestrictionsValue_RestrictionValue", "PelnoDor.Programs");
				}
				// The incoming value replaces the field, including any list just created above.
				gxTv_SdtDynFormRestrictionsValue_Restrictions = value;
			}
		}

		/// <summary>
		/// Gets or sets the "Restrictions" collection. 
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public IGxCollection gxTpr_Restrictions
		{
			// The getter never returns null because it creates an empty list on demand; use the
			// IsNull method to test without that side effect.
			get {
				if ( gxTv_SdtDynFormRestrictionsValue_Restrictions == null )
				{
					gxTv_SdtDynFormRestrictionsValue_Restrictions = new GxObjectCollection( context, "DynFormRestrictionsValue.RestrictionValue", "DynForm", "SdtDynFormRestrictionsValue_RestrictionValue", "PelnoDor.Programs");
				}
				return gxTv_SdtDynFormRestrictionsValue_Restrictions;
			}
			set
			{

				// Unlike the getter, the setter accepts null, which later makes writexml and
				// ToJSON omit the list.
				gxTv_SdtDynFormRestrictionsValue_Restrictions = value;
			}
		}

		public void gxTv_SdtDynFormRestrictionsValue_Restrictions_SetNull()
		{
			gxTv_SdtDynFormRestrictionsValue_Restrictions = null;
			return  ;
		}

		public bool gxTv_SdtDynFormRestrictionsValue_Restrictions_IsNull()
		{
			if (gxTv_SdtDynFormRestrictionsValue_Restrictions == null)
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
		protected String sTagName ;
		[ObjectCollection(ItemType=typeof( SdtDynFormRestrictionsValue_RestrictionValue ))]
		protected IGxCollection gxTv_SdtDynFormRestrictionsValue_Restrictions=null ;

		/// <summary>
		/// Adds nothing to its base type and serves only as the second item type named in the
		/// serializer attributes.
		/// </summary>
		public class gxTv_SdtDynFormRestrictionsValue_Restrictions_SdtDynFormRestrictionsValue_RestrictionValue_80compatibility : SdtDynFormRestrictionsValue_RestrictionValue
		{
			public gxTv_SdtDynFormRestrictionsValue_Restrictions_SdtDynFormRestrictionsValue_RestrictionValue_80compatibility( ) : base()
			{
			}

		}
	}
	#region Rest interface
	[DataContract(Name="DynFormRestrictionsValue", Namespace="DynForm")]
	public class SdtDynFormRestrictionsValue_RESTInterface : GxGenericCollectionItem<SdtDynFormRestrictionsValue>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDynFormRestrictionsValue_RESTInterface( ) : base()
		{	
		}

		public SdtDynFormRestrictionsValue_RESTInterface( SdtDynFormRestrictionsValue psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMemberAttribute(Name="Restrictions", Order=0)]
		public GxGenericCollection<SdtDynFormRestrictionsValue_RestrictionValue_RESTInterface> gxTpr_Restrictions
		{
			get {
				// Each read builds a new wrapper around the inner list, so the wrapper object is
				// not stored between calls.
				return new GxGenericCollection<SdtDynFormRestrictionsValue_RestrictionValue_RESTInterface>(sdt.gxTpr_Restrictions) ;
			}
			set { 
				// Loads the incoming items into the inner list, which the getter on
				// gxTpr_Restrictions creates if needed, rather than replacing that list.
				value.LoadCollection(sdt.gxTpr_Restrictions);
			}
		}

		#endregion

		public SdtDynFormRestrictionsValue sdt
		{
			get { 
				return (SdtDynFormRestrictionsValue)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so this creates an empty inner
		/// object before any member is assigned.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDynFormRestrictionsValue() ;
			}
		}
	}
	#endregion
}
