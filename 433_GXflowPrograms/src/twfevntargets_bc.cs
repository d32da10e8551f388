/*
 * Holds one WFEvnTargets record, keyed by a short WFEvnTarType and carrying a description, plus
 * state fields: Mode, Initialized and the _Z copies of key and description. The context
 * constructor builds a backing silent transaction through the class loader, links it back to this
 * object and puts it in insert mode; Load and GetMessages then work through that transaction. The
 * record converts to and from XML through XmlSerializer (ToXml/FromXml) or the GX reader and
 * writer (readxml/writexml), and to JSON through AddObjectProperty; state fields are emitted only
 * when state is requested. A REST wrapper exposes the key and description as data-contract
 * members, plus a cached hash.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs {
   [System.Xml.Serialization.XmlType(TypeName="TWFEvnTargets", Namespace="GXflow" )]
   [System.Xml.Serialization.XmlRoot(ElementName="TWFEvnTargets")]
   [System.Serializable()]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTWFEvnTargets : GeneXus.Utils.GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets only the string fields to empty and does not call initialize, so no backing
      /// transaction is created. This is the constructor FromXml's XmlSerializer and the REST
      /// wrapper's checkSdt use.
      /// </summary>
      public SdtTWFEvnTargets( )
      {
         gxTv_SdtTWFEvnTargets_Wfevntardsc = "";
         gxTv_SdtTWFEvnTargets_Mode = "";
         gxTv_SdtTWFEvnTargets_Wfevntardsc_Z = "";
      }

      public SdtTWFEvnTargets( IGxContext context )
      {
         this.context = context;
         // Must be captured before initialize runs, because initialize passes it to
         // ClassLoader.FindInstance to locate the transaction class.
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// The static table is created lazily on first call. Nothing in this class adds entries to
      /// it, so every lookup made here returns null.
      /// </summary>
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)(mapper[value]) ;
      }

      /// <summary>
      /// Wraps the key in a one-element array in the order GetBCKey declares, and lets the
      /// transaction fetch the matching row.
      /// </summary>
      public  void Load( short AV306WFEvnTarType )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         obj.LoadKey(new Object[] {AV306WFEvnTarType});
      }

      /// <summary>
      /// Declares a single key column, WFEvnTarType, of type short, matching the one value Load
      /// passes.
      /// </summary>
      public override Object[][] GetBCKey( )
      {
         return (Object[][])(new Object[][]{new Object[]{"WFEvnTarType", typeof(short)}}) ;
      }

      /// <summary>
      /// Copies the transaction's message list into a new Messages collection, reading indexes 1
      /// through ItemCount. With two messages, items 1 and 2 are copied in order; with none, the
      /// loop never runs and an empty collection is returned.
      /// </summary>
      public override GeneXus.Utils.IGxCollection GetMessages( )
      {
         short item = 1;
         GeneXus.Utils.IGxCollection oColl = (GeneXus.Utils.IGxCollection)(new GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs"));
         SdtMessages_Message newItem ;
         IGxSilentTrn trn;
         GeneXus.Application.msglist trnMessages;
         trn = getTransaction();
         trnMessages = trn.GetMessages();
         while ( item <= trnMessages.ItemCount )
         {
            newItem = new SdtMessages_Message(context);
            newItem.gxTpr_Id = trnMessages.getItemValue(item);
            newItem.gxTpr_Description = trnMessages.getItemText(item);
            newItem.gxTpr_Type = trnMessages.getItemType(item);
            oColl.Add(newItem, 0);
            item = (short)(item+1);
         }
         return oColl ;
      }

      /// <summary>
      /// Describes the base table and gives the primary key as a JSON array string. Insert, update
      /// and delete are all allowed.
      /// </summary>
      public override GeneXus.Utils.PrireNor GetMetadata( )
      {
         GeneXus.Utils.PrireNor metadata = new GeneXus.Utils.PrireNor();
         metadata.Set("Name", "TWFEvnTargets");
         metadata.Set("BT", "WFEvnTargets");
         metadata.Set("PK", "[ \"WFEvnTarType\" ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }

      public override String ToXml( bool includeHeader ,
                                    bool includeState ,
                                    String name ,
                                    String sNameSpace )
      {
         System.Xml.Serialization.XmlSerializer ser ;
         // Without state, XmlIgnore overrides drop Mode, Initialized and both _Z properties, so
         // only WFEvnTarType and WFEvnTarDsc are written.
         if ( ! includeState )
         {
            System.Xml.Serialization.XmlAttributeOverrides overrides = new System.Xml.Serialization.XmlAttributeOverrides();
            System.Xml.Serialization.XmlAttributes sModeOverride = new System.Xml.Serialization.XmlAttributes();
            sModeOverride.XmlIgnore = true;
            overrides.Add(this.GetType(), "gxTpr_Mode", sModeOverride);
            System.Xml.Serialization.XmlAttributes sInitializedOverride = new System.Xml.Serialization.XmlAttributes();
            sInitializedOverride.XmlIgnore = true;
            overrides.Add(this.GetType(), "gxTpr_Initialized", sInitializedOverride);
            System.Xml.Serialization.XmlAttributes sWFEvnTarType_ZOverride = new System.Xml.Serialization.XmlAttributes();
            sWFEvnTarType_ZOverride.XmlIgnore = true;
            overrides.Add(this.GetType(), "gxTpr_Wfevntartype_Z", sWFEvnTarType_ZOverride);
            System.Xml.Serialization.XmlAttributes sWFEvnTarDsc_ZOverride = new System.Xml.Serialization.XmlAttributes();
            sWFEvnTarDsc_ZOverride.XmlIgnore = true;
            overrides.Add(this.GetType(), "gxTpr_Wfevntardsc_Z", sWFEvnTarDsc_ZOverride);
            ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), overrides, new System.Type[] {}, null, sNameSpace);
         }
         else
         {
            ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
         }
         string sXMLStringResult ;
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings);
         System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         // An empty prefix mapped to sNameSpace makes it the default namespace, so elements carry
         // no prefix.
         ns.Add(String.Empty, sNameSpace);
         ser.Serialize( writer, this, ns);
         // Rewinds the memory stream so the reader starts at the beginning of what the serializer
         // wrote, not at its end.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader reader = new System.IO.StreamReader(stream);
         sXMLStringResult = reader.ReadToEnd() ;
         stream.Close();
         return sXMLStringResult ;
      }

      public override void FromXml( String s ,
                                    String name )
      {
         // A blank or whitespace-only string returns at once and leaves every field as it was.
         if ( s.Trim().Length == 0 )
         {
            return  ;
         }
         // Always deserializes with the GXflow namespace into a separate object, then copies its
         // values across.
         System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow");
         System.IO.StringReader sr = new System.IO.StringReader(s);
         SdtTWFEvnTargets obj;
         obj = (SdtTWFEvnTargets)(ser.Deserialize(sr));
         sr.Close();
         // The key is copied first because its setter may set Mode to INS and clear the _Z fields.
         // Mode and the _Z values are copied afterwards, so the deserialized values overwrite that
         // reset.
         this.gxTpr_Wfevntartype = obj.gxTpr_Wfevntartype ;
         this.gxTpr_Wfevntardsc = obj.gxTpr_Wfevntardsc ;
         this.gxTpr_Mode = obj.gxTpr_Mode ;
         this.gxTpr_Initialized = obj.gxTpr_Initialized ;
         this.gxTpr_Wfevntartype_Z = obj.gxTpr_Wfevntartype_Z ;
         this.gxTpr_Wfevntardsc_Z = obj.gxTpr_Wfevntardsc_Z ;
      }

      /// <summary>
      /// Returns 1 without reading when the reader reports a simple element. Otherwise the result
      /// is the last Read result, or a negative count on an unrecognized element.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     String sName )
      {
         short formattedCount = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            formattedCount = oReader.Read();
            nOutParmCount = 0;
            // Loops until it reaches the closing tag named like the opening one. A node of type 1
            // keeps the loop going even if its name matches, and the loop also stops when Read
            // returns zero or less.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( formattedCount > 0 ) )
            {
               readOk = 0;
               // The checks run in a fixed order and each match advances the reader. Several
               // consecutive elements in this order can therefore be consumed in one pass.
               if ( StringUtil.StrCmp(oReader.LocalName, "WFEvnTarType") == 0 )
               {
                  // Parses the text with "." as the decimal separator, then casts the number to
                  // short.
                  gxTv_SdtTWFEvnTargets_Wfevntartype = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( formattedCount > 0 )
                  {
                     readOk = 1;
                  }
                  formattedCount = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFEvnTarDsc") == 0 )
               {
                  gxTv_SdtTWFEvnTargets_Wfevntardsc = oReader.Value;
                  if ( formattedCount > 0 )
                  {
                     readOk = 1;
                  }
                  formattedCount = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "Mode") == 0 )
               {
                  gxTv_SdtTWFEvnTargets_Mode = oReader.Value;
                  if ( formattedCount > 0 )
                  {
                     readOk = 1;
                  }
                  formattedCount = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "Initialized") == 0 )
               {
                  gxTv_SdtTWFEvnTargets_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( formattedCount > 0 )
                  {
                     readOk = 1;
                  }
                  formattedCount = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFEvnTarType_Z") == 0 )
               {
                  gxTv_SdtTWFEvnTargets_Wfevntartype_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( formattedCount > 0 )
                  {
                     readOk = 1;
                  }
                  formattedCount = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "WFEvnTarDsc_Z") == 0 )
               {
                  gxTv_SdtTWFEvnTargets_Wfevntardsc_Z = oReader.Value;
                  if ( formattedCount > 0 )
                  {
                     readOk = 1;
                  }
                  formattedCount = oReader.Read();
               }
               // Counts passes through the loop, not fields read.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading " + sTagName + StringUtil.NewLine( );
                  context.sSOAPErrMsg = context.sSOAPErrMsg+"Message: " + oReader.ReadRawXML()  ;
                  // A pass that matches nothing logs the raw XML and returns the negated pass
                  // count, which ends the loop. For example, an unknown element found on the third
                  // pass gives -3.
                  formattedCount = (short)(nOutParmCount*-1);
               }
            }
         }
         return formattedCount ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     String sName ,
                                     String sNameSpace )
      {
         // This overload always includes the state fields.
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     String sName ,
                                     String sNameSpace ,
                                     bool sIncludeState )
      {
         // A blank name or namespace falls back to TWFEvnTargets and GXflow.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "TWFEvnTargets";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the 10-character marker "[*:nosend]" suppresses the xmlns
         // attribute on the outer element. The marker is then stripped, so "[*:nosend]GXflow"
         // becomes "GXflow".
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // The key is formatted by Str with length 2 and no decimals, then trimmed.
         oWriter.WriteElement("WFEvnTarType", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFEvnTargets_Wfevntartype), 2, 0)));
         // Each child gets an explicit xmlns="GXflow" only when the effective namespace differs
         // from GXflow.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFEvnTarDsc", StringUtil.RTrim( gxTv_SdtTWFEvnTargets_Wfevntardsc));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Mode, Initialized and the _Z values are written only when state is requested, mirroring
         // ToXml and ToJSON.
         if ( sIncludeState )
         {
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFEvnTargets_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            // Initialized uses a width of 4, unlike the width of 2 used for the key fields.
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFEvnTargets_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFEvnTarType_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFEvnTargets_Wfevntartype_Z), 2, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFEvnTarDsc_Z", StringUtil.RTrim( gxTv_SdtTWFEvnTargets_Wfevntardsc_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         // The parameterless form includes state.
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Always adds key and description, and adds the four state properties only when includeState
      /// is true.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("WFEvnTarType", gxTv_SdtTWFEvnTargets_Wfevntartype, false);
         AddObjectProperty("WFEvnTarDsc", gxTv_SdtTWFEvnTargets_Wfevntardsc, false);
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTWFEvnTargets_Mode, false);
            AddObjectProperty("Initialized", gxTv_SdtTWFEvnTargets_Initialized, false);
            AddObjectProperty("WFEvnTarType_Z", gxTv_SdtTWFEvnTargets_Wfevntartype_Z, false);
            AddObjectProperty("WFEvnTarDsc_Z", gxTv_SdtTWFEvnTargets_Wfevntardsc_Z, false);
         }
         return  ;
      }

      [System.Xml.Serialization.XmlElement(ElementName="WFEvnTarType")]
      [System.Xml.Serialization.SoapElement(ElementName="WFEvnTarType")]
      public short gxTpr_Wfevntartype
      {
         get {
            return gxTv_SdtTWFEvnTargets_Wfevntartype ;
         }

         set {
            // Only a changed key resets state: Mode becomes INS and both _Z fields are cleared.
            // For example, changing 3 to 5 gives Mode "INS", a _Z key of 0 and a _Z description of
            // "". Assigning 3 again over 3 leaves Mode and the _Z values untouched.
            if ( gxTv_SdtTWFEvnTargets_Wfevntartype != value )
            {
               gxTv_SdtTWFEvnTargets_Mode = "INS";
               this.gxTv_SdtTWFEvnTargets_Wfevntartype_Z_SetNull( );
               this.gxTv_SdtTWFEvnTargets_Wfevntardsc_Z_SetNull( );
            }
            gxTv_SdtTWFEvnTargets_Wfevntartype = value;
         }

      }

      [System.Xml.Serialization.XmlElement(ElementName="WFEvnTarDsc")]
      [System.Xml.Serialization.SoapElement(ElementName="WFEvnTarDsc")]
      public String gxTpr_Wfevntardsc
      {
         get {
            return gxTv_SdtTWFEvnTargets_Wfevntardsc ;
         }

         set {
            gxTv_SdtTWFEvnTargets_Wfevntardsc = (String)(value);
         }

      }

      [System.Xml.Serialization.XmlElement(ElementName="Mode")]
      [System.Xml.Serialization.SoapElement(ElementName="Mode")]
      public String gxTpr_Mode
      {
         get {
            return gxTv_SdtTWFEvnTargets_Mode ;
         }

         set {
            gxTv_SdtTWFEvnTargets_Mode = (String)(value);
         }

      }

      /// <summary>
      /// Resetting means an empty string. The matching IsNull always answers false.
      /// </summary>
      public  void gxTv_SdtTWFEvnTargets_Mode_SetNull( )
      {
         gxTv_SdtTWFEvnTargets_Mode = "";
      }

      public bool gxTv_SdtTWFEvnTargets_Mode_IsNull( )
      {
         return false ;
      }

      [System.Xml.Serialization.XmlElement(ElementName="Initialized")]
      [System.Xml.Serialization.SoapElement(ElementName="Initialized")]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtTWFEvnTargets_Initialized ;
         }

         set {
            gxTv_SdtTWFEvnTargets_Initialized = (short)(value);
         }

      }

      /// <summary>
      /// Resetting means zero. The IsNull method below always answers false.
      /// </summary>
      public  void gxTv_SdtTWFEvnTargets_Initialized_SetNull( )
      {
         gxTv_SdtTWFEvnTargets_Initialized = (short)(0);
      }

      public bool gxTv_SdtTWFEvnTargets_Initialized_IsNull( )
      {
         return false ;
      }

      [System.Xml.Serialization.XmlElement(ElementName="WFEvnTarType_Z")]
      [System.Xml.Serialization.SoapElement(ElementName="WFEvnTarType_Z")]
      public short gxTpr_Wfevntartype_Z
      {
         get {
            return gxTv_SdtTWFEvnTargets_Wfevntartype_Z ;
         }

         set {
            gxTv_SdtTWFEvnTargets_Wfevntartype_Z = (short)(value);
         }

      }

      /// <summary>
      /// Called by the key setter when the key changes, which sets this _Z key back to 0.
      /// </summary>
      public  void gxTv_SdtTWFEvnTargets_Wfevntartype_Z_SetNull( )
      {
         gxTv_SdtTWFEvnTargets_Wfevntartype_Z = (short)(0);
      }

      public bool gxTv_SdtTWFEvnTargets_Wfevntartype_Z_IsNull( )
      {
         return false ;
      }

      [System.Xml.Serialization.XmlElement(ElementName="WFEvnTarDsc_Z")]
      [System.Xml.Serialization.SoapElement(ElementName="WFEvnTarDsc_Z")]
      public String gxTpr_Wfevntardsc_Z
      {
         get {
            return gxTv_SdtTWFEvnTargets_Wfevntardsc_Z ;
         }

         set {
            gxTv_SdtTWFEvnTargets_Wfevntardsc_Z = (String)(value);
         }

      }

      /// <summary>
      /// Called by the key setter when the key changes, which sets this _Z description back to an
      /// empty string.
      /// </summary>
      public  void gxTv_SdtTWFEvnTargets_Wfevntardsc_Z_SetNull( )
      {
         gxTv_SdtTWFEvnTargets_Wfevntardsc_Z = "";
      }

      public bool gxTv_SdtTWFEvnTargets_Wfevntardsc_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Resets the strings, then creates the transaction through the class loader with the current
      /// context and the assembly captured in the constructor. The order matters: SetSDT links the
      /// transaction back to this object, setTransaction stores it for Load and GetMessages, and
      /// SetMode("INS") makes a fresh record an insert until a Load happens.
      /// </summary>
      public  void initialize( )
      {
         gxTv_SdtTWFEvnTargets_Wfevntardsc = "";
         gxTv_SdtTWFEvnTargets_Mode = "";
         gxTv_SdtTWFEvnTargets_Wfevntardsc_Z = "";
         sTagName = "";
         /* Create object for GXflow.Programs.twfevntargets_bc */
         IGxSilentTrn TempTrn ;
         TempTrn = (IGxSilentTrn)(GeneXus.Metadata.ClassLoader.FindInstance( "twfevntargets", "GXflow.Programs.twfevntargets_bc", new Object[] {context}, constructorCallingAssembly));
         TempTrn.initialize( );
         TempTrn.SetSDT(this,1);
         setTransaction( TempTrn) ;
         TempTrn.SetMode("INS");
      }

      /// <summary>
      /// Static, so a single table is shared by every instance.
      /// </summary>
      private static Hashtable mapper ;
      /// <summary>
      /// Key value, compared against incoming values in the key setter.
      /// </summary>
      private short gxTv_SdtTWFEvnTargets_Wfevntartype ;
      private short gxTv_SdtTWFEvnTargets_Initialized ;
      /// <summary>
      /// Cleared to 0 whenever the key setter receives a different key.
      /// </summary>
      private short gxTv_SdtTWFEvnTargets_Wfevntartype_Z ;
      private String gxTv_SdtTWFEvnTargets_Wfevntardsc ;
      private String gxTv_SdtTWFEvnTargets_Mode ;
      private String gxTv_SdtTWFEvnTargets_Wfevntardsc_Z ;
      /// <summary>
      /// Scratch state for readxml, kept as fields: the opening tag name, whether the current pass
      /// matched, and the pass count.
      /// </summary>
      private String sTagName ;
      private short readOk ;
      private short nOutParmCount ;
      System.Reflection.Assembly constructorCallingAssembly ;
   }

   /// <summary>
   /// Exposes only the key and description as ordered data members, plus the hash at order 6. The
   /// state fields are left out.
   /// </summary>
   [DataContractAttribute(Name="TWFEvnTargets", Namespace="GXflow")]
   public class SdtTWFEvnTargets_RESTInterface : GxGenericCollectionItem<SdtTWFEvnTargets>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTWFEvnTargets_RESTInterface( ) : base()
      {
      }

      public SdtTWFEvnTargets_RESTInterface( SdtTWFEvnTargets psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Nullable on the wire, but a missing value is stored as 0. Because this goes through the
      /// key setter, a value that differs from the current key also resets Mode to INS.
      /// </summary>
      [DataMember( Name="WFEvnTarType" , Order=0 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wfevntartype
      {
         get {
            return sdt.gxTpr_Wfevntartype ;
         }

         set {
            sdt.gxTpr_Wfevntartype = (short)(value.HasValue ? value.Value : 0);
         }

      }

      /// <summary>
      /// Trailing spaces are removed on read. The value set is passed through unchanged.
      /// </summary>
      [DataMember( Name="WFEvnTarDsc" , Order=1 )]
      [GxSeudo()]
      public String gxTpr_Wfevntardsc
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wfevntardsc) ;
         }

         set {
            sdt.gxTpr_Wfevntardsc = value;
         }

      }

      /// <summary>
      /// Typed view over the base class's Sdt slot.
      /// </summary>
      public SdtTWFEvnTargets sdt
      {
         get {
            return (SdtTWFEvnTargets)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before members are set, so the property setters above always have an inner record to
      /// write into. That record comes from the parameterless constructor, so it has no
      /// transaction.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTWFEvnTargets() ;
         }
      }

      /// <summary>
      /// Calls getHash once, when the cached string compares equal to null, and returns the cached
      /// value afterwards, even if the record changes. A value assigned through the setter is
      /// returned as is.
      /// </summary>
      [DataMember( Name="gx_md5_hash", Order=6 )]
      public string Hash
      {
         get {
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
