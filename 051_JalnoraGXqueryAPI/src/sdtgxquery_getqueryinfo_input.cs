/*
 * Holds a request's two values, a context object and a query name, and converts them to and from
 * XML and JSON. ToXml and FromXml go through the .NET XmlSerializer, which is steered by the
 * attributes on the gxTpr_ properties. readxml and writexml instead walk the GeneXus reader and
 * writer one element at a time. The context is created lazily by its getter and by readxml, so
 * reading it never gives null, but writexml and ToJSON leave it out while the field is still null.
 * The REST class wraps an instance and exposes the same two members as a data contract.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace Jalnora.GXquery.API
{
	/// <summary>
	/// These attributes fix the root element name and the Knowledgebase namespace that ToXml and
	/// FromXml read and write.
	/// </summary>
	[XmlRoot(ElementName = "GXquery_GetQueryInfo_Input")]
	[XmlType(TypeName =  "GXquery_GetQueryInfo_Input" , Namespace = "Knowledgebase")]
	[XmlInclude(typeof(SdtContextSDT))]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtGXquery_GetQueryInfo_Input : GxUserType
	{
		public SdtGXquery_GetQueryInfo_Input( )
		{
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}

		public SdtGXquery_GetQueryInfo_Input(IGxContext context )
		{
			this.context = context;
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}

		private static Hashtable mapper;
		/// <summary>
		/// Looks the key up in a static table shared by all instances and returns null when it is
		/// absent; the table starts empty on the first call.
		/// </summary>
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
			String s;
			XmlSerializer ser = new XmlSerializer(GetType(), sNameSpace);
			MemoryStream stream = new MemoryStream();
			XmlWriterSettings writerSettings = new XmlWriterSettings();
			// When includeHeader is false, the <?xml ...?> declaration is left out of the result.
			writerSettings.OmitXmlDeclaration = !includeHeader;
			XmlWriter writer = XmlWriter.Create(stream, writerSettings);
			XmlSerializerNamespaces xmlnameSpaces = new XmlSerializerNamespaces();
			// Binding the empty prefix to sNameSpace makes the elements come out unprefixed in
			// that namespace.
			xmlnameSpaces.Add(String.Empty, sNameSpace);
			ser.Serialize(writer, this, xmlnameSpaces);
			// The stream is rewound so the reader starts at the first byte that was written.
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader sreader = new StreamReader(stream);
			s = sreader.ReadToEnd();
			stream.Close();
			return s;
		}
		public override void FromXml(string s, string name)
		{
			// Blank or whitespace-only input leaves the current values untouched.
			if (s.Trim().Length == 0) return;
			// The XML is deserialized into a separate object, and its two properties are then
			// copied onto this instance, so callers keep the same reference.
			XmlSerializer ser = new XmlSerializer(GetType(), "Knowledgebase");
			StringReader stream = new StringReader(s);
			SdtGXquery_GetQueryInfo_Input obj;
			obj = (SdtGXquery_GetQueryInfo_Input)ser.Deserialize(stream);
			stream.Close();
			SdtGXquery_GetQueryInfo_Input sdt;
			sdt = this;
			// Going through the getter on obj creates a context if the XML had none, so the
			// context is never null after FromXml.
			sdt.gxTpr_Gxquerycontext = obj.gxTpr_Gxquerycontext;
			sdt.gxTpr_Queryname = obj.gxTpr_Queryname;
		}

		/// <summary>
		/// Returns a positive value on success. At the first pass that matches neither known
		/// element, it returns minus the number of passes so far; for example, an unknown first
		/// child gives -1 and ends the loop.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;

			sTagName = oReader.Name;
			// An empty element has IsSimple set to nonzero, so it is accepted as is and 1 is
			// returned without reading further.
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Stops at the closing tag that matches the opening name or at the first error;
				// NodeType 1 (an element start) keeps a nested tag with the same name from ending
				// the loop.
				while (((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1)) && (GXSoapError > 0))
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "GXqueryContext") )
					{
						if ( gxTv_SdtGXquery_GetQueryInfo_Input_Gxquerycontext == null )
						{
							gxTv_SdtGXquery_GetQueryInfo_Input_Gxquerycontext = new SdtContextSDT(context);
						}
						// The context reads its own children, but only when the element has
						// content or attributes.
						if (oReader.IsSimple == 0 || (oReader.AttributeCount>0) )
						{
							GXSoapError = gxTv_SdtGXquery_GetQueryInfo_Input_Gxquerycontext.readxml(oReader, "GXqueryContext");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// This is a separate if rather than an else, so a QueryName that directly
					// follows GXqueryContext is consumed in the same pass.
					if ( StringUtil.StrCmp2(oReader.LocalName, "QueryName") )
					{
						gxTv_SdtGXquery_GetQueryInfo_Input_Queryname = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						// The message is appended to the shared context, so errors from nested
						// reads pile up there.
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace, bool sIncludeState)
		{
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)) ) 
				sName = "GXquery_GetQueryInfo_Input";
			if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
				sNameSpace = "Knowledgebase";
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the 10-character marker "[*:nosend]" means no xmlns is
			// written. The marker is then stripped, for example "[*:nosend]Knowledgebase" (23
			// characters) keeps its right 13 characters, "Knowledgebase".
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			if (gxTv_SdtGXquery_GetQueryInfo_Input_Gxquerycontext != null)
			{
				string sNameSpace1;
				// When this element is already in Knowledgebase, the child gets the marker so it
				// does not repeat the same xmlns.
				if (StringUtil.StrCmp(sNameSpace, "Knowledgebase") == 0)
				{
					sNameSpace1 = "[*:nosend]Knowledgebase";
				}
				else
				{
					sNameSpace1 = "Knowledgebase";
				}
				gxTv_SdtGXquery_GetQueryInfo_Input_Gxquerycontext.writexml(oWriter, "GXqueryContext", sNameSpace1);
			}
			// QueryName is always written, even when empty, with trailing spaces trimmed.
			oWriter.WriteElement("QueryName", StringUtil.RTrim( gxTv_SdtGXquery_GetQueryInfo_Input_Queryname));
			if (StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0)
			{
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// includeState is not used here. The context is added only when it exists, and QueryName
		/// is always added.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtGXquery_GetQueryInfo_Input_Gxquerycontext != null)
			{
				AddObjectProperty("GXqueryContext", gxTv_SdtGXquery_GetQueryInfo_Input_Gxquerycontext, false);
			}
			AddObjectProperty("QueryName", gxTv_SdtGXquery_GetQueryInfo_Input_Queryname, false);
			return;
		}

		[SoapElement(ElementName = "GXqueryContext" )]
		[XmlElement(ElementName = "GXqueryContext"   )]
		public SdtContextSDT gxTpr_Gxquerycontext
		{
			// Reading the property creates the context, so use the _IsNull method to test for it
			// without creating one.
			get {
				if ( gxTv_SdtGXquery_GetQueryInfo_Input_Gxquerycontext == null )
				{
					gxTv_SdtGXquery_GetQueryInfo_Input_Gxquerycontext = new SdtContextSDT(context);
				}
				return gxTv_SdtGXquery_GetQueryInfo_Input_Gxquerycontext ;
			}
			set {
				gxTv_SdtGXquery_GetQueryInfo_Input_Gxquerycontext = value;
			}
		}

		public void gxTv_SdtGXquery_GetQueryInfo_Input_Gxquerycontext_SetNull()
		{
			gxTv_SdtGXquery_GetQueryInfo_Input_Gxquerycontext = null;
		}

		public bool gxTv_SdtGXquery_GetQueryInfo_Input_Gxquerycontext_IsNull()
		{
			if (gxTv_SdtGXquery_GetQueryInfo_Input_Gxquerycontext == null)
			{
				return true ;
			}
			return false ;
		}

		[SoapElement(ElementName = "QueryName" )]
		[XmlElement(ElementName = "QueryName"   )]
		public string gxTpr_Queryname
		{
			get {
				return gxTv_SdtGXquery_GetQueryInfo_Input_Queryname ;
			}
			set {
				gxTv_SdtGXquery_GetQueryInfo_Input_Queryname = (string)(value);
			}
		}

		public void gxTv_SdtGXquery_GetQueryInfo_Input_Queryname_SetNull()
		{
			gxTv_SdtGXquery_GetQueryInfo_Input_Queryname = "";
		}

		/// <summary>
		/// Always false, because SetNull stores an empty string instead of null.
		/// </summary>
		public bool gxTv_SdtGXquery_GetQueryInfo_Input_Queryname_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Sets the strings to empty and leaves the context null until first access.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtGXquery_GetQueryInfo_Input_Queryname = "";
			sTagName = "";
			return  ;
		}

		/// <summary>
		/// readOk and nOutParmCount are working state that only readxml uses.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected String gxTv_SdtGXquery_GetQueryInfo_Input_Queryname;
		protected String sTagName;
		protected System.Reflection.Assembly constructorCallingAssembly;
		protected SdtContextSDT gxTv_SdtGXquery_GetQueryInfo_Input_Gxquerycontext=null ;
	}
	#region Rest interface
	[DataContract(Name ="GXquery_GetQueryInfo_Input", Namespace ="Knowledgebase")]
	public class SdtGXquery_GetQueryInfo_Input_RESTInterface : GxGenericCollectionItem<SdtGXquery_GetQueryInfo_Input>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGXquery_GetQueryInfo_Input_RESTInterface( ) : base()
		{	
		}

		public SdtGXquery_GetQueryInfo_Input_RESTInterface( SdtGXquery_GetQueryInfo_Input psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[System.Runtime.Serialization.DataMemberAttribute(Name="GXqueryContext", Order=0)]
		public SdtContextSDT_RESTInterface gxTpr_Gxquerycontext
		{
			get {
				// Each get wraps the current context in a new wrapper, and because the inner
				// getter creates the context on demand, the wrapper never holds null.
				return new SdtContextSDT_RESTInterface(sdt.gxTpr_Gxquerycontext) ;
			}
			set {
				sdt.gxTpr_Gxquerycontext = value.sdt;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="QueryName", Order=1)]
		public string gxTpr_Queryname
		{
			get {
				// Trailing spaces are trimmed on read, and the setter stores the value unchanged.
				return StringUtil.RTrim(sdt.gxTpr_Queryname) ;
			}
			set { 
				sdt.gxTpr_Queryname = value;
			}
		}


		#endregion

		#region Plain structure
		public SdtGXquery_GetQueryInfo_Input sdt
		{
			get { 
				return (SdtGXquery_GetQueryInfo_Input)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// DataContract deserialization does not run constructors, so the wrapped instance must be
		/// created here before any member setter uses sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGXquery_GetQueryInfo_Input() ;
			}
		}
		#endregion
	}
	#endregion
}
