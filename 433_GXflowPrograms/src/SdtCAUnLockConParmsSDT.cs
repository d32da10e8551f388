/*
 * Holds three short values and an optional nested error object, and converts them to and from XML
 * and JSON. ToXml and FromXml go through the .NET XmlSerializer, driven by the XmlElement
 * attributes on the gxTpr_ properties. readxml and writexml walk a GeneXus XML reader or writer
 * element by element, and ToJSON builds properties through AddObjectProperty. The error object is
 * created on demand by its getter and by readxml, while writexml and ToJSON leave it out when it
 * is null. The REST wrapper at the end forwards every property to a wrapped instance, which its
 * deserialization hook creates when none is present.
 */
using System;
using System.Collections;
using GeneXus.Application;
using System.Xml.Serialization;
using System.IO;
using GeneXus.Utils;
using System.Xml;
using GeneXus.XML;
using System.ServiceModel;
using System.Web.SessionState;
using System.Runtime.Serialization;
namespace GXflow.Programs
{
   [XmlRoot(ElementName="CAUnLockConParmsSDT" )]
   [XmlType(TypeName="CAUnLockConParmsSDT" , Namespace="GXflow" )]
   [Serializable]
   [XmlInclude( typeof(  SdtCAErrSDT ))]
   [XmlSerializerFormat]
   public class SdtCAUnLockConParmsSDT : GxUserType
   {
      /// <summary>
      /// Private and static, so one table serves every instance. Nothing in this class adds
      /// entries, so JsonMap returns null for any key.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtCAUnLockConParmsSDT_Cacommit;
      protected short gxTv_SdtCAUnLockConParmsSDT_Cadlttmp;
      protected short gxTv_SdtCAUnLockConParmsSDT_Caunlockallcon;
      /// <summary>
      /// Working state of readxml: readOk records whether the current pass matched a known element,
      /// and nOutParmCount counts the passes so a failure can be reported as a negative position.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected String sTagName;
      protected  SdtCAErrSDT gxTv_SdtCAUnLockConParmsSDT_Caerror=null ;
      /// <summary>
      /// Leaves context unset and skips initialize. XmlSerializer needs this constructor, and
      /// checkSdt in the wrapper below calls it too.
      /// </summary>
      public SdtCAUnLockConParmsSDT( )
      {
      }

      public SdtCAUnLockConParmsSDT( IGxContext context )
      {
         this.context = context;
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

      public override String ToXml( bool includeHeader ,  bool includeState ,  String name ,  String sNameSpace )
      {
         String outStr;
         XmlSerializer serialiser = new XmlSerializer( this.GetType(), sNameSpace);
         MemoryStream stream = new MemoryStream();
         MemoryStream sw = stream;
         XmlWriterSettings settings = new XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         XmlWriter writer = XmlWriter.Create(sw, settings );
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add("", sNameSpace);
         serialiser.Serialize( writer, this, ns);
         // Rewinds the stream so that ReadToEnd starts at the serialized text rather than at the
         // end of the stream.
         stream.Seek( 0 , SeekOrigin.Begin);
         StreamReader tr = new StreamReader( stream );
         outStr = tr.ReadToEnd();
         stream.Close();
         return outStr;
      }

      public override void FromXml( string s ,  String name )
      {
         // Blank or whitespace-only input leaves every field unchanged.
         if ( s.Trim().Length == 0 )
         {
            return;
         }
         SdtCAUnLockConParmsSDT obj ;
         XmlSerializer serialiser = new XmlSerializer( this.GetType(), "GXflow");
         StringReader sr = new StringReader( s );
         obj = ( SdtCAUnLockConParmsSDT)( serialiser.Deserialize( sr ));
         sr.Close();
         // Deserializes into a temporary instance and copies the properties across, so this object
         // keeps its own context. Reading obj.gxTpr_Caerror runs its lazy getter, so Caerror is
         // never null afterwards, even when the XML had no CAError.
         SdtCAUnLockConParmsSDT cmpOrig = this;
         this.gxTpr_Cacommit = obj.gxTpr_Cacommit;
         this.gxTpr_Caerror = obj.gxTpr_Caerror;
         this.gxTpr_Cadlttmp = obj.gxTpr_Cadlttmp;
         this.gxTpr_Caunlockallcon = obj.gxTpr_Caunlockallcon;
      }

      /// <summary>
      /// Returns a positive value on success and a negative pass count on failure. The ifs run in
      /// sequence, so a single loop pass can consume several consecutive known elements. For
      /// example, if the third pass meets an unknown tag, readOk stays 0, nOutParmCount is 3, the
      /// raw XML is appended to sSOAPErrMsg, and -3 is returned.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,  String sName )
      {
         short Volatile = 1 ;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            Volatile = oReader.Read();
            nOutParmCount = 0;
            // Keeps going until the reader reaches the closing tag that carries the starting
            // element's name (NodeType 1 is an element start), or until a read fails.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( Volatile > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "CACommit") )
               {
                  // Parses the text with "." as the decimal separator, then casts the result to
                  // short.
                  gxTv_SdtCAUnLockConParmsSDT_Cacommit = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( Volatile > 0 )
                  {
                     readOk = 1;
                  }
                  Volatile = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CAError") )
               {
                  if ( gxTv_SdtCAUnLockConParmsSDT_Caerror == null )
                  {
                     gxTv_SdtCAUnLockConParmsSDT_Caerror = new SdtCAErrSDT(context);
                  }
                  // An empty element with no attributes is not parsed, so the error object keeps
                  // its defaults.
                  if ( ! ( ( oReader.IsSimple != 0 ) && ( oReader.AttributeCount <= 0 ) ) )
                  {
                     Volatile = gxTv_SdtCAUnLockConParmsSDT_Caerror.readxml(oReader, "CAError") ;
                  }
                  if ( Volatile > 0 )
                  {
                     readOk = 1;
                  }
                  Volatile = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CADltTmp") )
               {
                  gxTv_SdtCAUnLockConParmsSDT_Cadlttmp = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( Volatile > 0 )
                  {
                     readOk = 1;
                  }
                  Volatile = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CAUnLockAllCon") )
               {
                  gxTv_SdtCAUnLockConParmsSDT_Caunlockallcon = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( Volatile > 0 )
                  {
                     readOk = 1;
                  }
                  Volatile = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount + 1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine() + "Message: " + oReader.ReadRawXML();
                  Volatile = (short)(nOutParmCount*-1);
               }
            }
         }
         return Volatile ;
      }

      public override  void writexml( GeneXus.XML.GXXMLWriter oWriter ,  String sName ,  String sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// An empty name or namespace falls back to the type's own. A namespace that starts with the
      /// 10-character marker "[*:nosend]" suppresses the xmlns attribute and has the marker
      /// stripped, so "[*:nosend]GXflow" becomes "GXflow".
      /// </summary>
      public override  void writexml( GeneXus.XML.GXXMLWriter oWriter ,  String sName ,  String sNameSpace ,  bool sIncludeState )
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "CAUnLockConParmsSDT";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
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
         // Formats the value with no decimals and trims the padding.
         oWriter.WriteElement("CACommit", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAUnLockConParmsSDT_Cacommit), 1, 0)));
         // Adds an xmlns attribute for GXflow only when the enclosing namespace is something else.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         if ( gxTv_SdtCAUnLockConParmsSDT_Caerror != null )
         {
            String sNameSpace1;
            // When the namespace is unchanged, the marker is passed down so the nested element
            // does not repeat the xmlns declaration.
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sNameSpace1 = "[*:nosend]GXflow";
            }
            else
            {
               sNameSpace1 = "GXflow";
            }
            gxTv_SdtCAUnLockConParmsSDT_Caerror.writexml(oWriter, "CAError", sNameSpace1);
         }
         oWriter.WriteElement("CADltTmp", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAUnLockConParmsSDT_Cadlttmp), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CAUnLockAllCon", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAUnLockConParmsSDT_Caunlockallcon), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      public override void ToJSON( bool includeState )
      {
         // CAError is left out while it is null. The three numbers are always written, with 0 when
         // unset.
         AddObjectProperty("CACommit", gxTv_SdtCAUnLockConParmsSDT_Cacommit, false);
         if ( gxTv_SdtCAUnLockConParmsSDT_Caerror != null )
         {
            AddObjectProperty("CAError", gxTv_SdtCAUnLockConParmsSDT_Caerror, false);
         }
         AddObjectProperty("CADltTmp", gxTv_SdtCAUnLockConParmsSDT_Cadlttmp, false);
         AddObjectProperty("CAUnLockAllCon", gxTv_SdtCAUnLockConParmsSDT_Caunlockallcon, false);
      }

      [SoapElement( ElementName = "CACommit" )]
      [XmlElement( ElementName = "CACommit" )]
      public short gxTpr_Cacommit
      {
         get {
            return gxTv_SdtCAUnLockConParmsSDT_Cacommit ;
         }

         set {
            gxTv_SdtCAUnLockConParmsSDT_Cacommit = value;
         }

      }

      [SoapElement( ElementName = "CAError" )]
      [XmlElement( ElementName = "CAError" )]
      public  SdtCAErrSDT gxTpr_Caerror
      {
         // Creates the error object on first read. Any caller that reads this property causes
         // CAError to be emitted afterwards.
         get {
            if ( gxTv_SdtCAUnLockConParmsSDT_Caerror == null )
            {
               gxTv_SdtCAUnLockConParmsSDT_Caerror = new SdtCAErrSDT(context);
            }
            return gxTv_SdtCAUnLockConParmsSDT_Caerror ;
         }

         set {
            gxTv_SdtCAUnLockConParmsSDT_Caerror = value;
         }

      }

      /// <summary>
      /// After this call, writexml and ToJSON skip CAError until the getter or readxml recreates
      /// it.
      /// </summary>
      public void gxTv_SdtCAUnLockConParmsSDT_Caerror_SetNull( )
      {
         gxTv_SdtCAUnLockConParmsSDT_Caerror = null;
         return  ;
      }

      public bool gxTv_SdtCAUnLockConParmsSDT_Caerror_IsNull( )
      {
         if ( gxTv_SdtCAUnLockConParmsSDT_Caerror == null )
         {
            return true ;
         }
         return false ;
      }

      [SoapElement( ElementName = "CADltTmp" )]
      [XmlElement( ElementName = "CADltTmp" )]
      public short gxTpr_Cadlttmp
      {
         get {
            return gxTv_SdtCAUnLockConParmsSDT_Cadlttmp ;
         }

         set {
            gxTv_SdtCAUnLockConParmsSDT_Cadlttmp = value;
         }

      }

      [SoapElement( ElementName = "CAUnLockAllCon" )]
      [XmlElement( ElementName = "CAUnLockAllCon" )]
      public short gxTpr_Caunlockallcon
      {
         get {
            return gxTv_SdtCAUnLockConParmsSDT_Caunlockallcon ;
         }

         set {
            gxTv_SdtCAUnLockConParmsSDT_Caunlockallcon = value;
         }

      }

      public void initialize( )
      {
         sTagName = "";
         return  ;
      }

   }

   /// <summary>
   /// A data-contract view for REST. Each member reads from and writes to the wrapped sdt, and the
   /// Order values fix the member sequence.
   /// </summary>
   [DataContract(Name = @"CAUnLockConParmsSDT", Namespace = "GXflow")]
   public class SdtCAUnLockConParmsSDT_RESTInterface : GxGenericCollectionItem<SdtCAUnLockConParmsSDT>, IRequiresSessionState
   {
      public SdtCAUnLockConParmsSDT_RESTInterface( ) : base()
      {
      }

      public SdtCAUnLockConParmsSDT_RESTInterface( SdtCAUnLockConParmsSDT psdt ) : base(psdt)
      {
      }

      #region Non-Generated Members
      [DataMember(Name="CACommit" , Order=0)]
      public Nullable<short> gxTpr_Cacommit
      {
         get {
            return sdt.gxTpr_Cacommit ;
         }

         set {
            // A null incoming value is stored as 0.
            sdt.gxTpr_Cacommit = (short)value.GetValueOrDefault();
         }

      }

      [DataMember(Name="CAError" , Order=1)]
      public SdtCAErrSDT_RESTInterface gxTpr_Caerror
      {
         get {
            // Returns a new wrapper on every read around the sdt's error object, which the getter
            // creates if it is missing. Because of this, REST output always includes CAError.
            return new SdtCAErrSDT_RESTInterface(sdt.gxTpr_Caerror) ;
         }

         set {
            sdt.gxTpr_Caerror = value.sdt;
         }

      }

      [DataMember(Name="CADltTmp" , Order=2)]
      public Nullable<short> gxTpr_Cadlttmp
      {
         get {
            return sdt.gxTpr_Cadlttmp ;
         }

         set {
            sdt.gxTpr_Cadlttmp = (short)value.GetValueOrDefault();
         }

      }

      [DataMember(Name="CAUnLockAllCon" , Order=3)]
      public Nullable<short> gxTpr_Caunlockallcon
      {
         get {
            return sdt.gxTpr_Caunlockallcon ;
         }

         set {
            sdt.gxTpr_Caunlockallcon = (short)value.GetValueOrDefault();
         }

      }

      #endregion Non-Generated Members
      #region Baseclass overrides

      /// <summary>
      /// A typed view of the base class's Sdt, which holds the wrapped instance.
      /// </summary>
      public SdtCAUnLockConParmsSDT sdt
      {
         get {
            return ( SdtCAUnLockConParmsSDT)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Data-contract deserialization does not run constructors, so without this hook the property
      /// setters would dereference a null sdt. The instance it creates has no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtCAUnLockConParmsSDT() ;
         }
      }

      #endregion Baseclass overrides
   }

}
