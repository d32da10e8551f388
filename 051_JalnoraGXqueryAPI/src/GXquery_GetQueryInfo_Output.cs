/*
 * Carries the result of a query-info request: a collection of error records and one query-info
 * record. Both start as null and are created on first property access or when read from XML. ToXml
 * and FromXml use the .NET XmlSerializer. readxml hands each child element to the collection's
 * readxmlcollection or to the nested record's readxml, and writexml does the same in reverse.
 * writexml and ToJSON emit only the parts that are non-null, and reading a property creates an
 * empty part, so after a read that part appears in output. The REST class exposes the errors as a
 * collection of item wrappers and the record through its own wrapper.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Jalnora.GXquery.API {
	  /// <summary>
	  /// The includes let XmlSerializer handle the nested record and error item types it meets
	  /// inside this type.
	  /// </summary>
	  [XmlRoot(ElementName = "GXquery_GetQueryInfo_Output")]
	  [XmlType(TypeName = "GXquery_GetQueryInfo_Output" , Namespace = "Knowledgebase" )]
	  [XmlInclude(typeof(SdtQueryInfoSDT))]
	  [XmlInclude(typeof(SdtErrorSDT))]
	  [Serializable]
	  [System.ServiceModel.XmlSerializerFormat]
	  public class SdtGXquery_GetQueryInfo_Output : GxUserType
	  {
	     public SdtGXquery_GetQueryInfo_Output( )
	     {
	        /* Constructor for serialization */
	        constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
	        initialize();
	     }
	     public SdtGXquery_GetQueryInfo_Output(IGxContext context)
	     {
	        this.context = context;	
	        constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
	        initialize();
	     }

			/// <summary>
			/// The static table is created empty and never filled here, so every key maps to null.
			/// </summary>
			public override string JsonMap(string value)
			{
				if (mapper == null)
				{
					mapper = new Hashtable();
				}

				return (string) mapper[value]; ;
			}


	     /// <summary>
	     /// Same in-memory serialization as the other record types: empty prefix for sNameSpace,
	     /// declaration only when includeHeader is true, rewind before reading back.
	     /// </summary>
	     public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
	     {
	        string s;
	        XmlSerializer ser = new XmlSerializer(GetType(), sNameSpace);
	        MemoryStream stream = new MemoryStream();
	        XmlWriterSettings settings = new XmlWriterSettings();
	        settings.OmitXmlDeclaration = !includeHeader;
	        XmlWriter writer = XmlWriter.Create(stream, settings);
	        XmlSerializerNamespaces xmlns = new XmlSerializerNamespaces();
	        xmlns.Add(string.Empty, sNameSpace);
	        ser.Serialize(writer, this, xmlns);
	        stream.Seek(0, SeekOrigin.Begin);
	        StreamReader streamReader = new StreamReader(stream);
	        s = streamReader.ReadToEnd();
	        stream.Close();
	        return s;
	     }
	     /// <summary>
	     /// Blank input is ignored. Otherwise the collection and record references of a freshly
	     /// deserialized instance are assigned to this object, so it holds those new objects rather
	     /// than copies of their contents.
	     /// </summary>
	     public override void FromXml(string s, string name)
	     {
	        if (s.Trim().Length == 0) return;
	        SdtGXquery_GetQueryInfo_Output deserialized;
	        XmlSerializer ser = new XmlSerializer(GetType(), "Knowledgebase");
	        StringReader reader = new StringReader(s);
	        deserialized = (SdtGXquery_GetQueryInfo_Output)ser.Deserialize(reader);
	        reader.Close();
	        SdtGXquery_GetQueryInfo_Output obj;
	        obj = this;
	        obj.gxTpr_Gxqueryerrors = deserialized.gxTpr_Gxqueryerrors;
	        obj.gxTpr_Queryinfo = deserialized.gxTpr_Queryinfo;
	     }

	     /// <summary>
	     /// Positive return means success and a negative value is minus the number of passes made.
	     /// Each pass can consume a GXqueryErrors element and a QueryInfo element in that order.
	     /// </summary>
	     public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
	     {
	        short GXSoapError = 1;
	        sTagName = oReader.Name;
	        if (oReader.IsSimple == 0)
	        {
	           GXSoapError = oReader.Read();
	           nOutParmCount = 0;
	           while (( StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1 ) && ( GXSoapError > 0 ))
	           {
	              readOk = 0;
	              if ( StringUtil.StrCmp2(oReader.LocalName, "GXqueryErrors"))
	              {
	                 // Created on demand so reading can fill it even when the object was built
	                 // without children.
	                 if ( gxTv_SdtGXquery_GetQueryInfo_Output_Gxqueryerrors == null )
	                 {
	                    gxTv_SdtGXquery_GetQueryInfo_Output_Gxqueryerrors = new GxObjectCollection(context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
	                 }
	                 // An empty GXqueryErrors element leaves an empty collection and keeps the
	                 // earlier positive status, so it still counts as read.
	                 if (oReader.IsSimple == 0 )
	                 {
	                    GXSoapError = gxTv_SdtGXquery_GetQueryInfo_Output_Gxqueryerrors.readxmlcollection(oReader, "GXqueryErrors", "Error");
	                 }
	                 if (GXSoapError > 0)
	                 {
	                    readOk = 1;
	                 }
	                 // Advances past the element just handled so the next check sees the following
	                 // sibling.
	                 GXSoapError = oReader.Read();
	              }
	              if ( StringUtil.StrCmp2(oReader.LocalName, "QueryInfo"))
	              {
	                 if ( gxTv_SdtGXquery_GetQueryInfo_Output_Queryinfo == null )
	                 {
	                    gxTv_SdtGXquery_GetQueryInfo_Output_Queryinfo = new SdtQueryInfoSDT(context);
	                 }
	                 // The record is also read when its element is empty but carries attributes.
	                 if (oReader.IsSimple == 0 || ( oReader.AttributeCount > 0 ))
	                 {
	                    GXSoapError = gxTv_SdtGXquery_GetQueryInfo_Output_Queryinfo.readxml(oReader, "QueryInfo");
	                 }
	                 if (GXSoapError > 0)
	                 {
	                    readOk = 1;
	                 }
	                 GXSoapError = oReader.Read();
	              }
	              nOutParmCount = (short)(nOutParmCount + 1);
	              // No child matched in this pass: the error text names the enclosing tag and the
	              // loop ends with a negative status.
	              if (readOk == 0)
	              {
	                 context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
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

	     /// <summary>
	     /// Writes the wrapper element, then only the non-null children, each told which namespace
	     /// to declare.
	     /// </summary>
	     public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
	     {
	        string sNameSpace1;
	        if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
	        {
	           sName = "GXquery_GetQueryInfo_Output";
	        }
	        if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
	        {
	           sNameSpace = "Knowledgebase";
	        }
	        oWriter.WriteStartElement(sName);
	        // The "[*:nosend]" marker suppresses the xmlns attribute and is stripped off the
	        // namespace used below.
	        if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
	        {
	           oWriter.WriteAttribute("xmlns", sNameSpace);
	        }
	        else
	        {
	           sNameSpace = StringUtil.Right( sNameSpace, StringUtil.Len( sNameSpace)-10);
	        }
	        if ( gxTv_SdtGXquery_GetQueryInfo_Output_Gxqueryerrors != null )
	        {
	           // When the effective namespace is already "Knowledgebase", the child gets
	           // "[*:nosend]Knowledgebase" and omits a repeated xmlns. Any other namespace passes
	           // plain "Knowledgebase", so the child declares it.
	           if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") == 0 )
	           {
	              sNameSpace1 = "[*:nosend]Knowledgebase";
	           }
	           else
	           {
	              sNameSpace1 = "Knowledgebase";
	           }
	           // Items are written as "Error" elements inside a "GXqueryErrors" element.
	           gxTv_SdtGXquery_GetQueryInfo_Output_Gxqueryerrors.writexmlcollection(oWriter, "GXqueryErrors", sNameSpace1, "Error", sNameSpace1);
	        }
	        if ( gxTv_SdtGXquery_GetQueryInfo_Output_Queryinfo != null )
	        {
	           if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") == 0 )
	           {
	              sNameSpace1 = "[*:nosend]Knowledgebase";
	           }
	           else
	           {
	              sNameSpace1 = "Knowledgebase";
	           }
	           gxTv_SdtGXquery_GetQueryInfo_Output_Queryinfo.writexml(oWriter, "QueryInfo", sNameSpace1);
	        }
	        oWriter.WriteEndElement();
	     }

	     public override void ToJSON()
	     {
	        ToJSON(true) ;
	        return;
	     }
	     /// <summary>
	     /// Null children are left out of the JSON; includeState has no effect.
	     /// </summary>
	     public override void ToJSON(bool includeState)
	     {
	        if ( gxTv_SdtGXquery_GetQueryInfo_Output_Gxqueryerrors != null )
	        {
	           AddObjectProperty("GXqueryErrors", gxTv_SdtGXquery_GetQueryInfo_Output_Gxqueryerrors, false);
	        }
	        if ( gxTv_SdtGXquery_GetQueryInfo_Output_Queryinfo != null )
	        {
	           AddObjectProperty("QueryInfo", gxTv_SdtGXquery_GetQueryInfo_Output_Queryinfo, false);
	        }
	        return;
	     }

	     /// <summary>
	     /// For XmlSerializer the errors are an array whose items are either "Error" elements or
	     /// "ErrorSDT" elements; the latter map to the compatibility subclass below.
	     /// </summary>
	     [ XmlArray(ElementName="GXqueryErrors")]
	     [ XmlArrayItemAttribute(Type= typeof( SdtErrorSDT ), ElementName= "Error"  , Namespace="Knowledgebase" , IsNullable=false)]
	     [ XmlArrayItemAttribute(Type= typeof( gxTv_SdtGXquery_GetQueryInfo_Output_Gxqueryerrors_SdtErrorSDT_80compatibility ), ElementName= "ErrorSDT"  , Namespace="Knowledgebase" , IsNullable=false)]
	     [ SoapElement(ElementName="GXqueryErrors")]
	     public GxObjectCollection gxTpr_Gxqueryerrors_GxObjectCollection
	     {
	        // Creating the collection here means the serializer never receives null and always
	        // writes the array.
	        get {
	           if ( gxTv_SdtGXquery_GetQueryInfo_Output_Gxqueryerrors == null )
	              gxTv_SdtGXquery_GetQueryInfo_Output_Gxqueryerrors = new GxObjectCollection(context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
	           return (GxObjectCollection)gxTv_SdtGXquery_GetQueryInfo_Output_Gxqueryerrors;
	        }

	        set {
	           if ( gxTv_SdtGXquery_GetQueryInfo_Output_Gxqueryerrors == null )
	              gxTv_SdtGXquery_GetQueryInfo_Output_Gxqueryerrors = new GxObjectCollection(context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
	           gxTv_SdtGXquery_GetQueryInfo_Output_Gxqueryerrors = value;
	        }
	     }

	     /// <summary>
	     /// Typed view for code; serializers skip it and use the collection property above.
	     /// </summary>
	     [ SoapIgnore]
	     [ XmlIgnore]
	     public IGxCollection gxTpr_Gxqueryerrors
	     {
	        get {
	           if ( gxTv_SdtGXquery_GetQueryInfo_Output_Gxqueryerrors == null )
	              gxTv_SdtGXquery_GetQueryInfo_Output_Gxqueryerrors = new GxObjectCollection(context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
	           return gxTv_SdtGXquery_GetQueryInfo_Output_Gxqueryerrors;
	        }

	        set {
	           gxTv_SdtGXquery_GetQueryInfo_Output_Gxqueryerrors = (IGxCollection)(value);
	        }
	     }

	     /// <summary>
	     /// After this the errors are left out of XML and JSON until a getter creates a new, empty
	     /// collection.
	     /// </summary>
	     public void gxTv_SdtGXquery_GetQueryInfo_Output_Gxqueryerrors_SetNull()
	     {
	        gxTv_SdtGXquery_GetQueryInfo_Output_Gxqueryerrors = null;
	        return  ;
	     }

	     public bool gxTv_SdtGXquery_GetQueryInfo_Output_Gxqueryerrors_IsNull()
	     {
	        if (gxTv_SdtGXquery_GetQueryInfo_Output_Gxqueryerrors == null)
	        {
	           return true ;
	        }
	        return false ;
	     }

	     /// <summary>
	     /// Reading this property creates an empty record, which then appears in later output.
	     /// </summary>
	     [  SoapElement(ElementName="QueryInfo")]
	     [  XmlElement(ElementName="QueryInfo")]
	     public SdtQueryInfoSDT gxTpr_Queryinfo
	     {
	        get {
	           if ( gxTv_SdtGXquery_GetQueryInfo_Output_Queryinfo == null )
	              gxTv_SdtGXquery_GetQueryInfo_Output_Queryinfo = new SdtQueryInfoSDT(context);
	           return gxTv_SdtGXquery_GetQueryInfo_Output_Queryinfo;
	        }

	        set {
	           gxTv_SdtGXquery_GetQueryInfo_Output_Queryinfo = value;
	        }

	     }

	     /// <summary>
	     /// After this the record is left out of XML and JSON until the getter recreates it.
	     /// </summary>
	     public void gxTv_SdtGXquery_GetQueryInfo_Output_Queryinfo_SetNull()
	     {
	        gxTv_SdtGXquery_GetQueryInfo_Output_Queryinfo = null;
	        return  ;
	     }

	     public bool gxTv_SdtGXquery_GetQueryInfo_Output_Queryinfo_IsNull()
	     {
	        if (gxTv_SdtGXquery_GetQueryInfo_Output_Queryinfo == null)
	        {
	           return true ;
	        }
	        return false ;
	     }

	     /// <summary>
	     /// Leaves both children null, so a new instance serializes with no child elements.
	     /// </summary>
	     public void initialize( )
	     {
	        sTagName = "";
	        return  ;
	     }

	     private static Hashtable mapper;
	     protected short readOk;
	     protected short nOutParmCount;
	     /// <summary>
	     /// Declares the item type of the errors collection.
	     /// </summary>
	     [ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
	     protected IGxCollection gxTv_SdtGXquery_GetQueryInfo_Output_Gxqueryerrors=null ;
	     protected SdtQueryInfoSDT gxTv_SdtGXquery_GetQueryInfo_Output_Queryinfo=null ;

	     protected string sTagName;
	     protected System.Reflection.Assembly constructorCallingAssembly;
	     /// <summary>
	     /// Empty subclass that lets array items named "ErrorSDT" deserialize as error records.
	     /// </summary>
	     public class gxTv_SdtGXquery_GetQueryInfo_Output_Gxqueryerrors_SdtErrorSDT_80compatibility : SdtErrorSDT {}
	  }

	  /// <summary>
	  /// Data-contract view of the output, with errors before query info.
	  /// </summary>
	  [DataContract(Name = @"GXquery_GetQueryInfo_Output", Namespace = "Knowledgebase")]
	  public class SdtGXquery_GetQueryInfo_Output_RESTInterface : GxGenericCollectionItem<SdtGXquery_GetQueryInfo_Output>, System.Web.SessionState.IRequiresSessionState
	  {
	     public SdtGXquery_GetQueryInfo_Output_RESTInterface( ) : base()
	     {
	     }


	     public SdtGXquery_GetQueryInfo_Output_RESTInterface( SdtGXquery_GetQueryInfo_Output psdt) : base(psdt)
	     {
	     }


	     [DataMember(Name="GXqueryErrors", Order=0)]
	     public GxGenericCollection<SdtErrorSDT_RESTInterface> gxTpr_Gxqueryerrors
	     {
	        // Each get builds a new wrapper over the current collection. Because
	        // sdt.gxTpr_Gxqueryerrors creates the collection when it is missing, the member is
	        // always present in REST output.
	        get {
	           return new GxGenericCollection<SdtErrorSDT_RESTInterface>(sdt.gxTpr_Gxqueryerrors);
	        }

	        // Passes the wrapped record's existing collection to the incoming value's
	        // LoadCollection instead of replacing the collection.
	        set { 
	           value.LoadCollection(sdt.gxTpr_Gxqueryerrors);
	        }
	     }

	     [DataMember(Name="QueryInfo", Order=1)]
	     public SdtQueryInfoSDT_RESTInterface gxTpr_Queryinfo
	     {
	        // Uses the lazily created record, so the member is never null on output.
	        get {
	           return new SdtQueryInfoSDT_RESTInterface(sdt.gxTpr_Queryinfo) ;
	        }

	        // Stores the record held by the incoming wrapper, so both refer to the same record.
	        set {
	           sdt.gxTpr_Queryinfo = value.sdt;
	        }

	     }

	     public SdtGXquery_GetQueryInfo_Output sdt
	     { get { 
	                return (SdtGXquery_GetQueryInfo_Output)Sdt;} 
	           set { Sdt = value;}
	     }

	     /// <summary>
	     /// Constructors are skipped during data-contract deserialization, so the wrapped output is
	     /// created here before the member setters run.
	     /// </summary>
	     [OnDeserializing]
	     void checkSdt( StreamingContext ctx )
	     {
	          if ( sdt == null )
	          {
	               sdt = new SdtGXquery_GetQueryInfo_Output() ;
	          }
	     }

	  }
}
