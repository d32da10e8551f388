/*
 * Carries the response of a session-validity check, which is a list of error items plus a boolean,
 * and converts it to and from XML and JSON. SdtGXquery_IsValidSession_Output keeps the errors in a
 * collection field created on first access and keeps the flag in a plain bool. Its readxml and
 * writexml walk elements by hand, while ToXml and FromXml go through XmlSerializer. Two properties
 * expose the same error field: one typed GxObjectCollection, which XmlSerializer uses, and one
 * typed IGxCollection, which it ignores. SdtGXquery_IsValidSession_Output_RESTInterface wraps an
 * instance for DataContract serialization and forwards both members to it.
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
   [XmlRoot(ElementName = "GXquery_IsValidSession_Output")]
   [XmlType(TypeName = "GXquery_IsValidSession_Output", Namespace = "Knowledgebase")]
   [XmlInclude(typeof(SdtErrorSDT))]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtGXquery_IsValidSession_Output : GxUserType
   {
      /// <summary>
      /// Shared by every instance of this class; it is created empty on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// These fields are scratch state for readxml: a per-pass match flag, a pass counter, and the
      /// element name that ends the loop.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string sTagName;
      protected Assembly constructorCallingAssembly ;
      /// <summary>
      /// Stays null until it is accessed or read. It is then created as a GxObjectCollection of
      /// ErrorSDT items in the Knowledgebase namespace.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
      protected IGxCollection gxTv_SdtGXquery_IsValidSession_Output_Gxqueryerrors=null ;

      public SdtGXquery_IsValidSession_Output( )
      {
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      public SdtGXquery_IsValidSession_Output( IGxContext context )
      {
         this.context = context;
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// Returns the string mapped to value, or null when the key is absent. A null key throws.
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
         // Serializes into a memory stream, rewinds it and reads the text back. When includeHeader
         // is false the XML declaration is omitted, and the empty prefix makes sNameSpace the
         // default namespace.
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
         // Blank input leaves both values unchanged; null input throws at Trim.
         if (s.Trim().Length == 0)
            return;
         SdtGXquery_IsValidSession_Output deserialized;
         // Copies both values from a separately deserialized instance. That instance's errors
         // getter creates an empty collection when none was read, so this object always ends up
         // with a non-null collection.
         XmlSerializer xmlSer = new XmlSerializer(this.GetType(), "Knowledgebase");
         using (System.IO.StringReader stringReader = new System.IO.StringReader(s))
         {
            deserialized = (SdtGXquery_IsValidSession_Output)(xmlSer.Deserialize(stringReader));
         }
         SdtGXquery_IsValidSession_Output sdt = this;
         sdt.gxTpr_Gxqueryerrors = deserialized.gxTpr_Gxqueryerrors;
         sdt.gxTpr_Isvalid = deserialized.gxTpr_Isvalid;
      }

      public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
      {
         short nRet = 1;
         // The starting element name marks the end of the loop. A simple element returns 1 without
         // reading any children.
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            nRet = oReader.Read();
            nOutParmCount = 0;
            // The loop runs while the node name differs from sTagName or the node type is 1, and
            // stops as soon as nRet is not positive.
            while ((StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1) && (nRet > 0))
            {
               readOk = 0;
               // The two child checks run one after the other rather than as alternatives. After
               // GXqueryErrors is read and the reader advances, the same pass can also consume a
               // following IsValid, so nOutParmCount counts passes, not elements.
               if ( StringUtil.StrCmp2(oReader.LocalName, "GXqueryErrors") )
               {
                  if ( gxTv_SdtGXquery_IsValidSession_Output_Gxqueryerrors == null )
                  {
                     gxTv_SdtGXquery_IsValidSession_Output_Gxqueryerrors = new GxObjectCollection(context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
                  }
                  // An empty GXqueryErrors element still creates an empty collection, but
                  // readxmlcollection is not called.
                  if ( oReader.IsSimple == 0 )
                  {
                     nRet = gxTv_SdtGXquery_IsValidSession_Output_Gxqueryerrors.readxmlcollection(oReader, "GXqueryErrors", "Error");
                  }
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "IsValid") )
               {
                  SdtGXquery_IsValidSession_Output sdt = this;
                  // Only the exact strings "true" or "1" give true. Any other text, such as "TRUE"
                  // or "0", gives false.
                  sdt.gxTv_SdtGXquery_IsValidSession_Output_Isvalid = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0) ? 1 : 0)));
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
                  // A pass that matches neither child stops reading and returns the negated pass
                  // count; a failure on the third pass, for example, returns -3. The outer tag
                  // name is added to the SOAP error message.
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
         // A blank name or namespace falls back to GXquery_IsValidSession_Output and Knowledgebase
         // respectively.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "GXquery_IsValidSession_Output";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "Knowledgebase";
         }
         oWriter.WriteStartElement(sName);
         // The [*:nosend] marker is ten characters long. It is stripped from the namespace, and no
         // xmlns attribute is written when it is present.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") == 0 )
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         else
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         if ( gxTv_SdtGXquery_IsValidSession_Output_Gxqueryerrors != null )
         {
            // An outer namespace of Knowledgebase hands the marked form to the collection so that
            // the items repeat no xmlns. Any other outer namespace makes the items declare
            // Knowledgebase.
            if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") == 0 )
            {
               sChildNameSpace = "[*:nosend]Knowledgebase";
            }
            else
            {
               sChildNameSpace = "Knowledgebase";
            }
            gxTv_SdtGXquery_IsValidSession_Output_Gxqueryerrors.writexmlcollection(oWriter, "GXqueryErrors", sChildNameSpace, "Error", sChildNameSpace);
         }
         // IsValid is always written, even when it is false, because a bool field has no null
         // state.
         oWriter.WriteElement("IsValid", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtGXquery_IsValidSession_Output_Isvalid)));
         // When the outer namespace is not Knowledgebase, an xmlns attribute of Knowledgebase is
         // written right after IsValid.
         if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "Knowledgebase");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState )
      {
         // GXqueryErrors appears only when the collection exists, while IsValid is always added.
         if ( gxTv_SdtGXquery_IsValidSession_Output_Gxqueryerrors != null )
         {
            AddObjectProperty("GXqueryErrors", gxTv_SdtGXquery_IsValidSession_Output_Gxqueryerrors, false);
         }
         AddObjectProperty("IsValid", gxTv_SdtGXquery_IsValidSession_Output_Isvalid, false);
      }

      /// <summary>
      /// Items may be named Error, typed SdtErrorSDT, or ErrorSDT, typed as the nested subclass;
      /// both are in the Knowledgebase namespace.
      /// </summary>
      [  XmlArray( ElementName = "GXqueryErrors"  )]
      [  XmlArrayItem( Type = typeof( SdtErrorSDT ), ElementName = "Error"   , Namespace = "Knowledgebase", IsNullable=false)]
      [  SoapElement( ElementName = "GXqueryErrors" )]
      [  XmlArrayItem( Type = typeof( SdtGXquery_IsValidSession_Output.gxTv_SdtGXquery_IsValidSession_Output_Gxqueryerrors_SdtErrorSDT_80compatibility ), ElementName = "ErrorSDT"   , Namespace = "Knowledgebase", IsNullable=false)]
      public GxObjectCollection gxTpr_Gxqueryerrors_GxObjectCollection
      {
         get {
            if ( gxTv_SdtGXquery_IsValidSession_Output_Gxqueryerrors == null )
            {
               gxTv_SdtGXquery_IsValidSession_Output_Gxqueryerrors = new GxObjectCollection(context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
            }
            // The cast throws InvalidCastException if gxTpr_Gxqueryerrors was given an
            // IGxCollection that is not a GxObjectCollection.
            return (GxObjectCollection)gxTv_SdtGXquery_IsValidSession_Output_Gxqueryerrors ;
         }
         set {
            if ( gxTv_SdtGXquery_IsValidSession_Output_Gxqueryerrors == null )
            {
               gxTv_SdtGXquery_IsValidSession_Output_Gxqueryerrors = new GxObjectCollection(context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
            }
            gxTv_SdtGXquery_IsValidSession_Output_Gxqueryerrors = value;
         }
      }

      /// <summary>
      /// Hidden from XmlSerializer so that the errors are serialized once, through the
      /// GxObjectCollection property.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public IGxCollection gxTpr_Gxqueryerrors
      {
         get {
            // Reading this property creates an empty collection, after which writexml and ToJSON
            // will emit GXqueryErrors.
            if ( gxTv_SdtGXquery_IsValidSession_Output_Gxqueryerrors == null )
            {
               gxTv_SdtGXquery_IsValidSession_Output_Gxqueryerrors = new GxObjectCollection(context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
            }
            return gxTv_SdtGXquery_IsValidSession_Output_Gxqueryerrors ;
         }
         set {
            gxTv_SdtGXquery_IsValidSession_Output_Gxqueryerrors = value;
         }
      }

      public void gxTv_SdtGXquery_IsValidSession_Output_Gxqueryerrors_SetNull()
      {
         gxTv_SdtGXquery_IsValidSession_Output_Gxqueryerrors = null;
      }

      public bool gxTv_SdtGXquery_IsValidSession_Output_Gxqueryerrors_IsNull()
      {
         if (gxTv_SdtGXquery_IsValidSession_Output_Gxqueryerrors == null)
         {
            return true ;
         }
         return false ;
      }

      [  XmlElement( ElementName = "IsValid"   )]
      [  SoapElement( ElementName = "IsValid" )]
      public bool gxTpr_Isvalid
      {
         get {
            return gxTv_SdtGXquery_IsValidSession_Output_Isvalid ;
         }
         set {
            gxTv_SdtGXquery_IsValidSession_Output_Isvalid = value;
         }
      }

      /// <summary>
      /// Resets the flag to false. The matching IsNull always returns false, because a bool cannot
      /// be null.
      /// </summary>
      public void gxTv_SdtGXquery_IsValidSession_Output_Isvalid_SetNull()
      {
         gxTv_SdtGXquery_IsValidSession_Output_Isvalid = false;
         return  ;
      }

      public bool gxTv_SdtGXquery_IsValidSession_Output_Isvalid_IsNull()
      {
         return false ;
      }

      public void initialize( )
      {
         sTagName = "";
         return  ;
      }

      protected bool gxTv_SdtGXquery_IsValidSession_Output_Isvalid ;

      /// <summary>
      /// Exists only so that XmlSerializer can accept error items under the element name ErrorSDT
      /// as well as Error.
      /// </summary>
      public class gxTv_SdtGXquery_IsValidSession_Output_Gxqueryerrors_SdtErrorSDT_80compatibility : SdtErrorSDT
      {
         public gxTv_SdtGXquery_IsValidSession_Output_Gxqueryerrors_SdtErrorSDT_80compatibility( ) : base()
         {
         }
      }
   }

   [DataContract(Name = @"GXquery_IsValidSession_Output", Namespace = "Knowledgebase")]
   public class SdtGXquery_IsValidSession_Output_RESTInterface : GxGenericCollectionItem<SdtGXquery_IsValidSession_Output>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGXquery_IsValidSession_Output_RESTInterface( ) : base()
      {
      }

      public SdtGXquery_IsValidSession_Output_RESTInterface( SdtGXquery_IsValidSession_Output psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "GXqueryErrors" , Order = 0 )]
      public GxGenericCollection<SdtErrorSDT_RESTInterface> gxTpr_Gxqueryerrors
      {
         get {
            // Each get wraps the underlying collection, created if absent, in a new generic
            // collection. The setter passes that underlying collection to value.LoadCollection, so
            // assigning null throws.
            return new GxGenericCollection<SdtErrorSDT_RESTInterface>(sdt.gxTpr_Gxqueryerrors) ;
         }
         set {
            value.LoadCollection(sdt.gxTpr_Gxqueryerrors);
         }
      }

      /// <summary>
      /// Order 1 places IsValid after GXqueryErrors, which has order 0, in the data contract.
      /// </summary>
      [DataMember( Name = "IsValid" , Order = 1 )]
      public bool gxTpr_Isvalid
      {
         get {
            return sdt.gxTpr_Isvalid ;
         }
         set {
            sdt.gxTpr_Isvalid = value;
         }
      }

      public SdtGXquery_IsValidSession_Output sdt
      {
         get {
            return (SdtGXquery_IsValidSession_Output)Sdt ;
         }
         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization skips constructors, so this creates the wrapped instance
      /// before the member setters run.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGXquery_IsValidSession_Output() ;
         }
      }
   }
}
