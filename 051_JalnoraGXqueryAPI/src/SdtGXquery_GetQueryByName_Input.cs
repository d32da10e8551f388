/*
 * Holds the input of a get-query-by-name request, which is a nested context object and a query
 * name, and converts it to and from XML, JSON and a REST data contract. XML runs two ways. ToXml
 * and FromXml go through the framework XmlSerializer, driven by the attributes. readxml and
 * writexml stream elements through the GeneXus reader and writer and hand the nested element to
 * SdtContextSDT's own readxml and writexml. The REST wrapper keeps the SDT in its base item and
 * forwards each property to it, so edits through the wrapper land on the wrapped SDT.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using System.Reflection;
using System.Xml;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
namespace Jalnora.GXquery.API
{
   [XmlRoot(ElementName="GXquery_GetQueryByName_Input")]
   [XmlType(TypeName="GXquery_GetQueryByName_Input" ,Namespace="Knowledgebase" )]
   [XmlInclude( typeof (SdtContextSDT ))]
   [Serializable]
    [XmlSerializerFormat]
    public class SdtGXquery_GetQueryByName_Input : GxUserType
   {
      /// <summary>
      /// Private and created empty on first JsonMap call; nothing here adds entries, so every
      /// lookup returns null.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Set to 0 at the start of each readxml pass and set to 1 once a known element in that pass
      /// reads without error.
      /// </summary>
      protected short readOk;
      /// <summary>
      /// Counts readxml loop passes; a failed pass returns this count negated.
      /// </summary>
      protected short nOutParmCount ;
      protected string gxTv_SdtGXquery_GetQueryByName_Input_Queryname ;
      /// <summary>
      /// Name of the enclosing element, captured when readxml starts; the loop ends when the reader
      /// comes back to a node with this name.
      /// </summary>
      protected string sTagName;
      protected Assembly constructorCallingAssembly;
      /// <summary>
      /// Null until the getter or readxml creates it; writexml and ToJSON leave the element out
      /// while it is null.
      /// </summary>
      protected SdtContextSDT gxTv_SdtGXquery_GetQueryByName_Input_Gxquerycontext = null ;
       public SdtGXquery_GetQueryByName_Input()
       {
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
       }

      /// <summary>
      /// The context given here is passed to any nested SdtContextSDT created later; the
      /// parameterless constructor does not assign it.
      /// </summary>
      public SdtGXquery_GetQueryByName_Input( IGxContext context )
      {
         this.context = context;
         constructorCallingAssembly = Assembly.GetCallingAssembly();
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

      /// <summary>
      /// Serializes through XmlSerializer into memory and reads the bytes back as a string.
      /// includeHeader only switches the XML declaration; includeState and name are not read.
      /// Mapping the empty prefix to sNameSpace makes it the default namespace, so elements are
      /// written without a prefix.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXMLValue;
         XmlSerializer xmlSerializerObj = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream ms = new MemoryStream();
         XmlWriterSettings xmlSettings = new XmlWriterSettings();
         xmlSettings.OmitXmlDeclaration = !includeHeader;
         XmlWriter xmlWriter = XmlWriter.Create(ms, xmlSettings);
         XmlSerializerNamespaces xmlNameSpaces = new XmlSerializerNamespaces();
         xmlNameSpaces.Add(string.Empty, sNameSpace);
         xmlSerializerObj.Serialize(xmlWriter, this, xmlNameSpaces);
         // The writer leaves the stream at its end, so it is rewound before ReadToEnd.
         ms.Seek(0, SeekOrigin.Begin);
         StreamReader reader = new StreamReader(ms);
         sXMLValue = reader.ReadToEnd();
         ms.Close();
         return sXMLValue ;
      }

      /// <summary>
      /// Blank or whitespace input returns with this object unchanged. Otherwise the XML is
      /// deserialized into a separate instance and both values are copied onto this one. Because
      /// the context getter creates an object when none was read, the context is never null
      /// afterwards.
      /// </summary>
      public override void FromXml(string s, string name)
      {
        if (s.Trim().Length == 0) { return;}
        SdtGXquery_GetQueryByName_Input deserialized;
        XmlSerializer xmlSerializerObj = new XmlSerializer( this.GetType(), "Knowledgebase");
        StringReader sR = new StringReader( s);
		deserialized = (SdtGXquery_GetQueryByName_Input)xmlSerializerObj.Deserialize(sR);
        sR.Close();
        SdtGXquery_GetQueryByName_Input obj = this;
        obj.gxTpr_Gxquerycontext = deserialized.gxTpr_Gxquerycontext ;
          obj.gxTpr_Queryname = deserialized.gxTpr_Queryname ;
      }

      /// <summary>
      /// Returns a positive value on success and a negative pass count on failure. A self-closing
      /// element returns 1 without reading anything. Example: if the second pass meets an unknown
      /// element, readOk stays 0, a message is appended and the result is -2, which ends the loop.
      /// </summary>
      public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
      {
         short GXSoapError = 1;
         sTagName = oReader.Name ;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // A node of type 1 keeps the loop going even when its name equals sTagName, so only
            // the closing node of the same name, or an error, stops it.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "GXqueryContext") )
               {
                  if ( gxTv_SdtGXquery_GetQueryByName_Input_Gxquerycontext == null )
                  {
                     gxTv_SdtGXquery_GetQueryByName_Input_Gxquerycontext = new SdtContextSDT( context);
                  }
                  // The nested read runs only when the element has content or attributes; an empty
                  // GXqueryContext element leaves a freshly created default context.
                  if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
                  {
                     GXSoapError = gxTv_SdtGXquery_GetQueryByName_Input_Gxquerycontext.readxml(oReader, "GXqueryContext");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  // Moves past the element just handled, so the QueryName test below sees the next
                  // node in the same pass.
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "QueryName") )
               {
                  gxTv_SdtGXquery_GetQueryByName_Input_Queryname = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Runs once per pass, so the count equals the number of passes made so far.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
      {
        writexml(oWriter, sName, sNameSpace, true);
      }
      /// <summary>
      /// A blank name or namespace falls back to the defaults. A namespace starting with the
      /// 10-character marker "[*:nosend]" means the parent already declared it. In that case no
      /// xmlns attribute is written and the marker is removed, so "[*:nosend]Knowledgebase" becomes
      /// "Knowledgebase".
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         string sNameSpacePrefix;
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "GXquery_GetQueryByName_Input";
         }
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "Knowledgebase";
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
         if ( gxTv_SdtGXquery_GetQueryByName_Input_Gxquerycontext != null )
         {
            // When this element is already in Knowledgebase, the child gets the marker so it does
            // not write the same xmlns again.
            if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") == 0 )
            {
               sNameSpacePrefix = "[*:nosend]" + "Knowledgebase";
            }
            else
            {
               sNameSpacePrefix = "Knowledgebase";
            }
            gxTv_SdtGXquery_GetQueryByName_Input_Gxquerycontext.writexml(oWriter, "GXqueryContext", sNameSpacePrefix);
         }
         // Always written, even when empty; trailing spaces are removed first.
         oWriter.WriteElement("QueryName", StringUtil.RTrim( gxTv_SdtGXquery_GetQueryByName_Input_Queryname));
         if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "Knowledgebase");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// includeState is not read. The context is left out while null, and QueryName is always
      /// added without trimming.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_SdtGXquery_GetQueryByName_Input_Gxquerycontext != null )
         {
            AddObjectProperty("GXqueryContext", gxTv_SdtGXquery_GetQueryByName_Input_Gxquerycontext, false);
         }
         AddObjectProperty("QueryName", gxTv_SdtGXquery_GetQueryByName_Input_Queryname, false);
      }
      [  SoapElement( ElementName = "GXqueryContext" )]
      [  XmlElement( ElementName = "GXqueryContext"   )]
      public SdtContextSDT gxTpr_Gxquerycontext
      {
         get {
            if ( gxTv_SdtGXquery_GetQueryByName_Input_Gxquerycontext == null )
            {
               gxTv_SdtGXquery_GetQueryByName_Input_Gxquerycontext = new SdtContextSDT(context);
            }
            return gxTv_SdtGXquery_GetQueryByName_Input_Gxquerycontext; }
         set {
            gxTv_SdtGXquery_GetQueryByName_Input_Gxquerycontext = value;
         }
      }

      public void gxTv_SdtGXquery_GetQueryByName_Input_Gxquerycontext_SetNull()
      {
         gxTv_SdtGXquery_GetQueryByName_Input_Gxquerycontext = null;
      }

      public bool gxTv_SdtGXquery_GetQueryByName_Input_Gxquerycontext_IsNull()
      {
         if ( gxTv_SdtGXquery_GetQueryByName_Input_Gxquerycontext == null )
         {
            return true ;
         }
         return false ;
      }

      [  SoapElement( ElementName = "QueryName" )]
      [  XmlElement( ElementName = "QueryName"   )]
      public string gxTpr_Queryname
      {
         get {
            return gxTv_SdtGXquery_GetQueryByName_Input_Queryname; }
         set {
            gxTv_SdtGXquery_GetQueryByName_Input_Queryname = value;
         }
      }

      /// <summary>
      /// The name is never null here: SetNull stores an empty string, and IsNull always returns
      /// false.
      /// </summary>
      public void gxTv_SdtGXquery_GetQueryByName_Input_Queryname_SetNull()
      {
         gxTv_SdtGXquery_GetQueryByName_Input_Queryname = "";
      }

      public bool gxTv_SdtGXquery_GetQueryByName_Input_Queryname_IsNull()
      {
         return false ;
      }

      /// <summary>
      /// Starts QueryName as empty rather than null, so JSON and XML output always get a string.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGXquery_GetQueryByName_Input_Queryname = "";
         sTagName = "";
      }

   }
   /// <summary>
   /// Data contract view over the input SDT; each property forwards to the wrapped instance.
   /// </summary>
   [DataContract(Name = @"GXquery_GetQueryByName_Input", Namespace = "Knowledgebase")]
   public class SdtGXquery_GetQueryByName_Input_RESTInterface : GxGenericCollectionItem<SdtGXquery_GetQueryByName_Input>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGXquery_GetQueryByName_Input_RESTInterface( ) : base()
      {
      }

      public SdtGXquery_GetQueryByName_Input_RESTInterface( SdtGXquery_GetQueryByName_Input psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember(Name="GXqueryContext", Order=0)]
      public SdtContextSDT_RESTInterface gxTpr_Gxquerycontext
      {
         get {
            return new SdtContextSDT_RESTInterface(sdt.gxTpr_Gxquerycontext) ;
         }

         set {
            sdt.gxTpr_Gxquerycontext = value.sdt;
         }

      }

      [DataMember(Name="QueryName", Order=1)]
      public string gxTpr_Queryname
      {
         get {
            // Trailing spaces are removed on read only; the setter stores the value as given.
            return StringUtil.RTrim( sdt.gxTpr_Queryname) ;
         }

         set {
             sdt.gxTpr_Queryname = value;
         }

      }

      #endregion

       public SdtGXquery_GetQueryByName_Input sdt
       {
         get {
            return (SdtGXquery_GetQueryByName_Input)Sdt ;
         }

         set {
            Sdt = value;
         }

       }

       /// <summary>
       /// DataContractSerializer does not run constructors, so this creates the SDT before any
       /// member setter uses it.
       /// </summary>
       [OnDeserializing]
       void checkSdt( StreamingContext ctx )
       {
           if ( sdt == null )
           {
              sdt = new SdtGXquery_GetQueryByName_Input() ;
           }
       }
   }

}
