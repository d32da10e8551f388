/*
 * Defines two XML- and JSON-serializable records in the jalnora.security namespace: a web session
 * record and an error record with a code and a message. The session record holds text fields, an
 * application id, three scope flags and a list of errors. Each record can be converted in three
 * ways: XmlSerializer through ToXml and FromXml, a hand-written pass over GXXMLReader and
 * GXXMLWriter in readxml and writexml, and ToJSON through AddObjectProperty. The session record
 * keeps its errors in a GxObjectCollection of SdtErrorSDT, created on first use, and hands the
 * Errors element to that collection's readxmlcollection and writexmlcollection. Both records fall
 * back to the jalnora.security namespace and share the "[*:nosend]" marker, which stops a child
 * element from declaring a namespace its parent already declared.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Metadata;
using System.ServiceModel;
namespace Jalnora.Security.API {
   /// <summary>
   /// XmlRoot and XmlType set the element name and namespace that XmlSerializer uses in ToXml and
   /// FromXml. XmlInclude registers SdtErrorSDT, the item type of Errors, with the serializer.
   /// </summary>
   [XmlRoot(ElementName="WebSessionGAMRemoteSDT")]
   [XmlInclude(typeof(SdtErrorSDT))]
   [XmlType(TypeName="WebSessionGAMRemoteSDT" , Namespace="jalnora.security" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtWebSessionGAMRemoteSDT : GxUserType
   {
      /// <summary>
      /// XmlSerializer uses this constructor. It only sets the five strings to empty and does not
      /// assign context. ApplicationId stays 0, the three flags stay false and Errors stays null
      /// until an accessor or readxml creates it.
      /// </summary>
      public SdtWebSessionGAMRemoteSDT( )
      {
         /* Constructor for serialization */
         gxTv_SdtWebSessionGAMRemoteSDT_Type = "";
         gxTv_SdtWebSessionGAMRemoteSDT_Localloginurl = "";
         gxTv_SdtWebSessionGAMRemoteSDT_Clientid = "";
         gxTv_SdtWebSessionGAMRemoteSDT_Clienturl = "";
         gxTv_SdtWebSessionGAMRemoteSDT_State = "";
      }

      /// <summary>
      /// context is stored before initialize runs. The lazily created Errors collection and the
      /// error text that readxml appends both read context.
      /// </summary>
      public SdtWebSessionGAMRemoteSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMapping
      /// <summary>
      /// Static, so every instance of this class shares one table. It is created empty on first use
      /// and this class never adds entries, so JsonMap returns null for every name.
      /// </summary>
      private static Hashtable mapper;
      public override String JsonMap( String value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value];
      }
      #endregion

      /// <summary>
      /// Serializes through XmlSerializer into a memory stream, with sNameSpace as the default
      /// namespace. An empty prefix is mapped to sNameSpace so elements carry no prefix. When
      /// includeHeader is false the XML declaration is left out. The stream is then rewound and
      /// read back as a string.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXml;
         XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add(String.Empty, sNameSpace);
         serializer.Serialize(writer, this, ns);
         // Writing leaves the stream position at the end, so ReadToEnd would return an empty
         // string without this rewind.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sreader = new System.IO.StreamReader(stream);
         sXml = sreader.ReadToEnd();
         stream.Close();
         return sXml;
      }

      /// <summary>
      /// Blank or whitespace-only input returns at once and leaves every field as it was. A null
      /// string throws at Trim. Otherwise the XML is deserialized into a new instance and each
      /// property is copied into this one, so callers holding this object see the new values.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if (s.Trim().Length == 0) return;
         SdtWebSessionGAMRemoteSDT savesdt;
         // Deserialization always uses jalnora.security, whatever namespace ToXml was called
         // with. XML written under another namespace will not match these element declarations.
         XmlSerializer serializer = new XmlSerializer(this.GetType(), "jalnora.security");
         System.IO.StringReader reader = new System.IO.StringReader(s);
         savesdt = (SdtWebSessionGAMRemoteSDT)serializer.Deserialize(reader);
         reader.Close();
         SdtWebSessionGAMRemoteSDT sdt = (SdtWebSessionGAMRemoteSDT)this;
         sdt.gxTpr_Type = savesdt.gxTpr_Type;
         sdt.gxTpr_Applicationid = savesdt.gxTpr_Applicationid;
         sdt.gxTpr_Localloginurl = savesdt.gxTpr_Localloginurl;
         sdt.gxTpr_Clientid = savesdt.gxTpr_Clientid;
         sdt.gxTpr_Clienturl = savesdt.gxTpr_Clienturl;
         sdt.gxTpr_Scopeuserdata = savesdt.gxTpr_Scopeuserdata;
         sdt.gxTpr_Scopeuseradditionaldata = savesdt.gxTpr_Scopeuseradditionaldata;
         sdt.gxTpr_Scopeuserroles = savesdt.gxTpr_Scopeuserroles;
         sdt.gxTpr_State = savesdt.gxTpr_State;
         // This is a reference assignment through gxTpr_Errors. When the XML had no Errors, the
         // getter on the deserialized copy creates an empty collection, so Errors is never null
         // after FromXml.
         sdt.gxTpr_Errors = savesdt.gxTpr_Errors;
      }

      /// <summary>
      /// Reads child elements until it reaches the closing tag of the element it started on, or
      /// until Read returns 0 or less. The name checks are separate ifs, not else-ifs, so one pass
      /// can consume several consecutive elements when they arrive in the same order as the checks.
      /// It returns the last Read result on success and a negative pass number when a child is not
      /// recognized.
      /// </summary>
      public override Int16 readxml(GXXMLReader oReader, String sName)
      {
         Int16 nRet = 1;
         // Records the wrapper's name so the loop can recognize its closing node. It is stored in
         // a field, so it is instance state.
         sTagName = oReader.Name;
         // When IsSimple is nonzero the body is skipped and 1 is returned, with every field
         // unchanged.
         if ( oReader.IsSimple == 0 )
         {
            nRet = oReader.Read();
            nOutParmCount = 0;
            // A node whose name equals the wrapper's name does not stop the loop if its node type
            // is 1. A child that shares the wrapper's name is therefore still processed.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( nRet > 0 ) )
            {
               // Reset on each pass, so a pass counts as successful only if at least one known
               // name matched during it.
               readOk = 0;
               if ( StringUtil.StrCmp2( oReader.LocalName, "Type") )
               {
                  gxTv_SdtWebSessionGAMRemoteSDT_Type = oReader.Value;
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "ApplicationId") )
               {
                  // The value is parsed with "." as the decimal separator. The cast to long drops
                  // any fractional part toward zero.
                  gxTv_SdtWebSessionGAMRemoteSDT_Applicationid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "LocalLoginURL") )
               {
                  gxTv_SdtWebSessionGAMRemoteSDT_Localloginurl = oReader.Value;
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "ClientId") )
               {
                  gxTv_SdtWebSessionGAMRemoteSDT_Clientid = oReader.Value;
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "ClientURL") )
               {
                  gxTv_SdtWebSessionGAMRemoteSDT_Clienturl = oReader.Value;
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "ScopeUserData") )
               {
                  // Only the exact texts "true" or "1" give true. Any other text, such as "false",
                  // "0" or an empty value, gives false. The same rule applies to the next two
                  // flags.
                  gxTv_SdtWebSessionGAMRemoteSDT_Scopeuserdata = Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "ScopeUserAdditionalData") )
               {
                  gxTv_SdtWebSessionGAMRemoteSDT_Scopeuseradditionaldata = Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "ScopeUserRoles") )
               {
                  gxTv_SdtWebSessionGAMRemoteSDT_Scopeuserroles = Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "State") )
               {
                  gxTv_SdtWebSessionGAMRemoteSDT_State = oReader.Value;
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Errors") )
               {
                  // An existing collection is reused rather than replaced. Otherwise a new one is
                  // created for SdtErrorSDT items in jalnora.security.
                  if ( gxTv_SdtWebSessionGAMRemoteSDT_Errors == null )
                  {
                     gxTv_SdtWebSessionGAMRemoteSDT_Errors = new GxObjectCollection( context, "ErrorSDT", "jalnora.security", "SdtErrorSDT", "Jalnora.Security.API.Oracle");
                  }
                  // Only an Errors element with content is passed to readxmlcollection, with
                  // "Item" as the entry name, and nRet takes its result. An empty Errors element
                  // still counts as read and leaves a non-null collection.
                  if ( oReader.IsSimple == 0 )
                  {
                     nRet = (short)(gxTv_SdtWebSessionGAMRemoteSDT_Errors.readxmlcollection(oReader, "Errors", "Item"));
                  }
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               // nOutParmCount numbers the passes. For example, an unrecognized element met on the
               // third pass appends the tag name and the raw XML to context.sSOAPErrMsg. It also
               // sets nRet to -3, which ends the loop.
               nOutParmCount = (short)(nOutParmCount + 1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( );
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                  nRet = (short)(nOutParmCount*-1);
               }
            }
         }
         // A positive value means success. A negative value tells the caller which pass failed.
         return nRet ;
      }

      /// <summary>
      /// This overload always passes true for the include-state flag.
      /// </summary>
      public override void writexml(GXXMLWriter oWriter, String sName, String sNameSpace)
      {
         writexml(oWriter, sName, sNameSpace, true);
      }
      /// <summary>
      /// Elements are written in the order Type, ApplicationId, LocalLoginURL, ClientId, ClientURL,
      /// the three scope flags, State and Errors. This is the same order readxml checks them in.
      /// </summary>
      public override void writexml(GXXMLWriter oWriter, String sName, String sNameSpace, bool sIncludeState)
      {
         // The namespace handed to the Errors collection for both the wrapper and its items.
         String sNameSpace1;
         // A blank element name falls back to the type's root name, and a blank namespace falls
         // back to jalnora.security.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "WebSessionGAMRemoteSDT";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "jalnora.security";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with the 10-character "[*:nosend]" marker means the parent
         // already declared it. The marker is stripped and no xmlns attribute is written on this
         // element. For example, "[*:nosend]jalnora.security" becomes "jalnora.security".
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // String fields are written with trailing spaces removed by RTrim, so a value such as
         // "abc  " reads back as "abc".
         oWriter.WriteElement("Type", StringUtil.RTrim( gxTv_SdtWebSessionGAMRemoteSDT_Type));
         // Each child element gets its own xmlns only when the effective namespace differs from
         // jalnora.security, so the children still resolve to that namespace under a foreign
         // parent.
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // The id is formatted with StringUtil.Str at length 12 and 0 decimals, and Trim removes
         // the padding. For example, 42 is written as "42".
         oWriter.WriteElement("ApplicationId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWebSessionGAMRemoteSDT_Applicationid), 12, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("LocalLoginURL", StringUtil.RTrim( gxTv_SdtWebSessionGAMRemoteSDT_Localloginurl));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("ClientId", StringUtil.RTrim( gxTv_SdtWebSessionGAMRemoteSDT_Clientid));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("ClientURL", StringUtil.RTrim( gxTv_SdtWebSessionGAMRemoteSDT_Clienturl));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // readxml reads this element back as true only if the text BoolToStr produced is "true"
         // or "1".
         oWriter.WriteElement("ScopeUserData", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtWebSessionGAMRemoteSDT_Scopeuserdata)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("ScopeUserAdditionalData", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtWebSessionGAMRemoteSDT_Scopeuseradditionaldata)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("ScopeUserRoles", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtWebSessionGAMRemoteSDT_Scopeuserroles)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("State", StringUtil.RTrim( gxTv_SdtWebSessionGAMRemoteSDT_State));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // A null Errors writes nothing. readxml then leaves the reader's own Errors untouched.
         if ( gxTv_SdtWebSessionGAMRemoteSDT_Errors != null )
         {
            // When this element already carries jalnora.security, the marker is passed down so
            // that neither the Errors wrapper nor its Item entries repeat the declaration.
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
               sNameSpace1 = "[*:nosend]jalnora.security";
            }
            else
            {
               sNameSpace1 = "jalnora.security";
            }
            // The entries are written under the name "Item", the same name readxml passes to
            // readxmlcollection.
            gxTv_SdtWebSessionGAMRemoteSDT_Errors.writexmlcollection(oWriter, "Errors", sNameSpace1, "Item", sNameSpace1);
         }
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// This overload always passes true for the include-state flag.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Adds properties to this object under the same names used in XML. Errors is added only when
      /// it is not null, so SetNull removes it from the JSON.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Type", gxTv_SdtWebSessionGAMRemoteSDT_Type, false);
         AddObjectProperty("ApplicationId", gxTv_SdtWebSessionGAMRemoteSDT_Applicationid, false);
         AddObjectProperty("LocalLoginURL", gxTv_SdtWebSessionGAMRemoteSDT_Localloginurl, false);
         AddObjectProperty("ClientId", gxTv_SdtWebSessionGAMRemoteSDT_Clientid, false);
         AddObjectProperty("ClientURL", gxTv_SdtWebSessionGAMRemoteSDT_Clienturl, false);
         AddObjectProperty("ScopeUserData", gxTv_SdtWebSessionGAMRemoteSDT_Scopeuserdata, false);
         AddObjectProperty("ScopeUserAdditionalData", gxTv_SdtWebSessionGAMRemoteSDT_Scopeuseradditionaldata, false);
         AddObjectProperty("ScopeUserRoles", gxTv_SdtWebSessionGAMRemoteSDT_Scopeuserroles, false);
         AddObjectProperty("State", gxTv_SdtWebSessionGAMRemoteSDT_State, false);
         if ( gxTv_SdtWebSessionGAMRemoteSDT_Errors != null )
         {
            AddObjectProperty("Errors", gxTv_SdtWebSessionGAMRemoteSDT_Errors, false);
         }
      }

      /// <summary>
      /// XmlSerializer, in ToXml and FromXml, reads and writes through these gxTpr_ properties
      /// under the names given by XmlElement. readxml, writexml and ToJSON use the backing fields
      /// directly.
      /// </summary>
      [SoapElement(ElementName="Type" )]
      [XmlElement(ElementName="Type"   )]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtWebSessionGAMRemoteSDT_Type ;
         }

         set {
            gxTv_SdtWebSessionGAMRemoteSDT_Type = value;
         }
      }

      [SoapElement(ElementName="ApplicationId" )]
      [XmlElement(ElementName="ApplicationId"   )]
      public long gxTpr_Applicationid
      {
         get {
            return gxTv_SdtWebSessionGAMRemoteSDT_Applicationid ;
         }

         set {
            gxTv_SdtWebSessionGAMRemoteSDT_Applicationid = value;
         }
      }

      [SoapElement(ElementName="LocalLoginURL" )]
      [XmlElement(ElementName="LocalLoginURL"   )]
      public string gxTpr_Localloginurl
      {
         get {
            return gxTv_SdtWebSessionGAMRemoteSDT_Localloginurl ;
         }

         set {
            gxTv_SdtWebSessionGAMRemoteSDT_Localloginurl = value;
         }
      }

      [SoapElement(ElementName="ClientId" )]
      [XmlElement(ElementName="ClientId"   )]
      public string gxTpr_Clientid
      {
         get {
            return gxTv_SdtWebSessionGAMRemoteSDT_Clientid ;
         }

         set {
            gxTv_SdtWebSessionGAMRemoteSDT_Clientid = value;
         }
      }

      [SoapElement(ElementName="ClientURL" )]
      [XmlElement(ElementName="ClientURL"   )]
      public string gxTpr_Clienturl
      {
         get {
            return gxTv_SdtWebSessionGAMRemoteSDT_Clienturl ;
         }

         set {
            gxTv_SdtWebSessionGAMRemoteSDT_Clienturl = value;
         }
      }

      [SoapElement(ElementName="ScopeUserData" )]
      [XmlElement(ElementName="ScopeUserData"   )]
      public bool gxTpr_Scopeuserdata
      {
         get {
            return gxTv_SdtWebSessionGAMRemoteSDT_Scopeuserdata ;
         }

         set {
            gxTv_SdtWebSessionGAMRemoteSDT_Scopeuserdata = value;
         }
      }

      [SoapElement(ElementName="ScopeUserAdditionalData" )]
      [XmlElement(ElementName="ScopeUserAdditionalData"   )]
      public bool gxTpr_Scopeuseradditionaldata
      {
         get {
            return gxTv_SdtWebSessionGAMRemoteSDT_Scopeuseradditionaldata ;
         }

         set {
            gxTv_SdtWebSessionGAMRemoteSDT_Scopeuseradditionaldata = value;
         }
      }

      [SoapElement(ElementName="ScopeUserRoles" )]
      [XmlElement(ElementName="ScopeUserRoles"   )]
      public bool gxTpr_Scopeuserroles
      {
         get {
            return gxTv_SdtWebSessionGAMRemoteSDT_Scopeuserroles ;
         }

         set {
            gxTv_SdtWebSessionGAMRemoteSDT_Scopeuserroles = value;
         }
      }

      [SoapElement(ElementName="State" )]
      [XmlElement(ElementName="State"   )]
      public string gxTpr_State
      {
         get {
            return gxTv_SdtWebSessionGAMRemoteSDT_State ;
         }

         set {
            gxTv_SdtWebSessionGAMRemoteSDT_State = value;
         }
      }

      /// <summary>
      /// Adds no members. It exists because each XmlArrayItem needs its own type, which lets Errors
      /// entries named either "ErrorSDT" or "Item" deserialize. A plain SdtErrorSDT entry
      /// serializes as "Item".
      /// </summary>
      public class gxTv_SdtWebSessionGAMRemoteSDT_Errors_SdtErrorSDT_80compatibility : SdtErrorSDT
      {
         public gxTv_SdtWebSessionGAMRemoteSDT_Errors_SdtErrorSDT_80compatibility()
         {
         }

      }

      /// <summary>
      /// XmlSerializer uses this property for the Errors array. The getter creates the collection
      /// when it is null so the serializer has something to fill.
      /// </summary>
      [SoapElement(ElementName="Errors" )]
      [XmlArray(ElementName="Errors"  )]
      [XmlArrayItem(ElementName="ErrorSDT" , Namespace="jalnora.security" , Type= typeof( gxTv_SdtWebSessionGAMRemoteSDT_Errors_SdtErrorSDT_80compatibility ), IsNullable=false)]
      [XmlArrayItem(ElementName="Item" , Namespace="jalnora.security" , Type= typeof( SdtErrorSDT ), IsNullable=false)]
      public GxObjectCollection gxTpr_Errors_GxObjectCollection
      {
         get {
            if ( gxTv_SdtWebSessionGAMRemoteSDT_Errors == null )
            {
               gxTv_SdtWebSessionGAMRemoteSDT_Errors = new GxObjectCollection( context, "ErrorSDT", "jalnora.security", "SdtErrorSDT", "Jalnora.Security.API.Oracle");
            }
            // If gxTpr_Errors was set to an IGxCollection that is not a GxObjectCollection, this
            // cast throws InvalidCastException.
            return (GxObjectCollection)gxTv_SdtWebSessionGAMRemoteSDT_Errors ;
         }

         set {
            if ( gxTv_SdtWebSessionGAMRemoteSDT_Errors == null )
            {
               gxTv_SdtWebSessionGAMRemoteSDT_Errors = new GxObjectCollection( context, "ErrorSDT", "jalnora.security", "SdtErrorSDT", "Jalnora.Security.API.Oracle");
            }
            // The setter ends by storing value, so assigning null leaves Errors null.
            gxTv_SdtWebSessionGAMRemoteSDT_Errors = value;
         }
      }

      /// <summary>
      /// Hidden from both serializers. This is the accessor FromXml and ordinary code use, and its
      /// getter never returns null.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public IGxCollection gxTpr_Errors
      {
         get {
            if ( gxTv_SdtWebSessionGAMRemoteSDT_Errors == null )
            {
               gxTv_SdtWebSessionGAMRemoteSDT_Errors = new GxObjectCollection( context, "ErrorSDT", "jalnora.security", "SdtErrorSDT", "Jalnora.Security.API.Oracle");
            }
            return gxTv_SdtWebSessionGAMRemoteSDT_Errors ;
         }

         set {
            gxTv_SdtWebSessionGAMRemoteSDT_Errors = value;
         }
      }

      /// <summary>
      /// After this call, writexml and ToJSON omit Errors until an accessor or readxml creates a
      /// collection again.
      /// </summary>
      public void gxTv_SdtWebSessionGAMRemoteSDT_Errors_SetNull( )
      {
         gxTv_SdtWebSessionGAMRemoteSDT_Errors = null;
      }

      /// <summary>
      /// Checks for null without triggering the lazy creation that both getters perform.
      /// </summary>
      public bool gxTv_SdtWebSessionGAMRemoteSDT_Errors_IsNull( )
      {
         if ( gxTv_SdtWebSessionGAMRemoteSDT_Errors == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Resets the strings and sTagName to empty. ApplicationId, the flags and Errors keep their
      /// current values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWebSessionGAMRemoteSDT_Type = "";
         gxTv_SdtWebSessionGAMRemoteSDT_Localloginurl = "";
         gxTv_SdtWebSessionGAMRemoteSDT_Clientid = "";
         gxTv_SdtWebSessionGAMRemoteSDT_Clienturl = "";
         gxTv_SdtWebSessionGAMRemoteSDT_State = "";
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// readOk, nOutParmCount and sTagName are working state for readxml. They are kept in fields,
      /// so every readxml call on this instance shares them.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected long gxTv_SdtWebSessionGAMRemoteSDT_Applicationid;
      protected string gxTv_SdtWebSessionGAMRemoteSDT_Type;
      protected string gxTv_SdtWebSessionGAMRemoteSDT_Clientid;
      protected string gxTv_SdtWebSessionGAMRemoteSDT_State;
      protected String sTagName;
      protected bool gxTv_SdtWebSessionGAMRemoteSDT_Scopeuserdata;
      protected bool gxTv_SdtWebSessionGAMRemoteSDT_Scopeuseradditionaldata;
      protected bool gxTv_SdtWebSessionGAMRemoteSDT_Scopeuserroles;
      protected string gxTv_SdtWebSessionGAMRemoteSDT_Localloginurl;
      protected string gxTv_SdtWebSessionGAMRemoteSDT_Clienturl;
      /// <summary>
      /// Starts as null. The attribute records SdtErrorSDT as the item type.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
      protected IGxCollection gxTv_SdtWebSessionGAMRemoteSDT_Errors=null ;
   }

   /// <summary>
   /// XmlSerializer uses this element name and namespace when an error record is serialized on its
   /// own through ToXml.
   /// </summary>
   [XmlRoot(ElementName="ErrorSDT")]
   [XmlType(TypeName="ErrorSDT" , Namespace="jalnora.security" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtErrorSDT : GxUserType
   {
      /// <summary>
      /// Sets Message to empty for XmlSerializer and leaves context unassigned. Code stays 0.
      /// </summary>
      public SdtErrorSDT( )
      {
         /* Constructor for serialization */
         gxTv_SdtErrorSDT_Message = "";
      }

      /// <summary>
      /// context is stored before initialize, because readxml appends its error text to
      /// context.sSOAPErrMsg.
      /// </summary>
      public SdtErrorSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMapping
      /// <summary>
      /// A separate static table from the session record's. It is never filled, so JsonMap returns
      /// null for every name.
      /// </summary>
      private static Hashtable mapper;
      public override String JsonMap( String value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value];
      }
      #endregion

      /// <summary>
      /// Works the same way as the session record's ToXml: serialize into a memory stream, rewind,
      /// and read the result back as a string.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXml;
         XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add(String.Empty, sNameSpace);
         serializer.Serialize(writer, this, ns);
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sreader = new System.IO.StreamReader(stream);
         sXml = sreader.ReadToEnd();
         stream.Close();
         return sXml;
      }

      /// <summary>
      /// Blank input leaves Code and Message unchanged. Otherwise the XML is deserialized in the
      /// fixed jalnora.security namespace and both values are copied into this instance.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if (s.Trim().Length == 0) return;
         SdtErrorSDT savesdt;
         XmlSerializer serializer = new XmlSerializer(this.GetType(), "jalnora.security");
         System.IO.StringReader reader = new System.IO.StringReader(s);
         savesdt = (SdtErrorSDT)serializer.Deserialize(reader);
         reader.Close();
         SdtErrorSDT sdt = (SdtErrorSDT)this;
         sdt.gxTpr_Code = savesdt.gxTpr_Code;
         sdt.gxTpr_Message = savesdt.gxTpr_Message;
      }

      /// <summary>
      /// Uses the same loop as the session record's readxml, with only Code and Message recognized.
      /// Any other child ends the read with a negative pass number.
      /// </summary>
      public override Int16 readxml(GXXMLReader oReader, String sName)
      {
         Int16 nRet = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            nRet = oReader.Read();
            nOutParmCount = 0;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( nRet > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2( oReader.LocalName, "Code") )
               {
                  // Parsed with "." as the decimal separator. The cast to long drops any fraction
                  // toward zero.
                  gxTv_SdtErrorSDT_Code = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Message") )
               {
                  gxTv_SdtErrorSDT_Message = oReader.Value;
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               // For example, an unknown element on the first pass gives -1. Its tag name and raw
               // XML are appended to context.sSOAPErrMsg.
               nOutParmCount = (short)(nOutParmCount + 1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( );
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                  nRet = (short)(nOutParmCount*-1);
               }
            }
         }
         return nRet ;
      }

      public override void writexml(GXXMLWriter oWriter, String sName, String sNameSpace)
      {
         writexml(oWriter, sName, sNameSpace, true);
      }
      /// <summary>
      /// Writes Code and then Message, falling back to "ErrorSDT" and jalnora.security for a blank
      /// element name or namespace.
      /// </summary>
      public override void writexml(GXXMLWriter oWriter, String sName, String sNameSpace, bool sIncludeState)
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "ErrorSDT";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "jalnora.security";
         }
         oWriter.WriteStartElement(sName);
         // This handles the "[*:nosend]" marker that the parent passes when it already declared
         // jalnora.security. The marker suppresses the xmlns attribute and is stripped before the
         // per-field namespace checks.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Code is formatted at length 12 with 0 decimals and then trimmed, so 7 is written as
         // "7".
         oWriter.WriteElement("Code", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtErrorSDT_Code), 12, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // Trailing spaces in Message are removed on write and do not come back on read.
         oWriter.WriteElement("Message", StringUtil.RTrim( gxTv_SdtErrorSDT_Message));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Both properties are always added, with the same names as the XML elements.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Code", gxTv_SdtErrorSDT_Code, false);
         AddObjectProperty("Message", gxTv_SdtErrorSDT_Message, false);
      }

      /// <summary>
      /// Used only by XmlSerializer. readxml and writexml use the backing field.
      /// </summary>
      [SoapElement(ElementName="Code" )]
      [XmlElement(ElementName="Code"   )]
      public long gxTpr_Code
      {
         get {
            return gxTv_SdtErrorSDT_Code ;
         }

         set {
            gxTv_SdtErrorSDT_Code = value;
         }
      }

      [SoapElement(ElementName="Message" )]
      [XmlElement(ElementName="Message"   )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtErrorSDT_Message ;
         }

         set {
            gxTv_SdtErrorSDT_Message = value;
         }
      }

      /// <summary>
      /// Clears Message and sTagName and leaves Code unchanged.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtErrorSDT_Message = "";
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// Working state for readxml, shared by every call on this instance, plus the two stored
      /// values.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected long gxTv_SdtErrorSDT_Code;
      protected string gxTv_SdtErrorSDT_Message;
      protected String sTagName;
   }

}
