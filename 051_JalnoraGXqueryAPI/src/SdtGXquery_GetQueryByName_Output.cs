/*
 * Holds the output of a get-query-by-name request, which is a collection of error items and a
 * nested query object, and converts it to and from XML, JSON and a REST data contract. ToXml and
 * FromXml use the framework XmlSerializer. readxml and writexml stream elements and hand each part
 * to its own reader or writer: the errors go through the collection's readxmlcollection and
 * writexmlcollection, with item elements named "Error", and the query goes through SdtQuerySDT.
 * Both members stay null until read through a getter or filled by readxml, and null members are
 * left out of XML and JSON output. The REST wrapper forwards to the SDT it holds and exposes the
 * errors as a collection of REST item wrappers.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using System.Reflection;
using System.Xml;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
namespace Jalnora.GXquery.API
{
   [XmlRoot(ElementName="GXquery_GetQueryByName_Output")]
   [XmlType(TypeName="GXquery_GetQueryByName_Output" ,Namespace="Knowledgebase" )]
   [XmlInclude( typeof (SdtErrorSDT ))]
   [XmlInclude( typeof (SdtQuerySDT ))]
   [Serializable]
   [XmlSerializerFormat]
    public class SdtGXquery_GetQueryByName_Output : GxUserType
   {
      private static Hashtable mapper;
      protected short readOk;
      protected short nOutParmCount ;
      protected string sTagName;
      protected Assembly constructorCallingAssembly;
      /// <summary>
      /// Declares SdtErrorSDT as the item type. The field is null until a getter or readxml creates
      /// it.
      /// </summary>
      [ObjectCollection(ItemType = typeof(SdtErrorSDT))]
      protected IGxCollection gxTv_SdtGXquery_GetQueryByName_Output_Gxqueryerrors = null ;
      /// <summary>
      /// Null until the getter or readxml creates it; writexml and ToJSON skip it while it is null.
      /// </summary>
      protected SdtQuerySDT gxTv_SdtGXquery_GetQueryByName_Output_Query = null ;
       public SdtGXquery_GetQueryByName_Output()
       {
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
       }

      public SdtGXquery_GetQueryByName_Output( IGxContext context )
      {
         this.context = context;
         constructorCallingAssembly = Assembly.GetCallingAssembly();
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
         string sXMLValue;
         XmlSerializer xmlSerializerObj = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream ms = new MemoryStream();
         XmlWriterSettings xmlSettings = new XmlWriterSettings();
         xmlSettings.OmitXmlDeclaration = !includeHeader;
         XmlWriter xmlWriter = XmlWriter.Create(ms, xmlSettings);
         XmlSerializerNamespaces xmlNameSpaces = new XmlSerializerNamespaces();
         xmlNameSpaces.Add(string.Empty, sNameSpace);
         xmlSerializerObj.Serialize(xmlWriter, this, xmlNameSpaces);
         ms.Seek(0, SeekOrigin.Begin);
         StreamReader reader = new StreamReader(ms);
         sXMLValue = reader.ReadToEnd();
         ms.Close();
         return sXMLValue ;
      }

      public override void FromXml(string s, string name)
      {
        // Blank input leaves the object unchanged. Otherwise the XML is deserialized into a
        // separate instance and both members are copied across. Both getters create missing
        // values, so neither member is null afterwards.
        if (s.Trim().Length == 0) { return;}
        SdtGXquery_GetQueryByName_Output deserialized;
        XmlSerializer xmlSerializerObj = new XmlSerializer( this.GetType(), "Knowledgebase");
        StringReader sR = new StringReader( s);
		deserialized = (SdtGXquery_GetQueryByName_Output)xmlSerializerObj.Deserialize(sR);
        sR.Close();
        SdtGXquery_GetQueryByName_Output obj = this;
        obj.gxTpr_Gxqueryerrors = deserialized.gxTpr_Gxqueryerrors ;
          obj.gxTpr_Query = deserialized.gxTpr_Query ;
      }

      /// <summary>
      /// Same pass-by-pass loop as the input type, with two known elements, GXqueryErrors and
      /// Query, tested in that order within a pass. Success returns a positive value; a pass where
      /// neither element matches returns minus the pass number. For example, a failure on the third
      /// pass gives -3.
      /// </summary>
      public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
      {
         short GXSoapError = 1;
         sTagName = oReader.Name ;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "GXqueryErrors") )
               {
                  if ( gxTv_SdtGXquery_GetQueryByName_Output_Gxqueryerrors == null )
                  {
                     // The type name, namespace, class name and assembly namespace strings tell
                     // the collection how to build its items.
                     gxTv_SdtGXquery_GetQueryByName_Output_Gxqueryerrors = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
                  }
                  // Unlike Query below, attributes are not checked here. An empty GXqueryErrors
                  // element leaves an empty collection and still counts as read.
                  if ( oReader.IsSimple == 0 )
                  {
                     // Reads child elements named "Error" into the collection until the
                     // GXqueryErrors element closes.
                     GXSoapError = gxTv_SdtGXquery_GetQueryByName_Output_Gxqueryerrors.readxmlcollection(oReader, "GXqueryErrors", "Error");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Query") )
               {
                  if ( gxTv_SdtGXquery_GetQueryByName_Output_Query == null )
                  {
                     gxTv_SdtGXquery_GetQueryByName_Output_Query = new SdtQuerySDT( context);
                  }
                  // The nested read runs only when the element has content or attributes;
                  // otherwise the freshly created default query is kept.
                  if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
                  {
                     GXSoapError = gxTv_SdtGXquery_GetQueryByName_Output_Query.readxml(oReader, "Query");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  // Moves past the element, so the next pass, or the loop condition, sees the
                  // following node.
                  GXSoapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  // The message is appended to the shared context, so messages from several failed
                  // reads build up there.
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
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
      /// Writes the start element, then the errors, then the query, and omits each member that is
      /// null. The "[*:nosend]" marker is handled as in the input type: it suppresses the xmlns
      /// attribute and is removed from the namespace.
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         string sNameSpacePrefix;
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "GXquery_GetQueryByName_Output";
         }
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "Knowledgebase";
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
         if ( gxTv_SdtGXquery_GetQueryByName_Output_Gxqueryerrors != null )
         {
            // Inside Knowledgebase, children get the marker so they do not repeat the namespace
            // declaration.
            if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") == 0 )
            {
               sNameSpacePrefix = "[*:nosend]" + "Knowledgebase";
            }
            else
            {
               sNameSpacePrefix = "Knowledgebase";
            }
            // The same namespace value is used for the container and for each "Error" item.
            gxTv_SdtGXquery_GetQueryByName_Output_Gxqueryerrors.writexmlcollection(oWriter, "GXqueryErrors", sNameSpacePrefix, "Error", sNameSpacePrefix);
         }
         if ( gxTv_SdtGXquery_GetQueryByName_Output_Query != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") == 0 )
            {
               sNameSpacePrefix = "[*:nosend]" + "Knowledgebase";
            }
            else
            {
               sNameSpacePrefix = "Knowledgebase";
            }
            gxTv_SdtGXquery_GetQueryByName_Output_Query.writexml(oWriter, "Query", sNameSpacePrefix);
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// includeState is not read; each member is added only when it is not null, so a fresh object
      /// produces no properties.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_SdtGXquery_GetQueryByName_Output_Gxqueryerrors != null )
         {
            AddObjectProperty("GXqueryErrors", gxTv_SdtGXquery_GetQueryByName_Output_Gxqueryerrors, false);
         }
         if ( gxTv_SdtGXquery_GetQueryByName_Output_Query != null )
         {
            AddObjectProperty("Query", gxTv_SdtGXquery_GetQueryByName_Output_Query, false);
         }
      }
      /// <summary>
      /// Used only by XmlSerializer. Given the two item mappings, an item element named ErrorSDT is
      /// read as the compatibility subclass and one named Error as SdtErrorSDT. When writing, the
      /// element name is chosen by the item's runtime type.
      /// </summary>
      [  XmlArray( ElementName = "GXqueryErrors" ),    SoapElement( ElementName = "GXqueryErrors" )]
      [  XmlArrayItem( Type = typeof( gxTv_SdtGXquery_GetQueryByName_Output_Gxqueryerrors_SdtErrorSDT_80compatibility), ElementName = "ErrorSDT" , Namespace = "Knowledgebase" , IsNullable=false )]
      [  XmlArrayItem( Type = typeof( SdtErrorSDT), ElementName = "Error" , Namespace = "Knowledgebase" , IsNullable=false )]
      public GxObjectCollection gxTpr_Gxqueryerrors_GxObjectCollection
      {
         get {
            if ( gxTv_SdtGXquery_GetQueryByName_Output_Gxqueryerrors == null )
            {
               gxTv_SdtGXquery_GetQueryByName_Output_Gxqueryerrors = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
            }
            return (GxObjectCollection)gxTv_SdtGXquery_GetQueryByName_Output_Gxqueryerrors;
         }

         set {
            if ( gxTv_SdtGXquery_GetQueryByName_Output_Gxqueryerrors == null )
            {
               gxTv_SdtGXquery_GetQueryByName_Output_Gxqueryerrors = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
            }
            // After the setter runs, the field always holds the assigned value, including null.
            gxTv_SdtGXquery_GetQueryByName_Output_Gxqueryerrors = value;
         }

      }

     [SoapIgnore]
     [XmlIgnore]
     public GeneXus.Utils.IGxCollection gxTpr_Gxqueryerrors
     {
         get {
            if ( gxTv_SdtGXquery_GetQueryByName_Output_Gxqueryerrors == null )
            {
               gxTv_SdtGXquery_GetQueryByName_Output_Gxqueryerrors = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
            }
            return gxTv_SdtGXquery_GetQueryByName_Output_Gxqueryerrors ;
         }

         set {
            gxTv_SdtGXquery_GetQueryByName_Output_Gxqueryerrors = value;
         }

      }

      /// <summary>
      /// Makes writexml and ToJSON leave out the errors until a getter creates a new collection.
      /// </summary>
      public void gxTv_SdtGXquery_GetQueryByName_Output_Gxqueryerrors_SetNull()
      {
         gxTv_SdtGXquery_GetQueryByName_Output_Gxqueryerrors = null;
      }

      public bool gxTv_SdtGXquery_GetQueryByName_Output_Gxqueryerrors_IsNull()
      {
         if ( gxTv_SdtGXquery_GetQueryByName_Output_Gxqueryerrors == null )
         {
            return true ;
         }
         return false ;
      }

      [  SoapElement( ElementName = "Query" )]
      [  XmlElement( ElementName = "Query"   )]
      public SdtQuerySDT gxTpr_Query
      {
         // Creates an empty query on first read, so IsNull is the only check that does not create
         // one.
         get {
            if ( gxTv_SdtGXquery_GetQueryByName_Output_Query == null )
            {
               gxTv_SdtGXquery_GetQueryByName_Output_Query = new SdtQuerySDT(context);
            }
            return gxTv_SdtGXquery_GetQueryByName_Output_Query; }
         set {
            gxTv_SdtGXquery_GetQueryByName_Output_Query = value;
         }
      }

      public void gxTv_SdtGXquery_GetQueryByName_Output_Query_SetNull()
      {
         gxTv_SdtGXquery_GetQueryByName_Output_Query = null;
      }

      public bool gxTv_SdtGXquery_GetQueryByName_Output_Query_IsNull()
      {
         if ( gxTv_SdtGXquery_GetQueryByName_Output_Query == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Only resets the tag name; both members stay null, so a new output writes an empty element.
      /// </summary>
      public void initialize( )
      {
         sTagName = "";
      }

      /// <summary>
      /// An empty subclass that gives the "ErrorSDT" item element name its own type in the
      /// XmlArrayItem mapping above.
      /// </summary>
      public class gxTv_SdtGXquery_GetQueryByName_Output_Gxqueryerrors_SdtErrorSDT_80compatibility:SdtErrorSDT
      {}
   }
   /// <summary>
   /// Data contract view over the output SDT, with errors at order 0 and the query at order 1.
   /// </summary>
   [DataContract(Name = @"GXquery_GetQueryByName_Output", Namespace = "Knowledgebase")]
   public class SdtGXquery_GetQueryByName_Output_RESTInterface : GxGenericCollectionItem<SdtGXquery_GetQueryByName_Output>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGXquery_GetQueryByName_Output_RESTInterface( ) : base()
      {
      }

      public SdtGXquery_GetQueryByName_Output_RESTInterface( SdtGXquery_GetQueryByName_Output psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember(Name="GXqueryErrors", Order=0)]
      public GxGenericCollection<SdtErrorSDT_RESTInterface> gxTpr_Gxqueryerrors
      {
         get {
            // Each read wraps the SDT's collection, which the SDT getter creates when it is
            // missing.
            return new GxGenericCollection<SdtErrorSDT_RESTInterface>(sdt.gxTpr_Gxqueryerrors) ;
         }

         set {
            // Passes the SDT's existing collection to the incoming wrapper's LoadCollection and
            // does not replace the SDT's field.
            value.LoadCollection(sdt.gxTpr_Gxqueryerrors);
         }

      }

      [DataMember(Name="Query", Order=1)]
      public SdtQuerySDT_RESTInterface gxTpr_Query
      {
         get {
            // Each read wraps the SDT's current query, creating one if it is missing, so edits
            // through the wrapper reach the SDT.
            return new SdtQuerySDT_RESTInterface(sdt.gxTpr_Query) ;
         }

         set {
            sdt.gxTpr_Query = value.sdt;
         }

      }

      #endregion

       public SdtGXquery_GetQueryByName_Output sdt
       {
         get {
            return (SdtGXquery_GetQueryByName_Output)Sdt ;
         }

         set {
            Sdt = value;
         }

       }

       /// <summary>
       /// DataContractSerializer does not run constructors, so this creates the SDT before the
       /// member setters run.
       /// </summary>
       [OnDeserializing]
       void checkSdt( StreamingContext ctx )
       {
           if ( sdt == null )
           {
              sdt = new SdtGXquery_GetQueryByName_Output() ;
           }
       }
   }

}
