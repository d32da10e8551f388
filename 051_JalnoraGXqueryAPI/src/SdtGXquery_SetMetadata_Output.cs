/*
 * Holds an output context object and a collection of error items, and converts them to and from
 * XML and JSON the same way as the other output types. ToXml and FromXml go through XmlSerializer,
 * and readxml and writexml walk a GXXMLReader or GXXMLWriter. The context object is read and
 * written through its own readxml and writexml, and the error list through readxmlcollection and
 * writexmlcollection. A second class wraps an instance for data-contract (REST) serialization. Its
 * properties build wrapper views over the wrapped object's members, and it creates an instance
 * before deserialization so the property setters have a target.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace Jalnora.GXquery.API
{
   [XmlType(TypeName =  "GXquery_SetMetadata_Output" , Namespace =  "Knowledgebase" )]
   [XmlInclude(typeof(SdtContextSDT))]
   [XmlInclude(typeof(SdtErrorSDT))]
   [Serializable]
   [XmlRoot(ElementName = "GXquery_SetMetadata_Output")]
   [XmlSerializerFormat]
   public class SdtGXquery_SetMetadata_Output : GxUserType
   {
      /// <summary>
      /// XmlSerializer creates instances through this constructor. context is not assigned here, so
      /// members created later receive whatever context the base type holds.
      /// </summary>
      public SdtGXquery_SetMetadata_Output( )
      {
         /* Constructor for serialization */
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      public SdtGXquery_SetMetadata_Output( IGxContext context )
      {
         this.context = context;
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// The static table starts empty and is shared by all instances, so an unknown key yields
      /// null.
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
      /// includeHeader controls the XML declaration. sNameSpace becomes the default namespace
      /// through the empty prefix.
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
         // Rewinds the stream so the serialized text can be read back from the start.
         ms.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sr = new System.IO.StreamReader(ms);
         sXMLValue = sr.ReadToEnd();
         ms.Close();
         return sXMLValue;
      }

      /// <summary>
      /// Blank input is ignored and leaves both members unchanged.
      /// </summary>
      public override void FromXml( string s ,  string name )
      {
         if ( s.Trim().Length == 0 )
         {
            return  ;
         }
         SdtGXquery_SetMetadata_Output obj;
         System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), "Knowledgebase");
         System.IO.StringReader sr = new System.IO.StringReader(s);
         obj = (SdtGXquery_SetMetadata_Output)serializer.Deserialize(sr);
         sr.Close();
         // The assignments read through the getters of the parsed object, which create a missing
         // context or error list. Both fields are therefore set after a non-blank FromXml.
         this.gxTpr_Gxquerycontextout = obj.gxTpr_Gxquerycontextout;
         this.gxTpr_Gxqueryerrors = obj.gxTpr_Gxqueryerrors;
      }

      /// <summary>
      /// Returns 1 for a simple element, a positive read count on success, or minus the number of
      /// passes when an element is not recognized. For example, a failure in the second pass
      /// returns -2 and appends "Error reading " plus the tag to context.sSOAPErrMsg.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
      {
         short gxtv_Count = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            gxtv_Count = oReader.Read();
            nOutParmCount = 0;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( gxtv_Count > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2( oReader.LocalName , "GXqueryContextOut" ) )
               {
                  if ( gxTv_SdtGXquery_SetMetadata_Output_Gxquerycontextout == null )
                  {
                     gxTv_SdtGXquery_SetMetadata_Output_Gxquerycontextout = new SdtContextSDT( this.context);
                  }
                  // Unlike the error list, the context object is also read when the element is
                  // simple but has attributes, so data carried only in attributes reaches its
                  // readxml.
                  if ( oReader.IsSimple == 0 || oReader.AttributeCount > 0 )
                  {
                     // The nested readxml consumes the whole GXqueryContextOut element. A zero or
                     // negative result leaves readOk at 0 and ends the loop with a negative count.
                     gxtv_Count = gxTv_SdtGXquery_SetMetadata_Output_Gxquerycontextout.readxml(oReader, "GXqueryContextOut");
                  }
                  if ( gxtv_Count > 0 )
                  {
                     readOk = 1;
                  }
                  gxtv_Count = oReader.Read();
               }
               // Checked in the same pass as GXqueryContextOut, so a context element followed
               // directly by GXqueryErrors is consumed in one pass.
               if ( StringUtil.StrCmp2( oReader.LocalName , "GXqueryErrors" ) )
               {
                  if ( gxTv_SdtGXquery_SetMetadata_Output_Gxqueryerrors == null )
                  {
                     gxTv_SdtGXquery_SetMetadata_Output_Gxqueryerrors = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
                  }
                  // An empty GXqueryErrors element is not read as a collection. The previous
                  // positive count still marks it as read, leaving an empty list.
                  if ( oReader.IsSimple == 0 )
                  {
                     gxtv_Count = (short)(gxTv_SdtGXquery_SetMetadata_Output_Gxqueryerrors.readxmlcollection(oReader, "GXqueryErrors", "Error"));
                  }
                  if ( gxtv_Count > 0 )
                  {
                     readOk = 1;
                  }
                  gxtv_Count = oReader.Read();
               }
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
      /// Null members are left out of the output. Blank name or namespace fall back to the type's
      /// defaults.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
      {
         string sChildNameSpace ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "GXquery_SetMetadata_Output";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "Knowledgebase";
         }
         oWriter.WriteStartElement(sName);
         // The "[*:nosend]" prefix, 10 characters long, means the caller has already declared this
         // namespace. No xmlns is written, and the prefix is removed before comparing with
         // "Knowledgebase".
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         if ( gxTv_SdtGXquery_SetMetadata_Output_Gxquerycontextout != null )
         {
            // Children in the same namespace as the parent get the prefix so they do not repeat
            // the declaration.
            if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") == 0 )
            {
               sChildNameSpace = "[*:nosend]" + "Knowledgebase";
            }
            else
            {
               sChildNameSpace = "Knowledgebase";
            }
            // The context object writes its own element and subtree, and receives the adjusted
            // child namespace.
            gxTv_SdtGXquery_SetMetadata_Output_Gxquerycontextout.writexml(oWriter, "GXqueryContextOut", sChildNameSpace);
         }
         if ( gxTv_SdtGXquery_SetMetadata_Output_Gxqueryerrors != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") == 0 )
            {
               sChildNameSpace = "[*:nosend]" + "Knowledgebase";
            }
            else
            {
               sChildNameSpace = "Knowledgebase";
            }
            gxTv_SdtGXquery_SetMetadata_Output_Gxqueryerrors.writexmlcollection(oWriter, "GXqueryErrors", sChildNameSpace, "Error", sChildNameSpace);
         }
         oWriter.WriteEndElement();
         return  ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Each member becomes a JSON property only when its field is non-null.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         if ( gxTv_SdtGXquery_SetMetadata_Output_Gxquerycontextout != null )
         {
            AddObjectProperty("GXqueryContextOut", gxTv_SdtGXquery_SetMetadata_Output_Gxquerycontextout, false);
         }
         if ( gxTv_SdtGXquery_SetMetadata_Output_Gxqueryerrors != null )
         {
            AddObjectProperty("GXqueryErrors", gxTv_SdtGXquery_SetMetadata_Output_Gxqueryerrors, false);
         }
         return  ;
      }

      /// <summary>
      /// A single child element rather than a list. The getter creates an SdtContextSDT with this
      /// object's context on first read, so it never returns null.
      /// </summary>
      [ SoapElement( ElementName = "GXqueryContextOut" )]
      [ XmlElement( ElementName = "GXqueryContextOut"   )]
      public SdtContextSDT gxTpr_Gxquerycontextout
      {
         get {
            if ( gxTv_SdtGXquery_SetMetadata_Output_Gxquerycontextout == null )
            {
               gxTv_SdtGXquery_SetMetadata_Output_Gxquerycontextout = new SdtContextSDT(context);
            }
            return gxTv_SdtGXquery_SetMetadata_Output_Gxquerycontextout ;
         }

         set {
            gxTv_SdtGXquery_SetMetadata_Output_Gxquerycontextout = value;
         }

      }

      /// <summary>
      /// Makes writexml and ToJSON leave out GXqueryContextOut until a getter recreates it.
      /// </summary>
      public void gxTv_SdtGXquery_SetMetadata_Output_Gxquerycontextout_SetNull()
      {
         gxTv_SdtGXquery_SetMetadata_Output_Gxquerycontextout = null;
         return  ;
      }

      public bool gxTv_SdtGXquery_SetMetadata_Output_Gxquerycontextout_IsNull( )
      {
         if ( gxTv_SdtGXquery_SetMetadata_Output_Gxquerycontextout == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Items are written as "Error", and "ErrorSDT" items are also accepted through the
      /// compatibility subclass. The getter always returns a collection.
      /// </summary>
      [ SoapElement( ElementName = "GXqueryErrors" )]
      [ XmlArray( ElementName = "GXqueryErrors"  )]
      [ XmlArrayItem(Type=typeof( SdtErrorSDT ), ElementName = "Error"  , Namespace = "Knowledgebase"  , IsNullable=false)]
      [XmlArrayItem(Type=typeof( gxTv_SdtGXquery_SetMetadata_Output_Gxqueryerrors_SdtErrorSDT_80compatibility ), ElementName = "ErrorSDT"  , Namespace = "Knowledgebase"  , IsNullable=false)]
      public GxObjectCollection gxTpr_Gxqueryerrors_GxObjectCollection
      {
         get {
            if ( gxTv_SdtGXquery_SetMetadata_Output_Gxqueryerrors == null )
            {
               gxTv_SdtGXquery_SetMetadata_Output_Gxqueryerrors = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
            }
            return (GxObjectCollection)gxTv_SdtGXquery_SetMetadata_Output_Gxqueryerrors ;
         }

         set {
            if ( gxTv_SdtGXquery_SetMetadata_Output_Gxqueryerrors == null )
            {
               gxTv_SdtGXquery_SetMetadata_Output_Gxqueryerrors = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
            }
            gxTv_SdtGXquery_SetMetadata_Output_Gxqueryerrors =  value ;
         }

      }

      /// <summary>
      /// Hidden from XmlSerializer. The getter creates the list on demand, and the setter accepts
      /// null, which IsNull reports.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public IGxCollection gxTpr_Gxqueryerrors
      {
         get {
            if ( gxTv_SdtGXquery_SetMetadata_Output_Gxqueryerrors == null )
            {
               gxTv_SdtGXquery_SetMetadata_Output_Gxqueryerrors = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
            }
            return gxTv_SdtGXquery_SetMetadata_Output_Gxqueryerrors ;
         }

         set {
            gxTv_SdtGXquery_SetMetadata_Output_Gxqueryerrors = value;
         }

      }

      public void gxTv_SdtGXquery_SetMetadata_Output_Gxqueryerrors_SetNull()
      {
         gxTv_SdtGXquery_SetMetadata_Output_Gxqueryerrors = null;
         return  ;
      }

      public bool gxTv_SdtGXquery_SetMetadata_Output_Gxqueryerrors_IsNull( )
      {
         if ( gxTv_SdtGXquery_SetMetadata_Output_Gxqueryerrors == null )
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

      public class gxTv_SdtGXquery_SetMetadata_Output_Gxqueryerrors_SdtErrorSDT_80compatibility:SdtErrorSDT {}

      #region Json
      /// <summary>
      /// mapper is static and therefore shared by every instance of this type.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      protected short readOk;
      protected short nOutParmCount;
      protected string sTagName;
      protected Assembly constructorCallingAssembly;
      [ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
      protected IGxCollection gxTv_SdtGXquery_SetMetadata_Output_Gxqueryerrors=null ;
      /// <summary>
      /// Stays null until a getter, readxml or FromXml creates or assigns it.
      /// </summary>
      protected SdtContextSDT gxTv_SdtGXquery_SetMetadata_Output_Gxquerycontextout=null ;
      #endregion
   }

   /// <summary>
   /// The data contract uses the same name and namespace as the XML type. IRequiresSessionState is
   /// the ASP.NET marker interface that requests read-write session state.
   /// </summary>
   [DataContract(Name = @"GXquery_SetMetadata_Output", Namespace = "Knowledgebase")]
   public class SdtGXquery_SetMetadata_Output_RESTInterface : GxGenericCollectionItem<SdtGXquery_SetMetadata_Output>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGXquery_SetMetadata_Output_RESTInterface( ) : base()
      {
      }

      public SdtGXquery_SetMetadata_Output_RESTInterface( SdtGXquery_SetMetadata_Output psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      /// <summary>
      /// Each get wraps the current context object in a new wrapper. Because the sdt getter creates
      /// it on demand, the wrapper always has an object. The setter stores the wrapped object of
      /// the value passed in. Order fixes this member first and the errors second.
      /// </summary>
      [DataMember( Name = "GXqueryContextOut", Order = 0)]
      public  SdtContextSDT_RESTInterface gxTpr_Gxquerycontextout
      {
         get {
            return new SdtContextSDT_RESTInterface(sdt.gxTpr_Gxquerycontextout) ;
         }

         set {
            sdt.gxTpr_Gxquerycontextout = value.sdt;
         }

      }

      /// <summary>
      /// The getter builds a new generic collection over the current error list. The setter passes
      /// sdt's error list to value.LoadCollection rather than replacing the field.
      /// </summary>
      [DataMember( Name = "GXqueryErrors", Order = 1)]
      public GxGenericCollection<SdtErrorSDT_RESTInterface> gxTpr_Gxqueryerrors
      {
         get {
            return new GxGenericCollection<SdtErrorSDT_RESTInterface>(sdt.gxTpr_Gxqueryerrors);
         }

         set {
            value.LoadCollection(sdt.gxTpr_Gxqueryerrors);
         }

      }


      #endregion
      /// <summary>
      /// Typed view of the object held by the base class. Every REST property reads and writes
      /// through it.
      /// </summary>
      public SdtGXquery_SetMetadata_Output sdt
      {
         get {
            return (SdtGXquery_SetMetadata_Output)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// The data-contract serializer does not run constructors, so sdt could be null when member
      /// setters run. This hook runs before any member is set and supplies a default instance.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGXquery_SetMetadata_Output() ;
         }
      }

   }
}
