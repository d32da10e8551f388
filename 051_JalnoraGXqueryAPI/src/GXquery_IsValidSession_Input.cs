/*
 * Carries the request payload for a session-validity check, which is one nested context object,
 * and converts it to and from XML and JSON. SdtGXquery_IsValidSession_Input keeps the context in a
 * single field that stays null until the property is read, readxml fills it, or a caller assigns
 * it. Its readxml and writexml walk the element tree by hand, while ToXml and FromXml go through
 * XmlSerializer. SdtGXquery_IsValidSession_Input_RESTInterface wraps an instance for DataContract
 * serialization and forwards its one member to the wrapped object. Reading the context property
 * through either class creates the context, so a later writexml or ToJSON will then emit it.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.Search;
using System.Reflection;

namespace Jalnora.GXquery.API
{
   [XmlRoot(ElementName = "GXquery_IsValidSession_Input")]
   [XmlType(TypeName = "GXquery_IsValidSession_Input", Namespace = "Knowledgebase")]
   [XmlInclude(typeof(SdtContextSDT))]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtGXquery_IsValidSession_Input : GxUserType
   {
      /// <summary>
      /// Shared by every instance of this class; it is created empty on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// These fields are scratch state for readxml. readOk flags whether the current loop pass
      /// matched a known child, nOutParmCount counts the passes, and sTagName holds the element
      /// name that ends the loop.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string sTagName;
      protected Assembly constructorCallingAssembly ;

      public SdtGXquery_IsValidSession_Input( )
      {
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      public SdtGXquery_IsValidSession_Input( IGxContext context )
      {
         // The stored context is passed to any SdtContextSDT this instance creates later, in
         // readxml or in the property getter.
         this.context = context;
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// Returns the string mapped to value, or null when the key is absent. A null value throws,
      /// because Hashtable rejects null keys.
      /// </summary>
      public override String JsonMap( String value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value];
      }

      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string xml;
         // Serializes into memory, rewinds the stream to position 0 and reads it back as text.
         // When includeHeader is false the XML declaration is omitted, and the empty prefix binds
         // sNameSpace as the default namespace.
         XmlSerializer xmlSer = new XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         XmlWriterSettings s = new XmlWriterSettings();
         s.OmitXmlDeclaration = !includeHeader;
         XmlWriter w = XmlWriter.Create(stream, s);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add("", sNameSpace);
         xmlSer.Serialize(w, this, ns);
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sr = new System.IO.StreamReader(stream);
         xml = sr.ReadToEnd();
         stream.Close();
         return xml;
      }

      public override void FromXml(string s, string name)
      {
         // Blank or whitespace-only input leaves this instance unchanged; null input throws at
         // Trim.
         if (s.Trim().Length == 0)
            return;
         SdtGXquery_IsValidSession_Input deserialized;
         // Deserializes into a separate instance and then assigns that instance's context
         // reference here. The copy goes through the getter, so even when the element is missing
         // this object ends up holding a non-null context.
         XmlSerializer xmlSer = new XmlSerializer(this.GetType(), "Knowledgebase");
         using (System.IO.StringReader stringReader = new System.IO.StringReader(s))
         {
            deserialized = (SdtGXquery_IsValidSession_Input)(xmlSer.Deserialize(stringReader));
         }
         SdtGXquery_IsValidSession_Input sdt = this;
         sdt.gxTpr_Gxquerycontext = deserialized.gxTpr_Gxquerycontext;
      }

      public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
      {
         short nRet = 1;
         // The name of the current element marks where the loop stops. An element whose IsSimple
         // is nonzero returns 1 at once and leaves the context untouched.
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            nRet = oReader.Read();
            nOutParmCount = 0;
            // The loop continues while the node name differs from sTagName or the node type is 1,
            // and only as long as nRet stays positive.
            while ((StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1) && (nRet > 0))
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "GXqueryContext") )
               {
                  if ( gxTv_SdtGXquery_IsValidSession_Input_Gxquerycontext == null )
                  {
                     gxTv_SdtGXquery_IsValidSession_Input_Gxquerycontext = new SdtContextSDT( context);
                  }
                  // The nested reader runs only for a non-simple element or one that has
                  // attributes. Otherwise the freshly created context keeps its defaults, and the
                  // element still counts as read because nRet is still positive.
                  if ( oReader.IsSimple == 0 || 0 < oReader.AttributeCount )
                  {
                     nRet = gxTv_SdtGXquery_IsValidSession_Input_Gxquerycontext.readxml(oReader, "GXqueryContext");
                  }
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount + 1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
                  // An unrecognised child ends the loop with the negated pass count, so an unknown
                  // element on the second pass returns -2. The appended message names the outer
                  // tag.
                  nRet = (short)(nOutParmCount*-1);
               }
            }
         }
         return nRet ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
      {
         writexml( oWriter,  sName,  sNameSpace,  true);
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
      {
         String sChildNameSpace ;
         // A blank name or namespace falls back to GXquery_IsValidSession_Input and Knowledgebase
         // respectively.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "GXquery_IsValidSession_Input";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "Knowledgebase";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with the ten-character [*:nosend] marker has the marker
         // stripped and gets no xmlns attribute. For example, [*:nosend]Knowledgebase has length
         // 23; 23 minus 10 keeps the last 13 characters, giving Knowledgebase.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") == 0 )
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         else
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         if ( gxTv_SdtGXquery_IsValidSession_Input_Gxquerycontext != null )
         {
            // If this element is in Knowledgebase, the child gets the [*:nosend] form so it
            // repeats no xmlns. Any other outer namespace makes the child declare Knowledgebase
            // itself.
            if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") == 0 )
            {
               sChildNameSpace = "[*:nosend]Knowledgebase";
            }
            else
            {
               sChildNameSpace = "Knowledgebase";
            }
            gxTv_SdtGXquery_IsValidSession_Input_Gxquerycontext.writexml(oWriter, "GXqueryContext", sChildNameSpace);
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState )
      {
         // A null context adds no GXqueryContext property at all.
         if ( gxTv_SdtGXquery_IsValidSession_Input_Gxquerycontext != null )
         {
            AddObjectProperty("GXqueryContext", gxTv_SdtGXquery_IsValidSession_Input_Gxquerycontext, false);
         }
      }

      [  SoapElement( ElementName = "GXqueryContext" )]
      [  XmlElement( ElementName = "GXqueryContext"   )]
      public SdtContextSDT gxTpr_Gxquerycontext
      {
         get {
            // The first read creates the context, so from then on IsNull returns false.
            if ( gxTv_SdtGXquery_IsValidSession_Input_Gxquerycontext == null )
            {
               gxTv_SdtGXquery_IsValidSession_Input_Gxquerycontext = new SdtContextSDT(context);
            }
            return gxTv_SdtGXquery_IsValidSession_Input_Gxquerycontext ;
         }
         set {
            gxTv_SdtGXquery_IsValidSession_Input_Gxquerycontext = value;
         }
      }

      public void gxTv_SdtGXquery_IsValidSession_Input_Gxquerycontext_SetNull()
      {
         gxTv_SdtGXquery_IsValidSession_Input_Gxquerycontext = null;
      }

      public bool gxTv_SdtGXquery_IsValidSession_Input_Gxquerycontext_IsNull()
      {
         if (gxTv_SdtGXquery_IsValidSession_Input_Gxquerycontext == null)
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

      protected SdtContextSDT gxTv_SdtGXquery_IsValidSession_Input_Gxquerycontext=null ;
   }

   [DataContract(Name = @"GXquery_IsValidSession_Input", Namespace = "Knowledgebase")]
   public class SdtGXquery_IsValidSession_Input_RESTInterface : GxGenericCollectionItem<SdtGXquery_IsValidSession_Input>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGXquery_IsValidSession_Input_RESTInterface( ) : base()
      {
      }

      public SdtGXquery_IsValidSession_Input_RESTInterface( SdtGXquery_IsValidSession_Input psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "GXqueryContext" , Order = 0 )]
      public SdtContextSDT_RESTInterface gxTpr_Gxquerycontext
      {
         get {
            // Each get builds a new wrapper around the underlying context, creating that context
            // if it is absent. The setter stores value.sdt, so assigning null throws.
            return new SdtContextSDT_RESTInterface(sdt.gxTpr_Gxquerycontext) ;
         }
         set {
            sdt.gxTpr_Gxquerycontext = value.sdt;
         }
      }

      public SdtGXquery_IsValidSession_Input sdt
      {
         get {
            return (SdtGXquery_IsValidSession_Input)Sdt ;
         }
         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so this creates the wrapped
      /// instance before member setters write into sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGXquery_IsValidSession_Input() ;
         }
      }
   }
}
