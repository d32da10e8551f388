/*
 * Holds one record keyed by an id and token pair, with a string value, a separate null flag for
 * that value, a mode string, modified and initialized flags, and _Z copies of the three data
 * fields, and converts it to and from XML and JSON. Reading has two paths: FromXml runs the
 * standard XmlSerializer into a temporary instance and copies its fields across through the public
 * properties, while readxml walks a streaming reader and assigns the backing fields directly.
 * Writing has two matching paths, ToXml through XmlSerializer and writexml element by element, and
 * each can leave out the state fields. Most property setters raise the modified flag, so the order
 * of assignments decides its final value.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Reflection;
using System.Security;
using System.Security.Permissions;
using System.Collections;
using System.Xml.Schema;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using System.ServiceModel;
using System.Runtime.CompilerServices;
using GeneXus.Web.Security;
namespace Jalnora.Security.API
{
   /// <summary>
   /// XmlSerializer, as used by ToXml and FromXml, takes its root element name and namespace from
   /// these attributes. writexml and readxml spell their element names themselves.
   /// </summary>
   [XmlRoot(ElementName="AppMenu.Property")]
   [XmlType(TypeName="AppMenu.Property" , Namespace="jalnora.security" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtAppMenu_Property : GxSilentTrnSdt, IGxSilentTrnGridItem
   {
      /// <summary>
      /// Parameterless constructor for serializers. It sets every string field to "" so none is
      /// null, and leaves the short flags at 0. It does not set context or sTagName.
      /// </summary>
      public SdtAppMenu_Property( )
      {
         /* Constructor for serialization */
         gxTv_SdtAppMenu_Property_Appmnupropid = "";

         gxTv_SdtAppMenu_Property_Appmnuproptoken = "";

         gxTv_SdtAppMenu_Property_Appmnupropvalue = "";

         gxTv_SdtAppMenu_Property_Mode = "";
         // The _Z copies start empty, like the fields they mirror.
         gxTv_SdtAppMenu_Property_Appmnupropid_Z = "";
         gxTv_SdtAppMenu_Property_Appmnuproptoken_Z = "";
         gxTv_SdtAppMenu_Property_Appmnupropvalue_Z = "";
      }

      /// <summary>
      /// Use this constructor when readxml will be called, because readxml writes its error text
      /// into context.sSOAPErrMsg.
      /// </summary>
      public SdtAppMenu_Property( IGxContext context )
      {
         this.context = context;
         // Records which assembly called this constructor. The shown code never reads the value.
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// The static table is created on first use and is shared by all instances. Hashtable returns
      /// null for a missing key, so any key with no entry maps to null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Builds the descriptive metadata: a two-field primary key (id, token), one three-field
      /// foreign key list with an empty map, and insert, update and delete all allowed.
      /// </summary>
      public override PrireNor GetMetadata( )
      {
         PrireNor metadata = new PrireNor();
         metadata.Set("Name", "Property");
         metadata.Set("BT", "AppMenuProp");
         metadata.Set("PK", "[ \"AppMnuPropId\",\"AppMnuPropToken\" ]");
         metadata.Set("FKList", "[ { \"FK\":[ \"RepId\",\"AppId\",\"AppMnuId\" ],\"FKMap\":[  ] } ]");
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
         String sXml;
         // Without state, the overrides below mark seven state members as ignored, so the XML
         // carries only AppMnuPropId, AppMnuPropToken and APPMnuPropValue.
         if ( ! includeState )
         {
            XmlAttributeOverrides xOver = new XmlAttributeOverrides();
            XmlAttributes xAttrs = new XmlAttributes();
            xAttrs.XmlIgnore = true;
            xOver.Add(this.GetType(), "gxTpr_Mode", xAttrs);
            xOver.Add(this.GetType(), "gxTpr_Modified", xAttrs);
            xOver.Add(this.GetType(), "gxTpr_Initialized", xAttrs);
            xOver.Add(this.GetType(), "gxTpr_Appmnupropid_Z", xAttrs);
            xOver.Add(this.GetType(), "gxTpr_Appmnuproptoken_Z", xAttrs);
            xOver.Add(this.GetType(), "gxTpr_Appmnupropvalue_Z", xAttrs);
            xOver.Add(this.GetType(), "gxTpr_Appmnupropvalue_N", xAttrs);
            // The serializer is built with the overrides, no extra types, no root override and the
            // caller's default namespace.
            XmlSerializer xs = new XmlSerializer(this.GetType(), xOver, new Type[]{ }, null,  sNameSpace);
            MemoryStream oStream = new MemoryStream();

            // The XML declaration appears only when includeHeader is true.
            XmlWriter oWriter = XmlWriter.Create(oStream, new XmlWriterSettings(){ OmitXmlDeclaration=!includeHeader });
            XmlSerializerNamespaces xns = new XmlSerializerNamespaces();
            // Mapping the empty prefix to sNameSpace writes the elements without a prefix.
            xns.Add("", sNameSpace);
            xs.Serialize(oWriter, this, xns);
            // The stream must be rewound to its start before reading back what was written.
            // Otherwise ReadToEnd returns an empty string.
            oStream.Seek(0, SeekOrigin.Begin);
            StreamReader readStream = new System.IO.StreamReader(oStream);
            sXml = readStream.ReadToEnd();
            oStream.Close();
         }
         else
         {
            // With state included, no overrides are applied, so every serializable member is
            // written, the _Z copies and flags among them.
            XmlSerializer xs = new XmlSerializer(this.GetType(), sNameSpace);
            MemoryStream oStream = new MemoryStream();

            XmlWriter oWriter = XmlWriter.Create(oStream, new XmlWriterSettings(){ OmitXmlDeclaration=!includeHeader });
            XmlSerializerNamespaces xns = new XmlSerializerNamespaces();
            xns.Add("", sNameSpace);
            xs.Serialize(oWriter, this, xns);
            oStream.Seek(0, SeekOrigin.Begin);
            StreamReader readStream = new System.IO.StreamReader(oStream);
            sXml = readStream.ReadToEnd();
            oStream.Close();
         }
         return sXml ;
      }

      public override void FromXml( string s ,
                                    string name )
      {
         // Empty or whitespace-only input returns at once and leaves the instance unchanged. s
         // must not be null, since Trim is called on it.
         if ( StringUtil.StrCmp(s.Trim(), "") == 0 )
         {
            return  ;
         }
         // The namespace is fixed to "jalnora.security" regardless of the name argument, which is
         // not used.
         XmlSerializer xs = new XmlSerializer(this.GetType(), "jalnora.security");
         StringReader oStream = new System.IO.StringReader(s);
         SdtAppMenu_Property obj ;
         // The cast holds because the serializer was created for this same runtime type.
         obj = (SdtAppMenu_Property)(xs.Deserialize(oStream));
         oStream.Close();
         // The copy goes through the property setters, so their side effects run. The id, token
         // and value setters each set Modified to 1.
         this.gxTpr_Appmnupropid =  obj.gxTpr_Appmnupropid ;
         this.gxTpr_Appmnuproptoken =  obj.gxTpr_Appmnuproptoken ;
         this.gxTpr_Appmnupropvalue =  obj.gxTpr_Appmnupropvalue ;
         this.gxTpr_Mode =  obj.gxTpr_Mode ;
         // Modified takes the deserialized value here, but the setters on the next five lines set
         // it back to 1. After FromXml, Modified is therefore 1 whatever the XML held. For
         // example, a document with Modified 0 still ends with Modified 1.
         this.gxTpr_Modified =  obj.gxTpr_Modified ;
         this.gxTpr_Initialized =  obj.gxTpr_Initialized ;
         this.gxTpr_Appmnupropid_Z =  obj.gxTpr_Appmnupropid_Z ;
         this.gxTpr_Appmnuproptoken_Z =  obj.gxTpr_Appmnuproptoken_Z ;
         this.gxTpr_Appmnupropvalue_Z =  obj.gxTpr_Appmnupropvalue_Z ;
         // This must come after the value assignment, because that setter zeroes the _N flag.
         // Copying last restores the flag from the document.
         this.gxTpr_Appmnupropvalue_N =  obj.gxTpr_Appmnupropvalue_N ;
         return  ;
      }

      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName )
      {
         // The result starts at 1. An element with no children (IsSimple not 0) returns 1 without
         // reading any fields.
         short GXSoapError = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            // Moves past the opening tag. Each Read result is kept as the status, and a
            // non-positive result ends the loop.
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // The loop runs until the reader reaches a node named like the outer tag whose node
            // type is not 1, or until the status drops to zero or below.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               // The checks are sequential ifs, not else-ifs, and each match advances the reader.
               // Consecutive elements in this listed order can therefore all be consumed in one
               // pass, while an element out of order waits for the next pass.
               if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuPropId") )
               {
                  // Fields are assigned directly, not through the properties, so reading does not
                  // touch Modified unless a Modified element is present.
                  gxTv_SdtAppMenu_Property_Appmnupropid = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuPropToken") )
               {
                  gxTv_SdtAppMenu_Property_Appmnuproptoken = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "APPMnuPropValue") )
               {
                  gxTv_SdtAppMenu_Property_Appmnupropvalue = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Mode") )
               {
                  gxTv_SdtAppMenu_Property_Mode = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Modified") )
               {
                  // Numeric elements are parsed with "." as the decimal separator and cast to
                  // short. For example, "1" becomes 1.
                  gxTv_SdtAppMenu_Property_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Initialized") )
               {
                  gxTv_SdtAppMenu_Property_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuPropId_Z") )
               {
                  gxTv_SdtAppMenu_Property_Appmnupropid_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuPropToken_Z") )
               {
                  gxTv_SdtAppMenu_Property_Appmnuproptoken_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "APPMnuPropValue_Z") )
               {
                  gxTv_SdtAppMenu_Property_Appmnupropvalue_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "APPMnuPropValue_N") )
               {
                  gxTv_SdtAppMenu_Property_Appmnupropvalue_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Counts passes, so a failure can report which pass it happened on.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  // A pass that matched no known element name appends the outer tag name and the
                  // raw XML of the current node to the context's error text.
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  // The status becomes minus the pass count, which ends the loop. For example, an
                  // unknown element on the third pass returns -3.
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
         // The three-argument form always includes the state fields.
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace ,
                                     bool sIncludeState )
      {
         // A null, empty or all-blank name falls back to "AppMenu.Property".
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "AppMenu.Property";
         }
         oWriter.WriteStartElement(sName);
         // A namespace prefixed with the ten characters "[*:nosend]" suppresses the xmlns
         // attribute on the outer element; the prefix is stripped so the child comparisons below
         // use the bare namespace, e.g. "[*:nosend]jalnora.security" becomes "jalnora.security".
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // RTrim drops trailing spaces from string values. For example, "abc  " is written as
         // "abc".
         oWriter.WriteElement("AppMnuPropId", StringUtil.RTrim( gxTv_SdtAppMenu_Property_Appmnupropid));
         // Each child element repeats the xmlns attribute only when the outer namespace differs,
         // so children always resolve to "jalnora.security".
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("AppMnuPropToken", StringUtil.RTrim( gxTv_SdtAppMenu_Property_Appmnuproptoken));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("APPMnuPropValue", StringUtil.RTrim( gxTv_SdtAppMenu_Property_Appmnupropvalue));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // The seven state elements are written only when sIncludeState is true. The three data
         // elements are always written.
         if ( sIncludeState )
         {
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtAppMenu_Property_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // Str formats the short in a width of 4 with no decimals, and Trim removes the
            // padding. For example, 1 becomes "   1" and then "1".
            oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppMenu_Property_Modified), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppMenu_Property_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppMnuPropId_Z", StringUtil.RTrim( gxTv_SdtAppMenu_Property_Appmnupropid_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppMnuPropToken_Z", StringUtil.RTrim( gxTv_SdtAppMenu_Property_Appmnuproptoken_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("APPMnuPropValue_Z", StringUtil.RTrim( gxTv_SdtAppMenu_Property_Appmnupropvalue_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // The null flag is formatted in a width of 1.
            oWriter.WriteElement("APPMnuPropValue_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppMenu_Property_Appmnupropvalue_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         // The parameterless form includes the state fields.
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Each call adds properties through the base class's AddObjectProperty, in the same order
      /// and under the same names as writexml.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("AppMnuPropId", gxTv_SdtAppMenu_Property_Appmnupropid, false);

         AddObjectProperty("AppMnuPropToken", gxTv_SdtAppMenu_Property_Appmnuproptoken, false);

         AddObjectProperty("APPMnuPropValue", gxTv_SdtAppMenu_Property_Appmnupropvalue, false);
         // Without state, only the id, token and value go out.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtAppMenu_Property_Mode, false);

            AddObjectProperty("Modified", gxTv_SdtAppMenu_Property_Modified, false);

            AddObjectProperty("Initialized", gxTv_SdtAppMenu_Property_Initialized, false);

            AddObjectProperty("AppMnuPropId_Z", gxTv_SdtAppMenu_Property_Appmnupropid_Z, false);

            AddObjectProperty("AppMnuPropToken_Z", gxTv_SdtAppMenu_Property_Appmnuproptoken_Z, false);

            AddObjectProperty("APPMnuPropValue_Z", gxTv_SdtAppMenu_Property_Appmnupropvalue_Z, false);

            AddObjectProperty("APPMnuPropValue_N", gxTv_SdtAppMenu_Property_Appmnupropvalue_N, false);
         }
         return  ;
      }



      [  SoapElement( ElementName = "AppMnuPropId" )]
      [  XmlElement( ElementName = "AppMnuPropId"   )]
      public string gxTpr_Appmnupropid
      {
         get {
            return gxTv_SdtAppMenu_Property_Appmnupropid ;
         }

         // Assigning the id also flags the record as modified. The token, Initialized, _Z and _N
         // setters do the same.
         set {
            gxTv_SdtAppMenu_Property_Appmnupropid = (string)(value);
            gxTv_SdtAppMenu_Property_Modified = 1;
         }

      }

      [  SoapElement( ElementName = "AppMnuPropToken" )]
      [  XmlElement( ElementName = "AppMnuPropToken"   )]
      public string gxTpr_Appmnuproptoken
      {
         get {
            return gxTv_SdtAppMenu_Property_Appmnuproptoken ;
         }

         set {
            gxTv_SdtAppMenu_Property_Appmnuproptoken = (string)(value);
            gxTv_SdtAppMenu_Property_Modified = 1;
         }

      }

      [  SoapElement( ElementName = "APPMnuPropValue" )]
      [  XmlElement( ElementName = "APPMnuPropValue"   )]
      public string gxTpr_Appmnupropvalue
      {
         get {
            return gxTv_SdtAppMenu_Property_Appmnupropvalue ;
         }

         set {
            // Assigning any value, "" included, clears the null flag before storing it.
            gxTv_SdtAppMenu_Property_Appmnupropvalue_N = 0;
            gxTv_SdtAppMenu_Property_Appmnupropvalue = (string)(value);
            gxTv_SdtAppMenu_Property_Modified = 1;
         }

      }

      /// <summary>
      /// Marks the value as null: _N becomes 1 and the text is emptied. It does not change
      /// Modified.
      /// </summary>
      public void gxTv_SdtAppMenu_Property_Appmnupropvalue_SetNull( )
      {
         gxTv_SdtAppMenu_Property_Appmnupropvalue_N = 1;
         gxTv_SdtAppMenu_Property_Appmnupropvalue = "";
         return  ;
      }

      public bool gxTv_SdtAppMenu_Property_Appmnupropvalue_IsNull( )
      {
         return false ;
      }


      [  SoapElement( ElementName = "Mode" )]
      [  XmlElement( ElementName = "Mode"   )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtAppMenu_Property_Mode ;
         }

         // Setting Mode does not flag the record as modified.
         set {
            gxTv_SdtAppMenu_Property_Mode = (string)(value);
         }

      }

      public void gxTv_SdtAppMenu_Property_Mode_SetNull( )
      {
         // Mode has no separate null flag, so clearing it just empties the string.
         gxTv_SdtAppMenu_Property_Mode = "";
         return  ;
      }

      public bool gxTv_SdtAppMenu_Property_Mode_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "Modified" )]
      [  XmlElement( ElementName = "Modified"   )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtAppMenu_Property_Modified ;
         }

         // Assigning Modified directly stores the value as given, and is the only way shown here
         // to set it back to 0.
         set {
            gxTv_SdtAppMenu_Property_Modified = (short)(value);
         }

      }

      public void gxTv_SdtAppMenu_Property_Modified_SetNull( )
      {
         // Clearing Modified sets it back to 0.
         gxTv_SdtAppMenu_Property_Modified = 0;
         return  ;
      }

      public bool gxTv_SdtAppMenu_Property_Modified_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "Initialized" )]
      [  XmlElement( ElementName = "Initialized"   )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtAppMenu_Property_Initialized ;
         }

         set {
            // Setting Initialized also forces Modified to 1.
            gxTv_SdtAppMenu_Property_Initialized = (short)(value);
            gxTv_SdtAppMenu_Property_Modified = 1;
         }

      }

      public void gxTv_SdtAppMenu_Property_Initialized_SetNull( )
      {
         gxTv_SdtAppMenu_Property_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtAppMenu_Property_Initialized_IsNull( )
      {
         return false ;
      }


      [  SoapElement( ElementName = "AppMnuPropId_Z" )]
      [  XmlElement( ElementName = "AppMnuPropId_Z"   )]
      public string gxTpr_Appmnupropid_Z
      {
         get {
            return gxTv_SdtAppMenu_Property_Appmnupropid_Z ;
         }

         set {
            gxTv_SdtAppMenu_Property_Appmnupropid_Z = (string)(value);
            gxTv_SdtAppMenu_Property_Modified = 1;
         }

      }

      public void gxTv_SdtAppMenu_Property_Appmnupropid_Z_SetNull( )
      {
         gxTv_SdtAppMenu_Property_Appmnupropid_Z = "";
         return  ;
      }

      public bool gxTv_SdtAppMenu_Property_Appmnupropid_Z_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "AppMnuPropToken_Z" )]
      [  XmlElement( ElementName = "AppMnuPropToken_Z"   )]
      public string gxTpr_Appmnuproptoken_Z
      {
         get {
            return gxTv_SdtAppMenu_Property_Appmnuproptoken_Z ;
         }

         set {
            gxTv_SdtAppMenu_Property_Appmnuproptoken_Z = (string)(value);
            gxTv_SdtAppMenu_Property_Modified = 1;
         }

      }

      public void gxTv_SdtAppMenu_Property_Appmnuproptoken_Z_SetNull( )
      {
         gxTv_SdtAppMenu_Property_Appmnuproptoken_Z = "";
         return  ;
      }

      public bool gxTv_SdtAppMenu_Property_Appmnuproptoken_Z_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "APPMnuPropValue_Z" )]
      [  XmlElement( ElementName = "APPMnuPropValue_Z"   )]
      public string gxTpr_Appmnupropvalue_Z
      {
         get {
            return gxTv_SdtAppMenu_Property_Appmnupropvalue_Z ;
         }

         set {
            gxTv_SdtAppMenu_Property_Appmnupropvalue_Z = (string)(value);
            gxTv_SdtAppMenu_Property_Modified = 1;
         }

      }

      public void gxTv_SdtAppMenu_Property_Appmnupropvalue_Z_SetNull( )
      {
         gxTv_SdtAppMenu_Property_Appmnupropvalue_Z = "";
         return  ;
      }

      public bool gxTv_SdtAppMenu_Property_Appmnupropvalue_Z_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "APPMnuPropValue_N" )]
      [  XmlElement( ElementName = "APPMnuPropValue_N"   )]
      public short gxTpr_Appmnupropvalue_N
      {
         get {
            return gxTv_SdtAppMenu_Property_Appmnupropvalue_N ;
         }

         set {
            // Assigning the null flag directly still marks the record modified, unlike SetNull on
            // the value.
            gxTv_SdtAppMenu_Property_Appmnupropvalue_N = (short)(value);
            gxTv_SdtAppMenu_Property_Modified = 1;
         }

      }

      public void gxTv_SdtAppMenu_Property_Appmnupropvalue_N_SetNull( )
      {
         // Resets the null flag to 0 without touching the value text.
         gxTv_SdtAppMenu_Property_Appmnupropvalue_N = 0;
         return  ;
      }

      public bool gxTv_SdtAppMenu_Property_Appmnupropvalue_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Called by the context constructor. It resets the string fields and sTagName to "" and
      /// leaves the short flags unchanged.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAppMenu_Property_Appmnupropid = "";

         gxTv_SdtAppMenu_Property_Appmnuproptoken = "";

         gxTv_SdtAppMenu_Property_Appmnupropvalue = "";

         gxTv_SdtAppMenu_Property_Mode = "";

         gxTv_SdtAppMenu_Property_Appmnupropid_Z = "";

         gxTv_SdtAppMenu_Property_Appmnuproptoken_Z = "";

         gxTv_SdtAppMenu_Property_Appmnupropvalue_Z = "";

         // readxml overwrites sTagName with the outer element name on each call.
         sTagName = "";

      }

      /// <summary>
      /// Static, so every instance shares one table.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// 1 after any setter that flags changes. FromXml also leaves it at 1.
      /// </summary>
      private short gxTv_SdtAppMenu_Property_Modified ;
      private short gxTv_SdtAppMenu_Property_Initialized ;
      /// <summary>
      /// 1 means the value is null, 0 means a value is present. The value setter sets it to 0 and
      /// SetNull sets it to 1.
      /// </summary>
      private short gxTv_SdtAppMenu_Property_Appmnupropvalue_N ;
      /// <summary>
      /// Scratch state for readxml: readOk records whether the current pass matched an element, and
      /// nOutParmCount counts the passes.
      /// </summary>
      private short readOk ;
      private short nOutParmCount ;
      private string gxTv_SdtAppMenu_Property_Appmnupropid ;
      private string gxTv_SdtAppMenu_Property_Appmnuproptoken ;
      private string gxTv_SdtAppMenu_Property_Mode ;
      private string gxTv_SdtAppMenu_Property_Appmnupropid_Z ;
      private string gxTv_SdtAppMenu_Property_Appmnuproptoken_Z ;
      private string sTagName ;
      private string gxTv_SdtAppMenu_Property_Appmnupropvalue ;
      private string gxTv_SdtAppMenu_Property_Appmnupropvalue_Z ;
      /// <summary>
      /// Set only by the context constructor.
      /// </summary>
      private Assembly constructorCallingAssembly ;
   }
}
