/*
 * Holds one property row (id, token and value) of a UserMemRole record, together with state
 * fields: Mode, Modified, Initialized and a _Z companion for each data field. It reads and writes
 * JSON through AddObjectProperty, XML through XmlSerializer in ToXml and FromXml, and SOAP-style
 * XML through GXXMLReader and GXXMLWriter in readxml and writexml. The includeState flag decides
 * whether the state fields travel in ToJSON, ToXml and writexml. The second class wraps an
 * SdtUserMemRole for REST as a DataContract. It turns its numeric and date members into strings in
 * both directions and adds a cached hash member.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Runtime.Serialization.Json;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.XML;
using GeneXus.Search;
namespace Jalnora.Security.API
{
   /// <summary>
   /// SDT: UserMemRole.Property
   /// </summary>
   [XmlRoot(ElementName="UserMemRole.Property")]
   [XmlType(TypeName="UserMemRole.Property" , Namespace="jalnora.security" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtUserMemRole_Property : GxSilentTrnSdt, IGxSilentTrnGridItem
   {
      /// <summary>
      /// XmlSerializer, used by ToXml and FromXml, needs a public parameterless constructor to
      /// create instances. This form leaves context unset and does not call initialize, so sTagName
      /// stays null until readxml or initialize runs.
      /// </summary>
      public SdtUserMemRole_Property( )
      {
         /* Constructor for serialization */
         gxTv_SdtUserMemRole_Property_Usermemrolepropid = "";
         gxTv_SdtUserMemRole_Property_Usermemroleproptoken = "";
         gxTv_SdtUserMemRole_Property_Usermemrolepropvalue = "";
         gxTv_SdtUserMemRole_Property_Mode = "";
         gxTv_SdtUserMemRole_Property_Usermemrolepropid_Z = "";
         gxTv_SdtUserMemRole_Property_Usermemroleproptoken_Z = "";
         gxTv_SdtUserMemRole_Property_Usermemrolepropvalue_Z = "";

      }

      /// <summary>
      /// Stores the context that readxml appends SOAP error text to, and records the calling
      /// assembly. It then clears every string field, including sTagName, through initialize.
      /// </summary>
      public SdtUserMemRole_Property( IGxContext context )
      {
         this.context = context;	
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }
      #region Json
      /// <summary>
      /// Static, so one table is shared by every instance. It is created lazily on the first
      /// JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         // Hashtable's indexer returns null for a key it does not hold, so for a key never added
         // the cast yields null.
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         // The parameterless form always includes the state fields.
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// The three data members are always added. The six state members follow only when
      /// includeState is true. They are the same six that ToXml ignores when state is off and that
      /// writexml skips when sIncludeState is false.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("UserMemRolePropId", gxTv_SdtUserMemRole_Property_Usermemrolepropid, false);
         AddObjectProperty("UserMemRolePropToken", gxTv_SdtUserMemRole_Property_Usermemroleproptoken, false);
         AddObjectProperty("UserMemRolePropValue", gxTv_SdtUserMemRole_Property_Usermemrolepropvalue, false);

         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtUserMemRole_Property_Mode, false);
            AddObjectProperty("Modified", gxTv_SdtUserMemRole_Property_Modified, false);
            AddObjectProperty("Initialized", gxTv_SdtUserMemRole_Property_Initialized, false);
            AddObjectProperty("UserMemRolePropId_Z", gxTv_SdtUserMemRole_Property_Usermemrolepropid_Z, false);
            AddObjectProperty("UserMemRolePropToken_Z", gxTv_SdtUserMemRole_Property_Usermemroleproptoken_Z, false);
            AddObjectProperty("UserMemRolePropValue_Z", gxTv_SdtUserMemRole_Property_Usermemrolepropvalue_Z, false);

         }
         return;
      }
      #endregion

      #region Properties

      /// <summary>
      /// Like the other data and _Z setters, this one also sets Modified to 1. Any assignment marks
      /// the record changed, even one that writes the same value back.
      /// </summary>
      [System.Xml.Serialization.XmlElement(ElementName="UserMemRolePropId" )]
      [System.Xml.Serialization.SoapElement(ElementName="UserMemRolePropId" )]
      public  string gxTpr_Usermemrolepropid
      {
         get {
            return gxTv_SdtUserMemRole_Property_Usermemrolepropid ;
         }

         set {
            gxTv_SdtUserMemRole_Property_Usermemrolepropid = value;
            gxTv_SdtUserMemRole_Property_Modified = 1;
         }

      }

      [System.Xml.Serialization.XmlElement(ElementName="UserMemRolePropToken" )]
      [System.Xml.Serialization.SoapElement(ElementName="UserMemRolePropToken" )]
      public  string gxTpr_Usermemroleproptoken
      {
         get {
            return gxTv_SdtUserMemRole_Property_Usermemroleproptoken ;
         }

         set {
            gxTv_SdtUserMemRole_Property_Usermemroleproptoken = value;
            gxTv_SdtUserMemRole_Property_Modified = 1;
         }

      }

      [System.Xml.Serialization.XmlElement(ElementName="UserMemRolePropValue" )]
      [System.Xml.Serialization.SoapElement(ElementName="UserMemRolePropValue" )]
      public  string gxTpr_Usermemrolepropvalue
      {
         get {
            return gxTv_SdtUserMemRole_Property_Usermemrolepropvalue ;
         }

         set {
            gxTv_SdtUserMemRole_Property_Usermemrolepropvalue = value;
            gxTv_SdtUserMemRole_Property_Modified = 1;
         }

      }

      /// <summary>
      /// Unlike the data properties, the Mode setter leaves Modified untouched.
      /// </summary>
      [System.Xml.Serialization.XmlElement(ElementName="Mode" )]
      [System.Xml.Serialization.SoapElement(ElementName="Mode" )]
      public  string gxTpr_Mode
      {
         get {
            return gxTv_SdtUserMemRole_Property_Mode ;
         }

         set {
            gxTv_SdtUserMemRole_Property_Mode = value;
         }

      }

      /// <summary>
      /// The SetNull methods reset a field to "" or 0, and the IsNull methods always return false.
      /// A cleared field therefore reads as empty or zero and never as null.
      /// </summary>
      public void gxTv_SdtUserMemRole_Property_Mode_SetNull( )
      {
         gxTv_SdtUserMemRole_Property_Mode = "";
         return  ;
      }

      public bool gxTv_SdtUserMemRole_Property_Mode_IsNull( )
      {
         return false ;
      }


      /// <summary>
      /// Modified is raised to 1 by the data, Initialized and _Z setters. Assigning it directly,
      /// for example 0, is the way to clear it, because this setter does not raise it again.
      /// </summary>
      [System.Xml.Serialization.XmlElement(ElementName="Modified" )]
      [System.Xml.Serialization.SoapElement(ElementName="Modified" )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtUserMemRole_Property_Modified ;
         }

         set {
            gxTv_SdtUserMemRole_Property_Modified = value;
         }

      }

      public void gxTv_SdtUserMemRole_Property_Modified_SetNull( )
      {
         gxTv_SdtUserMemRole_Property_Modified = 0;
         return  ;
      }

      public bool gxTv_SdtUserMemRole_Property_Modified_IsNull( )
      {
         return false ;
      }


      /// <summary>
      /// Setting Initialized also raises Modified to 1.
      /// </summary>
      [System.Xml.Serialization.XmlElement(ElementName="Initialized" )]
      [System.Xml.Serialization.SoapElement(ElementName="Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtUserMemRole_Property_Initialized ;
         }

         set {
            gxTv_SdtUserMemRole_Property_Initialized = value;
            gxTv_SdtUserMemRole_Property_Modified = 1;
         }

      }

      public void gxTv_SdtUserMemRole_Property_Initialized_SetNull( )
      {
         gxTv_SdtUserMemRole_Property_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtUserMemRole_Property_Initialized_IsNull( )
      {
         return false ;
      }


      /// <summary>
      /// The _Z properties keep a separate value for each data field. Their setters raise Modified
      /// like the data setters do.
      /// </summary>
      [System.Xml.Serialization.XmlElement(ElementName="UserMemRolePropId_Z" )]
      [System.Xml.Serialization.SoapElement(ElementName="UserMemRolePropId_Z" )]
      public  string gxTpr_Usermemrolepropid_Z
      {
         get {
            return gxTv_SdtUserMemRole_Property_Usermemrolepropid_Z ;
         }

         set {
            gxTv_SdtUserMemRole_Property_Usermemrolepropid_Z = value;
            gxTv_SdtUserMemRole_Property_Modified = 1;
         }

      }

      public void gxTv_SdtUserMemRole_Property_Usermemrolepropid_Z_SetNull( )
      {
         gxTv_SdtUserMemRole_Property_Usermemrolepropid_Z = "";
         return  ;
      }

      public bool gxTv_SdtUserMemRole_Property_Usermemrolepropid_Z_IsNull( )
      {
         return false ;
      }


      [System.Xml.Serialization.XmlElement(ElementName="UserMemRolePropToken_Z" )]
      [System.Xml.Serialization.SoapElement(ElementName="UserMemRolePropToken_Z" )]
      public  string gxTpr_Usermemroleproptoken_Z
      {
         get {
            return gxTv_SdtUserMemRole_Property_Usermemroleproptoken_Z ;
         }

         set {
            gxTv_SdtUserMemRole_Property_Usermemroleproptoken_Z = value;
            gxTv_SdtUserMemRole_Property_Modified = 1;
         }

      }

      public void gxTv_SdtUserMemRole_Property_Usermemroleproptoken_Z_SetNull( )
      {
         gxTv_SdtUserMemRole_Property_Usermemroleproptoken_Z = "";
         return  ;
      }

      public bool gxTv_SdtUserMemRole_Property_Usermemroleproptoken_Z_IsNull( )
      {
         return false ;
      }

      [System.Xml.Serialization.XmlElement(ElementName="UserMemRolePropValue_Z" )]
      [System.Xml.Serialization.SoapElement(ElementName="UserMemRolePropValue_Z" )]
      public  string gxTpr_Usermemrolepropvalue_Z
      {
         get {
            return gxTv_SdtUserMemRole_Property_Usermemrolepropvalue_Z ;
         }

         set {
            gxTv_SdtUserMemRole_Property_Usermemrolepropvalue_Z = value;
            gxTv_SdtUserMemRole_Property_Modified = 1;
         }

      }

      public void gxTv_SdtUserMemRole_Property_Usermemrolepropvalue_Z_SetNull( )
      {
         gxTv_SdtUserMemRole_Property_Usermemrolepropvalue_Z = "";
         return  ;
      }

      public bool gxTv_SdtUserMemRole_Property_Usermemrolepropvalue_Z_IsNull( )
      {
         return false ;
      }


      #endregion

      #region Initialization

      /// <summary>
      /// Clears the seven string fields and sTagName to "". Modified, Initialized and readOk are
      /// not reset here and keep whatever value they hold, which is 0 on a new object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtUserMemRole_Property_Usermemrolepropid = "";
         gxTv_SdtUserMemRole_Property_Usermemroleproptoken = "";
         gxTv_SdtUserMemRole_Property_Usermemrolepropvalue = "";
         gxTv_SdtUserMemRole_Property_Mode = "";
         gxTv_SdtUserMemRole_Property_Usermemrolepropid_Z = "";
         gxTv_SdtUserMemRole_Property_Usermemroleproptoken_Z = "";
         gxTv_SdtUserMemRole_Property_Usermemrolepropvalue_Z = "";
         sTagName = "";
         return  ;
      }

      #endregion

      #region Metadata

      /// <summary>
      /// Builds a new metadata object on each call, so callers may change it without affecting
      /// later calls.
      /// </summary>
      public override PrireNor GetMetadata( )
      {
         PrireNor metadata = new PrireNor();
         Object obj;
         obj = "Property";
         metadata.Set("Name", obj);
         obj = "UserMemRoleProp";
         metadata.Set("BT", obj);
         // PK is stored as JSON array text naming the id and token. FKList is JSON text with two
         // foreign key entries, one on UserGUID alone and one on UserGUID, RepId and
         // UserMemRoleRoleId, each with an empty FKMap.
         obj = "[ \"UserMemRolePropId\",\"UserMemRolePropToken\" ]";
         metadata.Set("PK", obj);
         obj = "[ { \"FK\":[ \"UserGUID\" ],\"FKMap\":[  ] },{ \"FK\":[ \"UserGUID\",\"RepId\",\"UserMemRoleRoleId\" ],\"FKMap\":[  ] } ]";
         metadata.Set("FKList", obj);
         // The three Allow flags are stored as the string "True", not as booleans.
         obj = "True";
         metadata.Set("AllowInsert", obj);
         obj = "True";
         metadata.Set("AllowUpdate", obj);
         obj = "True";
         metadata.Set("AllowDelete", obj);
         return metadata ;
      }
      #endregion

      #region Afterxml

      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         Stream s;
         string sResult;
         XmlSerializer ser;
         XmlAttributeOverrides xOver = null;
         // With state off, one XmlAttributes object marked XmlIgnore is applied to all six state
         // properties. The serializer then emits only the three data elements, with sNameSpace as
         // the default namespace.
         if (!includeState)
         {
            xOver = new XmlAttributeOverrides();
            XmlAttributes attrs = new XmlAttributes();
            attrs.XmlIgnore = true;
            xOver.Add(GetType(), "gxTpr_Mode", attrs);
            xOver.Add(GetType(), "gxTpr_Modified", attrs);
            xOver.Add(GetType(), "gxTpr_Initialized", attrs);
            xOver.Add(GetType(), "gxTpr_Usermemrolepropid_Z", attrs);
            xOver.Add(GetType(), "gxTpr_Usermemroleproptoken_Z", attrs);
            xOver.Add(GetType(), "gxTpr_Usermemrolepropvalue_Z", attrs);
            ser = new XmlSerializer(this.GetType(), xOver, new Type[0], null, sNameSpace);
         }
         else
         {
            // With state on, all nine public properties are serialized, using sNameSpace as the
            // default namespace.
            ser = new XmlSerializer(this.GetType(), sNameSpace);
         }

         s = new MemoryStream();

         // OmitXmlDeclaration is the inverse of includeHeader, so includeHeader false produces
         // output with no XML declaration line.
         XmlWriter w = XmlWriter.Create(s, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
         XmlSerializerNamespaces serializerNamespaces = new XmlSerializerNamespaces();
         // Passing a namespace list that maps the empty prefix to sNameSpace writes it as a plain
         // default xmlns. It also stops XmlSerializer from adding its usual xsi and xsd
         // declarations.
         serializerNamespaces.Add(String.Empty, sNameSpace);
         ser.Serialize(w, this, serializerNamespaces);

         // The stream is rewound so the reader starts at the first byte written. The whole stream
         // is then read into the result string.
         s.Seek(0, SeekOrigin.Begin);
         StreamReader sr = new StreamReader(s);
         sResult = sr.ReadToEnd();
         s.Close();

         return sResult;
      }

      /// <summary>
      /// An empty or all-whitespace string leaves the object unchanged. A null string fails at
      /// Trim. The namespace is fixed to "jalnora.security", and the name argument is not used.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if (s.Trim().Length == 0)
            return;

         // The XML is deserialized into a separate object, and its values are then copied onto
         // this instance.
         SdtUserMemRole_Property ob;
         XmlSerializer ser = new XmlSerializer(this.GetType(), "jalnora.security");
         StringReader sr = new StringReader(s);
         ob = (SdtUserMemRole_Property)ser.Deserialize(sr);
         sr.Close();
         // The copy goes through the public setters in this order. Modified is first taken from
         // the XML and then set to 1 again by the Initialized and _Z setters, so after any
         // non-empty load Modified is 1.
         gxTpr_Usermemrolepropid = ob.gxTpr_Usermemrolepropid;
         gxTpr_Usermemroleproptoken = ob.gxTpr_Usermemroleproptoken;
         gxTpr_Usermemrolepropvalue = ob.gxTpr_Usermemrolepropvalue;
         gxTpr_Mode = ob.gxTpr_Mode;
         gxTpr_Modified = ob.gxTpr_Modified;
         gxTpr_Initialized = ob.gxTpr_Initialized;
         gxTpr_Usermemrolepropid_Z = ob.gxTpr_Usermemrolepropid_Z;
         gxTpr_Usermemroleproptoken_Z = ob.gxTpr_Usermemroleproptoken_Z;
         gxTpr_Usermemrolepropvalue_Z = ob.gxTpr_Usermemrolepropvalue_Z;
         return;
      }
      #endregion

      #region Reader

      public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
      {
         // Starts at 1, so when the element is not walked the method returns 1 without reading
         // anything. A positive result means success and a negative one means an error.
         short GXSoapError = 1;
         sTagName = oReader.Name;
         // Child elements are walked only when IsSimple is 0. Otherwise only sTagName is recorded.
         if (oReader.IsSimple == 0)
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // The loop continues while the current node's name differs from the start tag or its
            // NodeType is 1. It stops on a node with the start tag's name whose NodeType is not 1,
            // or once Read or an error sets GXSoapError to 0 or below.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               // readOk is cleared at the start of every pass and set by any match within it.
               readOk = 0;
               // These tests are separate ifs, not else-if. After one match advances the reader,
               // the next test sees the following node. For example, Id, Token and Value appearing
               // in that order are all consumed in a single pass, while Value before Id needs two
               // passes.
               if ( StringUtil.StrCmp2(oReader.LocalName, "UserMemRolePropId") )
               {
                  // Values are stored exactly as read; trimming happens only on the writing side.
                  gxTv_SdtUserMemRole_Property_Usermemrolepropid = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "UserMemRolePropToken") )
               {
                  gxTv_SdtUserMemRole_Property_Usermemroleproptoken = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "UserMemRolePropValue") )
               {
                  gxTv_SdtUserMemRole_Property_Usermemrolepropvalue = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
               {
                  gxTv_SdtUserMemRole_Property_Mode = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Modified") )
               {
                  // The text is parsed with "." as the decimal separator and cast to short, so "1"
                  // gives 1.
                  gxTv_SdtUserMemRole_Property_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
               {
                  gxTv_SdtUserMemRole_Property_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "UserMemRolePropId_Z") )
               {
                  gxTv_SdtUserMemRole_Property_Usermemrolepropid_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "UserMemRolePropToken_Z") )
               {
                  gxTv_SdtUserMemRole_Property_Usermemroleproptoken_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "UserMemRolePropValue_Z") )
               {
                  gxTv_SdtUserMemRole_Property_Usermemrolepropvalue_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // nOutParmCount counts loop passes, not fields read.
               nOutParmCount = (short)(nOutParmCount + 1);
               // A pass that matched no known name, such as an unknown child element, appends the
               // start tag name and the raw XML to context.sSOAPErrMsg. It then sets the result to
               // minus the pass count, for example -3 on the third pass, which ends the loop
               // because the value is not above 0.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      #endregion

      #region Writer

      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
      {
         // The three-argument form always writes the state fields.
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// A blank or all-space sName falls back to "UserMemRole.Property". A sNameSpace that starts
      /// with the 10-character marker "[*:nosend]" keeps xmlns off the root element. The marker is
      /// then stripped, so "[*:nosend]jalnora.security" becomes "jalnora.security" for the checks
      /// on each child below.
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "UserMemRole.Property";
         }
         oWriter.WriteStartElement(sName);
         if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Strings are written after RTrim, so trailing spaces are dropped while leading spaces
         // are kept.
         oWriter.WriteElement("UserMemRolePropId", StringUtil.RTrim( gxTv_SdtUserMemRole_Property_Usermemrolepropid));
         // Each child element gets its own xmlns only when the effective namespace differs from
         // "jalnora.security". Otherwise the children inherit it from the root.
         if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("UserMemRolePropToken", StringUtil.RTrim( gxTv_SdtUserMemRole_Property_Usermemroleproptoken));
         if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("UserMemRolePropValue", StringUtil.RTrim( gxTv_SdtUserMemRole_Property_Usermemrolepropvalue));
         if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // The state block is written only when sIncludeState is true, in the same order that
         // readxml accepts within a single pass.
         if ( sIncludeState )
         {
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtUserMemRole_Property_Mode));
            if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // The short is formatted by Str with width 4 and no decimals, then trimmed, so
            // Modified 1 is written as "1".
            oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUserMemRole_Property_Modified), 4, 0)));
            if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUserMemRole_Property_Initialized), 4, 0)));
            if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("UserMemRolePropId_Z", StringUtil.RTrim( gxTv_SdtUserMemRole_Property_Usermemrolepropid_Z));
            if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("UserMemRolePropToken_Z", StringUtil.RTrim( gxTv_SdtUserMemRole_Property_Usermemroleproptoken_Z));
            if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("UserMemRolePropValue_Z", StringUtil.RTrim( gxTv_SdtUserMemRole_Property_Usermemrolepropvalue_Z));
            if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
         }
         // Closes the root element opened at the start. Every child was written as a complete
         // element, so this is the only end call.
         oWriter.WriteEndElement();
      }

      #endregion

      #region Private fields
      /// <summary>
      /// Modified is 1 once any tracked setter has run. Initialized is only ever set by its own
      /// setter, FromXml or readxml.
      /// </summary>
      private short gxTv_SdtUserMemRole_Property_Modified ;
      private short gxTv_SdtUserMemRole_Property_Initialized ;
      /// <summary>
      /// Working state for readxml: readOk is per pass and nOutParmCount is per call. Both are
      /// reset there before use.
      /// </summary>
      private short readOk;
      private short nOutParmCount;

      private string gxTv_SdtUserMemRole_Property_Usermemrolepropid;
      private string gxTv_SdtUserMemRole_Property_Usermemroleproptoken;
      private string gxTv_SdtUserMemRole_Property_Mode;
      private string gxTv_SdtUserMemRole_Property_Usermemrolepropid_Z;
      private string gxTv_SdtUserMemRole_Property_Usermemroleproptoken_Z;
      /// <summary>
      /// Holds the name of the start element seen by readxml. The loop's end test and the error
      /// message both use it.
      /// </summary>
      private string sTagName;
      private string gxTv_SdtUserMemRole_Property_Usermemrolepropvalue;
      private string gxTv_SdtUserMemRole_Property_Usermemrolepropvalue_Z;
      #endregion

      #region Assembly constructor
      /// <summary>
      /// Set only by the constructor that takes a context, so it stays null on objects built with
      /// the parameterless constructor.
      /// </summary>
      private System.Reflection.Assembly constructorCallingAssembly;
      #endregion
   }

   /// <summary>
   /// REST interface class for SDT UserMemRole
   /// </summary>
   [DataContract(Name = @"UserMemRole", Namespace = "jalnora.security")]
   public class SdtUserMemRole_RESTInterface : GxGenericCollectionItem<SdtUserMemRole>, System.Web.SessionState.IRequiresSessionState
   {

      #region Constructors

      /// <summary>
      /// The wrapped SdtUserMemRole is held by the base GxGenericCollectionItem and reached through
      /// the sdt property.
      /// </summary>
      public SdtUserMemRole_RESTInterface( ) : base()
      {
      }
      public SdtUserMemRole_RESTInterface( SdtUserMemRole psdt ) : base(psdt)
      {
      }

      #endregion

      #region Properties

      /// <summary>
      /// Text members are read through RTrim, which drops trailing spaces. On write they are passed
      /// to the wrapped object unchanged.
      /// </summary>
      [DataMember(Name = "UserGUID", Order = 0)]
      [GxSeudo()]
      public string gxTpr_Userguid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Userguid) ;
         }

         set {
            sdt.gxTpr_Userguid = value;
         }

      }
      [DataMember(Name = "RepId", Order = 1)]
      [GxSeudo()]
      public string gxTpr_Repid
      {
         // On read, RepId is formatted by Str with width 9 and then LTrim, so 42 becomes "42". On
         // write, NumberUtil.Val parses the text with "." as the separator and the result is cast
         // to int.
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0)) ;
         }

         set {
            sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, "."));
         }

      }
      [DataMember(Name = "UserMemRoleRoleId", Order = 2)]
      [GxSeudo()]
      public string gxTpr_Usermemroleroleid
      {
         // Same pattern as RepId, but with width 12 and a long cast, so values longer than nine
         // digits keep their full text.
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Usermemroleroleid), 12, 0)) ;
         }

         set {
            sdt.gxTpr_Usermemroleroleid = (long)(NumberUtil.Val( value, "."));
         }

      }
      [DataMember(Name = "UserMemRoleRoleGUID", Order = 3)]
      [GxSeudo()]
      public string gxTpr_Usermemroleroleguid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Usermemroleroleguid) ;
         }

         set {
            sdt.gxTpr_Usermemroleroleguid = value;
         }

      }
      [DataMember(Name = "UserMemRoleRoleDsc", Order = 4)]
      [GxSeudo()]
      public string gxTpr_Usermemroleroledsc
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Usermemroleroledsc) ;
         }

         set {
            sdt.gxTpr_Usermemroleroledsc = value;
         }

      }
      [DataMember(Name = "UserMemRoleRoleExtId", Order = 5)]
      [GxSeudo()]
      public string gxTpr_Usermemroleroleextid
      {
         // ExtId is returned without RTrim, unlike the GUID, description and name members.
         get {
            return sdt.gxTpr_Usermemroleroleextid ;
         }

         set {
            sdt.gxTpr_Usermemroleroleextid = value;
         }

      }
      [DataMember(Name = "UserMemRoleRoleName", Order = 6)]
      [GxSeudo()]
      public string gxTpr_Usermemrolerolename
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Usermemrolerolename) ;
         }

         set {
            sdt.gxTpr_Usermemrolerolename = value;
         }

      }
      [DataMember(Name = "UserMemRoleRoleSecPolId", Order = 7)]
      [GxSeudo()]
      public string gxTpr_Usermemrolerolesecpolid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Usermemrolerolesecpolid), 9, 0)) ;
         }

         set {
            sdt.gxTpr_Usermemrolerolesecpolid = (int)(NumberUtil.Val( value, "."));
         }

      }
      [DataMember(Name = "UserMemRoleCreDate", Order = 8)]
      [GxSeudo()]
      public string gxTpr_Usermemrolecredate
      {
         // Dates are converted to text by DateTimeUtil.TToC2 and back by CToT2, so both directions
         // use the same pair of helpers.
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Usermemrolecredate) ;
         }

         set {
            sdt.gxTpr_Usermemrolecredate = DateTimeUtil.CToT2( value);
         }

      }
      [DataMember(Name = "UserMemRoleCreUser", Order = 9)]
      [GxSeudo()]
      public string gxTpr_Usermemrolecreuser
      {
         // The creating and updating user members are passed through with no trimming in either
         // direction.
         get {
            return sdt.gxTpr_Usermemrolecreuser ;
         }

         set {
            sdt.gxTpr_Usermemrolecreuser = value;
         }

      }
      [DataMember(Name = "UserMemRoleUpdDate", Order = 10)]
      [GxSeudo()]
      public string gxTpr_Usermemroleupddate
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Usermemroleupddate) ;
         }

         set {
            sdt.gxTpr_Usermemroleupddate = DateTimeUtil.CToT2( value);
         }

      }
      [DataMember(Name = "UserMemRoleUpdUser", Order = 11)]
      [GxSeudo()]
      public string gxTpr_Usermemroleupduser
      {
         get {
            return sdt.gxTpr_Usermemroleupduser ;
         }

         set {
            sdt.gxTpr_Usermemroleupduser = value;
         }

      }
      /// <summary>
      /// The getter builds a new GxGenericCollection over sdt.gxTpr_Prop on every read. The setter
      /// calls LoadCollection on the incoming value, passing the wrapped object's Prop collection.
      /// </summary>
      [DataMember(Name = "Prop", Order = 12)]
      public GxGenericCollection<SdtUserMemRole_Property_RESTInterface> gxTpr_Prop
      {
         get {
            return new GxGenericCollection<SdtUserMemRole_Property_RESTInterface>(sdt.gxTpr_Prop);
         }

         set {
            value.LoadCollection(sdt.gxTpr_Prop);
         }

      }

      #endregion

      #region Wrapped Sdt

      /// <summary>
      /// Casts the base class's Sdt to SdtUserMemRole, and the setter stores into the same member,
      /// so both names refer to one object.
      /// </summary>
      public SdtUserMemRole sdt
      {
         get {
            return (SdtUserMemRole)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContractSerializer does not run constructors. This hook creates the wrapped
      /// SdtUserMemRole before members are assigned, so the property setters do not dereference a
      /// null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtUserMemRole() ;
         }
      }

      #endregion

	  #region Hash

      /// <summary>
      /// The hash is computed by getHash the first time it is read while md5Hash compares equal to
      /// null, then cached. A value assigned through the setter, as during deserialization, is kept
      /// and returned unchanged. Order 36 places it after the members with lower Order values.
      /// </summary>
      [DataMember(Name = "gx_md5_hash", Order = 36)]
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
            md5Hash = value ;
         }

      }

      private string md5Hash;

	  #endregion

   }
}
