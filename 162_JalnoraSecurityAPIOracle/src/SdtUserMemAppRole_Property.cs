/*
 * Holds one record of three strings (a prop id, a prop token and a prop value) together with
 * change-tracking state, and converts it to and from XML and JSON. Two XML paths exist: ToXml and
 * FromXml use the .NET XmlSerializer, driven by the attributes on the gxTpr_ properties, while
 * readxml and writexml walk elements by name through the GeneXus reader and writer. The state
 * members are Mode, Modified, Initialized and the three _Z strings, and every output path includes
 * them only when asked to. Most property setters also set Modified to 1, so writing through the
 * properties always marks the record as changed.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   /// <summary>
   /// The root element name and the type namespace here are what XmlSerializer writes in ToXml and
   /// expects as the outer element in FromXml.
   /// </summary>
   [XmlRoot(ElementName="UserMemAppRole.Property")]
   [XmlType(TypeName="UserMemAppRole.Property" , Namespace="jalnora.security" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtUserMemAppRole_Property : GeneXus.Utils.GxSilentTrnSdt, GeneXus.Utils.IGxSilentTrnGridItem
   {
      /// <summary>
      /// Static, so all instances share it; it is private and only ever created empty here, so
      /// JsonMap returns null for every key.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor and uses this one, including for
      /// the temporary instance that FromXml deserializes into. It sets no context and leaves
      /// sTagName null, and Modified and Initialized start at 0.
      /// </summary>
      public SdtUserMemAppRole_Property( )
      {
         /* Constructor for serialization */
         gxTv_SdtUserMemAppRole_Property_Usermemapprolepropid = "";

         gxTv_SdtUserMemAppRole_Property_Usermemapproleproptoken = "";

         gxTv_SdtUserMemAppRole_Property_Usermemapprolepropvalue = "";

         gxTv_SdtUserMemAppRole_Property_Mode = "";

         gxTv_SdtUserMemAppRole_Property_Usermemapprolepropid_Z = "";

         gxTv_SdtUserMemAppRole_Property_Usermemapproleproptoken_Z = "";

         gxTv_SdtUserMemAppRole_Property_Usermemapprolepropvalue_Z = "";

      }

      /// <summary>
      /// The stored context is where readxml appends its error messages, and initialize then sets
      /// every string field, including sTagName, to empty.
      /// </summary>
      public SdtUserMemAppRole_Property( IGxContext context )
      {
         this.context = context;
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// Creates the shared table on first use and returns the entry for value, which is null when
      /// the key is absent.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      /// <summary>
      /// Builds a fresh metadata object on every call. The primary key is the id and token pair,
      /// and FKList is a JSON string with two entries: one on UserGUID alone and one on UserGUID,
      /// RepId and the two UserMemAppRole ids. The three Allow flags are stored as the string
      /// "True", not as booleans.
      /// </summary>
      public override GeneXus.Utils.PrireNor GetMetadata( )
      {
         GeneXus.Utils.PrireNor metadata = new GeneXus.Utils.PrireNor();
         metadata.Set("Name", "Property");
         metadata.Set("BT", "UserMemAppRoleProp");
         metadata.Set("PK", "[ \"UserMemAppRolePropId\",\"UserMemAppRolePropToken\" ]");
         metadata.Set("FKList", "[ { \"FK\":[ \"UserGUID\" ],\"FKMap\":[  ] },{ \"FK\":[ \"UserGUID\",\"RepId\",\"UserMemAppRoleAppId\",\"UserMemAppRoleRoleId\" ],\"FKMap\":[  ] } ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }

      public override string ToXml( bool includeHeader ,
                                    bool includeState ,
                                    string name ,
                                    string sNameSpace )
      {
         string sXml;
         XmlSerializer xmlSerializer;
         XmlAttributeOverrides xmlAttributeOverrides;
         XmlAttributes   xmlAttributes;
         // Without state, the six state properties are marked XmlIgnore, so the output holds only
         // the id, token and value elements. With state, all nine elements are written.
         if ( ! includeState )
         {
            xmlAttributeOverrides = new XmlAttributeOverrides();
            xmlAttributes = new XmlAttributes();
            xmlAttributes.XmlIgnore = true;
            xmlAttributeOverrides.Add(GetType(), "gxTpr_Mode", xmlAttributes);
            xmlAttributeOverrides.Add(GetType(), "gxTpr_Modified", xmlAttributes);
            xmlAttributeOverrides.Add(GetType(), "gxTpr_Initialized", xmlAttributes);
            xmlAttributeOverrides.Add(GetType(), "gxTpr_Usermemapprolepropid_Z", xmlAttributes);
            xmlAttributeOverrides.Add(GetType(), "gxTpr_Usermemapproleproptoken_Z", xmlAttributes);
            xmlAttributeOverrides.Add(GetType(), "gxTpr_Usermemapprolepropvalue_Z", xmlAttributes);
            // This overload takes no extra types and no root override, and it puts sNameSpace as
            // the default namespace for the serialized elements.
            xmlSerializer = new XmlSerializer(GetType(), xmlAttributeOverrides, new Type[] {}, null, sNameSpace);
         }
         else
         {
            xmlSerializer = new XmlSerializer(GetType(), sNameSpace);
         }

         XmlWriter xmlWriter;
         System.IO.MemoryStream memoryStream;
         memoryStream = new System.IO.MemoryStream();
         var xmlWriterSettings = new XmlWriterSettings();
         // The XML declaration is written only when includeHeader is true.
         xmlWriterSettings.OmitXmlDeclaration = !includeHeader;
         xmlWriter = XmlWriter.Create(memoryStream, xmlWriterSettings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace writes the elements in that namespace without a
         // prefix and suppresses the default xsi and xsd declarations.
         ns.Add("", sNameSpace);
         xmlSerializer.Serialize(xmlWriter, this, ns);
         // The writer filled the stream from the start, so it is rewound before the text is read
         // back.
         memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream);
         sXml = streamReader.ReadToEnd();
         memoryStream.Close();
         return sXml ;
      }

      /// <summary>
      /// Empty or whitespace-only input returns at once and leaves every field unchanged, and a
      /// null string throws on Trim.
      /// </summary>
      public override void FromXml(string s,
                                   string name)
      {
         if (s.Trim().Length == 0)
         {
            return ;
         }
         // The XML is deserialized into a separate instance whose values are then copied in.
         // Malformed input, or a root whose name or namespace doesn't match, makes Deserialize
         // throw, and this object is left untouched.
         SdtUserMemAppRole_Property sdt;
         // Deserialization always expects the jalnora.security namespace, whatever namespace
         // ToXml was given.
         XmlSerializer xmlSerializer = new XmlSerializer(GetType(), "jalnora.security");
         System.IO.StringReader stringReader = new System.IO.StringReader(s);
         sdt = (SdtUserMemAppRole_Property) xmlSerializer.Deserialize(stringReader);
         stringReader.Close();
         // The copy goes through the setters, so order matters. Modified is copied after the three
         // data setters, but the Initialized and _Z setters that follow set it back to 1. This
         // object therefore always ends with Modified equal to 1, whatever the document held.
         this.gxTpr_Usermemapprolepropid = sdt.gxTpr_Usermemapprolepropid;
         this.gxTpr_Usermemapproleproptoken = sdt.gxTpr_Usermemapproleproptoken;
         this.gxTpr_Usermemapprolepropvalue = sdt.gxTpr_Usermemapprolepropvalue;
         this.gxTpr_Mode = sdt.gxTpr_Mode;
         this.gxTpr_Modified = sdt.gxTpr_Modified;
         this.gxTpr_Initialized = sdt.gxTpr_Initialized;
         this.gxTpr_Usermemapprolepropid_Z = sdt.gxTpr_Usermemapprolepropid_Z;
         this.gxTpr_Usermemapproleproptoken_Z = sdt.gxTpr_Usermemapproleproptoken_Z;
         this.gxTpr_Usermemapprolepropvalue_Z = sdt.gxTpr_Usermemapprolepropvalue_Z;

      }

      /// <summary>
      /// Returns 1 at once when the current element is simple, without reading anything. Otherwise
      /// it reads until it meets a node with the opening tag's name whose NodeType is not 1, or
      /// until status drops to zero or below. Fields are assigned directly rather than through the
      /// setters, so Modified keeps the value the document gives it.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader  oReader ,
                                     string sName )
      {
         short status = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            status = oReader.Read();
            // Counts loop passes. A failed pass returns its negated count as the status.
            nOutParmCount = 0;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == ( short )( 1 ) ) ) && (status>0))
            {
               readOk = 0;
               // The name checks run in a fixed order, and each match advances the reader. One
               // pass can therefore consume several consecutive elements when they appear in this
               // order: Id followed by Token is read in one pass, while Token followed by Id needs
               // two.
               if ( StringUtil.StrCmp2(oReader.LocalName, "UserMemAppRolePropId") )
               {
                  gxTv_SdtUserMemAppRole_Property_Usermemapprolepropid = oReader.Value;
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "UserMemAppRolePropToken") )
               {
                  gxTv_SdtUserMemAppRole_Property_Usermemapproleproptoken = oReader.Value;
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "UserMemAppRolePropValue") )
               {
                  gxTv_SdtUserMemAppRole_Property_Usermemapprolepropvalue = oReader.Value;
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
               {
                  gxTv_SdtUserMemAppRole_Property_Mode = oReader.Value;
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Modified") )
               {
                  // Modified and Initialized are parsed as numbers with "." as the decimal
                  // separator and then cast to short, so "1" becomes 1.
                  gxTv_SdtUserMemAppRole_Property_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
               {
                  gxTv_SdtUserMemAppRole_Property_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "UserMemAppRolePropId_Z") )
               {
                  gxTv_SdtUserMemAppRole_Property_Usermemapprolepropid_Z = oReader.Value;
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "UserMemAppRolePropToken_Z") )
               {
                  gxTv_SdtUserMemAppRole_Property_Usermemapproleproptoken_Z = oReader.Value;
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "UserMemAppRolePropValue_Z") )
               {
                  gxTv_SdtUserMemAppRole_Property_Usermemapprolepropvalue_Z = oReader.Value;
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount + 1);
               // When no known name matched in this pass, the tag name and the raw XML are
               // appended to the context's SOAP error message. Status is set to minus the pass
               // count, so a failure on the third pass returns -3 and ends the loop.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  status = (short)(nOutParmCount*-1);
               }
            }
         }
         return  status ;
      }

      /// <summary>
      /// Defaults to including state, so this overload writes all nine child elements.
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
                                     bool   sIncludeState )
      {
         // A null or blank name falls back to the same root name that XmlRoot declares.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "UserMemAppRole.Property";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with the ten-character marker "[*:nosend]" writes no xmlns on
         // the outer element and has the marker stripped, so "[*:nosend]urn:x" becomes "urn:x".
         // The child checks below then compare against the stripped value.
         if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // String values are right-trimmed on output, so trailing spaces never reach the XML.
         oWriter.WriteElement("UserMemAppRolePropId", StringUtil.RTrim( gxTv_SdtUserMemAppRole_Property_Usermemapprolepropid));
         // Each child gets its own xmlns attribute unless the outer namespace already is
         // jalnora.security, so the children always land in that namespace regardless of the
         // caller's.
         if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("UserMemAppRolePropToken", StringUtil.RTrim( gxTv_SdtUserMemAppRole_Property_Usermemapproleproptoken));
         if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("UserMemAppRolePropValue", StringUtil.RTrim( gxTv_SdtUserMemAppRole_Property_Usermemapprolepropvalue));
         if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // Without state, only the id, token and value elements are written, which matches ToXml's
         // includeState behaviour.
         if ( sIncludeState )
         {
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtUserMemAppRole_Property_Mode));
            if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // The short is formatted with four digits and no decimals, and the padding is trimmed,
            // so 1 is written as "1".
            oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUserMemAppRole_Property_Modified), 4, 0)));
            if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUserMemAppRole_Property_Initialized), 4, 0)));
            if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("UserMemAppRolePropId_Z", StringUtil.RTrim( gxTv_SdtUserMemAppRole_Property_Usermemapprolepropid_Z));
            if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("UserMemAppRolePropToken_Z", StringUtil.RTrim( gxTv_SdtUserMemAppRole_Property_Usermemapproleproptoken_Z));
            if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("UserMemAppRolePropValue_Z", StringUtil.RTrim( gxTv_SdtUserMemAppRole_Property_Usermemapprolepropvalue_Z));
            if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
         }
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Defaults to including state.
      /// </summary>
      public override void ToJSON()
      {
         ToJSON(true) ;
      }

      public override void ToJSON(bool includeState)
      {
         // Unlike writexml, the string values are passed without trimming, so trailing spaces
         // survive in JSON.
         AddObjectProperty("UserMemAppRolePropId", gxTv_SdtUserMemAppRole_Property_Usermemapprolepropid, false);

         AddObjectProperty("UserMemAppRolePropToken", gxTv_SdtUserMemAppRole_Property_Usermemapproleproptoken, false);

         AddObjectProperty("UserMemAppRolePropValue", gxTv_SdtUserMemAppRole_Property_Usermemapprolepropvalue, false);
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtUserMemAppRole_Property_Mode, false);
            AddObjectProperty("Modified", gxTv_SdtUserMemAppRole_Property_Modified, false);
            AddObjectProperty("Initialized", gxTv_SdtUserMemAppRole_Property_Initialized, false);

            AddObjectProperty("UserMemAppRolePropId_Z", gxTv_SdtUserMemAppRole_Property_Usermemapprolepropid_Z, false);

            AddObjectProperty("UserMemAppRolePropToken_Z", gxTv_SdtUserMemAppRole_Property_Usermemapproleproptoken_Z, false);

            AddObjectProperty("UserMemAppRolePropValue_Z", gxTv_SdtUserMemAppRole_Property_Usermemapprolepropvalue_Z, false);
         }
         return  ;
      }

      /// <summary>
      /// The setter marks the record as modified before storing the value, even when the new value
      /// equals the old one.
      /// </summary>
      [ XmlElement(ElementName="UserMemAppRolePropId")]
      [ SoapElement(ElementName="UserMemAppRolePropId" )]
      public string gxTpr_Usermemapprolepropid
      {
         get {
            return gxTv_SdtUserMemAppRole_Property_Usermemapprolepropid ;
         }

         set {
            gxTv_SdtUserMemAppRole_Property_Modified = 1;
            gxTv_SdtUserMemAppRole_Property_Usermemapprolepropid = (string)(value);
         }

      }

      [ XmlElement(ElementName="UserMemAppRolePropToken")]
      [ SoapElement(ElementName="UserMemAppRolePropToken" )]
      public string gxTpr_Usermemapproleproptoken
      {
         get {
            return gxTv_SdtUserMemAppRole_Property_Usermemapproleproptoken ;
         }

         set {
            gxTv_SdtUserMemAppRole_Property_Modified = 1;
            gxTv_SdtUserMemAppRole_Property_Usermemapproleproptoken = (string)(value);
         }

      }

      [ XmlElement(ElementName="UserMemAppRolePropValue")]
      [ SoapElement(ElementName="UserMemAppRolePropValue" )]
      public string gxTpr_Usermemapprolepropvalue
      {
         get {
            return gxTv_SdtUserMemAppRole_Property_Usermemapprolepropvalue ;
         }

         set {
            gxTv_SdtUserMemAppRole_Property_Modified = 1;
            gxTv_SdtUserMemAppRole_Property_Usermemapprolepropvalue = (string)(value);
         }

      }

      [ XmlElement(ElementName="Mode")]
      [ SoapElement(ElementName="Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtUserMemAppRole_Property_Mode ;
         }

         // The only data-carrying setter apart from Modified's own that leaves Modified alone, so
         // changing Mode does not mark the record as changed.
         set {
            gxTv_SdtUserMemAppRole_Property_Mode = (string)(value);
         }

      }

      /// <summary>
      /// Resets to the empty string. The matching IsNull below always reports false, so callers
      /// cannot tell a reset value from a real one.
      /// </summary>
      public void gxTv_SdtUserMemAppRole_Property_Mode_SetNull( )
      {
         gxTv_SdtUserMemAppRole_Property_Mode = "";
         return  ;
      }

      public bool gxTv_SdtUserMemAppRole_Property_Mode_IsNull( )
      {
         return false ;
      }

      [ XmlElement(ElementName="Modified")]
      [ SoapElement(ElementName="Modified" )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtUserMemAppRole_Property_Modified ;
         }

         set {
            // Stores whatever value is given, so Modified can be cleared to 0 here after the other
            // setters have set it to 1.
            gxTv_SdtUserMemAppRole_Property_Modified = (short)(value);
         }

      }

      public void gxTv_SdtUserMemAppRole_Property_Modified_SetNull( )
      {
         gxTv_SdtUserMemAppRole_Property_Modified = 0;
         return  ;
      }

      public bool gxTv_SdtUserMemAppRole_Property_Modified_IsNull( )
      {
         return false ;
      }

      [ XmlElement(ElementName="Initialized")]
      [ SoapElement(ElementName="Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtUserMemAppRole_Property_Initialized ;
         }

         set {
            // Setting Initialized also marks the record as modified, which is why FromXml ends
            // with Modified at 1.
            gxTv_SdtUserMemAppRole_Property_Modified = 1;
            gxTv_SdtUserMemAppRole_Property_Initialized = (short)(value);
         }

      }

      /// <summary>
      /// Resets to 0, and IsNull still reports false afterwards.
      /// </summary>
      public void gxTv_SdtUserMemAppRole_Property_Initialized_SetNull( )
      {
         gxTv_SdtUserMemAppRole_Property_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtUserMemAppRole_Property_Initialized_IsNull( )
      {
         return false ;
      }

      [ XmlElement(ElementName="UserMemAppRolePropId_Z")]
      [ SoapElement(ElementName="UserMemAppRolePropId_Z" )]
      public string gxTpr_Usermemapprolepropid_Z
      {
         get {
            return gxTv_SdtUserMemAppRole_Property_Usermemapprolepropid_Z ;
         }

         set {
            // The _Z setters mark the record as modified just as the data setters do.
            gxTv_SdtUserMemAppRole_Property_Modified = 1;
            gxTv_SdtUserMemAppRole_Property_Usermemapprolepropid_Z = (string)(value);
         }

      }

      public void gxTv_SdtUserMemAppRole_Property_Usermemapprolepropid_Z_SetNull( )
      {
         gxTv_SdtUserMemAppRole_Property_Usermemapprolepropid_Z = "";
         return  ;
      }

      public bool gxTv_SdtUserMemAppRole_Property_Usermemapprolepropid_Z_IsNull( )
      {
         return false ;
      }

      [ XmlElement(ElementName="UserMemAppRolePropToken_Z")]
      [ SoapElement(ElementName="UserMemAppRolePropToken_Z" )]
      public string gxTpr_Usermemapproleproptoken_Z
      {
         get {
            return gxTv_SdtUserMemAppRole_Property_Usermemapproleproptoken_Z ;
         }

         set {
            gxTv_SdtUserMemAppRole_Property_Modified = 1;
            gxTv_SdtUserMemAppRole_Property_Usermemapproleproptoken_Z = (string)(value);
         }

      }

      public void gxTv_SdtUserMemAppRole_Property_Usermemapproleproptoken_Z_SetNull( )
      {
         gxTv_SdtUserMemAppRole_Property_Usermemapproleproptoken_Z = "";
         return  ;
      }

      public bool gxTv_SdtUserMemAppRole_Property_Usermemapproleproptoken_Z_IsNull( )
      {
         return false ;
      }

      [ XmlElement(ElementName="UserMemAppRolePropValue_Z")]
      [ SoapElement(ElementName="UserMemAppRolePropValue_Z" )]
      public string gxTpr_Usermemapprolepropvalue_Z
      {
         get {
            return gxTv_SdtUserMemAppRole_Property_Usermemapprolepropvalue_Z ;
         }

         set {
            gxTv_SdtUserMemAppRole_Property_Modified = 1;
            gxTv_SdtUserMemAppRole_Property_Usermemapprolepropvalue_Z = (string)(value);
         }

      }

      public void gxTv_SdtUserMemAppRole_Property_Usermemapprolepropvalue_Z_SetNull( )
      {
         gxTv_SdtUserMemAppRole_Property_Usermemapprolepropvalue_Z = "";
         return  ;
      }

      public bool gxTv_SdtUserMemAppRole_Property_Usermemapprolepropvalue_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Called by the context constructor. It sets the same empty strings as the parameterless
      /// constructor plus sTagName, and leaves Modified and Initialized as they are, which is 0 on
      /// a new instance.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtUserMemAppRole_Property_Usermemapprolepropid = "";
         gxTv_SdtUserMemAppRole_Property_Usermemapproleproptoken = "";
         gxTv_SdtUserMemAppRole_Property_Usermemapprolepropvalue = "";
         gxTv_SdtUserMemAppRole_Property_Mode = "";
         gxTv_SdtUserMemAppRole_Property_Usermemapprolepropid_Z = "";
         gxTv_SdtUserMemAppRole_Property_Usermemapproleproptoken_Z = "";
         gxTv_SdtUserMemAppRole_Property_Usermemapprolepropvalue_Z = "";
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// Modified is written as 1 by most setters and as the parsed number by readxml.
      /// </summary>
      private short gxTv_SdtUserMemAppRole_Property_Modified ;
      private short gxTv_SdtUserMemAppRole_Property_Initialized ;
      /// <summary>
      /// readOk, nOutParmCount and sTagName are working state for readxml and are overwritten by
      /// each call, so one instance should read one document at a time.
      /// </summary>
      private short readOk ;
      private short nOutParmCount ;
      private string gxTv_SdtUserMemAppRole_Property_Usermemapprolepropid ;
      private string gxTv_SdtUserMemAppRole_Property_Usermemapproleproptoken ;
      private string gxTv_SdtUserMemAppRole_Property_Mode ;
      private string gxTv_SdtUserMemAppRole_Property_Usermemapprolepropid_Z ;
      private string gxTv_SdtUserMemAppRole_Property_Usermemapproleproptoken_Z ;
      private string sTagName ;
      private string gxTv_SdtUserMemAppRole_Property_Usermemapprolepropvalue ;
      private string gxTv_SdtUserMemAppRole_Property_Usermemapprolepropvalue_Z ;
      /// <summary>
      /// Set only by the context constructor, and null after the parameterless one.
      /// </summary>
      System.Reflection.Assembly constructorCallingAssembly ;
   }

}
