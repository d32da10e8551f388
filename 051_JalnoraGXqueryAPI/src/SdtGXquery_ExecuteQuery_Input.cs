/*
 * Holds a request to run a named query and converts it between objects, XML and JSON. The request
 * carries a context object, the query name, a list of runtime parameter items, an output format id
 * and a list of service option items. ToXml and FromXml hand the whole object to XmlSerializer,
 * which is guided by the Xml attributes on the gxTpr_ properties. readxml and writexml instead
 * walk the elements one at a time through the GeneXus reader and writer, and recurse into the
 * nested context and the collections. The context and both collections start as null and are
 * created on first access, null ones are left out of writexml and ToJSON output, and the two
 * strings start empty and are always written.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.ServiceModel;
using System.Xml.Schema;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Reflection;
using GeneXus.Utils;
using GeneXus.XML;
namespace Jalnora.GXquery.API
{
	/// <summary>
	/// XmlInclude registers the nested context and item types with XmlSerializer. The XmlType
	/// namespace Knowledgebase is the same one FromXml passes when it builds its serializer.
	/// </summary>
	[XmlInclude(typeof(SdtRuntimeParameterSDT))]
	[XmlInclude(typeof(SdtExecuteQueryServiceOptionSDT))]
	[XmlInclude(typeof(SdtContextSDT))]
	[XmlType(TypeName="GXquery_ExecuteQuery_Input", Namespace="Knowledgebase" )]
	[XmlRootAttribute(ElementName="GXquery_ExecuteQuery_Input")]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtGXquery_ExecuteQuery_Input : GxUserType
	{
		public SdtGXquery_ExecuteQuery_Input( )
		{
			// Both constructors end in initialize, so neither string member is ever null on a new
			// instance. This constructor assigns no context, so children created lazily later
			// receive whatever the context field holds.
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}


		public SdtGXquery_ExecuteQuery_Input( IGxContext context )
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}


		/// <summary>
		/// mapper is static, so one table is shared by every instance of this class. Nothing in
		/// this class adds entries to it, so the lookup returns null for any key.
		/// </summary>
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		public override string ToXml( bool includeHeader ,  bool includeState ,  string name ,  string sNameSpace )
		{
			string sXml ;
			// Element names and their order come from the Xml attributes on the gxTpr_ properties,
			// not from writexml. sNameSpace is bound to the empty prefix so it becomes the default
			// namespace, and passing includeHeader false drops the XML declaration.
			XmlSerializer ser = new XmlSerializer(this.GetType() , sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.IO.MemoryStream writer = stream;
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			XmlWriter myWriter = System.Xml.XmlWriter.Create(writer, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add( string.Empty, sNameSpace );
			ser.Serialize(myWriter, this, ns);
			// Serializing leaves the stream position at its end, so it is rewound first; otherwise
			// ReadToEnd would return an empty string.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(stream);
			sXml = sr.ReadToEnd();
			stream.Close();
			return sXml;
		}

		public override void FromXml( string s ,  string name )
		{
			// An empty or whitespace-only string leaves every member as it was.
			if (s.Trim().Length == 0)
				return;
			SdtGXquery_ExecuteQuery_Input DeserializedObject;
			// The serializer is bound to Knowledgebase whatever name is passed, and it builds a
			// separate instance of the runtime type. Its members are then copied onto this object,
			// so callers holding this reference see the new values.
			XmlSerializer ser = new XmlSerializer(this.GetType() ,"Knowledgebase");
			System.IO.StringReader sr = new System.IO.StringReader(s);
			DeserializedObject = (SdtGXquery_ExecuteQuery_Input)( (ser).Deserialize(sr) );
			sr.Close();
			SdtGXquery_ExecuteQuery_Input obj = this;
			// Copying through the getters lazily creates an empty context and empty collections
			// when the XML lacks them. After FromXml none of the three is null, so writexml and
			// ToJSON will emit all five members.
			obj.gxTpr_Gxquerycontext = DeserializedObject.gxTpr_Gxquerycontext ;
			obj.gxTpr_Queryname = DeserializedObject.gxTpr_Queryname ;
			obj.gxTpr_Runtimeparameters = DeserializedObject.gxTpr_Runtimeparameters ;
			obj.gxTpr_Outputformatid = DeserializedObject.gxTpr_Outputformatid ;
			obj.gxTpr_Serviceoptions = DeserializedObject.gxTpr_Serviceoptions ;
			return;
		}


		public override Int16 readxml(GeneXus.XML.GXXMLReader oReader, string sName )
		{
			// Returns a positive code on success and a negative one on failure. When IsSimple is
			// not 0, no child is read and 1 is returned.
			Int16 RC = 1 ;
			// The wrapper's own name is remembered so the loop can recognise the node that ends
			// it.
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				RC = oReader.Read();
				nOutParmCount = (short)(0) ;
				// Runs until it meets a node with the wrapper's name whose NodeType is not 1, or
				// until RC is zero or negative. Each pass tests the five names in declaration
				// order with separate ifs, so consecutive members in that order are consumed in
				// one pass, and members in another order are picked up on later passes.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( RC > 0 ) )
				{
					readOk = (short)(0) ;
					if ( StringUtil.StrCmp2(oReader.LocalName, "GXqueryContext") )
					{
						if ( gxTv_SdtGXquery_ExecuteQuery_Input_Gxquerycontext == null )
						{
							gxTv_SdtGXquery_ExecuteQuery_Input_Gxquerycontext = new SdtContextSDT(context);
						}
						// The nested reader runs only when the element has content or attributes.
						// An empty GXqueryContext element leaves a newly constructed context in
						// place.
						if ( oReader.IsSimple == 0 || ( oReader.AttributeCount > 0 ) )
						{
							RC = gxTv_SdtGXquery_ExecuteQuery_Input_Gxquerycontext.readxml(oReader, "GXqueryContext");
						}
						// readOk is set only if the nested read returned a positive code. A
						// failing child therefore makes this pass report an error unless a later
						// member in the same pass matches.
						if ( RC > 0 )
						{
							readOk = (short)(1) ;
						}
						// Advances past the node just handled so the next if tests the following
						// element.
						RC = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "QueryName") )
					{
						// Simple members take the reader's Value directly; unlike writexml, no
						// right-trim is applied here.
						gxTv_SdtGXquery_ExecuteQuery_Input_Queryname = oReader.Value;
						if ( RC > 0 )
						{
							readOk = (short)(1) ;
						}
						RC = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "RuntimeParameters") )
					{
						if ( gxTv_SdtGXquery_ExecuteQuery_Input_Runtimeparameters == null )
						{
							gxTv_SdtGXquery_ExecuteQuery_Input_Runtimeparameters = new GxObjectCollection( context, "RuntimeParameterSDT", "Knowledgebase", "SdtRuntimeParameterSDT", "Jalnora.GXquery.API");
						}
						// An empty RuntimeParameters element keeps the collection but adds no
						// items.
						if ( oReader.IsSimple == 0 )
						{
							RC = gxTv_SdtGXquery_ExecuteQuery_Input_Runtimeparameters.readxmlcollection(oReader, "RuntimeParameters", "Item");
						}
						if ( RC > 0 )
						{
							readOk = (short)(1) ;
						}
						RC = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "OutputFormatId") )
					{
						gxTv_SdtGXquery_ExecuteQuery_Input_Outputformatid = oReader.Value;
						if ( RC > 0 )
						{
							readOk = (short)(1) ;
						}
						RC = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ServiceOptions") )
					{
						if ( gxTv_SdtGXquery_ExecuteQuery_Input_Serviceoptions == null )
						{
							gxTv_SdtGXquery_ExecuteQuery_Input_Serviceoptions = new GxObjectCollection( context, "ExecuteQueryServiceOptionSDT", "Knowledgebase", "SdtExecuteQueryServiceOptionSDT", "Jalnora.GXquery.API");
						}
						if ( oReader.IsSimple == 0 )
						{
							RC = gxTv_SdtGXquery_ExecuteQuery_Input_Serviceoptions.readxmlcollection(oReader, "ServiceOptions", "Item");
						}
						if ( RC > 0 )
						{
							readOk = (short)(1) ;
						}
						RC = oReader.Read();
					}
					// nOutParmCount counts passes, so the error code shows which pass failed. For
					// example, if the third pass meets an element matching none of the five names,
					// RC becomes -3, Error reading plus the wrapper name is appended to
					// context.sSOAPErrMsg, and the loop ends.
					nOutParmCount = (short)(nOutParmCount+1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						RC = (short)(nOutParmCount*-1);
					}
				}
			}
			return RC ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			// Always passes true for sIncludeState.
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			String sNameSpace1;
			// A name or namespace that is empty after right-trimming falls back to
			// GXquery_ExecuteQuery_Input or Knowledgebase.
			if (String.IsNullOrEmpty(StringUtil.RTrim( sName)))
				sName = "GXquery_ExecuteQuery_Input";

			if (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
				sNameSpace = "Knowledgebase";

			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character marker [*:nosend] suppresses the xmlns
			// attribute. The marker is then cut off so later comparisons see the bare name:
			// [*:nosend]Knowledgebase writes no xmlns and continues as Knowledgebase.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			if (gxTv_SdtGXquery_ExecuteQuery_Input_Gxquerycontext != null)
			{
				// When the effective namespace is not Knowledgebase, the child receives the
				// marker-prefixed name, otherwise plain Knowledgebase. In the writexml pattern
				// used in this document, the marker means the child writes no xmlns attribute of
				// its own.
				if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
				{
					sNameSpace1 = "[*:nosend]"+"Knowledgebase";
				}
				else
				{
					sNameSpace1 = "Knowledgebase";
				}
				gxTv_SdtGXquery_ExecuteQuery_Input_Gxquerycontext.writexml(oWriter, "GXqueryContext", sNameSpace1);
			}
			// Strings are written even when empty, with trailing spaces trimmed. When the
			// namespace is not Knowledgebase, an xmlns attribute naming Knowledgebase is written
			// after each such element.
			oWriter.WriteElement("QueryName", StringUtil.RTrim( gxTv_SdtGXquery_ExecuteQuery_Input_Queryname));
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			}
			if (gxTv_SdtGXquery_ExecuteQuery_Input_Runtimeparameters != null)
			{
				if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
				{
					sNameSpace1 = "[*:nosend]"+"Knowledgebase";
				}
				else
				{
					sNameSpace1 = "Knowledgebase";
				}
				// The container and its items use the same namespace choice, and items are written
				// as Item elements, the name readxml passes to readxmlcollection.
				gxTv_SdtGXquery_ExecuteQuery_Input_Runtimeparameters.writexmlcollection(oWriter, "RuntimeParameters", sNameSpace1, "Item", sNameSpace1);
			}
			oWriter.WriteElement("OutputFormatId", StringUtil.RTrim( gxTv_SdtGXquery_ExecuteQuery_Input_Outputformatid));
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			}
			if (gxTv_SdtGXquery_ExecuteQuery_Input_Serviceoptions != null)
			{
				if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
				{
					sNameSpace1 = "[*:nosend]"+"Knowledgebase";
				}
				else
				{
					sNameSpace1 = "Knowledgebase";
				}
				gxTv_SdtGXquery_ExecuteQuery_Input_Serviceoptions.writexmlcollection(oWriter, "ServiceOptions", sNameSpace1, "Item", sNameSpace1);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// A null context or collection is left out of the JSON. Reading any of their gxTpr_
			// getters beforehand creates an empty one, which is then written. The two strings are
			// always added.
			if (gxTv_SdtGXquery_ExecuteQuery_Input_Gxquerycontext != null)
			{
				AddObjectProperty("GXqueryContext", gxTv_SdtGXquery_ExecuteQuery_Input_Gxquerycontext, false);
			}
			AddObjectProperty("QueryName", gxTv_SdtGXquery_ExecuteQuery_Input_Queryname, false);
			if (gxTv_SdtGXquery_ExecuteQuery_Input_Runtimeparameters != null)
			{
				AddObjectProperty("RuntimeParameters", gxTv_SdtGXquery_ExecuteQuery_Input_Runtimeparameters, false);
			}
			AddObjectProperty("OutputFormatId", gxTv_SdtGXquery_ExecuteQuery_Input_Outputformatid, false);
			if (gxTv_SdtGXquery_ExecuteQuery_Input_Serviceoptions != null)
			{
				AddObjectProperty("ServiceOptions", gxTv_SdtGXquery_ExecuteQuery_Input_Serviceoptions, false);
			}
			return;
		}

		[SoapElement(ElementName="GXqueryContext")]
		[XmlElement(ElementName="GXqueryContext")]
		public SdtContextSDT gxTpr_Gxquerycontext
		{
			get {
				// Never returns null: the first read creates an empty context with this object's
				// context. Merely reading the property therefore makes it appear in writexml and
				// ToJSON output.
				if ( gxTv_SdtGXquery_ExecuteQuery_Input_Gxquerycontext == null )
				{
					gxTv_SdtGXquery_ExecuteQuery_Input_Gxquerycontext = new SdtContextSDT(context);
				}
				return gxTv_SdtGXquery_ExecuteQuery_Input_Gxquerycontext ;
			}
			set {
				gxTv_SdtGXquery_ExecuteQuery_Input_Gxquerycontext = value;
			}
		}

		public void gxTv_SdtGXquery_ExecuteQuery_Input_Gxquerycontext_SetNull()
		{
			// Setting null makes writexml and ToJSON omit the element again until the getter next
			// recreates it.
			gxTv_SdtGXquery_ExecuteQuery_Input_Gxquerycontext = null;
		}

		public bool gxTv_SdtGXquery_ExecuteQuery_Input_Gxquerycontext_IsNull()
		{
			if (gxTv_SdtGXquery_ExecuteQuery_Input_Gxquerycontext == null)
			{
				return true ;
			}
			return false ;
		}

		[SoapElement(ElementName="QueryName")]
		[XmlElement(ElementName="QueryName")]
		public string gxTpr_Queryname
		{
			get {
				return gxTv_SdtGXquery_ExecuteQuery_Input_Queryname ;
			}
			set {
				gxTv_SdtGXquery_ExecuteQuery_Input_Queryname = value;
			}
		}

		public void gxTv_SdtGXquery_ExecuteQuery_Input_Queryname_SetNull()
		{
			// String members have no null state: SetNull stores an empty string, and IsNull
			// returns false whatever the value.
			gxTv_SdtGXquery_ExecuteQuery_Input_Queryname = "";
		}

		public bool gxTv_SdtGXquery_ExecuteQuery_Input_Queryname_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// XmlSerializer view of the collection. Items are written as Item elements, and on
		/// reading, elements named RuntimeParameterSDT are also accepted through the empty subclass
		/// listed as a second item type.
		/// </summary>
		[SoapElement(ElementName="RuntimeParameters")]
		[XmlArray(ElementName="RuntimeParameters"), XmlArrayItemAttribute(Type= typeof(SdtRuntimeParameterSDT), ElementName= "Item", Namespace= "Knowledgebase", IsNullable=false)]
		[XmlArrayItemAttribute(Type= typeof(gxTv_SdtGXquery_ExecuteQuery_Input_Runtimeparameters_SdtRuntimeParameterSDT_80compatibility ), ElementName= "RuntimeParameterSDT", Namespace= "Knowledgebase", IsNullable=false)]
		public GxObjectCollection gxTpr_Runtimeparameters_GxObjectCollection
		{
			// The cast requires that anything assigned through gxTpr_Runtimeparameters is a
			// GxObjectCollection.
			get {
				if ( gxTv_SdtGXquery_ExecuteQuery_Input_Runtimeparameters == null )
				{
					gxTv_SdtGXquery_ExecuteQuery_Input_Runtimeparameters = new GxObjectCollection( context, "RuntimeParameterSDT", "Knowledgebase", "SdtRuntimeParameterSDT", "Jalnora.GXquery.API");
				}
				return (GxObjectCollection)(gxTv_SdtGXquery_ExecuteQuery_Input_Runtimeparameters);
			}
			set {
				if ( gxTv_SdtGXquery_ExecuteQuery_Input_Runtimeparameters == null )
				{
					gxTv_SdtGXquery_ExecuteQuery_Input_Runtimeparameters = new GxObjectCollection( context, "RuntimeParameterSDT", "Knowledgebase", "SdtRuntimeParameterSDT", "Jalnora.GXquery.API");
				}
				gxTv_SdtGXquery_ExecuteQuery_Input_Runtimeparameters = value;
			}
		}

		/// <summary>
		/// Code-facing view of the same field. XmlIgnore keeps XmlSerializer from writing the
		/// collection a second time beside the GxObjectCollection property.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public IGxCollection gxTpr_Runtimeparameters
		{
			get {
				// Created with the same item type name, namespace and class arguments that readxml
				// and the serializer-facing getter use, so all three paths build identical
				// collections.
				if ( gxTv_SdtGXquery_ExecuteQuery_Input_Runtimeparameters == null )
				{
					gxTv_SdtGXquery_ExecuteQuery_Input_Runtimeparameters = new GxObjectCollection( context, "RuntimeParameterSDT", "Knowledgebase", "SdtRuntimeParameterSDT", "Jalnora.GXquery.API");
				}
				return gxTv_SdtGXquery_ExecuteQuery_Input_Runtimeparameters ;
			}
			set {
				gxTv_SdtGXquery_ExecuteQuery_Input_Runtimeparameters = value;
			}
		}

		public void gxTv_SdtGXquery_ExecuteQuery_Input_Runtimeparameters_SetNull()
		{
			gxTv_SdtGXquery_ExecuteQuery_Input_Runtimeparameters = null;
		}

		public bool gxTv_SdtGXquery_ExecuteQuery_Input_Runtimeparameters_IsNull()
		{
			if (gxTv_SdtGXquery_ExecuteQuery_Input_Runtimeparameters == null)
			{
				return true ;
			}
			return false ;
		}

		[SoapElement(ElementName="OutputFormatId")]
		[XmlElement(ElementName="OutputFormatId")]
		public string gxTpr_Outputformatid
		{
			get {
				return gxTv_SdtGXquery_ExecuteQuery_Input_Outputformatid ;
			}
			set {
				gxTv_SdtGXquery_ExecuteQuery_Input_Outputformatid = value;
			}
		}

		public void gxTv_SdtGXquery_ExecuteQuery_Input_Outputformatid_SetNull()
		{
			gxTv_SdtGXquery_ExecuteQuery_Input_Outputformatid = "";
		}

		public bool gxTv_SdtGXquery_ExecuteQuery_Input_Outputformatid_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Same arrangement as RuntimeParameters, for ExecuteQueryServiceOptionSDT items, with
		/// ExecuteQueryServiceOptionSDT accepted as a second element name.
		/// </summary>
		[SoapElement(ElementName="ServiceOptions")]
		[XmlArray(ElementName="ServiceOptions"), XmlArrayItemAttribute(Type= typeof(SdtExecuteQueryServiceOptionSDT), ElementName= "Item", Namespace= "Knowledgebase", IsNullable=false)]
		[XmlArrayItemAttribute(Type= typeof(gxTv_SdtGXquery_ExecuteQuery_Input_Serviceoptions_SdtExecuteQueryServiceOptionSDT_80compatibility ), ElementName= "ExecuteQueryServiceOptionSDT", Namespace= "Knowledgebase", IsNullable=false)]
		public GxObjectCollection gxTpr_Serviceoptions_GxObjectCollection
		{
			get {
				if ( gxTv_SdtGXquery_ExecuteQuery_Input_Serviceoptions == null )
				{
					gxTv_SdtGXquery_ExecuteQuery_Input_Serviceoptions = new GxObjectCollection( context, "ExecuteQueryServiceOptionSDT", "Knowledgebase", "SdtExecuteQueryServiceOptionSDT", "Jalnora.GXquery.API");
				}
				return (GxObjectCollection)(gxTv_SdtGXquery_ExecuteQuery_Input_Serviceoptions);
			}
			set {
				if ( gxTv_SdtGXquery_ExecuteQuery_Input_Serviceoptions == null )
				{
					gxTv_SdtGXquery_ExecuteQuery_Input_Serviceoptions = new GxObjectCollection( context, "ExecuteQueryServiceOptionSDT", "Knowledgebase", "SdtExecuteQueryServiceOptionSDT", "Jalnora.GXquery.API");
				}
				gxTv_SdtGXquery_ExecuteQuery_Input_Serviceoptions = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public IGxCollection gxTpr_Serviceoptions
		{
			get {
				if ( gxTv_SdtGXquery_ExecuteQuery_Input_Serviceoptions == null )
				{
					gxTv_SdtGXquery_ExecuteQuery_Input_Serviceoptions = new GxObjectCollection( context, "ExecuteQueryServiceOptionSDT", "Knowledgebase", "SdtExecuteQueryServiceOptionSDT", "Jalnora.GXquery.API");
				}
				return gxTv_SdtGXquery_ExecuteQuery_Input_Serviceoptions ;
			}
			set {
				gxTv_SdtGXquery_ExecuteQuery_Input_Serviceoptions = value;
			}
		}

		public void gxTv_SdtGXquery_ExecuteQuery_Input_Serviceoptions_SetNull()
		{
			gxTv_SdtGXquery_ExecuteQuery_Input_Serviceoptions = null;
		}

		public bool gxTv_SdtGXquery_ExecuteQuery_Input_Serviceoptions_IsNull()
		{
			if (gxTv_SdtGXquery_ExecuteQuery_Input_Serviceoptions == null)
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Only the strings and sTagName are set. The context and both collections stay null until
		/// first accessed, which keeps them out of writexml and ToJSON.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtGXquery_ExecuteQuery_Input_Queryname = "";
			gxTv_SdtGXquery_ExecuteQuery_Input_Outputformatid = "";
			sTagName = "";
			return  ;
		}



		/// <summary>
		/// readOk and nOutParmCount are working state of readxml kept as fields; readxml resets
		/// them itself on each call.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtGXquery_ExecuteQuery_Input_Queryname;
		protected string gxTv_SdtGXquery_ExecuteQuery_Input_Outputformatid;
		protected string sTagName;
		protected Assembly constructorCallingAssembly;
		static Hashtable mapper;
		[ObjectCollection(ItemType=typeof( SdtRuntimeParameterSDT ))]
		protected IGxCollection gxTv_SdtGXquery_ExecuteQuery_Input_Runtimeparameters=null ;
		[ObjectCollection(ItemType=typeof( SdtExecuteQueryServiceOptionSDT ))]
		protected IGxCollection gxTv_SdtGXquery_ExecuteQuery_Input_Serviceoptions=null ;

		protected SdtContextSDT gxTv_SdtGXquery_ExecuteQuery_Input_Gxquerycontext =null ;

		/// <summary>
		/// Empty subclass named in the second XmlArrayItem attribute, which lets XmlSerializer map
		/// elements named RuntimeParameterSDT to an item type; it adds no members.
		/// </summary>
		public class gxTv_SdtGXquery_ExecuteQuery_Input_Runtimeparameters_SdtRuntimeParameterSDT_80compatibility : SdtRuntimeParameterSDT
		{
			public gxTv_SdtGXquery_ExecuteQuery_Input_Runtimeparameters_SdtRuntimeParameterSDT_80compatibility()
			{
			}
		}
		/// <summary>
		/// Empty subclass doing the same for service option items under the element name
		/// ExecuteQueryServiceOptionSDT.
		/// </summary>
		public class gxTv_SdtGXquery_ExecuteQuery_Input_Serviceoptions_SdtExecuteQueryServiceOptionSDT_80compatibility : SdtExecuteQueryServiceOptionSDT
		{
			public gxTv_SdtGXquery_ExecuteQuery_Input_Serviceoptions_SdtExecuteQueryServiceOptionSDT_80compatibility()
			{
			}
		}
	}
	#region Rest interface

	#endregion
}
