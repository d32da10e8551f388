/*
 * Holds one dynamic app record: a key made of a UID string and an integer version, a name, and the
 * state fields Mode, Initialized and three "_Z" copies. In the context constructor, initialize
 * obtains a transaction object through ClassLoader and registers it with setTransaction. Load,
 * GetMessages and the base class then work through that object. The record can be turned into XML
 * by XmlSerializer (ToXml/FromXml) or by the hand-written readxml/writexml, and into JSON by
 * AddObjectProperty. In each of these, an include-state flag decides whether the state fields go
 * out with the data. SdtTWFDynApp_RESTInterface wraps an instance for DataContract serialization,
 * exposing only the three data fields plus a cached hash.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Xml;
using System.Resources;
using System.Reflection;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Exceptions;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Message;
using GeneXus.Metadata;
using GeneXus.Properties;
using GeneXus.Secure;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using Jalnora.Security;
using GxClasses.Web;
namespace GXflow.Programs {
   [XmlRoot(ElementName="TWFDynApp")]
   [XmlType(TypeName="TWFDynApp" , Namespace="GXflow" )]
   [System.ServiceModel.XmlSerializerFormat]
   [Serializable]
   public class SdtTWFDynApp : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets only the string fields to empty and does not call initialize, so no transaction
      /// object is created here. XmlSerializer in FromXml and checkSdt in the REST wrapper build
      /// instances through this constructor.
      /// </summary>
      public SdtTWFDynApp( )
      {
         gxTv_SdtTWFDynApp_Wfdynappuid = "" ;
         gxTv_SdtTWFDynApp_Wfdynappname = "" ;
         gxTv_SdtTWFDynApp_Mode = "" ;
         gxTv_SdtTWFDynApp_Wfdynappuid_Z = "" ;
         gxTv_SdtTWFDynApp_Wfdynappname_Z = "" ;
      }

      /// <summary>
      /// The context and calling assembly must be stored before initialize runs, because initialize
      /// passes both to ClassLoader.FindInstance.
      /// </summary>
      public SdtTWFDynApp( IGxContext context )
      {
         this.context = context;
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// Creates the shared static table on the first call, then returns the entry stored under
      /// value, or null when the key is absent.
      /// </summary>
      public  override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Passes the two key values to the transaction's LoadKey as one array, in the order GetBCKey
      /// declares: UID first, then version.
      /// </summary>
      public  void Load( string AV663WFDynAppUID ,
                         int AV664WFDynAppVersion )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         obj.LoadKey(new Object[] {(string)AV663WFDynAppUID,(int)AV664WFDynAppVersion});
         return  ;
      }

      /// <summary>
      /// Declares the key columns with their types. Their order must match the array built in Load.
      /// </summary>
      public override Object[][] GetBCKey( )
      {
         return (Object[][])(new Object[][]{new Object[]{"WFDynAppUID", typeof(string)}, new Object[]{"WFDynAppVersion", typeof(int)}}) ;
      }

      /// <summary>
      /// Copies the transaction's message list into a new collection of SdtMessages_Message,
      /// reading id, text and type for each item.
      /// </summary>
      public override IGxCollection GetMessages( )
      {
         short messagesIndex = 1;
         GxObjectCollection msgs = new GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs") ;
         SdtMessages_Message m_msg;
         IGxSilentTrn obj;
         msglist loc1;
         obj = getTransaction();
         loc1 = obj.GetMessages() ;
         // The list is read with 1-based indexes up to ItemCount. An empty list gives back an
         // empty collection.
         while ( messagesIndex <= loc1.ItemCount )
         {
            m_msg = new SdtMessages_Message(context);
            m_msg.gxTpr_Id = loc1.getItemValue(messagesIndex);
            m_msg.gxTpr_Description = loc1.getItemText(messagesIndex);
            m_msg.gxTpr_Type = loc1.getItemType(messagesIndex);
            msgs.Add(m_msg, 0);
            messagesIndex = (short)(messagesIndex+1);
         }
         return msgs ;
      }

      /// <summary>
      /// The primary key has two columns, but only WFDynAppUID is listed as assigned. The foreign
      /// key entry maps WFDynAppUID onto WFAppUID.
      /// </summary>
      public override PrireNor GetMetadata( )
      {
         PrireNor metadata = new PrireNor();
         metadata.Set("Name", "TWFDynApp");
         metadata.Set("BT", "WFDynApp");
         metadata.Set("PK", "[ \"WFDynAppUID\",\"WFDynAppVersion\" ]");
         metadata.Set("PKAssigned", "[ \"WFDynAppUID\" ]");
         metadata.Set("FKList", "[ { \"FK\":[ \"WFAppUID\" ],\"FKMap\":[ \"WFDynAppUID-WFAppUID\" ] } ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }

      /// <summary>
      /// With includeState false, overrides mark Mode, Initialized and the three _Z properties
      /// XmlIgnore, so only the three data elements are written. With includeHeader false, the XML
      /// declaration is omitted. The namespace is bound to the empty prefix so elements carry it as
      /// a default namespace.
      /// </summary>
      public override string ToXml( bool includeHeader ,
                                    bool includeState ,
                                    string name ,
                                    string sNameSpace )
      {
         XmlSerializer serializer;
         string retString;
         if ( includeState )
         {
            serializer = new XmlSerializer(this.GetType(), sNameSpace);
         }
         else
         {
            XmlAttributeOverrides overrides = new XmlAttributeOverrides();
            XmlAttributes attrs = new XmlAttributes();
            attrs.XmlIgnore = true;
            overrides.Add(this.GetType(), "gxTpr_Mode", attrs);
            overrides.Add(this.GetType(), "gxTpr_Initialized", attrs);
            overrides.Add(this.GetType(), "gxTpr_Wfdynappuid_Z", attrs);
            overrides.Add(this.GetType(), "gxTpr_Wfdynappversion_Z", attrs);
            overrides.Add(this.GetType(), "gxTpr_Wfdynappname_Z", attrs);
            serializer = new XmlSerializer(this.GetType(), overrides, new Type[] {}, null, sNameSpace);
         }
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         XmlWriterSettings settings = new XmlWriterSettings();
         settings.OmitXmlDeclaration = !( includeHeader );
         System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add("",sNameSpace);
         serializer.Serialize(writer, this, ns);
         // Rewinds the memory stream so the reader starts at the text the serializer just wrote.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader streamReader = new System.IO.StreamReader(stream);
         retString = streamReader.ReadToEnd();
         stream.Close();
         return retString ;
      }

      /// <summary>
      /// Blank or whitespace-only input leaves this object unchanged. Otherwise a separate instance
      /// is deserialized in namespace GXflow and all eight properties are copied through the public
      /// setters. The order matters: when the parsed UID differs, for example "A" here and "B"
      /// parsed, the key setter sets Mode to "INS" and clears the _Z fields. The later assignments
      /// of Mode and the _Z fields then overwrite those values with the parsed ones.
      /// </summary>
      public override void FromXml( string s ,
                                    string name )
      {
         if ( StringUtil.Trim( s).Length == 0 )
         {
            return  ;
         }
         XmlSerializer deserializer;
         deserializer = new XmlSerializer(this.GetType(), "GXflow");
         System.IO.StringReader reader = new System.IO.StringReader(s);
         SdtTWFDynApp sdt;
         sdt = (SdtTWFDynApp)(deserializer.Deserialize(reader));
         reader.Close();
         gxTpr_Wfdynappuid = sdt.gxTpr_Wfdynappuid;
         gxTpr_Wfdynappversion = sdt.gxTpr_Wfdynappversion;
         gxTpr_Wfdynappname = sdt.gxTpr_Wfdynappname;
         gxTpr_Mode = sdt.gxTpr_Mode;
         gxTpr_Initialized = sdt.gxTpr_Initialized;
         gxTpr_Wfdynappuid_Z = sdt.gxTpr_Wfdynappuid_Z;
         gxTpr_Wfdynappversion_Z = sdt.gxTpr_Wfdynappversion_Z;
         gxTpr_Wfdynappname_Z = sdt.gxTpr_Wfdynappname_Z;
      }

      /// <summary>
      /// Records the current tag name. Unless the element is simple, it reads children until it
      /// reaches the closing tag with that name or the reader returns 0 or less. Each known child
      /// stores its value and advances the reader. Because the checks are consecutive ifs rather
      /// than else-ifs, one pass can consume several elements that appear in the listed order. The
      /// result stays positive on success and is the negative pass count on failure.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName )
      {
         short readElement = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            readElement = (short)(oReader.Read());
            nOutParmCount = (short)(0);
            // Keeps looping while the node is not the closing tag of the outer element (a
            // same-named node of type 1 still counts as inside) and the last Read succeeded.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( readElement > 0 ) )
            {
               readOk = (short)(0);
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFDynAppUID") )
               {
                  gxTv_SdtTWFDynApp_Wfdynappuid = oReader.Value;
                  if ( readElement > 0 )
                  {
                     readOk = (short)(1);
                  }
                  readElement = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFDynAppVersion") )
               {
                  // Converts the text with "." as the decimal separator and then casts it to int.
                  gxTv_SdtTWFDynApp_Wfdynappversion = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( readElement > 0 )
                  {
                     readOk = (short)(1);
                  }
                  readElement = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFDynAppName") )
               {
                  gxTv_SdtTWFDynApp_Wfdynappname = oReader.Value;
                  if ( readElement > 0 )
                  {
                     readOk = (short)(1);
                  }
                  readElement = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
               {
                  gxTv_SdtTWFDynApp_Mode = oReader.Value;
                  if ( readElement > 0 )
                  {
                     readOk = (short)(1);
                  }
                  readElement = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
               {
                  gxTv_SdtTWFDynApp_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( readElement > 0 )
                  {
                     readOk = (short)(1);
                  }
                  readElement = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFDynAppUID_Z") )
               {
                  gxTv_SdtTWFDynApp_Wfdynappuid_Z = oReader.Value;
                  if ( readElement > 0 )
                  {
                     readOk = (short)(1);
                  }
                  readElement = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFDynAppVersion_Z") )
               {
                  gxTv_SdtTWFDynApp_Wfdynappversion_Z = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( readElement > 0 )
                  {
                     readOk = (short)(1);
                  }
                  readElement = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "WFDynAppName_Z") )
               {
                  gxTv_SdtTWFDynApp_Wfdynappname_Z = oReader.Value;
                  if ( readElement > 0 )
                  {
                     readOk = (short)(1);
                  }
                  readElement = (short)(oReader.Read());
               }
               // Counts loop passes. For example, if no known element matches on the third pass,
               // the method returns -3.
               nOutParmCount = (short)(nOutParmCount+1);
               // readOk is still 0 only when none of the eight names matched in this pass. The
               // error text is appended to context.sSOAPErrMsg, and the negative value ends the
               // loop.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName+ StringUtil.NewLine( );
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                  readElement = (short)-(nOutParmCount);
               }
            }
         }
         return readElement ;
      }

      /// <summary>
      /// Defaults to writing the state elements as well as the data.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace ,
                                     bool sIncludeState )
      {
         // A blank name falls back to TWFDynApp, and a blank namespace falls back to GXflow.
         if ( StringUtil.StrCmp(StringUtil.RTrim( sName), "") == 0 )
         {
            sName = "TWFDynApp";
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( sNameSpace), "") == 0 )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // The 10-character prefix "[*:nosend]" suppresses the xmlns attribute on the root and is
         // then stripped. For example, "[*:nosend]GXflow" becomes "GXflow", so none of the
         // per-element checks below add an attribute either.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, (short)(10)), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // String values are right-trimmed. After each element, an xmlns attribute of GXflow is
         // written only when the effective namespace differs from GXflow.
         oWriter.WriteElement("WFDynAppUID", StringUtil.RTrim( gxTv_SdtTWFDynApp_Wfdynappuid));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // The version is formatted with length 6 and no decimals, then trimmed, so 12 is written
         // as "12".
         oWriter.WriteElement("WFDynAppVersion", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDynApp_Wfdynappversion), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFDynAppName", StringUtil.RTrim( gxTv_SdtTWFDynApp_Wfdynappname));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Mode, Initialized and the _Z elements are written only when state is requested,
         // matching ToXml's ignore list.
         if ( sIncludeState )
         {
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFDynApp_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDynApp_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFDynAppUID_Z", StringUtil.RTrim( gxTv_SdtTWFDynApp_Wfdynappuid_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFDynAppVersion_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDynApp_Wfdynappversion_Z), 6, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFDynAppName_Z", StringUtil.RTrim( gxTv_SdtTWFDynApp_Wfdynappname_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Defaults to including the state properties.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Adds the three data properties first, then the five state properties only when
      /// includeState is true.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("WFDynAppUID", gxTv_SdtTWFDynApp_Wfdynappuid, false);

         AddObjectProperty("WFDynAppVersion", gxTv_SdtTWFDynApp_Wfdynappversion, false);

         AddObjectProperty("WFDynAppName", gxTv_SdtTWFDynApp_Wfdynappname, false);
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTWFDynApp_Mode, false);

            AddObjectProperty("Initialized", gxTv_SdtTWFDynApp_Initialized, false);

            AddObjectProperty("WFDynAppUID_Z", gxTv_SdtTWFDynApp_Wfdynappuid_Z, false);

            AddObjectProperty("WFDynAppVersion_Z", gxTv_SdtTWFDynApp_Wfdynappversion_Z, false);

            AddObjectProperty("WFDynAppName_Z", gxTv_SdtTWFDynApp_Wfdynappname_Z, false);
         }
      }

      [  SoapElement( ElementName = "WFDynAppUID" )]
      [  XmlElement( ElementName = "WFDynAppUID"   )]
      public string gxTpr_Wfdynappuid
      {
         get {
            return gxTv_SdtTWFDynApp_Wfdynappuid ;
         }

         set {
            // Only an actual change of the UID switches Mode to "INS" and clears the three _Z
            // fields. Assigning the same value changes nothing but the field itself.
            if ( StringUtil.StrCmp(gxTv_SdtTWFDynApp_Wfdynappuid, value) != 0 )
            {
               gxTv_SdtTWFDynApp_Mode = "INS";
               this.gxTv_SdtTWFDynApp_Wfdynappuid_Z_SetNull( );
               this.gxTv_SdtTWFDynApp_Wfdynappversion_Z_SetNull( );
               this.gxTv_SdtTWFDynApp_Wfdynappname_Z_SetNull( );
            }
            gxTv_SdtTWFDynApp_Wfdynappuid = value;
         }

      }

      [  SoapElement( ElementName = "WFDynAppVersion" )]
      [  XmlElement( ElementName = "WFDynAppVersion"   )]
      public int gxTpr_Wfdynappversion
      {
         get {
            return gxTv_SdtTWFDynApp_Wfdynappversion ;
         }

         set {
            if ( gxTv_SdtTWFDynApp_Wfdynappversion != value )
            {
               gxTv_SdtTWFDynApp_Mode = "INS";
               this.gxTv_SdtTWFDynApp_Wfdynappuid_Z_SetNull( );
               this.gxTv_SdtTWFDynApp_Wfdynappversion_Z_SetNull( );
               this.gxTv_SdtTWFDynApp_Wfdynappname_Z_SetNull( );
            }
            gxTv_SdtTWFDynApp_Wfdynappversion = value;
         }

      }

      [  SoapElement( ElementName = "WFDynAppName" )]
      [  XmlElement( ElementName = "WFDynAppName"   )]
      public string gxTpr_Wfdynappname
      {
         get {
            return gxTv_SdtTWFDynApp_Wfdynappname ;
         }

         set {
            gxTv_SdtTWFDynApp_Wfdynappname = value;
         }

      }

      [  SoapElement( ElementName = "Mode" )]
      [  XmlElement( ElementName = "Mode"   )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTWFDynApp_Mode ;
         }

         set {
            gxTv_SdtTWFDynApp_Mode = value;
         }

      }

      /// <summary>
      /// Resets Mode to empty. The paired IsNull method always returns false.
      /// </summary>
      public void gxTv_SdtTWFDynApp_Mode_SetNull( )
      {
         gxTv_SdtTWFDynApp_Mode = "";
         return  ;
      }

      public bool gxTv_SdtTWFDynApp_Mode_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Also set through the readxml and FromXml paths; writexml writes it with length 4 and no
      /// decimals.
      /// </summary>
      [  SoapElement( ElementName = "Initialized" )]
      [  XmlElement( ElementName = "Initialized"   )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtTWFDynApp_Initialized ;
         }

         set {
            gxTv_SdtTWFDynApp_Initialized = value;
         }

      }

      /// <summary>
      /// Sets Initialized to 0. IsNull for this field always returns false.
      /// </summary>
      public void gxTv_SdtTWFDynApp_Initialized_SetNull( )
      {
         gxTv_SdtTWFDynApp_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtTWFDynApp_Initialized_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The three _Z properties are set only by direct assignment, readxml and FromXml. A change
      /// to either key property clears them.
      /// </summary>
      [  SoapElement( ElementName = "WFDynAppUID_Z" )]
      [  XmlElement( ElementName = "WFDynAppUID_Z"   )]
      public string gxTpr_Wfdynappuid_Z
      {
         get {
            return gxTv_SdtTWFDynApp_Wfdynappuid_Z ;
         }

         set {
            gxTv_SdtTWFDynApp_Wfdynappuid_Z = value;
         }

      }

      /// <summary>
      /// Clears to an empty string, which is also what the key setters call.
      /// </summary>
      public void gxTv_SdtTWFDynApp_Wfdynappuid_Z_SetNull( )
      {
         gxTv_SdtTWFDynApp_Wfdynappuid_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFDynApp_Wfdynappuid_Z_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "WFDynAppVersion_Z" )]
      [  XmlElement( ElementName = "WFDynAppVersion_Z"   )]
      public int gxTpr_Wfdynappversion_Z
      {
         get {
            return gxTv_SdtTWFDynApp_Wfdynappversion_Z ;
         }

         set {
            gxTv_SdtTWFDynApp_Wfdynappversion_Z = value;
         }

      }

      /// <summary>
      /// Clears to 0. IsNull reports false even after this call.
      /// </summary>
      public void gxTv_SdtTWFDynApp_Wfdynappversion_Z_SetNull( )
      {
         gxTv_SdtTWFDynApp_Wfdynappversion_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFDynApp_Wfdynappversion_Z_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "WFDynAppName_Z" )]
      [  XmlElement( ElementName = "WFDynAppName_Z"   )]
      public string gxTpr_Wfdynappname_Z
      {
         get {
            return gxTv_SdtTWFDynApp_Wfdynappname_Z ;
         }

         set {
            gxTv_SdtTWFDynApp_Wfdynappname_Z = value;
         }

      }

      /// <summary>
      /// Clears to an empty string. IsNull still returns false afterwards.
      /// </summary>
      public void gxTv_SdtTWFDynApp_Wfdynappname_Z_SetNull( )
      {
         gxTv_SdtTWFDynApp_Wfdynappname_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFDynApp_Wfdynappname_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Resets the string fields, then creates the transaction object named
      /// "GXflow.Programs.twfdynapp_bc" through ClassLoader and initializes it. It then binds this
      /// SDT to the transaction with SetSDT, registers it with setTransaction, and sets its mode to
      /// "INS". This depends on context and constructorCallingAssembly already being set.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTWFDynApp_Wfdynappuid = "";
         gxTv_SdtTWFDynApp_Wfdynappname = "";
         gxTv_SdtTWFDynApp_Mode = "";
         gxTv_SdtTWFDynApp_Wfdynappuid_Z = "";
         gxTv_SdtTWFDynApp_Wfdynappname_Z = "";
         sTagName = "";
         IGxSilentTrn obj;
         obj = (IGxSilentTrn)ClassLoader.FindInstance( "twfdynapp",  "GXflow.Programs.twfdynapp_bc", new Object[] {context},  constructorCallingAssembly);;
         obj.initialize();
         obj.SetSDT(this, 1);
         setTransaction( obj) ;
         obj.SetMode("INS");
      }

      /// <summary>
      /// Static, so one table is shared by every instance.
      /// </summary>
      private static Hashtable mapper;
      private short gxTv_SdtTWFDynApp_Initialized ;
      /// <summary>
      /// readOk and nOutParmCount are scratch state used only by readxml.
      /// </summary>
      private short readOk ;
      private short nOutParmCount ;
      private int gxTv_SdtTWFDynApp_Wfdynappversion ;
      private int gxTv_SdtTWFDynApp_Wfdynappversion_Z ;
      private string gxTv_SdtTWFDynApp_Wfdynappuid ;
      private string gxTv_SdtTWFDynApp_Wfdynappname ;
      private string gxTv_SdtTWFDynApp_Mode ;
      private string gxTv_SdtTWFDynApp_Wfdynappuid_Z ;
      private string gxTv_SdtTWFDynApp_Wfdynappname_Z ;
      private string sTagName ;
      private System.Reflection.Assembly constructorCallingAssembly ;
   }

   /// <summary>
   /// Exposes the wrapped record through DataContract serialization under the name TWFDynApp in
   /// namespace GXflow. The three data members are given in order 0 to 2.
   /// </summary>
   [DataContract(Name=@"TWFDynApp", Namespace="GXflow")]
   public class SdtTWFDynApp_RESTInterface : GxGenericCollectionItem<SdtTWFDynApp>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTWFDynApp_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps an existing record. Its setters then write into that record's own properties.
      /// </summary>
      public SdtTWFDynApp_RESTInterface( SdtTWFDynApp psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Right-trims the UID on read. Writing goes through the record's setter, so a changed UID
      /// resets Mode and the _Z fields.
      /// </summary>
      [DataMember( Name = "WFDynAppUID" , Order = 0 )]
      [GxSeudo()]
      public  string gxTpr_Wfdynappuid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wfdynappuid) ;
         }

         set {
            sdt.gxTpr_Wfdynappuid = (string)(value);
         }

      }

      /// <summary>
      /// Nullable so a missing JSON value can be accepted. Null is stored as 0, and it also
      /// triggers the key-change reset if the current version differs.
      /// </summary>
      [DataMember( Name = "WFDynAppVersion" , Order = 1 )]
      [GxSeudo()]
      public Nullable<int> gxTpr_Wfdynappversion
      {
         get {
            return sdt.gxTpr_Wfdynappversion ;
         }

         set {
            sdt.gxTpr_Wfdynappversion = (int)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember( Name = "WFDynAppName" , Order = 2 )]
      [GxSeudo()]
      public  string gxTpr_Wfdynappname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wfdynappname) ;
         }

         set {
            sdt.gxTpr_Wfdynappname = (string)(value);
         }

      }

      /// <summary>
      /// Casts the base class's Sdt to SdtTWFDynApp.
      /// </summary>
      public SdtTWFDynApp sdt
      {
         get {
            return (SdtTWFDynApp)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before DataContract assigns members and creates a record when none exists, because
      /// every member setter dereferences sdt. A record made here comes from the parameterless
      /// constructor and has no transaction.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTWFDynApp() ;
         }
      }

      /// <summary>
      /// On read, computes the value through getHash when the cached field compares equal to null,
      /// then keeps it. The setter overwrites the cached value directly.
      /// </summary>
      [DataMember( Name = "gx_md5_hash", Order = 8 )]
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
