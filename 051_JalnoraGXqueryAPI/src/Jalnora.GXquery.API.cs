/*
 * Defines two serializable data types and a REST wrapper for each. The first holds the result of
 * starting a session by token: an error collection, a session token string and a context object.
 * The second holds the input of a set-metadata call: a context object and a metadata name. Each
 * data type converts itself to and from XML in two ways, through .NET's XmlSerializer in
 * ToXml/FromXml and through the GeneXus reader and writer in readxml/writexml, and writes JSON
 * through ToJSON. Each REST wrapper keeps the data object in its base Sdt property and exposes its
 * fields as DataContract members, building wrapper objects on every get and writing through to the
 * data object on every set.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Messaging.Common;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Service;
using GeneXus.Utils;
using GeneXus.Web.Security;
using Jalnora.GXquery.API;

namespace Jalnora.GXquery.API
{
  /// <summary>
  /// The XmlInclude attributes let XmlSerializer handle the nested SdtContextSDT and SdtErrorSDT
  /// types when it builds serializers for this class in ToXml and FromXml.
  /// </summary>
  [XmlType(TypeName = "GXquery_StartSessionByToken_Output", Namespace = "Knowledgebase")]
  [XmlRoot(ElementName = "GXquery_StartSessionByToken_Output")]
	[XmlInclude(typeof(SdtContextSDT))]
	[XmlInclude(typeof(SdtErrorSDT))]
	[Serializable]
  [XmlSerializerFormat]
  public class SdtGXquery_StartSessionByToken_Output : GxUserType
  {
    /// <summary>
    /// Static, so every instance shares it; JsonMap creates it on first use.
    /// </summary>
    private static System.Collections.Hashtable mapper;

    public override string JsonMap(string value)
    {
      if (mapper == null)
        mapper = new System.Collections.Hashtable();

      // Hashtable's indexer returns null for a key it does not hold, so a value with no entry maps
      // to null.
      return (string)mapper[value];
    }

    public SdtGXquery_StartSessionByToken_Output()
      : base()
    {
      // GetCallingAssembly records the assembly whose code called this constructor, not this
      // class's own assembly.
      constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
      // initialize gives the token and sTagName empty strings, while the error collection and
      // context stay null until a getter or readxml creates them.
      initialize();
    }

    public SdtGXquery_StartSessionByToken_Output(GeneXus.Application.IGxContext context)
      : base()
    {
      // This context is passed to the error collection and SdtContextSDT objects created on
      // demand, and readxml appends its error text to context.sSOAPErrMsg.
      this.context = context;
      constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
      initialize();
    }
    /// <summary>
    /// Serializes the whole object with XmlSerializer into a memory stream and returns the text;
    /// only includeHeader and sNameSpace change the output.
    /// </summary>
    public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
    {
      string sXml;
      XmlSerializer sSerializer = new XmlSerializer(this.GetType(), sNameSpace);
      MemoryStream ms = new MemoryStream();

      Stream sw = ms;
      XmlWriter writer;
      XmlWriterSettings settings = new XmlWriterSettings();
      // With includeHeader false, the <?xml ...?> declaration is left out, which suits embedding
      // the result in another document.
      settings.OmitXmlDeclaration = !includeHeader;
      writer = XmlWriter.Create(sw, settings);

      XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
      // Mapping the empty prefix to sNameSpace makes it the default namespace, so elements are
      // written unprefixed.
      ns.Add(string.Empty, sNameSpace);

      sSerializer.Serialize(writer, this, ns);
      // Serialize leaves the stream position at its end, so the stream is rewound before the
      // reader reads back the full document.
      ms.Seek(0, SeekOrigin.Begin);
      StreamReader sr = new StreamReader(ms);
      sXml = sr.ReadToEnd();
      ms.Close();

      return sXml;
    }

    /// <summary>
    /// Deserializes into a separate instance and copies its fields into this one, so this object
    /// keeps its own context and calling-assembly fields.
    /// </summary>
    public override void FromXml(string s, string name)
    {
      // Empty or whitespace-only input leaves the object unchanged instead of making the
      // serializer fail on an empty document.
      if (s.Trim().Length == 0)
        return;
      SdtGXquery_StartSessionByToken_Output deserialized;
      XmlSerializer sSerializer = new XmlSerializer(this.GetType(), "Knowledgebase");
      System.IO.StringReader reader = new System.IO.StringReader(s);
      deserialized = (SdtGXquery_StartSessionByToken_Output)sSerializer.Deserialize(reader);
      reader.Close();
      SdtGXquery_StartSessionByToken_Output sdt = this;
      // The getters on deserialized create an empty collection or context when the XML lacked
      // them, so after FromXml these members are never null.
      sdt.gxTpr_Gxqueryerrors = deserialized.gxTpr_Gxqueryerrors;
      sdt.gxTpr_Gxquerysessiontoken = deserialized.gxTpr_Gxquerysessiontoken;
      sdt.gxTpr_Gxquerycontext = deserialized.gxTpr_Gxquerycontext;
    }

    /// <summary>
    /// Reads the element at the reader's position. For an empty element (IsSimple nonzero) it
    /// returns 1 without reading further. Otherwise each pass of the loop reads known child
    /// elements, and a pass that matches none ends the loop with a negative code.
    /// </summary>
    public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
    {
      short GXSoapError = 1;

      // The opening tag's name is kept so the loop can recognise the matching closing tag.
      this.sTagName = oReader.Name;
      if (oReader.IsSimple == 0)
      {
        GXSoapError = oReader.Read();
        nOutParmCount = 0;
        // The loop goes on while reads succeed and the reader is either on a differently named
        // node or on a start element, so a nested element with the same name as the outer one does
        // not end it.
        while ((GXSoapError > 0) && (StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == GeneXus.XML.XmlNodeType.Element))
        {
          // The three checks below are separate ifs, not else-ifs, so one pass can consume several
          // known elements when they come in this order.
          readOk = 0;
          if (StringUtil.StrCmp2(oReader.LocalName, "GXqueryErrors"))
          {
            if (gxTv_SdtGXquery_StartSessionByToken_Output_Gxqueryerrors == null)
            {
              gxTv_SdtGXquery_StartSessionByToken_Output_Gxqueryerrors = new GxObjectCollection(context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
            }
            if (oReader.IsSimple == 0)
            {
              // The collection reads its own items; within GXqueryErrors each item is expected
              // under the name "Error".
              GXSoapError = gxTv_SdtGXquery_StartSessionByToken_Output_Gxqueryerrors.readxmlcollection(oReader, "GXqueryErrors", "Error");
            }
            if (GXSoapError > 0)
            {
              readOk = 1;
            }
            // Moves past the element just handled so the next check sees the following node.
            GXSoapError = oReader.Read();
          }
          if (StringUtil.StrCmp2(oReader.LocalName, "GXquerySessionToken"))
          {
            // The token is taken from the reader's Value at this node as plain text.
            gxTv_SdtGXquery_StartSessionByToken_Output_Gxquerysessiontoken = oReader.Value;
            if (GXSoapError > 0)
            {
              readOk = 1;
            }
            GXSoapError = oReader.Read();
          }
          if (StringUtil.StrCmp2(oReader.LocalName, "GXqueryContext"))
          {
            if (gxTv_SdtGXquery_StartSessionByToken_Output_Gxquerycontext == null)
            {
              gxTv_SdtGXquery_StartSessionByToken_Output_Gxquerycontext = new SdtContextSDT(context);
            }
            // The nested context reads itself only if the element has children or attributes; an
            // empty <GXqueryContext/> leaves a freshly created, empty context.
            if (oReader.IsSimple == 0 || oReader.AttributeCount > 0)
            {
              GXSoapError = gxTv_SdtGXquery_StartSessionByToken_Output_Gxquerycontext.readxml(oReader, "GXqueryContext");
            }
            if (GXSoapError > 0)
            {
              readOk = 1;
            }
            GXSoapError = oReader.Read();
          }

          // Counts passes so a failure can report which pass went wrong.
          nOutParmCount = (short)(nOutParmCount + 1);
          if (readOk == 0)
          {
            context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
            // A pass that matched no known element yields minus the pass count, for example -3 if
            // the third pass meets an unknown element, and the negative value stops the loop.
            GXSoapError = (short)((-1) * nOutParmCount);
          }
        }
      }
      return GXSoapError;
    }

    public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
    {
      // The short overload always passes includeState as true.
      writexml(oWriter, sName, sNameSpace, true);
    }

    /// <summary>
    /// Writes the element and its children with the GeneXus writer, choosing the default name and
    /// the Knowledgebase namespace when the caller gives blank ones.
    /// </summary>
    public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
    {
      if (string.IsNullOrEmpty(StringUtil.RTrim(sName)))
      {
        sName = "GXquery_StartSessionByToken_Output";
      }
      if (string.IsNullOrEmpty(StringUtil.RTrim(sNameSpace)))
      {
        sNameSpace = "Knowledgebase";
      }
      oWriter.WriteStartElement(sName);
      // A namespace starting with the 10-character marker "[*:nosend]" means no xmlns attribute is
      // written. The marker is stripped instead, so "[*:nosend]Knowledgebase" (23 characters)
      // keeps its right 13 characters, "Knowledgebase".
      if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
      {
        oWriter.WriteAttribute("xmlns", sNameSpace);
      }
      else
      {
        sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace)-10)) ;
      }
      if (gxTv_SdtGXquery_StartSessionByToken_Output_Gxqueryerrors != null)
      {
        string sNameSpace1;
        // When the parent is already in Knowledgebase, children get the marker and declare no
        // xmlns of their own; in any other namespace they declare Knowledgebase explicitly.
        if (StringUtil.StrCmp(sNameSpace, "Knowledgebase") == 0)
        {
          sNameSpace1 = "[*:nosend]Knowledgebase";
        }
        else
        {
          sNameSpace1 = "Knowledgebase";
        }
        gxTv_SdtGXquery_StartSessionByToken_Output_Gxqueryerrors.writexmlcollection(oWriter, "GXqueryErrors", sNameSpace1, "Error", sNameSpace1);
      }
      // The token element is always written, even when empty, with trailing spaces removed by
      // RTrim.
      oWriter.WriteElement("GXquerySessionToken", StringUtil.RTrim(gxTv_SdtGXquery_StartSessionByToken_Output_Gxquerysessiontoken));
      // This xmlns attribute is written only when the enclosing namespace is something other than
      // Knowledgebase.
      if (StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0)
      {
        oWriter.WriteAttribute("xmlns", "Knowledgebase");
      }
      if (gxTv_SdtGXquery_StartSessionByToken_Output_Gxquerycontext != null)
      {
        string sNameSpace1;
        if (StringUtil.StrCmp(sNameSpace, "Knowledgebase") == 0)
        {
          sNameSpace1 = "[*:nosend]Knowledgebase";
        }
        else
        {
          sNameSpace1 = "Knowledgebase";
        }
        gxTv_SdtGXquery_StartSessionByToken_Output_Gxquerycontext.writexml(oWriter, "GXqueryContext", sNameSpace1);
      }
      oWriter.WriteEndElement();
    }


    public override void ToJSON()
    {
      ToJSON(true) ;
      return;
    }

    /// <summary>
    /// Null members are left out of the JSON, but the token is always added, so an empty token
    /// still appears as a property.
    /// </summary>
    public override void ToJSON(bool includeState)
    {
      if (gxTv_SdtGXquery_StartSessionByToken_Output_Gxqueryerrors != null)
      {
        AddObjectProperty("GXqueryErrors", gxTv_SdtGXquery_StartSessionByToken_Output_Gxqueryerrors, false);
      }
      AddObjectProperty("GXquerySessionToken", gxTv_SdtGXquery_StartSessionByToken_Output_Gxquerysessiontoken, false);
      if (gxTv_SdtGXquery_StartSessionByToken_Output_Gxquerycontext != null)
      {
        AddObjectProperty("GXqueryContext", gxTv_SdtGXquery_StartSessionByToken_Output_Gxquerycontext, false);
      }
      return;
    }

    /// <summary>
    /// XmlSerializer reads and writes the errors through this property, because gxTpr_Gxqueryerrors
    /// is hidden from it. Items are accepted under the name "Error" as SdtErrorSDT and under
    /// "ErrorSDT" as the nested subclass declared below.
    /// </summary>
    [SoapElement(ElementName = "GXqueryErrors" )]
    [XmlArray(ElementName = "GXqueryErrors"  )]
    [XmlArrayItem(Type = typeof( SdtErrorSDT ), ElementName = "Error"  , Namespace = "Knowledgebase" , IsNullable=false)]
    [XmlArrayItem(Type = typeof( gxTv_SdtGXquery_StartSessionByToken_Output_Gxqueryerrors_SdtErrorSDT_80compatibility ), ElementName = "ErrorSDT"  , Namespace = "Knowledgebase" , IsNullable=false)]
    public GxObjectCollection gxTpr_Gxqueryerrors_GxObjectCollection
    {
      get {
        if (gxTv_SdtGXquery_StartSessionByToken_Output_Gxqueryerrors == null)
        {
          gxTv_SdtGXquery_StartSessionByToken_Output_Gxqueryerrors = new GxObjectCollection(context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
        }
        return (GxObjectCollection)gxTv_SdtGXquery_StartSessionByToken_Output_Gxqueryerrors ;
      }
      set {
        if (gxTv_SdtGXquery_StartSessionByToken_Output_Gxqueryerrors == null)
        {
          gxTv_SdtGXquery_StartSessionByToken_Output_Gxqueryerrors = new GxObjectCollection(context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
        }
        gxTv_SdtGXquery_StartSessionByToken_Output_Gxqueryerrors =  value ;
      }
    }

    /// <summary>
    /// The property used by code and by the REST wrapper. Its getter creates an empty collection on
    /// demand, so callers can add items without a null check.
    /// </summary>
    [SoapIgnore]
    [XmlIgnore]
    public IGxCollection gxTpr_Gxqueryerrors
    {
      get {
        if (gxTv_SdtGXquery_StartSessionByToken_Output_Gxqueryerrors == null)
        {
          gxTv_SdtGXquery_StartSessionByToken_Output_Gxqueryerrors = new GxObjectCollection(context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
        }
        return gxTv_SdtGXquery_StartSessionByToken_Output_Gxqueryerrors ;
      }
      set {
        gxTv_SdtGXquery_StartSessionByToken_Output_Gxqueryerrors =  value ;
      }
    }
    /// <summary>
    /// After this, IsNull returns true and writexml and ToJSON skip the element, but the next read
    /// through a getter quietly creates a new empty collection.
    /// </summary>
    public void gxTv_SdtGXquery_StartSessionByToken_Output_Gxqueryerrors_SetNull( )
    {
      gxTv_SdtGXquery_StartSessionByToken_Output_Gxqueryerrors = null;
      return  ;
    }

    public bool gxTv_SdtGXquery_StartSessionByToken_Output_Gxqueryerrors_IsNull( )
    {
      if (gxTv_SdtGXquery_StartSessionByToken_Output_Gxqueryerrors == null )
      {
        return true ;
      }
      return false ;
    }

    [SoapElement(ElementName = "GXquerySessionToken" )]
    [XmlElement(ElementName = "GXquerySessionToken"   )]
    public string gxTpr_Gxquerysessiontoken
    {
      get {
        return gxTv_SdtGXquery_StartSessionByToken_Output_Gxquerysessiontoken ;
      }
      set {
        gxTv_SdtGXquery_StartSessionByToken_Output_Gxquerysessiontoken = (string)(value);
      }
    }
    public void gxTv_SdtGXquery_StartSessionByToken_Output_Gxquerysessiontoken_SetNull( )
    {
      // For the string member, "null" means empty; IsNull below returns false in every case.
      gxTv_SdtGXquery_StartSessionByToken_Output_Gxquerysessiontoken = "";
      return  ;
    }

    public bool gxTv_SdtGXquery_StartSessionByToken_Output_Gxquerysessiontoken_IsNull( )
    {
      return false ;
    }

    [SoapElement(ElementName = "GXqueryContext" )]
    [XmlElement(ElementName = "GXqueryContext"   )]
    public   SdtContextSDT gxTpr_Gxquerycontext
    {
      // Like the errors getter, it creates an empty SdtContextSDT on first read, which makes the
      // null check in writexml and ToJSON false from then on.
      get {
        if (gxTv_SdtGXquery_StartSessionByToken_Output_Gxquerycontext == null)
        {
          gxTv_SdtGXquery_StartSessionByToken_Output_Gxquerycontext = new SdtContextSDT(context);
        }
        return gxTv_SdtGXquery_StartSessionByToken_Output_Gxquerycontext ;
      }
      set {
        gxTv_SdtGXquery_StartSessionByToken_Output_Gxquerycontext = value;
      }
    }

    public void gxTv_SdtGXquery_StartSessionByToken_Output_Gxquerycontext_SetNull( )
    {
      gxTv_SdtGXquery_StartSessionByToken_Output_Gxquerycontext = null;
      return  ;
    }

    public bool gxTv_SdtGXquery_StartSessionByToken_Output_Gxquerycontext_IsNull( )
    {
      if (gxTv_SdtGXquery_StartSessionByToken_Output_Gxquerycontext == null )
      {
        return true ;
      }
      return false ;
    }

    /// <summary>
    /// Also called by both constructors, so string fields start as "" and not null.
    /// </summary>
    public void initialize( )
    {
      gxTv_SdtGXquery_StartSessionByToken_Output_Gxquerysessiontoken = "";
      sTagName = "";
      return  ;
    }

    /// <summary>
    /// Adds no members to SdtErrorSDT; it exists as a separate type so the "ErrorSDT" item mapping
    /// above has a type of its own.
    /// </summary>
    public class gxTv_SdtGXquery_StartSessionByToken_Output_Gxqueryerrors_SdtErrorSDT_80compatibility : SdtErrorSDT
    {
      public gxTv_SdtGXquery_StartSessionByToken_Output_Gxqueryerrors_SdtErrorSDT_80compatibility( )
      {
      }
    }
    /// <summary>
    /// Set to 1 by readxml when the current pass matched at least one known element.
    /// </summary>
    protected short readOk;
    /// <summary>
    /// readxml's pass counter, reset to 0 at the start of each read and used to build the negative
    /// error code.
    /// </summary>
    protected short nOutParmCount;
    protected string gxTv_SdtGXquery_StartSessionByToken_Output_Gxquerysessiontoken;
    protected string sTagName;
    protected System.Reflection.Assembly constructorCallingAssembly;
    [ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
    protected IGxCollection gxTv_SdtGXquery_StartSessionByToken_Output_Gxqueryerrors=null ;
    protected SdtContextSDT gxTv_SdtGXquery_StartSessionByToken_Output_Gxquerycontext=null ;
  }
  /// <summary>
  /// REST/DataContract view of SdtGXquery_StartSessionByToken_Output. It holds no data of its own
  /// and reads and writes everything through sdt. IRequiresSessionState is the ASP.NET marker that
  /// gives the handler access to session state.
  /// </summary>
  [DataContractAttribute(Name = "GXquery_StartSessionByToken_Output", Namespace = "Knowledgebase")]
  public class SdtGXquery_StartSessionByToken_Output_RESTInterface : GxGenericCollectionItem<SdtGXquery_StartSessionByToken_Output>, System.Web.SessionState.IRequiresSessionState
  {
    public SdtGXquery_StartSessionByToken_Output_RESTInterface() : base()
    {
    }

    public SdtGXquery_StartSessionByToken_Output_RESTInterface( SdtGXquery_StartSessionByToken_Output psdt ) : base(psdt)
    {
    }

    [DataMember(Name = "GXqueryErrors", Order = 0)]
    public GxGenericCollection<SdtErrorSDT_RESTInterface> gxTpr_Gxqueryerrors
    {
      get {
        // Every get builds a new wrapper around the data object's collection, and the sdt getter
        // creates that collection first if it is null.
        return new GxGenericCollection<SdtErrorSDT_RESTInterface>(sdt.gxTpr_Gxqueryerrors) ;
      }
      set {
        // Hands the data object's own collection to value.LoadCollection instead of replacing the
        // collection reference.
        value.LoadCollection(sdt.gxTpr_Gxqueryerrors);
      }
    }

    [DataMember(Name = "GXquerySessionToken", Order = 1)]
    public  string gxTpr_Gxquerysessiontoken
    {
      get {
        // Trailing spaces are trimmed on the way out, while the setter stores the value as given.
        return StringUtil.RTrim( sdt.gxTpr_Gxquerysessiontoken) ;
      }
      set {
        sdt.gxTpr_Gxquerysessiontoken = value;
      }
    }

    [DataMember(Name = "GXqueryContext", Order = 2)]
    public  SdtContextSDT_RESTInterface gxTpr_Gxquerycontext
    {
      get {
        // Every get wraps the current context in a new wrapper object, and the getter creates the
        // context first if it is null.
        return new SdtContextSDT_RESTInterface(sdt.gxTpr_Gxquerycontext) ;
      }
      set {
        // Stores the object that value wraps, not a copy, so later changes through value show up
        // in sdt.
        sdt.gxTpr_Gxquerycontext = value.sdt;
      }
    }

    /// <summary>
    /// Typed view of the base Sdt property, cast to this wrapper's data type.
    /// </summary>
    public SdtGXquery_StartSessionByToken_Output sdt
    {
      get {
        return (SdtGXquery_StartSessionByToken_Output)Sdt;
      }
      set {
        Sdt = value;
      }
    }

    /// <summary>
    /// DataContractSerializer builds objects without running their constructors, so before members
    /// are set this creates the data object; without it the member setters would act on a null sdt.
    /// </summary>
    [OnDeserializing]
    void checkSdt( StreamingContext ctx )
    {
      if ( sdt == null )
      {
        sdt = new SdtGXquery_StartSessionByToken_Output() ;
      }
    }
  }
  /// <summary>
  /// Same pattern as the output type above with fewer members: a context object under
  /// GXqueryContextIn and a string under MetadataName, with no collection.
  /// </summary>
  [XmlType(TypeName = "GXquery_SetMetadata_Input", Namespace = "Knowledgebase")]
  [XmlRoot(ElementName = "GXquery_SetMetadata_Input")]
	[XmlInclude(typeof(SdtContextSDT))]
	[Serializable]
  [XmlSerializerFormat]
  public class SdtGXquery_SetMetadata_Input : GxUserType
  {
    /// <summary>
    /// Shared by all instances of this class and created on first JsonMap call; it is separate from
    /// the other class's mapper.
    /// </summary>
    private static System.Collections.Hashtable mapper;

    public override string JsonMap(string value)
    {
      if (mapper == null)
        mapper = new System.Collections.Hashtable();

      return (string)mapper[value];
    }

    public SdtGXquery_SetMetadata_Input()
      : base()
    {
      constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
      initialize();
    }

    public SdtGXquery_SetMetadata_Input(GeneXus.Application.IGxContext context)
      : base()
    {
      this.context = context;
      constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
      initialize();
    }
    public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
    {
      string sXml;
      XmlSerializer sSerializer = new XmlSerializer(this.GetType(), sNameSpace);
      MemoryStream ms = new MemoryStream();

      Stream sw = ms;
      XmlWriter writer;
      XmlWriterSettings settings = new XmlWriterSettings();
      settings.OmitXmlDeclaration = !includeHeader;
      writer = XmlWriter.Create(sw, settings);

      XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
      ns.Add(string.Empty, sNameSpace);

      sSerializer.Serialize(writer, this, ns);
      ms.Seek(0, SeekOrigin.Begin);
      StreamReader sr = new StreamReader(ms);
      sXml = sr.ReadToEnd();
      ms.Close();

      return sXml;
    }

    /// <summary>
    /// Copies only the context and the metadata name from the deserialized instance;
    /// whitespace-only input changes nothing.
    /// </summary>
    public override void FromXml(string s, string name)
    {
      if (s.Trim().Length == 0)
        return;
      SdtGXquery_SetMetadata_Input deserialized;
      XmlSerializer sSerializer = new XmlSerializer(this.GetType(), "Knowledgebase");
      System.IO.StringReader reader = new System.IO.StringReader(s);
      deserialized = (SdtGXquery_SetMetadata_Input)sSerializer.Deserialize(reader);
      reader.Close();
      SdtGXquery_SetMetadata_Input sdt = this;
      // The context getter on deserialized creates an empty context if the XML had none, so this
      // member ends up non-null.
      sdt.gxTpr_Gxquerycontextin = deserialized.gxTpr_Gxquerycontextin;
      sdt.gxTpr_Metadataname = deserialized.gxTpr_Metadataname;
    }

    /// <summary>
    /// Same loop as the output type's readxml, with two known elements; a pass that matches neither
    /// returns minus the pass count.
    /// </summary>
    public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
    {
      short GXSoapError = 1;

      this.sTagName = oReader.Name;
      if (oReader.IsSimple == 0)
      {
        GXSoapError = oReader.Read();
        nOutParmCount = 0;
        // Ends at the closing tag named like the opening one, or earlier when a read fails or a
        // pass matches nothing.
        while ((GXSoapError > 0) && (StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == GeneXus.XML.XmlNodeType.Element))
        {
          readOk = 0;
          if (StringUtil.StrCmp2(oReader.LocalName, "GXqueryContextIn"))
          {
            if (gxTv_SdtGXquery_SetMetadata_Input_Gxquerycontextin == null)
            {
              gxTv_SdtGXquery_SetMetadata_Input_Gxquerycontextin = new SdtContextSDT(context);
            }
            // The nested context reads itself only when it has children or attributes; otherwise
            // it stays as freshly created.
            if (oReader.IsSimple == 0 || oReader.AttributeCount > 0)
            {
              GXSoapError = gxTv_SdtGXquery_SetMetadata_Input_Gxquerycontextin.readxml(oReader, "GXqueryContextIn");
            }
            if (GXSoapError > 0)
            {
              readOk = 1;
            }
            GXSoapError = oReader.Read();
          }
          if (StringUtil.StrCmp2(oReader.LocalName, "MetadataName"))
          {
            // MetadataName is taken from the reader's Value as plain text.
            gxTv_SdtGXquery_SetMetadata_Input_Metadataname = oReader.Value;
            if (GXSoapError > 0)
            {
              readOk = 1;
            }
            GXSoapError = oReader.Read();
          }

          nOutParmCount = (short)(nOutParmCount + 1);
          if (readOk == 0)
          {
            context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
            GXSoapError = (short)((-1) * nOutParmCount);
          }
        }
      }
      return GXSoapError;
    }

    public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
    {
      writexml(oWriter, sName, sNameSpace, true);
    }

    public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
    {
      if (string.IsNullOrEmpty(StringUtil.RTrim(sName)))
      {
        sName = "GXquery_SetMetadata_Input";
      }
      if (string.IsNullOrEmpty(StringUtil.RTrim(sNameSpace)))
      {
        sNameSpace = "Knowledgebase";
      }
      oWriter.WriteStartElement(sName);
      // Same "[*:nosend]" handling as above: the marker suppresses the xmlns attribute and is then
      // stripped from the namespace.
      if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
      {
        oWriter.WriteAttribute("xmlns", sNameSpace);
      }
      else
      {
        sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace)-10)) ;
      }
      if (gxTv_SdtGXquery_SetMetadata_Input_Gxquerycontextin != null)
      {
        string sNameSpace1;
        // A child in the parent's Knowledgebase namespace gets the marker so it does not declare
        // xmlns again.
        if (StringUtil.StrCmp(sNameSpace, "Knowledgebase") == 0)
        {
          sNameSpace1 = "[*:nosend]Knowledgebase";
        }
        else
        {
          sNameSpace1 = "Knowledgebase";
        }
        gxTv_SdtGXquery_SetMetadata_Input_Gxquerycontextin.writexml(oWriter, "GXqueryContextIn", sNameSpace1);
      }
      // MetadataName is always written, even when empty, with trailing spaces trimmed.
      oWriter.WriteElement("MetadataName", StringUtil.RTrim(gxTv_SdtGXquery_SetMetadata_Input_Metadataname));
      // The Knowledgebase xmlns is added here only when the outer namespace is some other one.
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
    /// The context is left out when null, and MetadataName is always included.
    /// </summary>
    public override void ToJSON(bool includeState)
    {
      if (gxTv_SdtGXquery_SetMetadata_Input_Gxquerycontextin != null)
      {
        AddObjectProperty("GXqueryContextIn", gxTv_SdtGXquery_SetMetadata_Input_Gxquerycontextin, false);
      }
      AddObjectProperty("MetadataName", gxTv_SdtGXquery_SetMetadata_Input_Metadataname, false);
      return;
    }

    [SoapElement(ElementName = "GXqueryContextIn" )]
    [XmlElement(ElementName = "GXqueryContextIn"   )]
    public   SdtContextSDT gxTpr_Gxquerycontextin
    {
      // Creates an empty context on first read, so after any read through this getter writexml and
      // ToJSON include the element.
      get {
        if (gxTv_SdtGXquery_SetMetadata_Input_Gxquerycontextin == null)
        {
          gxTv_SdtGXquery_SetMetadata_Input_Gxquerycontextin = new SdtContextSDT(context);
        }
        return gxTv_SdtGXquery_SetMetadata_Input_Gxquerycontextin ;
      }
      set {
        gxTv_SdtGXquery_SetMetadata_Input_Gxquerycontextin = value;
      }
    }

    public void gxTv_SdtGXquery_SetMetadata_Input_Gxquerycontextin_SetNull( )
    {
      gxTv_SdtGXquery_SetMetadata_Input_Gxquerycontextin = null;
      return  ;
    }

    public bool gxTv_SdtGXquery_SetMetadata_Input_Gxquerycontextin_IsNull( )
    {
      if (gxTv_SdtGXquery_SetMetadata_Input_Gxquerycontextin == null )
      {
        return true ;
      }
      return false ;
    }

    [SoapElement(ElementName = "MetadataName" )]
    [XmlElement(ElementName = "MetadataName"   )]
    public string gxTpr_Metadataname
    {
      get {
        return gxTv_SdtGXquery_SetMetadata_Input_Metadataname ;
      }
      set {
        gxTv_SdtGXquery_SetMetadata_Input_Metadataname = (string)(value);
      }
    }
    public void gxTv_SdtGXquery_SetMetadata_Input_Metadataname_SetNull( )
    {
      // As with the token, null is represented by "", and IsNull below always reports false.
      gxTv_SdtGXquery_SetMetadata_Input_Metadataname = "";
      return  ;
    }

    public bool gxTv_SdtGXquery_SetMetadata_Input_Metadataname_IsNull( )
    {
      return false ;
    }

    /// <summary>
    /// Leaves the context null so it is created only on demand.
    /// </summary>
    public void initialize( )
    {
      gxTv_SdtGXquery_SetMetadata_Input_Metadataname = "";
      sTagName = "";
      return  ;
    }

    protected short readOk;
    protected short nOutParmCount;
    protected string gxTv_SdtGXquery_SetMetadata_Input_Metadataname;
    protected string sTagName;
    protected System.Reflection.Assembly constructorCallingAssembly;
    protected SdtContextSDT gxTv_SdtGXquery_SetMetadata_Input_Gxquerycontextin=null ;
  }
  /// <summary>
  /// REST/DataContract view of SdtGXquery_SetMetadata_Input, storing all data in the wrapped object
  /// through sdt.
  /// </summary>
  [DataContractAttribute(Name = "GXquery_SetMetadata_Input", Namespace = "Knowledgebase")]
  public class SdtGXquery_SetMetadata_Input_RESTInterface : GxGenericCollectionItem<SdtGXquery_SetMetadata_Input>, System.Web.SessionState.IRequiresSessionState
  {
    public SdtGXquery_SetMetadata_Input_RESTInterface() : base()
    {
    }

    public SdtGXquery_SetMetadata_Input_RESTInterface( SdtGXquery_SetMetadata_Input psdt ) : base(psdt)
    {
    }

    [DataMember(Name = "GXqueryContextIn", Order = 0)]
    public  SdtContextSDT_RESTInterface gxTpr_Gxquerycontextin
    {
      get {
        // A new context wrapper is built on every get around the data object's context, which the
        // getter creates if it is missing.
        return new SdtContextSDT_RESTInterface(sdt.gxTpr_Gxquerycontextin) ;
      }
      set {
        // Keeps the very object that value wraps as the data object's context.
        sdt.gxTpr_Gxquerycontextin = value.sdt;
      }
    }

    [DataMember(Name = "MetadataName", Order = 1)]
    public  string gxTpr_Metadataname
    {
      get {
        // Outgoing names lose trailing spaces, and incoming ones are stored unchanged.
        return StringUtil.RTrim( sdt.gxTpr_Metadataname) ;
      }
      set {
        sdt.gxTpr_Metadataname = value;
      }
    }

    public SdtGXquery_SetMetadata_Input sdt
    {
      get {
        return (SdtGXquery_SetMetadata_Input)Sdt;
      }
      set {
        Sdt = value;
      }
    }

    /// <summary>
    /// Runs before DataContract deserialization sets any member, so the setters have a data object
    /// to write into.
    /// </summary>
    [OnDeserializing]
    void checkSdt( StreamingContext ctx )
    {
      if ( sdt == null )
      {
        sdt = new SdtGXquery_SetMetadata_Input() ;
      }
    }
  }
}
