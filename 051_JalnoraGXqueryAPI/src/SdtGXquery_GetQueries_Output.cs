/*
 * Holds two optional collections, one of error items and one of query items, and converts itself
 * to and from XML and JSON. ToXml and FromXml use the .NET XmlSerializer, driven by the attributes
 * on the GxObjectCollection properties. readxml and writexml walk a GXXMLReader or GXXMLWriter
 * element by element and hand each collection to its own readxmlcollection or writexmlcollection.
 * All paths share the two collection fields. The typed getters create a collection on first read,
 * while SetNull, IsNull, the writers and ToJSON treat a null field as "absent". readxml keeps its
 * progress in sTagName, readOk and nOutParmCount, which are reset at the start of each call.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using System.Reflection;
using System.ServiceModel;
namespace Jalnora.GXquery.API
{
   [XmlType(TypeName =  "GXquery_GetQueries_Output" , Namespace =  "Knowledgebase" )]
   [XmlInclude(typeof(SdtErrorSDT))]
   [XmlInclude(typeof(SdtQuerySDT))]
   [Serializable]
   [XmlRoot(ElementName = "GXquery_GetQueries_Output")]
   [XmlSerializerFormat]
   public class SdtGXquery_GetQueries_Output : GxUserType
   {
      /// <summary>
      /// Parameterless constructor; the XmlSerializer in FromXml creates its temporary instance
      /// through it. It does not assign context, so collections created later on that instance get
      /// whatever context the base type holds.
      /// </summary>
      public SdtGXquery_GetQueries_Output( )
      {
         /* Constructor for serialization */
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         // initialize only clears sTagName; both collection fields keep their null initializers
         // until first accessed.
         initialize();
      }

      public SdtGXquery_GetQueries_Output( IGxContext context )
      {
         this.context = context;
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// The static table is created empty on first use and is shared by every instance. A key with
      /// no entry returns null from the Hashtable indexer.
      /// </summary>
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (String)(mapper[value]) ;
      }

      /// <summary>
      /// Serializes the whole object with XmlSerializer, binding sNameSpace to the empty prefix so
      /// it becomes the default namespace. includeHeader decides whether the XML declaration is
      /// written.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         String sXMLValue;
         System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream ms = new System.IO.MemoryStream();
         System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(ms, new System.Xml.XmlWriterSettings() { OmitXmlDeclaration = !includeHeader });
         XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         ns.Add("", sNameSpace);
         xs.Serialize(writer, this, ns);
         // The serializer leaves the stream positioned at its end, so it is rewound before being
         // read back into a string.
         ms.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sr = new System.IO.StreamReader(ms);
         sXMLValue = sr.ReadToEnd();
         ms.Close();
         return sXMLValue;
      }

      /// <summary>
      /// Blank or whitespace-only input returns early and leaves both collections as they were.
      /// </summary>
      public override void FromXml( string s ,  string name )
      {
         if ( s.Trim().Length == 0 )
         {
            return  ;
         }
         SdtGXquery_GetQueries_Output obj;
         // The type is deserialized with the fixed "Knowledgebase" namespace, whatever the name
         // argument says.
         System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), "Knowledgebase");
         System.IO.StringReader sr = new System.IO.StringReader(s);
         obj = (SdtGXquery_GetQueries_Output)serializer.Deserialize(sr);
         sr.Close();
         // The copies go through the interface getters, which create a collection when the parsed
         // one is missing. After a non-blank FromXml, both fields are therefore non-null, even if
         // the XML had no such element.
         this.gxTpr_Gxqueryerrors = obj.gxTpr_Gxqueryerrors;
         this.gxTpr_Queries = obj.gxTpr_Queries;
      }

      /// <summary>
      /// Returns a positive value on success. When a child element is not recognized, it returns
      /// minus the number of loop passes made so far. The loop runs until the reader is back on the
      /// closing tag with the starting element's name (a start element with that name does not stop
      /// it), or until a read returns a count of zero or less.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
      {
         short gxtv_Count = 1;
         sTagName = oReader.Name;
         // Children are read only when IsSimple is 0. Otherwise the method returns 1 and no field
         // changes.
         if ( oReader.IsSimple == 0 )
         {
            gxtv_Count = oReader.Read();
            nOutParmCount = 0;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( gxtv_Count > 0 ) )
            {
               readOk = 0;
               // Both name checks run in the same pass. If GXqueryErrors is followed directly by
               // Queries, one pass consumes both elements and counts once in nOutParmCount.
               if ( StringUtil.StrCmp2( oReader.LocalName , "GXqueryErrors" ) )
               {
                  if ( gxTv_SdtGXquery_GetQueries_Output_Gxqueryerrors == null )
                  {
                     gxTv_SdtGXquery_GetQueries_Output_Gxqueryerrors = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
                  }
                  // When the element has no content, readxmlcollection is skipped and gxtv_Count
                  // keeps the earlier positive read result. The element then counts as read,
                  // leaving a created but empty collection.
                  if ( oReader.IsSimple == 0 )
                  {
                     gxtv_Count = (short)(gxTv_SdtGXquery_GetQueries_Output_Gxqueryerrors.readxmlcollection(oReader, "GXqueryErrors", "Error"));
                  }
                  if ( gxtv_Count > 0 )
                  {
                     readOk = 1;
                  }
                  // The reader is advanced past the collection so the next check or pass sees the
                  // following sibling.
                  gxtv_Count = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName , "Queries" ) )
               {
                  if ( gxTv_SdtGXquery_GetQueries_Output_Queries == null )
                  {
                     gxTv_SdtGXquery_GetQueries_Output_Queries = new GxObjectCollection( context, "QuerySDT", "Knowledgebase", "SdtQuerySDT", "Jalnora.GXquery.API");
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     gxtv_Count = (short)(gxTv_SdtGXquery_GetQueries_Output_Queries.readxmlcollection(oReader, "Queries", "Query"));
                  }
                  if ( gxtv_Count > 0 )
                  {
                     readOk = 1;
                  }
                  gxtv_Count = oReader.Read();
               }
               // Example: if the first two passes succeed and the third meets an unknown element,
               // nOutParmCount becomes 3 and gxtv_Count becomes -3. That ends the loop and is
               // returned, and "Error reading " plus the tag name is appended to
               // context.sSOAPErrMsg.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  gxtv_Count = (short)(nOutParmCount*-1);
               }
            }
         }
         return gxtv_Count ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// sIncludeState does not change the output. A null collection writes no element at all.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
      {
         string sChildNameSpace ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "GXquery_GetQueries_Output";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "Knowledgebase";
         }
         oWriter.WriteStartElement(sName);
         // A namespace beginning with the 10-character marker "[*:nosend]" suppresses the xmlns
         // attribute and has the marker removed. For example, "[*:nosend]Knowledgebase" writes no
         // xmlns, and sNameSpace continues as "Knowledgebase".
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         if ( gxTv_SdtGXquery_GetQueries_Output_Gxqueryerrors != null )
         {
            // When the parent is already in "Knowledgebase", children get the marker so they do
            // not repeat the same xmlns. Otherwise each child declares "Knowledgebase" itself.
            if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") == 0 )
            {
               sChildNameSpace = "[*:nosend]" + "Knowledgebase";
            }
            else
            {
               sChildNameSpace = "Knowledgebase";
            }
            gxTv_SdtGXquery_GetQueries_Output_Gxqueryerrors.writexmlcollection(oWriter, "GXqueryErrors", sChildNameSpace, "Error", sChildNameSpace);
         }
         if ( gxTv_SdtGXquery_GetQueries_Output_Queries != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") == 0 )
            {
               sChildNameSpace = "[*:nosend]" + "Knowledgebase";
            }
            else
            {
               sChildNameSpace = "Knowledgebase";
            }
            gxTv_SdtGXquery_GetQueries_Output_Queries.writexmlcollection(oWriter, "Queries", sChildNameSpace, "Query", sChildNameSpace);
         }
         oWriter.WriteEndElement();
         return  ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Only non-null collections become JSON properties. After SetNull, the key is left out
      /// rather than written empty.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         if ( gxTv_SdtGXquery_GetQueries_Output_Gxqueryerrors != null )
         {
            AddObjectProperty("GXqueryErrors", gxTv_SdtGXquery_GetQueries_Output_Gxqueryerrors, false);
         }
         if ( gxTv_SdtGXquery_GetQueries_Output_Queries != null )
         {
            AddObjectProperty("Queries", gxTv_SdtGXquery_GetQueries_Output_Queries, false);
         }
         return  ;
      }

      /// <summary>
      /// XML-serializer view of the error list. Items are written as "Error", and items named
      /// either "Error" or "ErrorSDT" are accepted, the latter through the empty compatibility
      /// subclass. The getter never returns null.
      /// </summary>
      [ SoapElement( ElementName = "GXqueryErrors" )]
      [ XmlArray( ElementName = "GXqueryErrors"  )]
      [ XmlArrayItem(Type=typeof( SdtErrorSDT ), ElementName = "Error"  , Namespace = "Knowledgebase"  , IsNullable=false)]
      [XmlArrayItem(Type=typeof( gxTv_SdtGXquery_GetQueries_Output_Gxqueryerrors_SdtErrorSDT_80compatibility ), ElementName = "ErrorSDT"  , Namespace = "Knowledgebase"  , IsNullable=false)]
      public GxObjectCollection gxTpr_Gxqueryerrors_GxObjectCollection
      {
         get {
            if ( gxTv_SdtGXquery_GetQueries_Output_Gxqueryerrors == null )
            {
               gxTv_SdtGXquery_GetQueries_Output_Gxqueryerrors = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
            }
            return (GxObjectCollection)gxTv_SdtGXquery_GetQueries_Output_Gxqueryerrors ;
         }

         set {
            if ( gxTv_SdtGXquery_GetQueries_Output_Gxqueryerrors == null )
            {
               gxTv_SdtGXquery_GetQueries_Output_Gxqueryerrors = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
            }
            gxTv_SdtGXquery_GetQueries_Output_Gxqueryerrors =  value ;
         }

      }

      /// <summary>
      /// Hidden from XmlSerializer. The getter creates the collection on first read, so callers can
      /// add items directly. The setter stores null as given, which IsNull then reports.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public IGxCollection gxTpr_Gxqueryerrors
      {
         get {
            if ( gxTv_SdtGXquery_GetQueries_Output_Gxqueryerrors == null )
            {
               gxTv_SdtGXquery_GetQueries_Output_Gxqueryerrors = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
            }
            return gxTv_SdtGXquery_GetQueries_Output_Gxqueryerrors ;
         }

         set {
            gxTv_SdtGXquery_GetQueries_Output_Gxqueryerrors = value;
         }

      }

      /// <summary>
      /// After this, writexml and ToJSON omit GXqueryErrors. Any later read through a getter
      /// recreates an empty collection.
      /// </summary>
      public void gxTv_SdtGXquery_GetQueries_Output_Gxqueryerrors_SetNull()
      {
         gxTv_SdtGXquery_GetQueries_Output_Gxqueryerrors = null;
         return  ;
      }

      public bool gxTv_SdtGXquery_GetQueries_Output_Gxqueryerrors_IsNull( )
      {
         if ( gxTv_SdtGXquery_GetQueries_Output_Gxqueryerrors == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Same pattern as the error list, but for queries: items are written as "Query", and
      /// "QuerySDT" is also accepted when reading.
      /// </summary>
      [ SoapElement( ElementName = "Queries" )]
      [ XmlArray( ElementName = "Queries"  )]
      [ XmlArrayItem(Type=typeof( SdtQuerySDT ), ElementName = "Query"  , Namespace = "Knowledgebase"  , IsNullable=false)]
      [XmlArrayItem(Type=typeof( gxTv_SdtGXquery_GetQueries_Output_Queries_SdtQuerySDT_80compatibility ), ElementName = "QuerySDT"  , Namespace = "Knowledgebase"  , IsNullable=false)]
      public GxObjectCollection gxTpr_Queries_GxObjectCollection
      {
         get {
            if ( gxTv_SdtGXquery_GetQueries_Output_Queries == null )
            {
               gxTv_SdtGXquery_GetQueries_Output_Queries = new GxObjectCollection( context, "QuerySDT", "Knowledgebase", "SdtQuerySDT", "Jalnora.GXquery.API");
            }
            return (GxObjectCollection)gxTv_SdtGXquery_GetQueries_Output_Queries ;
         }

         set {
            if ( gxTv_SdtGXquery_GetQueries_Output_Queries == null )
            {
               gxTv_SdtGXquery_GetQueries_Output_Queries = new GxObjectCollection( context, "QuerySDT", "Knowledgebase", "SdtQuerySDT", "Jalnora.GXquery.API");
            }
            gxTv_SdtGXquery_GetQueries_Output_Queries =  value ;
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public IGxCollection gxTpr_Queries
      {
         get {
            if ( gxTv_SdtGXquery_GetQueries_Output_Queries == null )
            {
               gxTv_SdtGXquery_GetQueries_Output_Queries = new GxObjectCollection( context, "QuerySDT", "Knowledgebase", "SdtQuerySDT", "Jalnora.GXquery.API");
            }
            return gxTv_SdtGXquery_GetQueries_Output_Queries ;
         }

         set {
            gxTv_SdtGXquery_GetQueries_Output_Queries = value;
         }

      }

      /// <summary>
      /// Clears the query list so writexml and ToJSON skip it. The next getter call replaces it
      /// with a new empty collection.
      /// </summary>
      public void gxTv_SdtGXquery_GetQueries_Output_Queries_SetNull()
      {
         gxTv_SdtGXquery_GetQueries_Output_Queries = null;
         return  ;
      }

      public bool gxTv_SdtGXquery_GetQueries_Output_Queries_IsNull( )
      {
         if ( gxTv_SdtGXquery_GetQueries_Output_Queries == null )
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

      /// <summary>
      /// These subclasses have no members. Their only purpose is to let the XmlArrayItem attributes
      /// map the alternate element names to the item types.
      /// </summary>
      public class gxTv_SdtGXquery_GetQueries_Output_Gxqueryerrors_SdtErrorSDT_80compatibility:SdtErrorSDT {}
      public class gxTv_SdtGXquery_GetQueries_Output_Queries_SdtQuerySDT_80compatibility:SdtQuerySDT {}

      #region Json
      private static System.Collections.Hashtable mapper;
      /// <summary>
      /// readOk, nOutParmCount and sTagName are working state for readxml: they are reset when a
      /// read starts and are meaningful only during that call.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string sTagName;
      protected Assembly constructorCallingAssembly;
      /// <summary>
      /// The ObjectCollection attribute records the item type of the interface-typed field.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
      protected IGxCollection gxTv_SdtGXquery_GetQueries_Output_Gxqueryerrors=null ;
      [ObjectCollection(ItemType=typeof( SdtQuerySDT ))]
      protected IGxCollection gxTv_SdtGXquery_GetQueries_Output_Queries=null ;
      #endregion
   }

}
