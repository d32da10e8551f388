/*
 * Holds the request for fetching a queries tree: an optional GXqueryContext object plus two
 * strings, ParentNodeType and ParentNodeName. It converts that data to and from GeneXus XML
 * (readxml, writexml), .NET XmlSerializer XML (ToXml, FromXml) and JSON properties (ToJSON). The
 * nested REST class wraps the same object for data-contract serialization and forwards every
 * member to it. Both shapes share the three backing fields, so a value set through one shape is
 * what the other writes out. The context object is created lazily, and the null checks keep it out
 * of the written output until something reads the property.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Web.Services.Protocols;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Schema;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Web.Security;
namespace Jalnora.GXquery.API
{
   /// <summary>
   /// Under XmlSerializer the element and type are both named GXquery_GetQueriesTree_Input in the
   /// "Knowledgebase" namespace. XmlInclude registers SdtContextSDT so the nested context member
   /// can be serialized.
   /// </summary>
   [XmlRoot(ElementName="GXquery_GetQueriesTree_Input")]
   [XmlType(TypeName="GXquery_GetQueriesTree_Input" , Namespace="Knowledgebase" )]
   [XmlInclude(typeof(SdtContextSDT))]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtGXquery_GetQueriesTree_Input : GxUserType
   {
      /// <summary>
      /// Used by serializers, which need a parameterless constructor. The context is left unset,
      /// and the lazy context getter passes that unset value on to any SdtContextSDT it creates.
      /// Both strings start empty rather than null, so the write and JSON paths always have a value
      /// to emit.
      /// </summary>
      public SdtGXquery_GetQueriesTree_Input( )
      {
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         /* Constructor for Serialization */
         gxTv_SdtGXquery_GetQueriesTree_Input_Parentnodetype = "";
         gxTv_SdtGXquery_GetQueriesTree_Input_Parentnodename = "";
         sTagName = "";
      }

      /// <summary>
      /// The stored context is handed to a lazily created SdtContextSDT. readxml also appends its
      /// error text to this context.
      /// </summary>
      public SdtGXquery_GetQueriesTree_Input( IGxContext context )
      {
         this.context = context;
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         /* Constructor for Serialization */
         gxTv_SdtGXquery_GetQueriesTree_Input_Parentnodetype = "";
         gxTv_SdtGXquery_GetQueriesTree_Input_Parentnodename = "";
         sTagName = "";
      }

      private static Hashtable mapper;
      /// <summary>
      /// The table starts empty, and nothing in this class adds entries to the private static
      /// field, so every lookup returns null.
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
      /// Serializes through .NET XmlSerializer instead of the GeneXus writer. The given namespace
      /// is the default, mapped to the empty prefix so elements carry no prefix. includeHeader
      /// false drops the XML declaration. The stream is rewound before it is read back, because
      /// reading starts from the current position.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXml;
         XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
         System.IO.MemoryStream stream = memoryStream;
         XmlWriterSettings settings = new XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         XmlWriter xmlwriter = XmlWriter.Create(stream, settings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add("", sNameSpace);
         serializer.Serialize(xmlwriter, this, ns);
         memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream);
         sXml = streamReader.ReadToEnd();
         memoryStream.Close();
         return sXml;
      }

      /// <summary>
      /// Input that is empty or only whitespace returns early and leaves this object unchanged.
      /// Otherwise the XML is deserialized into a separate instance in the fixed "Knowledgebase"
      /// namespace, and its three members are copied into this one.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if ( s.Trim().Length == 0 )return;
         SdtGXquery_GetQueriesTree_Input entity;
         XmlSerializer reader = new XmlSerializer(this.GetType(), "Knowledgebase");
         System.IO.StringReader tr = new System.IO.StringReader(s);
         entity = (SdtGXquery_GetQueriesTree_Input)reader.Deserialize(tr);
         tr.Close();
         SdtGXquery_GetQueriesTree_Input obj;
         obj = this;
         // Reading the property on the deserialized copy runs its lazy getter. If the XML had no
         // GXqueryContext, this object still receives a new, empty context and not null.
         obj.gxTpr_Gxquerycontext = entity.gxTpr_Gxquerycontext;
         obj.gxTpr_Parentnodetype = entity.gxTpr_Parentnodetype;
         obj.gxTpr_Parentnodename = entity.gxTpr_Parentnodename;
      }

      /// <summary>
      /// Returns a positive value on success and a negative count on failure. sTagName records the
      /// enclosing element's name, so the loop knows where its content ends.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName )
      {
         short errorOrCount;
         errorOrCount = 1;
         sTagName = oReader.Name;
         // An element with no content (IsSimple nonzero) is not entered, and 1 is returned with no
         // field changed.
         if ( oReader.IsSimple == 0 )
         {
            errorOrCount = oReader.Read();
            nOutParmCount = 0;
            // The loop stops at the closing tag of the enclosing element, or once a read or nested
            // read returns zero or less. A start element with the same name as the enclosing tag
            // does not stop it.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( errorOrCount > 0 ) )
            {
               readOk = 0;
               // These are three separate ifs, not else-ifs. After one child is consumed and the
               // reader advances, the next check can match the following sibling in the same pass,
               // so the children are matched fastest in the order GXqueryContext, ParentNodeType,
               // ParentNodeName.
               if ( StringUtil.StrCmp2(oReader.LocalName, "GXqueryContext") )
               {
                  if ( gxTv_SdtGXquery_GetQueriesTree_Input_Gxquerycontext == null )
                  {
                     gxTv_SdtGXquery_GetQueriesTree_Input_Gxquerycontext = new SdtContextSDT(context);
                  }
                  // The nested reader runs only when the element has content or attributes. An
                  // empty <GXqueryContext/> still leaves a new, empty context object in the field.
                  if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
                  {
                     errorOrCount = gxTv_SdtGXquery_GetQueriesTree_Input_Gxquerycontext.readxml(oReader, "GXqueryContext");
                  }
                  if ( errorOrCount > 0 )
                  {
                     readOk = 1;
                  }
                  errorOrCount = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "ParentNodeType") )
               {
                  gxTv_SdtGXquery_GetQueriesTree_Input_Parentnodetype = oReader.Value;
                  if ( errorOrCount > 0 )
                  {
                     readOk = 1;
                  }
                  errorOrCount = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "ParentNodeName") )
               {
                  gxTv_SdtGXquery_GetQueriesTree_Input_Parentnodename = oReader.Value;
                  if ( errorOrCount > 0 )
                  {
                     readOk = 1;
                  }
                  errorOrCount = oReader.Read();
               }
               // The pass counter grows by one per loop iteration. An iteration that matches no
               // known child ends the loop with its negated count. For example, an unknown element
               // met on the third pass returns -3 and appends an "Error reading" line to the
               // context's SOAP error message.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
                  errorOrCount = (short)(nOutParmCount*-1);
               }
            }
         }
         return errorOrCount ;
      }

      /// <summary>
      /// Same as the four-argument overload with sIncludeState true.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// An empty or blank name or namespace falls back to "GXquery_GetQueriesTree_Input" and
      /// "Knowledgebase".
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace ,
                                     bool sIncludeState )
      {
         string sDateCnv;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "GXquery_GetQueriesTree_Input";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "Knowledgebase";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with the 10-character marker "[*:nosend]" means the caller has
         // already declared it. No xmlns attribute is written then, and the marker is stripped
         // off.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            // Worked case: "[*:nosend]Knowledgebase" has 23 characters, and Right(…, 13) leaves
            // "Knowledgebase", which the later checks compare against.
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         if ( gxTv_SdtGXquery_GetQueriesTree_Input_Gxquerycontext != null )
         {
            // When this element is already in "Knowledgebase", the child gets the marked
            // namespace, so it does not repeat the xmlns declaration. Under any other namespace it
            // gets the plain one and declares it itself.
            if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") == 0 )
            {
               sDateCnv = "[*:nosend]Knowledgebase";
            }
            else
            {
               sDateCnv = "Knowledgebase";
            }
            gxTv_SdtGXquery_GetQueriesTree_Input_Gxquerycontext.writexml(oWriter, "GXqueryContext", sDateCnv);
         }
         oWriter.WriteElement("ParentNodeType", StringUtil.RTrim( gxTv_SdtGXquery_GetQueriesTree_Input_Parentnodetype));
         // Under a foreign namespace each string child is explicitly put back into
         // "Knowledgebase". The attribute is written right after WriteElement, which the GeneXus
         // writer applies to that element.
         if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "Knowledgebase");
         }
         oWriter.WriteElement("ParentNodeName", StringUtil.RTrim( gxTv_SdtGXquery_GetQueriesTree_Input_Parentnodename));
         if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "Knowledgebase");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// The context is added only when the field is set, because reading the property would create
      /// one. Both strings are always added, so empty values still appear.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_SdtGXquery_GetQueriesTree_Input_Gxquerycontext != null )
         {
            AddObjectProperty("GXqueryContext", gxTv_SdtGXquery_GetQueriesTree_Input_Gxquerycontext, false);
         }
         AddObjectProperty("ParentNodeType", gxTv_SdtGXquery_GetQueriesTree_Input_Parentnodetype, false);
         AddObjectProperty("ParentNodeName", gxTv_SdtGXquery_GetQueriesTree_Input_Parentnodename, false);
         return;
      }

      [SoapElement(ElementName="GXqueryContext" )]
      [XmlElement(ElementName="GXqueryContext"  )]
      public SdtContextSDT gxTpr_Gxquerycontext
      {
         // Reading this property always returns an object. If the field is null it first creates
         // and stores an empty SdtContextSDT, so the IsNull checks and output paths see it as
         // present from then on.
         get {
            if ( gxTv_SdtGXquery_GetQueriesTree_Input_Gxquerycontext == null )
            {
               gxTv_SdtGXquery_GetQueriesTree_Input_Gxquerycontext = new SdtContextSDT(context);
            }
            return gxTv_SdtGXquery_GetQueriesTree_Input_Gxquerycontext ;
         }
         set {
            gxTv_SdtGXquery_GetQueriesTree_Input_Gxquerycontext = value;
         }
      }

      /// <summary>
      /// Clearing the field makes writexml and ToJSON omit GXqueryContext until it is set again or
      /// read through the property.
      /// </summary>
      public void gxTv_SdtGXquery_GetQueriesTree_Input_Gxquerycontext_SetNull()
      {
         gxTv_SdtGXquery_GetQueriesTree_Input_Gxquerycontext = null;
         return  ;
      }

      /// <summary>
      /// Checks the field directly, so it does not trigger the getter's lazy creation.
      /// </summary>
      public bool gxTv_SdtGXquery_GetQueriesTree_Input_Gxquerycontext_IsNull()
      {
         if ( gxTv_SdtGXquery_GetQueriesTree_Input_Gxquerycontext == null )
         {
            return true ;
         }
         return false ;
      }

      [SoapElement(ElementName="ParentNodeType" )]
      [XmlElement(ElementName="ParentNodeType"  )]
      public string gxTpr_Parentnodetype
      {
         get {
            return gxTv_SdtGXquery_GetQueriesTree_Input_Parentnodetype ;
         }
         set {
            gxTv_SdtGXquery_GetQueriesTree_Input_Parentnodetype = value;
         }
      }

      /// <summary>
      /// For the string members, "null" means the empty string. The matching IsNull therefore
      /// always reports false.
      /// </summary>
      public void gxTv_SdtGXquery_GetQueriesTree_Input_Parentnodetype_SetNull()
      {
         gxTv_SdtGXquery_GetQueriesTree_Input_Parentnodetype = "";
         return  ;
      }

      public bool gxTv_SdtGXquery_GetQueriesTree_Input_Parentnodetype_IsNull()
      {
         return false ;
      }

      [SoapElement(ElementName="ParentNodeName" )]
      [XmlElement(ElementName="ParentNodeName"  )]
      public string gxTpr_Parentnodename
      {
         get {
            return gxTv_SdtGXquery_GetQueriesTree_Input_Parentnodename ;
         }
         set {
            gxTv_SdtGXquery_GetQueriesTree_Input_Parentnodename = value;
         }
      }

      public void gxTv_SdtGXquery_GetQueriesTree_Input_Parentnodename_SetNull()
      {
         gxTv_SdtGXquery_GetQueriesTree_Input_Parentnodename = "";
         return  ;
      }

      public bool gxTv_SdtGXquery_GetQueriesTree_Input_Parentnodename_IsNull()
      {
         return false ;
      }

      /// <summary>
      /// Resets the strings and the stored tag name only. Any context object is left in place.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGXquery_GetQueriesTree_Input_Parentnodetype = "";
         gxTv_SdtGXquery_GetQueriesTree_Input_Parentnodename = "";
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// This field and nOutParmCount are scratch state for one readxml call and are overwritten on
      /// each call.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtGXquery_GetQueriesTree_Input_Parentnodetype;
      protected string gxTv_SdtGXquery_GetQueriesTree_Input_Parentnodename;
      protected string sTagName;
      protected System.Reflection.Assembly constructorCallingAssembly;
      /// <summary>
      /// Stays null until a read, the property getter or a setter fills it. The write and JSON
      /// paths check this field to decide whether to emit the context.
      /// </summary>
      protected SdtContextSDT gxTv_SdtGXquery_GetQueriesTree_Input_Gxquerycontext=null ;
   }

   /// <summary>
   /// Data-contract view of the same input, exposing GXqueryContext, ParentNodeType and
   /// ParentNodeName in that order (Order 0, 1, 2). Every property reads and writes the wrapped
   /// object, so no data is copied.
   /// </summary>
   [DataContract(Name = @"GXquery_GetQueriesTree_Input", Namespace = "Knowledgebase")]
   public class SdtGXquery_GetQueriesTree_Input_RESTInterface : GxGenericCollectionItem<SdtGXquery_GetQueriesTree_Input>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGXquery_GetQueriesTree_Input_RESTInterface( ) : base()
      {
      }

      public SdtGXquery_GetQueriesTree_Input_RESTInterface( SdtGXquery_GetQueriesTree_Input psdt ) : base(psdt)
      {
      }

      [DataMember(Name="GXqueryContext", Order=0)]
      public SdtContextSDT_RESTInterface gxTpr_Gxquerycontext
      {
         get {
            // Each read returns a new wrapper around the wrapped object's context. Because that
            // getter creates a context on demand, the member is never null on output.
            return new SdtContextSDT_RESTInterface(sdt.gxTpr_Gxquerycontext) ;
         }
         set {
            // The assigned wrapper must not be null, because its sdt is read to take the inner
            // context.
            sdt.gxTpr_Gxquerycontext = value.sdt;
         }
      }

      [DataMember(Name="ParentNodeType", Order=1)]
      public string gxTpr_Parentnodetype
      {
         get {
            // Trailing spaces are trimmed on the way out only. A value set here is stored as
            // given.
            return StringUtil.RTrim( sdt.gxTpr_Parentnodetype) ;
         }
         set {
            sdt.gxTpr_Parentnodetype = value;
         }
      }

      [DataMember(Name="ParentNodeName", Order=2)]
      public string gxTpr_Parentnodename
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Parentnodename) ;
         }
         set {
            sdt.gxTpr_Parentnodename = value;
         }
      }

      #region Wrapper methods
      /// <summary>
      /// Casts the base class's stored item to the concrete type. The setter replaces the wrapped
      /// object for all of the forwarding properties.
      /// </summary>
      public SdtGXquery_GetQueriesTree_Input sdt
      {
         get {
            return ( SdtGXquery_GetQueriesTree_Input )Sdt ;
         }
         set {
            Sdt = value ;
         }
      }

      /// <summary>
      /// Runs before the data-contract serializer assigns members. The serializer does not run
      /// constructors, so without this step the property setters would dereference a null object.
      /// The object it creates comes from the parameterless constructor and so has no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGXquery_GetQueriesTree_Input() ;
         }
      }
      #endregion
   }
}
