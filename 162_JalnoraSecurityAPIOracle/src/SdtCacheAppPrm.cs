/*
 * Holds five strings and an isOK flag and moves them between memory, XML and JSON, with a
 * companion wrapper for data contract serialization. ToXml and FromXml go through the .NET
 * XmlSerializer, which relies on the XmlElement names on the gxTpr properties. Readxml and
 * writexml instead walk the GeneXus reader and writer element by element, using the same names.
 * All paths share the gxTv backing fields. SdtCacheAppPrm_RESTInterface keeps no values of its
 * own; each member forwards to a wrapped SdtCacheAppPrm.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application ;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   [Serializable]
   [XmlRoot(ElementName = "CacheAppPrm")]
   [XmlType(TypeName =  "CacheAppPrm" , Namespace = "jalnora.security" )]
   [XmlSerializerFormat]
   public class SdtCacheAppPrm : GxUserType
   {
      /// <summary>
      /// Sets every string field to empty so none starts null. Unlike initialize, AppPrmDefType
      /// stays empty instead of "R", sTagName is not set and no context is stored.
      /// </summary>
      public SdtCacheAppPrm( )
      {
         /* Constructor for serialization */
         gxTv_SdtCacheAppPrm_Appprmguid = "";

         gxTv_SdtCacheAppPrm_Appprmpgmname = "";

         gxTv_SdtCacheAppPrm_Appprmpgmpar = "";

         gxTv_SdtCacheAppPrm_Appprmdeftype = "";

         gxTv_SdtCacheAppPrm_Appprmtokentypeguid = "";

      }

      /// <summary>
      /// Stores the context that readxml later appends its error text to, then applies the defaults
      /// from initialize, so AppPrmDefType starts as "R".
      /// </summary>
      public SdtCacheAppPrm(IGxContext context)
      {
         this.context = context;
         initialize();
      }

       /// <summary>
       /// Builds the shared map on the first call; the Hashtable indexer yields null for any key
       /// without an entry, so that is the result for every name the map does not hold.
       /// </summary>
       public  override   String JsonMap( String value )
       {
          if ( mapper == null )
          {
             mapper = new Hashtable();
          }
          return (String)(mapper[value]) ;
       }

      /// <summary>
      /// Serializes into a memory buffer and reads it back as a string; includeHeader decides
      /// whether the XML declaration is written.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         System.String sXMLSerialized;
         XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream ms = new System.IO.MemoryStream();
         System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(ms, settings);
         XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
         // Mapping the namespace to the empty prefix makes the elements come out unprefixed under
         // a default xmlns.
         namespaces.Add(String.Empty, sNameSpace);
         serializer.Serialize(writer, this, namespaces);
         // Rewinds the buffer, because the stream position sits at the end after writing and
         // reading from there would give nothing.
         ms.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sr = new System.IO.StreamReader(ms);
         sXMLSerialized = sr.ReadToEnd();
         ms.Close();
         return sXMLSerialized;
      }
      public override void FromXml(string s, string name)
      {
         // Empty or whitespace-only input returns at once and leaves every field as it was.
         if ( s.Trim().Length == 0 )
            return ;
         SdtCacheAppPrm deserialized;
         // The namespace is fixed to "jalnora.security"; XML written by ToXml under another
         // namespace may not map onto these properties.
         XmlSerializer serializer = new XmlSerializer(this.GetType(), "jalnora.security");
         System.IO.StringReader sr = new System.IO.StringReader(s);
         deserialized = (SdtCacheAppPrm)serializer.Deserialize(sr);
         sr.Close();
         // Copies the six values from the freshly deserialized instance onto this object, so
         // anyone already holding a reference to it sees the new values.
         SdtCacheAppPrm obj = this;
         obj.gxTpr_Appprmguid = deserialized.gxTpr_Appprmguid;
         obj.gxTpr_Appprmpgmname = deserialized.gxTpr_Appprmpgmname;
         obj.gxTpr_Appprmpgmpar = deserialized.gxTpr_Appprmpgmpar;
         obj.gxTpr_Appprmdeftype = deserialized.gxTpr_Appprmdeftype;
         obj.gxTpr_Appprmtokentypeguid = deserialized.gxTpr_Appprmtokentypeguid;
         obj.gxTpr_Isok = deserialized.gxTpr_Isok;
      }
      /// <summary>
      /// When IsSimple is nonzero nothing more is read and 1 is returned. Otherwise the result is
      /// the last Read status, or a negative pass count if a child name is not recognised.
      /// </summary>
      public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // Keeps going until the reader is on a node named like the outer element that is not
            // of NodeType 1, or until Read reports zero or less.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               // Each pass tests the six names in a fixed order, and each match reads the next
               // node. Children that arrive in this order can therefore all be consumed in one
               // pass. readOk records whether anything matched while no error had been reported.
               readOk = (short)(0);
               if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmGUID") )
               {
                  gxTv_SdtCacheAppPrm_Appprmguid = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmPgmName") )
               {
                  gxTv_SdtCacheAppPrm_Appprmpgmname = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmPgmPar") )
               {
                  gxTv_SdtCacheAppPrm_Appprmpgmpar = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmDefType") )
               {
                  gxTv_SdtCacheAppPrm_Appprmdeftype = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmTokenTypeGUID") )
               {
                  gxTv_SdtCacheAppPrm_Appprmtokentypeguid = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "isOK") )
               {
                  // Only the text "true" or "1" gives true; any other value, including an empty
                  // one, gives false.
                  gxTv_SdtCacheAppPrm_Isok = (bool)(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0) ? true : false));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               // nOutParmCount counts passes, so an unmatched node on the third pass sets the
               // status to -3, which also ends the loop.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  // Appends rather than replaces, so messages from several failed reads accumulate
                  // on the context.
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine() ;
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace)
      {
         // Writes with state included; the overload below does all the work.
         writexml(oWriter, sName, sNameSpace, true);
      }
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace, bool sIncludeState)
      {
         // A blank name falls back to CacheAppPrm and a blank namespace to jalnora.security.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "CacheAppPrm";
         }
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "jalnora.security";
         }
         oWriter.WriteStartElement(sName);
         // A namespace beginning with the 10-character marker "[*:nosend]" suppresses the xmlns
         // attribute on the outer element.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            // Drops the 10-character marker, for example "[*:nosend]jalnora.security" becomes
            // "jalnora.security".
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Strings are right-trimmed before writing, so trailing spaces never reach the XML.
         oWriter.WriteElement("AppPrmGUID", StringUtil.RTrim( gxTv_SdtCacheAppPrm_Appprmguid));
         // Whenever the effective namespace is anything other than jalnora.security, an xmlns
         // attribute naming it is written after the child; the same check repeats for all six
         // children.
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("AppPrmPgmName", StringUtil.RTrim( gxTv_SdtCacheAppPrm_Appprmpgmname));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("AppPrmPgmPar", StringUtil.RTrim( gxTv_SdtCacheAppPrm_Appprmpgmpar));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("AppPrmDefType", StringUtil.RTrim( gxTv_SdtCacheAppPrm_Appprmdeftype));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("AppPrmTokenTypeGUID", StringUtil.RTrim( gxTv_SdtCacheAppPrm_Appprmtokentypeguid));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // The flag goes through BoolToStr and then RTrim like the strings; readxml reads it back
         // using its "true" or "1" rule.
         oWriter.WriteElement("isOK", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtCacheAppPrm_Isok)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // Closes the element opened under sName.
         oWriter.WriteEndElement();
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Adds the six values under the same names the XML uses. Strings go in untrimmed, and
      /// includeState has no effect in this body.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("AppPrmGUID", gxTv_SdtCacheAppPrm_Appprmguid, false);
         AddObjectProperty("AppPrmPgmName", gxTv_SdtCacheAppPrm_Appprmpgmname, false);
         AddObjectProperty("AppPrmPgmPar", gxTv_SdtCacheAppPrm_Appprmpgmpar, false);
         AddObjectProperty("AppPrmDefType", gxTv_SdtCacheAppPrm_Appprmdeftype, false);
         AddObjectProperty("AppPrmTokenTypeGUID", gxTv_SdtCacheAppPrm_Appprmtokentypeguid, false);
         AddObjectProperty("isOK", gxTv_SdtCacheAppPrm_Isok, false);
         return  ;
      }



      /// <summary>
      /// Renaming an element here without also changing readxml, writexml and ToJSON would make the
      /// serialization paths disagree on the name.
      /// </summary>
      [SoapElement(ElementName = "AppPrmGUID" )]
      [XmlElement(ElementName = "AppPrmGUID" )]
      public string gxTpr_Appprmguid
      {
         get {
            return gxTv_SdtCacheAppPrm_Appprmguid ;
         }

         set {
            gxTv_SdtCacheAppPrm_Appprmguid = (string)(value);
         }

      }

      [SoapElement(ElementName = "AppPrmPgmName" )]
      [XmlElement(ElementName = "AppPrmPgmName" )]
      public string gxTpr_Appprmpgmname
      {
         get {
            return gxTv_SdtCacheAppPrm_Appprmpgmname ;
         }

         set {
            gxTv_SdtCacheAppPrm_Appprmpgmname = (string)(value);
         }

      }

      [SoapElement(ElementName = "AppPrmPgmPar" )]
      [XmlElement(ElementName = "AppPrmPgmPar" )]
      public string gxTpr_Appprmpgmpar
      {
         get {
            return gxTv_SdtCacheAppPrm_Appprmpgmpar ;
         }

         set {
            gxTv_SdtCacheAppPrm_Appprmpgmpar = (string)(value);
         }

      }

      [SoapElement(ElementName = "AppPrmDefType" )]
      [XmlElement(ElementName = "AppPrmDefType" )]
      public string gxTpr_Appprmdeftype
      {
         get {
            return gxTv_SdtCacheAppPrm_Appprmdeftype ;
         }

         set {
            gxTv_SdtCacheAppPrm_Appprmdeftype = (string)(value);
         }

      }

      [SoapElement(ElementName = "AppPrmTokenTypeGUID" )]
      [XmlElement(ElementName = "AppPrmTokenTypeGUID" )]
      public string gxTpr_Appprmtokentypeguid
      {
         get {
            return gxTv_SdtCacheAppPrm_Appprmtokentypeguid ;
         }

         set {
            gxTv_SdtCacheAppPrm_Appprmtokentypeguid = (string)(value);
         }

      }

      [SoapElement(ElementName = "isOK" )]
      [XmlElement(ElementName = "isOK" )]
      public bool gxTpr_Isok
      {
         get {
            return gxTv_SdtCacheAppPrm_Isok ;
         }

         set {
            gxTv_SdtCacheAppPrm_Isok = (bool)(value);
         }

      }

      /// <summary>
      /// Resets the five strings and sTagName; AppPrmDefType is the only field given a nonempty
      /// default, and isOK is left as it was.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtCacheAppPrm_Appprmguid = "";

         gxTv_SdtCacheAppPrm_Appprmpgmname = "";

         gxTv_SdtCacheAppPrm_Appprmpgmpar = "";

         gxTv_SdtCacheAppPrm_Appprmdeftype = "R";

         gxTv_SdtCacheAppPrm_Appprmtokentypeguid = "";

         sTagName = "";
      }

      /// <summary>
      /// Static, so one map is shared by every instance and created by whichever JsonMap call comes
      /// first.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// readOk, nOutParmCount and sTagName are scratch state for readxml and are overwritten on
      /// each call.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtCacheAppPrm_Appprmguid ;
      protected string gxTv_SdtCacheAppPrm_Appprmpgmname ;
      protected string gxTv_SdtCacheAppPrm_Appprmpgmpar ;
      protected string gxTv_SdtCacheAppPrm_Appprmdeftype ;
      protected string gxTv_SdtCacheAppPrm_Appprmtokentypeguid ;
      protected string sTagName;
      protected bool gxTv_SdtCacheAppPrm_Isok ;
   }

   /// <summary>
   /// This REST contract uses the "jalnora.security" namespace, while the Application_GAM contract
   /// uses an empty one.
   /// </summary>
   [DataContract(Name = @"CacheAppPrm", Namespace = "jalnora.security")]
   public class SdtCacheAppPrm_RESTInterface : GxGenericCollectionItem<SdtCacheAppPrm>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtCacheAppPrm_RESTInterface( ) : base()
      {
      }

      public SdtCacheAppPrm_RESTInterface( SdtCacheAppPrm psdt ) : base(psdt)
      {
      }



      /// <summary>
      /// Forwards to the wrapped object, right-trimming on read so contract output carries no
      /// trailing spaces, while the setter stores the value as given. Order fixes the member
      /// sequence in the contract.
      /// </summary>
      [DataMember( Name = @"AppPrmGUID" , Order = 0 )]
      public  String gxTpr_Appprmguid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Appprmguid) ;
         }

         set {
            sdt.gxTpr_Appprmguid = value;
         }

      }

      [DataMember( Name = @"AppPrmPgmName" , Order = 1 )]
      public  String gxTpr_Appprmpgmname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Appprmpgmname) ;
         }

         set {
            sdt.gxTpr_Appprmpgmname = value;
         }

      }

      [DataMember( Name = @"AppPrmPgmPar" , Order = 2 )]
      public  String gxTpr_Appprmpgmpar
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Appprmpgmpar) ;
         }

         set {
            sdt.gxTpr_Appprmpgmpar = value;
         }

      }

      [DataMember( Name = @"AppPrmDefType" , Order = 3 )]
      public  String gxTpr_Appprmdeftype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Appprmdeftype) ;
         }

         set {
            sdt.gxTpr_Appprmdeftype = value;
         }

      }

      [DataMember( Name = @"AppPrmTokenTypeGUID" , Order = 4 )]
      public  String gxTpr_Appprmtokentypeguid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Appprmtokentypeguid) ;
         }

         set {
            sdt.gxTpr_Appprmtokentypeguid = value;
         }

      }

      /// <summary>
      /// The flag passes straight through in both directions with no trimming.
      /// </summary>
      [DataMember( Name = @"isOK" , Order = 5 )]
      public bool gxTpr_Isok
      {
         get {
            return sdt.gxTpr_Isok ;
         }

         set {
            sdt.gxTpr_Isok = value;
         }

      }

      /// <summary>
      /// Casts the base class's Sdt, so the wrapped value must be a SdtCacheAppPrm.
      /// </summary>
      public SdtCacheAppPrm sdt
      {
         get {
            return (SdtCacheAppPrm)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Data contract deserialization skips constructors, so this creates the wrapped object
         // before any member setter writes to it; an existing one is kept.
         if ( sdt == null )
         {
            sdt = new SdtCacheAppPrm() ;
         }
      }

   }

}
