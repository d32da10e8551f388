/*
 * Holds one record made of a short key, WFDocAcnId, and a description, WFDocAcnDsc, and hands
 * loading and message retrieval to a silent transaction object. Only the context constructor runs
 * initialize, which finds that transaction with ClassLoader, links it to this object and registers
 * it for later getTransaction calls from Load and GetMessages. Property setters track state:
 * changing the key sets Mode to "INS" and clears the _Z snapshot fields. Serialization goes
 * through XmlSerializer (ToXml/FromXml), GeneXus readers and writers (readxml/writexml) and
 * AddObjectProperty (ToJSON), with Mode, Initialized and the _Z fields as optional state. A
 * DataContract wrapper exposes just the two data fields plus a cached hash for REST.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Properties;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
namespace GXflow.Programs {
   /// <summary>
   /// Serializable data object bound to the "TWFDocActions" element in the "GXflow" namespace; its
   /// public gxTpr_ properties are the serialized surface.
   /// </summary>
   [XmlType(TypeName =  "TWFDocActions" , Namespace = "GXflow" )]
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "TWFDocActions")]
   [Serializable]
   public class SdtTWFDocActions : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
   {

      /// <summary>
      /// Used when no context is at hand, for example by XmlSerializer inside FromXml and by the
      /// REST wrapper's checkSdt. It only blanks the strings and never calls initialize, so no
      /// transaction is attached.
      /// </summary>
      public SdtTWFDocActions( )
      {
         gxTv_SdtTWFDocActions_Wfdocacndsc = "";
         gxTv_SdtTWFDocActions_Mode = "";
         gxTv_SdtTWFDocActions_Wfdocacndsc_Z = "";
      }

      public SdtTWFDocActions( IGxContext context )
      {
         this.context = context;
         // The calling assembly is captured before initialize because ClassLoader.FindInstance
         // uses it to locate the transaction class.
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      public override string JsonMap( string value )
      {
         // mapper is static, so all instances share it. Nothing in this class adds entries, so the
         // Hashtable lookup yields null for every key.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public void Load( short AV423WFDocAcnId )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         // The key goes in as a one-element array whose position matches the single column
         // declared by GetBCKey.
         obj.LoadKey(new Object[] {(short)AV423WFDocAcnId});
         return  ;
      }

      public override Object[][] GetBCKey( )
      {
         // One key column, WFDocAcnId, of type short; Load's array must follow this shape.
         return new Object[][]{new Object[]{"WFDocAcnId", typeof(short)}};
      }

      public override IGxCollection GetMessages( )
      {
         // The message list is 1-based, so item starts at 1 and the loop runs up to ItemCount
         // inclusive. An empty list gives an empty collection.
         short item = 1;
         IGxCollection sdt;
         sdt = new GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs");
         IGxSilentTrn obj;
         obj = getTransaction();
         msglist msglist;
         msglist = obj.GetMessages();
         SdtMessages_Message m1;
         while ( ( item <= msglist.ItemCount ) )
         {
            m1 = new SdtMessages_Message(context);
            m1.gxTpr_Id = msglist.getItemValue(item);
            m1.gxTpr_Description = msglist.getItemText( item);
            m1.gxTpr_Type = msglist.getItemType( item);
            sdt.Add(m1, 0);
            item = (short)(item+1);
         }
         return sdt ;
      }

      public override PrireNor GetMetadata( )
      {
         PrireNor metadata;
         metadata = new PrireNor();
         metadata.Set("Name", "TWFDocActions");
         metadata.Set("BT", "WFDocActions");
         // The primary key is given as a JSON array text naming the same single column as
         // GetBCKey.
         metadata.Set("PK", "[ \"WFDocAcnId\" ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }

      public override String ToXml( bool includeHeader ,
                                    bool includeState ,
                                    string name ,
                                    string sNameSpace )
      {
         string strReturn;
         XmlSerializer ser;
         XmlAttributeOverrides attrOverrides;
         XmlAttributes attrs;
         // Without state, the four state properties are marked XmlIgnore, so only WFDocAcnId and
         // WFDocAcnDsc are written.
         if ( ! includeState )
         {
            attrOverrides = new XmlAttributeOverrides();
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true;
            attrOverrides.Add(this.GetType(), "gxTpr_Mode", attrs);
            attrOverrides.Add(this.GetType(), "gxTpr_Initialized", attrs);
            attrOverrides.Add(this.GetType(), "gxTpr_Wfdocacnid_Z", attrs);
            attrOverrides.Add(this.GetType(), "gxTpr_Wfdocacndsc_Z", attrs);
            ser = new XmlSerializer(this.GetType(), attrOverrides, new Type[0], null, sNameSpace);
         }
         else
         {
            ser = new XmlSerializer(this.GetType(), sNameSpace);
         }
         MemoryStream stream = new MemoryStream();
         XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
         // includeHeader controls only whether the XML declaration is emitted.
         xmlWriterSettings.OmitXmlDeclaration = ! includeHeader;
         XmlWriter writer = XmlWriter.Create(stream, xmlWriterSettings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace writes the elements without a prefix, in that
         // default namespace.
         ns.Add(String.Empty, sNameSpace);
         ser.Serialize(writer, this, ns);
         // The stream is rewound so the reader starts at the first serialized byte and not at the
         // end.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         StreamReader sr = new StreamReader(stream);
         strReturn = sr.ReadToEnd();
         stream.Close();
         return strReturn ;
      }

      public override void FromXml( string s ,
                                    string name )
      {
         // Blank or whitespace-only input returns at once and leaves every field unchanged.
         if ( StringUtil.StrCmp(s.Trim(), "") == 0 )
         {
            return ;
         }
         SdtTWFDocActions deserialized;
         // The namespace is always "GXflow", whatever namespace ToXml was given.
         XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
         StringReader reader = new StringReader(s);
         deserialized = (SdtTWFDocActions)(ser.Deserialize(reader));
         reader.Close();
         this.gxTpr_Wfdocacnid = deserialized.gxTpr_Wfdocacnid;
         this.gxTpr_Wfdocacndsc = deserialized.gxTpr_Wfdocacndsc;
         this.gxTpr_Mode = deserialized.gxTpr_Mode;
         this.gxTpr_Initialized = deserialized.gxTpr_Initialized;
         this.gxTpr_Wfdocacnid_Z = deserialized.gxTpr_Wfdocacnid_Z;
         this.gxTpr_Wfdocacndsc_Z = deserialized.gxTpr_Wfdocacndsc_Z;
      }

      public override short readxml( GXXMLReader oReader ,
                                     string sName )
      {
         short sRet = 1;
         // sTagName remembers the enclosing element so the loop can stop at its matching end tag.
         // For a simple element (IsSimple not 0) nothing is read and 1 is returned.
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            sRet = oReader.Read();
            nOutParmCount = 0;
            // The loop continues while the reader is inside the element, or on a start node that
            // shares its name, and the last read succeeded.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( sRet > 0 ) )
            {
               // Each pass tests every known child name in turn. Because a match advances the
               // reader, several consecutive children can be consumed in one pass.
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFDocAcnId") )
               {
                  // The text is parsed with "." as the decimal separator and cast to short.
                  gxTv_SdtTWFDocActions_Wfdocacnid = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sRet > 0 )
                  {
                     readOk = 1;
                  }
                  sRet = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFDocAcnDsc") )
               {
                  gxTv_SdtTWFDocActions_Wfdocacndsc = oReader.Value;
                  if ( sRet > 0 )
                  {
                     readOk = 1;
                  }
                  sRet = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
               {
                  gxTv_SdtTWFDocActions_Mode = oReader.Value;
                  if ( sRet > 0 )
                  {
                     readOk = 1;
                  }
                  sRet = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
               {
                  gxTv_SdtTWFDocActions_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sRet > 0 )
                  {
                     readOk = 1;
                  }
                  sRet = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFDocAcnId_Z") )
               {
                  gxTv_SdtTWFDocActions_Wfdocacnid_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sRet > 0 )
                  {
                     readOk = 1;
                  }
                  sRet = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFDocAcnDsc_Z") )
               {
                  gxTv_SdtTWFDocActions_Wfdocacndsc_Z = oReader.Value;
                  if ( sRet > 0 )
                  {
                     readOk = 1;
                  }
                  sRet = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               // If no name matched in this pass, the raw XML is added to the SOAP error message
               // and sRet becomes minus the pass count, which ends the loop. For example, an
               // unknown element on the third pass returns -3.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) + "Message: " + oReader.ReadRawXML();
                  sRet = (short)(nOutParmCount*-1);
               }
            }
         }
         return sRet ;
      }

      public override void writexml( GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace )
      {
         // The short overload always includes the state fields.
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml( GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace ,
                                     bool sIncludeState )
      {
         // A blank element name or namespace falls back to "TWFDocActions" or "GXflow".
         if ( StringUtil.StrCmp(StringUtil.RTrim( sName), "") == 0 )
         {
            sName = "TWFDocActions";
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( sNameSpace), "") == 0 )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the 10-character marker "[*:nosend]" suppresses the xmlns
         // attribute, and the marker is stripped. For example, "[*:nosend]GXflow" has length 16,
         // and Right(…, 6) leaves "GXflow".
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Str with length 4 and 0 decimals is trimmed, so an id of 12 is written as "12".
         oWriter.WriteElement("WFDocAcnId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocActions_Wfdocacnid), 4, 0)));
         // When the effective namespace is not "GXflow", an xmlns attribute naming "GXflow" is
         // written after each child element.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFDocAcnDsc", StringUtil.RTrim( gxTv_SdtTWFDocActions_Wfdocacndsc));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         if ( sIncludeState )
         {
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFDocActions_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocActions_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFDocAcnId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocActions_Wfdocacnid_Z), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFDocAcnDsc_Z", StringUtil.RTrim( gxTv_SdtTWFDocActions_Wfdocacndsc_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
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
         // The final false argument is passed to every AddObjectProperty call. The four state
         // entries are added only when includeState is true.
         AddObjectProperty("WFDocAcnId", gxTv_SdtTWFDocActions_Wfdocacnid, false);
         AddObjectProperty("WFDocAcnDsc", gxTv_SdtTWFDocActions_Wfdocacndsc, false);
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTWFDocActions_Mode, false);
            AddObjectProperty("Initialized", gxTv_SdtTWFDocActions_Initialized, false);
            AddObjectProperty("WFDocAcnId_Z", gxTv_SdtTWFDocActions_Wfdocacnid_Z, false);
            AddObjectProperty("WFDocAcnDsc_Z", gxTv_SdtTWFDocActions_Wfdocacndsc_Z, false);
         }
         return  ;
      }

      [SoapElement(ElementName="WFDocAcnId" )]
      [XmlElement(ElementName="WFDocAcnId" )]
      public short gxTpr_Wfdocacnid
      {
         get {
            return gxTv_SdtTWFDocActions_Wfdocacnid ;
         }

         set {
            // The reset happens only on a real change. For example, going from 0 to 3 sets Mode to
            // "INS" and zeroes both _Z snapshots, while assigning 3 again leaves Mode as it was.
            if ( gxTv_SdtTWFDocActions_Wfdocacnid != value )
            {
               gxTv_SdtTWFDocActions_Mode = "INS";
               this.gxTv_SdtTWFDocActions_Wfdocacnid_Z_SetNull( );
               this.gxTv_SdtTWFDocActions_Wfdocacndsc_Z_SetNull( );
            }
            gxTv_SdtTWFDocActions_Wfdocacnid = value;
         }

      }

      [SoapElement(ElementName="WFDocAcnDsc" )]
      [XmlElement(ElementName="WFDocAcnDsc" )]
      public string gxTpr_Wfdocacndsc
      {
         get {
            return gxTv_SdtTWFDocActions_Wfdocacndsc ;
         }

         set {
            // Unlike the key, changing the description leaves Mode and the _Z snapshots alone.
            gxTv_SdtTWFDocActions_Wfdocacndsc = (string)(value);
         }

      }

      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTWFDocActions_Mode ;
         }

         set {
            gxTv_SdtTWFDocActions_Mode = (string)(value);
         }

      }

      /// <summary>
      /// SetNull resets to an empty string, and IsNull always reports false, so Mode can never be
      /// seen as null.
      /// </summary>
      public void gxTv_SdtTWFDocActions_Mode_SetNull( )
      {
         gxTv_SdtTWFDocActions_Mode = "";
         return  ;
      }

      public bool gxTv_SdtTWFDocActions_Mode_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="Initialized" )]
      [XmlElement(ElementName="Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtTWFDocActions_Initialized ;
         }

         set {
            gxTv_SdtTWFDocActions_Initialized = (short)(value);
         }

      }

      public void gxTv_SdtTWFDocActions_Initialized_SetNull( )
      {
         // Initialized is reset to 0, and its IsNull below also always returns false.
         gxTv_SdtTWFDocActions_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtTWFDocActions_Initialized_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFDocAcnId_Z" )]
      [XmlElement(ElementName="WFDocAcnId_Z" )]
      public short gxTpr_Wfdocacnid_Z
      {
         get {
            return gxTv_SdtTWFDocActions_Wfdocacnid_Z ;
         }

         set {
            gxTv_SdtTWFDocActions_Wfdocacnid_Z = (short)(value);
         }

      }

      public void gxTv_SdtTWFDocActions_Wfdocacnid_Z_SetNull( )
      {
         // Also called by the key setter when the key changes.
         gxTv_SdtTWFDocActions_Wfdocacnid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFDocActions_Wfdocacnid_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFDocAcnDsc_Z" )]
      [XmlElement(ElementName="WFDocAcnDsc_Z" )]
      public string gxTpr_Wfdocacndsc_Z
      {
         get {
            return gxTv_SdtTWFDocActions_Wfdocacndsc_Z ;
         }

         set {
            gxTv_SdtTWFDocActions_Wfdocacndsc_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFDocActions_Wfdocacndsc_Z_SetNull( )
      {
         // Cleared to an empty string by the key setter when the key changes.
         gxTv_SdtTWFDocActions_Wfdocacndsc_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFDocActions_Wfdocacndsc_Z_IsNull( )
      {
         return false ;
      }

      public void initialize( )
      {
         gxTv_SdtTWFDocActions_Wfdocacndsc = "";
         gxTv_SdtTWFDocActions_Mode = "";
         gxTv_SdtTWFDocActions_Wfdocacndsc_Z = "";
         sTagName = "";
         IGxSilentTrn obj;
         // The transaction is looked up by name. If the lookup yields no IGxSilentTrn, the "as"
         // cast gives null and the next call throws NullReferenceException.
         obj = ClassLoader.FindInstance( "twfdocactions", "GXflow.Programs.twfdocactions_bc", new Object[] {context}, constructorCallingAssembly) as IGxSilentTrn;
         obj.initialize();
         // The transaction is linked back to this object before it is registered and put into
         // insert mode, so a fresh object starts as a new record.
         obj.SetSDT(this, 1);
         setTransaction( obj) ;
         obj.SetMode("INS");
         return  ;
      }

      /// <summary>
      /// Shared lookup table for JsonMap, created on first use.
      /// </summary>
      private static Hashtable mapper ;
      private short gxTv_SdtTWFDocActions_Wfdocacnid ;
      private short gxTv_SdtTWFDocActions_Initialized ;
      private short gxTv_SdtTWFDocActions_Wfdocacnid_Z ;
      /// <summary>
      /// readOk and nOutParmCount are scratch values for readxml: the per-pass match flag and the
      /// pass counter used to build the negative error result.
      /// </summary>
      private short readOk ;
      private short nOutParmCount ;
      private string gxTv_SdtTWFDocActions_Wfdocacndsc ;
      private string gxTv_SdtTWFDocActions_Mode ;
      private string gxTv_SdtTWFDocActions_Wfdocacndsc_Z ;
      private string sTagName ;
      private System.Reflection.Assembly constructorCallingAssembly ;
   }

   /// <summary>
   /// REST/DataContract view over an SdtTWFDocActions that exposes only the key, the description
   /// and a hash, without the state fields.
   /// </summary>
   [DataContract(Name = "TWFDocActions", Namespace = "GXflow")]
   public class SdtTWFDocActions_RESTInterface : GxGenericCollectionItem<SdtTWFDocActions>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTWFDocActions_RESTInterface( ) : base()
      {
      }

      public SdtTWFDocActions_RESTInterface( SdtTWFDocActions psdt ) : base(psdt)
      {
      }

      [DataMember(Name="WFDocAcnId", Order=0)]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wfdocacnid
      {
         get {
            return sdt.gxTpr_Wfdocacnid ;
         }

         set {
            // A missing value becomes 0. The assignment goes through the wrapped setter, so a
            // changed key still switches Mode to "INS".
            sdt.gxTpr_Wfdocacnid = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember(Name="WFDocAcnDsc", Order=1)]
      [GxSeudo()]
      public string gxTpr_Wfdocacndsc
      {
         get {
            // Trailing spaces are trimmed on read only. Values that are set are stored as given.
            return StringUtil.RTrim( sdt.gxTpr_Wfdocacndsc) ;
         }

         set {
            sdt.gxTpr_Wfdocacndsc = (string)(value);
         }

      }

      public SdtTWFDocActions sdt
      {
         get {
            return (SdtTWFDocActions)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // The DataContract serializer does not run constructors, so before members are filled a
         // bare SdtTWFDocActions is created. It has no transaction, because only the context
         // constructor runs initialize.
         if ( sdt == null )
         {
            sdt = new SdtTWFDocActions() ;
         }
      }

      [DataMember(Name="gx_md5_hash", Order=6)]
      public string Hash
      {
         get {
            // When md5Hash compares equal to null, getHash is called once and its result cached. A
            // value set from outside is kept and returned as is.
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

      private string md5Hash ;
   }

}
