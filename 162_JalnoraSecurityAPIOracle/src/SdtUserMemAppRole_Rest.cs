/*
 * Holds one record keyed by a token string, plus state fields (Mode, a Modified flag, an
 * Initialized flag and a second token copy suffixed _Z), and converts it to and from XML and JSON.
 * There are two XML paths. ToXml and FromXml go through the .NET XmlSerializer over the public
 * gxTpr_ properties. readxml and writexml walk named elements with the GeneXus reader and writer.
 * ToXml, writexml and ToJSON can each drop the state fields, leaving only the token. Setting the
 * token, Initialized or the _Z token through its property raises Modified to 1; setting Mode or
 * Modified does not.
 */
using System;
using System.Collections;
using System.IO;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
namespace Jalnora.Security.API
{
   [XmlRoot(ElementName="UserMemAppRole.Rest")]
   [XmlType(TypeName="UserMemAppRole.Rest" , Namespace="jalnora.security" )]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtUserMemAppRole_Rest : GxSilentTrnSdt, IGxSilentTrnGridItem
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor; this one empties the three data
      /// strings but sets no context and leaves sTagName null.
      /// </summary>
      public SdtUserMemAppRole_Rest( )
      {
         /* Constructor for serialization */
         gxTv_SdtUserMemAppRole_Rest_Usermemapproleresttoken = "";

         gxTv_SdtUserMemAppRole_Rest_Mode = "";

         gxTv_SdtUserMemAppRole_Rest_Usermemapproleresttoken_Z = "";

      }

      /// <summary>
      /// The stored context is where readxml appends its error text; initialize() then empties
      /// every string field, sTagName included.
      /// </summary>
      public SdtUserMemAppRole_Rest(IGxContext context)
      {
         this.context = context;	
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         initialize();
      }

      #region Json
      /// <summary>
      /// Static, so one table is shared by all instances; it is created lazily and nothing here
      /// adds entries, so JsonMap returns null for every key.
      /// </summary>
      private static Hashtable mapper;
      public override String JsonMap(String value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value]; ;
      }

      /// <summary>
      /// Builds a fresh metadata object on each call, with the primary key and two foreign-key
      /// lists given as JSON text.
      /// </summary>
      public override PrireNor GetMetadata()
      {
         PrireNor metadata = new PrireNor();
         metadata.Set("Name", "Rest");
         metadata.Set("BT", "UserMemAppRoleRest");
         metadata.Set("PK", "[ \"UserMemAppRoleRestToken\" ]");
         metadata.Set("FKList", "[ { \"FK\":[ \"UserGUID\" ],\"FKMap\":[  ] },{ \"FK\":[ \"UserGUID\",\"RepId\",\"UserMemAppRoleAppId\",\"UserMemAppRoleRoleId\" ],\"FKMap\":[  ] } ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata;
      }
      #endregion

      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string outString;
         XmlSerializer ser;
         // Without state, the four state properties are marked XmlIgnore so only the token element
         // is serialized.
         if (!includeState)
         {
            XmlAttributeOverrides attrs = new XmlAttributeOverrides();
            XmlAttributes tAttributes = new XmlAttributes();
            tAttributes.XmlIgnore = true;
            attrs.Add(GetType(), "gxTpr_Mode", tAttributes);
            attrs.Add(GetType(), "gxTpr_Modified", tAttributes);
            attrs.Add(GetType(), "gxTpr_Initialized", tAttributes);
            attrs.Add(GetType(), "gxTpr_Usermemapproleresttoken_Z", tAttributes);
            ser = new XmlSerializer(GetType(), attrs, new Type[0], null, sNameSpace);
         }
         else
         {
            ser = new XmlSerializer(GetType(),  sNameSpace);
         }
         MemoryStream stream = new MemoryStream();
         XmlWriterSettings settings = new XmlWriterSettings();
         // includeHeader false omits the <?xml ...?> declaration line.
         settings.OmitXmlDeclaration = !includeHeader;
         XmlWriter writer = XmlWriter.Create(stream, settings);
         XmlSerializerNamespaces xmlserializernamespaces = new XmlSerializerNamespaces();
            // Binds the empty prefix to sNameSpace, so elements take it as their default namespace
            // without a prefix.
            xmlserializernamespaces.Add(string.Empty, sNameSpace);
         ser.Serialize(writer, this, xmlserializernamespaces);
         // The writer left the stream at its end, so it is rewound before the text is read back.
         stream.Seek(0, SeekOrigin.Begin);
         StreamReader sr = new StreamReader(stream);
         outString = sr.ReadToEnd();
         stream.Close();
         return outString ;
      }

      public override void FromXml(string s, string name)
      {
         // Empty or whitespace-only input returns at once and leaves every field as it was.
         if ( s.Trim().Length == 0 ) return ;
         SdtUserMemAppRole_Rest deserialized;
         // The namespace is fixed to jalnora.security; the name argument is not consulted.
         XmlSerializer ser = new XmlSerializer(GetType(),  "jalnora.security");
         StringReader sr = new StringReader(s);
         deserialized = (SdtUserMemAppRole_Rest) ser.Deserialize(sr);
         sr.Close();
         SdtUserMemAppRole_Rest sdt;
         // Copies go through the setters in order, so the Modified value copied on the next lines
         // is overwritten: the Initialized and _Z setters both set Modified to 1. Even XML
         // carrying Modified 0 ends with Modified 1.
         sdt = this;
         sdt.gxTpr_Usermemapproleresttoken = deserialized.gxTpr_Usermemapproleresttoken;
         sdt.gxTpr_Mode = deserialized.gxTpr_Mode;
         sdt.gxTpr_Modified = deserialized.gxTpr_Modified;
         sdt.gxTpr_Initialized = deserialized.gxTpr_Initialized;
         sdt.gxTpr_Usermemapproleresttoken_Z = deserialized.gxTpr_Usermemapproleresttoken_Z;
      }


      /// <summary>
      /// Returns 1 on success, or a negative count on an unknown element; fields are set directly,
      /// so Modified is not raised the way the setters raise it.
      /// </summary>
      public override  short readxml( GXXMLReader oReader ,
                                      string sName )
      {
         short GXSoapError = 1;
         // The enclosing element's name is kept to recognise its end tag.
         sTagName = oReader.Name;
         // A simple (childless) element is not descended into and the method returns 1.
         if ( ( oReader.IsSimple == 0 ) )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // Loops until the end tag matching sTagName is reached, while start elements keep it
            // going, or until a read fails. The name checks are separate ifs and each match
            // advances the reader, so one pass can consume several consecutive known elements.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = (short)(0);
               if ( StringUtil.StrCmp2( oReader.LocalName, "UserMemAppRoleRestToken") )
               {
                  gxTv_SdtUserMemAppRole_Rest_Usermemapproleresttoken = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Mode") )
               {
                  gxTv_SdtUserMemAppRole_Rest_Mode = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Modified") )
               {
                  // Text is parsed as a number with "." as the decimal separator and cast to
                  // short.
                  gxTv_SdtUserMemAppRole_Rest_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Initialized") )
               {
                  gxTv_SdtUserMemAppRole_Rest_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "UserMemAppRoleRestToken_Z") )
               {
                  gxTv_SdtUserMemAppRole_Rest_Usermemapproleresttoken_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Counts passes of the loop; this count becomes the error code.
               nOutParmCount = (short)(nOutParmCount+1);
               // No element name matched in this pass.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( ) + "Message: " + oReader.ReadRawXML();
                  // A negative code stops the loop; an unknown element on the third pass returns
                  // -3.
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      public override  void writexml( GXXMLWriter oWriter ,
                                      string sName ,
                                      string sNameSpace )
      {
         // The three-argument form always includes the state fields.
         writexml(oWriter, sName, sNameSpace, true);
         return  ;
      }

      public override  void writexml( GXXMLWriter oWriter ,
                                      string sName ,
                                      string sNameSpace ,
                                      bool sIncludeState)
      {
         // A blank name, after trimming trailing spaces, falls back to the type's XML element
         // name.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "UserMemAppRole.Rest";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the 10-character marker "[*:nosend]" writes no xmlns and has
         // the marker stripped. "[*:nosend]jalnora.security" becomes "jalnora.security", so the
         // checks below also write no xmlns.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace)-10));
         }
         // Trailing spaces are trimmed from the token before it is written.
         oWriter.WriteElement("UserMemAppRoleRestToken", StringUtil.RTrim( gxTv_SdtUserMemAppRole_Rest_Usermemapproleresttoken));
         // After each element, an xmlns attribute for jalnora.security is written only when the
         // effective namespace differs from it.
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         if ( sIncludeState )
         {
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtUserMemAppRole_Rest_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // The short is written as text with zero decimals and the padding trimmed, so 1
            // becomes "1".
            oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUserMemAppRole_Rest_Modified), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUserMemAppRole_Rest_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("UserMemAppRoleRestToken_Z", StringUtil.RTrim( gxTv_SdtUserMemAppRole_Rest_Usermemapproleresttoken_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
         }
         oWriter.WriteEndElement();
      }

      public override  void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// The token is always added; Mode, Modified, Initialized and the _Z token only when
      /// includeState is true.
      /// </summary>
      public override  void ToJSON(bool includeState)
      {
         AddObjectProperty("UserMemAppRoleRestToken", gxTv_SdtUserMemAppRole_Rest_Usermemapproleresttoken, false);
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtUserMemAppRole_Rest_Mode, false);
            AddObjectProperty("Modified", gxTv_SdtUserMemAppRole_Rest_Modified, false);
            AddObjectProperty("Initialized", gxTv_SdtUserMemAppRole_Rest_Initialized, false);
            AddObjectProperty("UserMemAppRoleRestToken_Z", gxTv_SdtUserMemAppRole_Rest_Usermemapproleresttoken_Z, false);
         }
      }

      #region Properties

      [  SoapElement( ElementName = "UserMemAppRoleRestToken" )]
      [  XmlElement( ElementName = "UserMemAppRoleRestToken"   )]
      public  string gxTpr_Usermemapproleresttoken
      {
         get {
            return gxTv_SdtUserMemAppRole_Rest_Usermemapproleresttoken ;
         }

         // Any assignment marks the record modified, even when the value is unchanged.
         set {
            gxTv_SdtUserMemAppRole_Rest_Usermemapproleresttoken = (string)(value);
            gxTv_SdtUserMemAppRole_Rest_Modified = 1;
         }

      }

      [  SoapElement( ElementName = "Mode" )]
      [  XmlElement( ElementName = "Mode"   )]
      public  string gxTpr_Mode
      {
         get {
            return gxTv_SdtUserMemAppRole_Rest_Mode ;
         }

         // Unlike the other data setters, changing Mode leaves Modified untouched.
         set {
            gxTv_SdtUserMemAppRole_Rest_Mode = (string)(value);
         }

      }

      /// <summary>
      /// Resets to empty without touching Modified.
      /// </summary>
      public void gxTv_SdtUserMemAppRole_Rest_Mode_SetNull( )
      {
         gxTv_SdtUserMemAppRole_Rest_Mode = "";
         return  ;
      }

      /// <summary>
      /// These fields have no null state, so the check is always false.
      /// </summary>
      public bool gxTv_SdtUserMemAppRole_Rest_Mode_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "Modified" )]
      [  XmlElement( ElementName = "Modified"   )]
      public  short gxTpr_Modified
      {
         get {
            return gxTv_SdtUserMemAppRole_Rest_Modified ;
         }

         // Raw assignment; any short can be stored here, not just 0 or 1.
         set {
            gxTv_SdtUserMemAppRole_Rest_Modified = (short)(value);
         }

      }

      public void gxTv_SdtUserMemAppRole_Rest_Modified_SetNull( )
      {
         gxTv_SdtUserMemAppRole_Rest_Modified = 0;
         return  ;
      }

      public bool gxTv_SdtUserMemAppRole_Rest_Modified_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "Initialized" )]
      [  XmlElement( ElementName = "Initialized"   )]
      public  short gxTpr_Initialized
      {
         get {
            return gxTv_SdtUserMemAppRole_Rest_Initialized ;
         }

         // Setting Initialized also marks the record modified.
         set {
            gxTv_SdtUserMemAppRole_Rest_Initialized = (short)(value);
            gxTv_SdtUserMemAppRole_Rest_Modified = 1;
         }

      }

      public void gxTv_SdtUserMemAppRole_Rest_Initialized_SetNull( )
      {
         gxTv_SdtUserMemAppRole_Rest_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtUserMemAppRole_Rest_Initialized_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "UserMemAppRoleRestToken_Z" )]
      [  XmlElement( ElementName = "UserMemAppRoleRestToken_Z"   )]
      public  string gxTpr_Usermemapproleresttoken_Z
      {
         get {
            return gxTv_SdtUserMemAppRole_Rest_Usermemapproleresttoken_Z ;
         }

         // Setting the _Z token also marks the record modified.
         set {
            gxTv_SdtUserMemAppRole_Rest_Usermemapproleresttoken_Z = (string)(value);
            gxTv_SdtUserMemAppRole_Rest_Modified = 1;
         }

      }

      public void gxTv_SdtUserMemAppRole_Rest_Usermemapproleresttoken_Z_SetNull( )
      {
         gxTv_SdtUserMemAppRole_Rest_Usermemapproleresttoken_Z = "";
         return  ;
      }

      public bool gxTv_SdtUserMemAppRole_Rest_Usermemapproleresttoken_Z_IsNull( )
      {
         return false ;
      }

      #endregion

      /// <summary>
      /// Modified and Initialized are left at their default 0; only the strings are reset.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtUserMemAppRole_Rest_Usermemapproleresttoken = "";
         gxTv_SdtUserMemAppRole_Rest_Mode = "";
         gxTv_SdtUserMemAppRole_Rest_Usermemapproleresttoken_Z = "";
         sTagName = "";
         return  ;
      }


      #region Private
      /// <summary>
      /// The setters here only write 1 and SetNull writes 0, but readxml and FromXml can store any
      /// parsed short.
      /// </summary>
      short gxTv_SdtUserMemAppRole_Rest_Modified ;
      short gxTv_SdtUserMemAppRole_Rest_Initialized ;
      /// <summary>
      /// Scratch state for readxml, kept on the instance between loop passes.
      /// </summary>
      short readOk;
      short nOutParmCount;
      string gxTv_SdtUserMemAppRole_Rest_Usermemapproleresttoken ;
      string gxTv_SdtUserMemAppRole_Rest_Mode ;
      string gxTv_SdtUserMemAppRole_Rest_Usermemapproleresttoken_Z ;
      string sTagName;
      /// <summary>
      /// Recorded by the context constructor from the caller of that constructor.
      /// </summary>
      System.Reflection.Assembly constructorCallingAssembly;
      #endregion
   }
}
