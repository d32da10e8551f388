/*
 * Holds one record keyed by a UID string and an integer version, plus a name, and moves it between
 * a business-component transaction, XmlSerializer XML, hand-written SOAP-style XML and JSON. The
 * context constructor calls initialize, which creates the transaction and binds this object to it,
 * so Load and GetMessages act on that transaction. Writing either key property to a new value
 * switches Mode to "INS" and blanks the _Z snapshot fields, while the serializers can optionally
 * leave Mode, Initialized and the snapshots out. A second class wraps an instance for REST data
 * contracts, exposing only the three data fields plus a lazily computed hash.
 */
using System;
using System.Collections;
using System.IO;
using System.Web;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.XML;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using GxClasses.Web;
using PelnoDor.Programs;
namespace PelnoDor.Programs {
   /// <summary>
   /// Both XmlSerializer paths (ToXml and FromXml) rely on these attributes, and the root name
   /// matches the element name writexml falls back to when given no name.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRootAttribute(ElementName="TWFDynAppFields")]
   [XmlTypeAttribute(TypeName="TWFDynAppFields" , Namespace="PelnoDor" )]
   [Serializable]
   public class SdtTWFDynAppFields : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Creates no transaction and only blanks the string fields, so the numeric fields keep their
      /// default 0; XmlSerializer in FromXml and the REST wrapper's checkSdt build instances this
      /// way.
      /// </summary>
      public SdtTWFDynAppFields( )
      {
         /* Constructor for serialization */
         gxTv_SdtTWFDynAppFields_Wfdynappflduid = "";
         gxTv_SdtTWFDynAppFields_Wfdynappfldname = "";
         gxTv_SdtTWFDynAppFields_Mode = "";
         gxTv_SdtTWFDynAppFields_Wfdynappflduid_Z = "";
         gxTv_SdtTWFDynAppFields_Wfdynappfldname_Z = "";
      }

      /// <summary>
      /// The calling assembly has to be captured before initialize runs, because initialize passes
      /// it to ClassLoader.FindInstance to locate the transaction class.
      /// </summary>
      public SdtTWFDynAppFields(IGxContext context)
      {
         this.context = context;
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value] ;
      }

      #endregion

      /// <summary>
      /// Depends on the transaction created by initialize, and passes the key in the same order
      /// GetBCKey declares it: UID first, version second.
      /// </summary>
      public void Load( String AV661WFDynAppFldUID ,
                        int AV662WFDynAppFldVersion )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         obj.LoadKey(new Object[] {(String)AV661WFDynAppFldUID,(int)AV662WFDynAppFldVersion});
         return  ;
      }

      /// <summary>
      /// The names and types here must stay in the same order as the key array Load sends to
      /// LoadKey.
      /// </summary>
      public override Object[][] GetBCKey( )
      {
         return (Object[][])(new Object[][]{new Object[]{"WFDynAppFldUID", typeof(String)}, new Object[]{"WFDynAppFldVersion", typeof(int)}}) ;
      }

      /// <summary>
      /// Copies every message from the transaction's list into a new collection, walking indexes 1
      /// through ItemCount, so an empty list yields an empty collection; two messages, for example,
      /// give two items with id, text and type copied across.
      /// </summary>
      public override IGxCollection GetMessages( )
      {
         short idx;
         IGxCollection sdt;
         msglist msglist;
         sdt = new GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "PelnoDor.Programs");
         msglist = getTransaction().GetMessages();
         for ( idx = 1 ; idx <= msglist.ItemCount ; idx++ )
         {
            SdtMessages_Message m_sdt;
            m_sdt = new SdtMessages_Message(context);
            m_sdt.gxTpr_Id = msglist.getItemValue(idx);
            m_sdt.gxTpr_Description = msglist.getItemText(idx);
            m_sdt.gxTpr_Type = msglist.getItemType(idx);
            sdt.Add(m_sdt, 0);
         }
         return sdt ;
      }

      public override PrireNor GetMetadata( )
      {
         PrireNor metadata = new PrireNor();
         metadata.Set("Name", "TWFDynAppFields");
         metadata.Set("BT", "WFDynAppFields");
         // PK is a JSON array literal that names both key fields in key order.
         metadata.Set("PK", "[ \"WFDynAppFldUID\",\"WFDynAppFldVersion\" ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return  metadata ;
      }

      /// <summary>
      /// With includeState false, the overrides mark Mode, Initialized and the three _Z properties
      /// as ignored, so only the three data fields are written. includeHeader decides whether the
      /// XML declaration is emitted, and the name argument is not used.
      /// </summary>
      public override string ToXml( bool includeHeader ,
                                    bool includeState ,
                                    string name ,
                                    string sNameSpace )
      {
         string rslt;
         XmlSerializer ser;
         if ( ! includeState )
         {
            XmlAttributeOverrides xattrOver = new XmlAttributeOverrides( );
            XmlAttributes xAttribIgnore = new XmlAttributes( );
            xAttribIgnore.XmlIgnore = true;
            xattrOver.Add(this.GetType(), "gxTpr_Mode", xAttribIgnore);
            xattrOver.Add(this.GetType(), "gxTpr_Initialized", xAttribIgnore);
            xattrOver.Add(this.GetType(), "gxTpr_Wfdynappflduid_Z", xAttribIgnore);
            xattrOver.Add(this.GetType(), "gxTpr_Wfdynappfldversion_Z", xAttribIgnore);
            xattrOver.Add(this.GetType(), "gxTpr_Wfdynappfldname_Z", xAttribIgnore);
            ser = new XmlSerializer( this.GetType(), xattrOver, new Type[] {}, null, sNameSpace);
         }
         else
         {
               ser = new XmlSerializer(this.GetType(), sNameSpace);
         }
         // Serializes into memory, rewinds to the start and reads the whole stream back as the
         // returned string.
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         XmlWriter writer = XmlWriter.Create(stream, new System.Xml.XmlWriterSettings() { OmitXmlDeclaration = !includeHeader });
         XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         // Maps the empty prefix to sNameSpace so elements get a default namespace rather than a
         // generated prefix.
         ns.Add(String.Empty, sNameSpace);
         ser.Serialize( writer ,  this, ns);
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sr = new System.IO.StreamReader(stream);
         rslt = sr.ReadToEnd();
         stream.Close();
         return rslt ;
      }

      public override void FromXml( string s ,
                                    string name )
      {
         // An empty or whitespace-only string leaves every field as it was.
         if (s.Trim().Length == 0)
            return;
         StringReader reader;
         XmlSerializer ser;
         SdtTWFDynAppFields deserialized;
         // Deserialization always expects the "PelnoDor" namespace, whatever namespace ToXml was
         // given.
         ser = new XmlSerializer( this.GetType(), "PelnoDor");
         reader = new System.IO.StringReader(s);
         deserialized = ((SdtTWFDynAppFields)(ser.Deserialize( reader )));
         reader.Close();
         SdtTWFDynAppFields obj;
         obj = this;
         // The key properties go through their setters first, and a setter that sees a different
         // value resets Mode to "INS" and blanks the _Z fields. Mode and the _Z values are copied
         // afterwards, so the deserialized state is what remains; copying them before the keys
         // would let a key change wipe them out.
         obj.gxTpr_Wfdynappflduid = deserialized.gxTpr_Wfdynappflduid;
         obj.gxTpr_Wfdynappfldversion = deserialized.gxTpr_Wfdynappfldversion;
         obj.gxTpr_Wfdynappfldname = deserialized.gxTpr_Wfdynappfldname;
         obj.gxTpr_Mode = deserialized.gxTpr_Mode;
         obj.gxTpr_Initialized = deserialized.gxTpr_Initialized;
         obj.gxTpr_Wfdynappflduid_Z = deserialized.gxTpr_Wfdynappflduid_Z;
         obj.gxTpr_Wfdynappfldversion_Z = deserialized.gxTpr_Wfdynappfldversion_Z;
         obj.gxTpr_Wfdynappfldname_Z = deserialized.gxTpr_Wfdynappfldname_Z;
      }

      /// <summary>
      /// Reads child elements until it reaches the end tag that has the same name as the opening
      /// element. Each pass tests the current node against all eight known names in turn, so
      /// consecutive matching elements can be consumed in one pass. A pass that matches nothing
      /// appends the tag and the raw XML to context.sSOAPErrMsg and returns the negative pass
      /// count, e.g. -3 when the third pass meets an unknown element. When the reader reports a
      /// simple element, nothing is read and 1 is returned.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName )
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // Keeps going while the node is not the matching end tag (a start element with the
            // same name still counts) and the last Read succeeded.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFDynAppFldUID") )
               {
                  gxTv_SdtTWFDynAppFields_Wfdynappflduid = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFDynAppFldVersion") )
               {
                  // Numbers are parsed with "." as the decimal separator and then cast to int.
                  gxTv_SdtTWFDynAppFields_Wfdynappfldversion = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFDynAppFldName") )
               {
                  gxTv_SdtTWFDynAppFields_Wfdynappfldname = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
               {
                  gxTv_SdtTWFDynAppFields_Mode = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
               {
                  gxTv_SdtTWFDynAppFields_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFDynAppFldUID_Z") )
               {
                  gxTv_SdtTWFDynAppFields_Wfdynappflduid_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFDynAppFldVersion_Z") )
               {
                  gxTv_SdtTWFDynAppFields_Wfdynappfldversion_Z = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFDynAppFldName_Z") )
               {
                  gxTv_SdtTWFDynAppFields_Wfdynappfldname_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Counted once per pass whether or not anything matched, so its value at a failure
               // identifies the failing pass.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace )
      {
         // State elements are included by default.
         writexml(oWriter, sName, sNameSpace, true);
      }
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace ,
                                     bool sIncludeState )
      {
         // A blank or all-space name or namespace falls back to the record's own element name and
         // "PelnoDor".
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "TWFDynAppFields";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "PelnoDor";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with the 10-character marker "[*:nosend]" suppresses xmlns on
         // the outer element, and the marker is cut off before the comparisons below. For example,
         // "[*:nosend]Other" writes no root xmlns and becomes "Other", so every child then
         // receives xmlns="PelnoDor".
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         oWriter.WriteElement("WFDynAppFldUID", StringUtil.RTrim( gxTv_SdtTWFDynAppFields_Wfdynappflduid));
         // Each child gets its own xmlns="PelnoDor" when the outer namespace differs, so the
         // children stay in the record's namespace.
         if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "PelnoDor");
         }
         // The version is formatted as a number of width 6 with no decimals and then trimmed, so 3
         // is written as "3".
         oWriter.WriteElement("WFDynAppFldVersion", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDynAppFields_Wfdynappfldversion), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "PelnoDor");
         }
         oWriter.WriteElement("WFDynAppFldName", StringUtil.RTrim( gxTv_SdtTWFDynAppFields_Wfdynappfldname));
         if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "PelnoDor");
         }
         // State elements follow the same pattern as the data fields; Initialized is formatted
         // with width 4.
         if ( sIncludeState )
         {
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFDynAppFields_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "PelnoDor");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDynAppFields_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "PelnoDor");
            }
            oWriter.WriteElement("WFDynAppFldUID_Z", StringUtil.RTrim( gxTv_SdtTWFDynAppFields_Wfdynappflduid_Z));
            if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "PelnoDor");
            }
            oWriter.WriteElement("WFDynAppFldVersion_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDynAppFields_Wfdynappfldversion_Z), 6, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "PelnoDor");
            }
            oWriter.WriteElement("WFDynAppFldName_Z", StringUtil.RTrim( gxTv_SdtTWFDynAppFields_Wfdynappfldname_Z));
            if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "PelnoDor");
            }
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         // Includes the state fields.
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Always adds the three data fields, and with includeState also Mode, Initialized and the
      /// three _Z snapshots, using the same names as the XML.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("WFDynAppFldUID", gxTv_SdtTWFDynAppFields_Wfdynappflduid, false);
         AddObjectProperty("WFDynAppFldVersion", gxTv_SdtTWFDynAppFields_Wfdynappfldversion, false);
         AddObjectProperty("WFDynAppFldName", gxTv_SdtTWFDynAppFields_Wfdynappfldname, false);
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTWFDynAppFields_Mode, false);
            AddObjectProperty("Initialized", gxTv_SdtTWFDynAppFields_Initialized, false);
            AddObjectProperty("WFDynAppFldUID_Z", gxTv_SdtTWFDynAppFields_Wfdynappflduid_Z, false);
            AddObjectProperty("WFDynAppFldVersion_Z", gxTv_SdtTWFDynAppFields_Wfdynappfldversion_Z, false);
            AddObjectProperty("WFDynAppFldName_Z", gxTv_SdtTWFDynAppFields_Wfdynappfldname_Z, false);
         }
         return  ;
      }

      [  XmlElement(ElementName="WFDynAppFldUID")]
      [  SoapElement(ElementName="WFDynAppFldUID")]
      public string gxTpr_Wfdynappflduid
      {
         get {
            return gxTv_SdtTWFDynAppFields_Wfdynappflduid ;
         }

         // Assigning a different UID marks the record for insert and blanks all three _Z
         // snapshots, while assigning the same value leaves Mode and the snapshots alone. For
         // example, changing the UID from "A" to "B" sets Mode to "INS" and empties the UID and
         // name snapshots.
         set {
            if ( StringUtil.StrCmp(gxTv_SdtTWFDynAppFields_Wfdynappflduid, value) != 0 )
            {
               gxTv_SdtTWFDynAppFields_Mode = "INS";
               this.gxTv_SdtTWFDynAppFields_Wfdynappflduid_Z_SetNull( );
               this.gxTv_SdtTWFDynAppFields_Wfdynappfldversion_Z_SetNull( );
               this.gxTv_SdtTWFDynAppFields_Wfdynappfldname_Z_SetNull( );
            }
            gxTv_SdtTWFDynAppFields_Wfdynappflduid = value;
         }

      }

      [  XmlElement(ElementName="WFDynAppFldVersion")]
      [  SoapElement(ElementName="WFDynAppFldVersion")]
      public int gxTpr_Wfdynappfldversion
      {
         get {
            return gxTv_SdtTWFDynAppFields_Wfdynappfldversion ;
         }

         // Follows the same rule as the UID setter: a changed version, e.g. from 1 to 2, sets Mode
         // to "INS" and resets the version snapshot to 0 and the string snapshots to "".
         set {
            if ( gxTv_SdtTWFDynAppFields_Wfdynappfldversion != value )
            {
               gxTv_SdtTWFDynAppFields_Mode = "INS";
               this.gxTv_SdtTWFDynAppFields_Wfdynappflduid_Z_SetNull( );
               this.gxTv_SdtTWFDynAppFields_Wfdynappfldversion_Z_SetNull( );
               this.gxTv_SdtTWFDynAppFields_Wfdynappfldname_Z_SetNull( );
            }
            gxTv_SdtTWFDynAppFields_Wfdynappfldversion = value;
         }

      }

      [  XmlElement(ElementName="WFDynAppFldName")]
      [  SoapElement(ElementName="WFDynAppFldName")]
      public string gxTpr_Wfdynappfldname
      {
         get {
            return gxTv_SdtTWFDynAppFields_Wfdynappfldname ;
         }

         // Unlike the key setters, changing the name does not touch Mode or the snapshots.
         set {
            gxTv_SdtTWFDynAppFields_Wfdynappfldname = value;
         }

      }

      [  SoapElement(ElementName="Mode")]
      [  XmlElement(ElementName="Mode")]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTWFDynAppFields_Mode ;
         }

         set {
            gxTv_SdtTWFDynAppFields_Mode = value;
         }

      }

      public void gxTv_SdtTWFDynAppFields_Mode_SetNull( )
      {
         // Clearing gives "" rather than "INS", so afterwards the mode is neither insert nor
         // anything else the key setters produce.
         gxTv_SdtTWFDynAppFields_Mode = "";
         return  ;
      }

      public bool gxTv_SdtTWFDynAppFields_Mode_IsNull( )
      {
         return false ;
      }

      [  XmlElement(ElementName="Initialized")]
      [  SoapElement(ElementName="Initialized")]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtTWFDynAppFields_Initialized ;
         }

         set {
            gxTv_SdtTWFDynAppFields_Initialized = value;
         }

      }

      public void gxTv_SdtTWFDynAppFields_Initialized_SetNull( )
      {
         gxTv_SdtTWFDynAppFields_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtTWFDynAppFields_Initialized_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The snapshot setters assign directly and never change Mode, which is why FromXml and
      /// readxml can restore them as they were.
      /// </summary>
      [  SoapElement(ElementName="WFDynAppFldUID_Z")]
      [  XmlElement(ElementName="WFDynAppFldUID_Z")]
      public string gxTpr_Wfdynappflduid_Z
      {
         get {
            return gxTv_SdtTWFDynAppFields_Wfdynappflduid_Z ;
         }

         set {
            gxTv_SdtTWFDynAppFields_Wfdynappflduid_Z = value;
         }

      }

      public void gxTv_SdtTWFDynAppFields_Wfdynappflduid_Z_SetNull( )
      {
         gxTv_SdtTWFDynAppFields_Wfdynappflduid_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFDynAppFields_Wfdynappflduid_Z_IsNull( )
      {
         return false ;
      }

      [  XmlElement(ElementName="WFDynAppFldVersion_Z")]
      [  SoapElement(ElementName="WFDynAppFldVersion_Z")]
      public int gxTpr_Wfdynappfldversion_Z
      {
         get {
            return gxTv_SdtTWFDynAppFields_Wfdynappfldversion_Z ;
         }

         set {
            gxTv_SdtTWFDynAppFields_Wfdynappfldversion_Z = value;
         }

      }

      public void gxTv_SdtTWFDynAppFields_Wfdynappfldversion_Z_SetNull( )
      {
         gxTv_SdtTWFDynAppFields_Wfdynappfldversion_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFDynAppFields_Wfdynappfldversion_Z_IsNull( )
      {
         return false ;
      }

      [  SoapElement(ElementName="WFDynAppFldName_Z")]
      [  XmlElement(ElementName="WFDynAppFldName_Z")]
      public string gxTpr_Wfdynappfldname_Z
      {
         get {
            return gxTv_SdtTWFDynAppFields_Wfdynappfldname_Z ;
         }

         set {
            gxTv_SdtTWFDynAppFields_Wfdynappfldname_Z = value;
         }

      }

      public void gxTv_SdtTWFDynAppFields_Wfdynappfldname_Z_SetNull( )
      {
         gxTv_SdtTWFDynAppFields_Wfdynappfldname_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFDynAppFields_Wfdynappfldname_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Resets the string fields, then creates the transaction by name through ClassLoader, binds
      /// this object to it and puts it in insert mode. It needs context and
      /// constructorCallingAssembly to be set already, as the context constructor arranges.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTWFDynAppFields_Wfdynappflduid = "";
         gxTv_SdtTWFDynAppFields_Wfdynappfldname = "";
         gxTv_SdtTWFDynAppFields_Mode = "";
         gxTv_SdtTWFDynAppFields_Wfdynappflduid_Z = "";
         gxTv_SdtTWFDynAppFields_Wfdynappfldname_Z = "";
         sTagName = "";
         IGxSilentTrn obj;
         obj = (IGxSilentTrn)ClassLoader.FindInstance("twfdynappfields","PelnoDor.Programs.twfdynappfields_bc", new Object[] {context}, constructorCallingAssembly);;
         obj.initialize();
         obj.SetSDT(this, 1);
         setTransaction( obj) ;
         obj.SetMode("INS");
      }

      #region Declaration
      private short gxTv_SdtTWFDynAppFields_Initialized ;
      /// <summary>
      /// readOk and nOutParmCount are scratch state used only by readxml; sTagName, declared below,
      /// holds the outer element name that readxml looks for to stop.
      /// </summary>
      private short readOk;
      private short nOutParmCount;
      private int gxTv_SdtTWFDynAppFields_Wfdynappfldversion ;
      private int gxTv_SdtTWFDynAppFields_Wfdynappfldversion_Z ;
      private String gxTv_SdtTWFDynAppFields_Wfdynappflduid ;
      private String gxTv_SdtTWFDynAppFields_Wfdynappfldname ;
      private String gxTv_SdtTWFDynAppFields_Mode ;
      private String gxTv_SdtTWFDynAppFields_Wfdynappflduid_Z ;
      private String gxTv_SdtTWFDynAppFields_Wfdynappfldname_Z ;
      private String sTagName ;
      /// <summary>
      /// Set only by the context constructor; the parameterless constructor leaves it null.
      /// </summary>
      System.Reflection.Assembly constructorCallingAssembly ;
      #endregion
   }

   /// <summary>
   /// Exposes only the three data fields as data members, so Mode, Initialized and the snapshots do
   /// not travel through this contract.
   /// </summary>
   [DataContract(Name=@"TWFDynAppFields", Namespace="PelnoDor")]
   public class SdtTWFDynAppFields_RESTInterface : GxGenericCollectionItem<SdtTWFDynAppFields>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTWFDynAppFields_RESTInterface( ) : base()
      {
      }

      public SdtTWFDynAppFields_RESTInterface( SdtTWFDynAppFields psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [GxSeudo()]
      [DataMember( Name="WFDynAppFldUID" , Order=0 )]
      public  string gxTpr_Wfdynappflduid
      {
         get {
            // Trailing blanks are trimmed on the way out, while values are stored as given.
            return StringUtil.RTrim( sdt.gxTpr_Wfdynappflduid) ;
         }

         set {
            sdt.gxTpr_Wfdynappflduid = (string)(value);
         }

      }

      [GxSeudo()]
      [DataMember( Name="WFDynAppFldVersion" , Order=1 )]
      public Nullable<int> gxTpr_Wfdynappfldversion
      {
         get {
            return sdt.gxTpr_Wfdynappfldversion ;
         }

         set {
            // A null version is stored as 0. Because the value goes through the wrapped setter, a
            // changed version still switches Mode to "INS".
            sdt.gxTpr_Wfdynappfldversion = (int)(value.HasValue ? value.Value : 0);
         }

      }

      [GxSeudo()]
      [DataMember( Name="WFDynAppFldName" , Order=2 )]
      public  string gxTpr_Wfdynappfldname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wfdynappfldname) ;
         }

         set {
            sdt.gxTpr_Wfdynappfldname = (string)(value);
         }

      }

      public SdtTWFDynAppFields sdt
      {
         get {
            return (SdtTWFDynAppFields)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before data members are assigned, so the property setters above have an object to
      /// write into; that object comes from the parameterless constructor, which does not call
      /// initialize.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTWFDynAppFields() ;
         }
      }

      [DataMember( Name="gx_md5_hash", Order=8 )]
      public string Hash
      {
         get {
            // getHash runs on the first read when nothing is stored, and the result is cached; a
            // value assigned through the setter is returned unchanged.
            if ( StringUtil.StrCmp(md5Hash, null) == 0 )
            {
               md5Hash = (string)(getHash());
            }
            return md5Hash ;
         }

         set {
            md5Hash = (string)(value);
         }

      }

      #endregion

      #region Private members
      string md5Hash;
      #endregion
   }
}
