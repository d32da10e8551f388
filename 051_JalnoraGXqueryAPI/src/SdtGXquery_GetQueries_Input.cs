/*
 * Holds the request for listing queries: an optional GXqueryContext object and one Option string.
 * It can be written as GeneXus XML (writexml), .NET XmlSerializer XML (ToXml), or JSON properties
 * (ToJSON), and read back through readxml or FromXml. A nested data-contract class forwards each
 * of its members to the same instance, so both shapes share one set of fields. The context exists
 * only once it is read in, assigned, or touched through its property getter, and until then the
 * output paths skip it.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Web.Services.Protocols;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Schema;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Web.Security;
namespace Jalnora.GXquery.API
{
   /// <summary>
   /// XmlInclude makes SdtContextSDT known to XmlSerializer for the nested member.
   /// </summary>
   [XmlRoot(ElementName="GXquery_GetQueries_Input")]
   [XmlType(TypeName="GXquery_GetQueries_Input" , Namespace="Knowledgebase" )]
   [XmlInclude(typeof(SdtContextSDT))]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtGXquery_GetQueries_Input : GxUserType
   {
      /// <summary>
      /// Parameterless constructor for serializers. Option starts as the empty string, so it is
      /// never null when written.
      /// </summary>
      public SdtGXquery_GetQueries_Input( )
      {
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         /* Constructor for Serialization */
         gxTv_SdtGXquery_GetQueries_Input_Option = "";
         sTagName = "";
      }

      /// <summary>
      /// The stored context is what the lazy context getter and readxml's error reporting use.
      /// </summary>
      public SdtGXquery_GetQueries_Input( IGxContext context )
      {
         this.context = context;
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         /* Constructor for Serialization */
         gxTv_SdtGXquery_GetQueries_Input_Option = "";
         sTagName = "";
      }

      private static Hashtable mapper;
      /// <summary>
      /// The private static table starts empty and no code here adds entries to it, so every lookup
      /// returns null.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Serializes with XmlSerializer, putting the given namespace on the empty prefix. The XML
      /// declaration is omitted when includeHeader is false. The memory stream is rewound so
      /// ReadToEnd returns the full document.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXml;
         XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
         System.IO.MemoryStream stream = memoryStream;
         XmlWriterSettings settings = new XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         XmlWriter xmlwriter = XmlWriter.Create(stream, settings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add("", sNameSpace);
         serializer.Serialize(xmlwriter, this, ns);
         memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream);
         sXml = streamReader.ReadToEnd();
         memoryStream.Close();
         return sXml;
      }

      /// <summary>
      /// Blank input returns without changes. Otherwise the XML is deserialized in the fixed
      /// "Knowledgebase" namespace and both members are copied over.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if ( s.Trim().Length == 0 )return;
         SdtGXquery_GetQueries_Input entity;
         XmlSerializer reader = new XmlSerializer(this.GetType(), "Knowledgebase");
         System.IO.StringReader tr = new System.IO.StringReader(s);
         entity = (SdtGXquery_GetQueries_Input)reader.Deserialize(tr);
         tr.Close();
         SdtGXquery_GetQueries_Input obj;
         obj = this;
         // The deserialized copy's getter creates an empty context when the XML had none, so this
         // object never ends up with a null context after the copy.
         obj.gxTpr_Gxquerycontext = entity.gxTpr_Gxquerycontext;
         obj.gxTpr_Option = entity.gxTpr_Option;
      }

      /// <summary>
      /// Walks the children until the closing tag of the element whose name is saved in sTagName.
      /// It returns a positive value on success, or the negated pass number where no known child
      /// matched.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName )
      {
         short errorOrCount;
         errorOrCount = 1;
         sTagName = oReader.Name;
         // An element with no content is not entered, and 1 is returned with no field changed.
         if ( oReader.IsSimple == 0 )
         {
            errorOrCount = oReader.Read();
            nOutParmCount = 0;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( errorOrCount > 0 ) )
            {
               readOk = 0;
               // The checks are independent ifs. After GXqueryContext is consumed and the reader
               // advances, an Option element right after it is read in the same pass.
               if ( StringUtil.StrCmp2(oReader.LocalName, "GXqueryContext") )
               {
                  if ( gxTv_SdtGXquery_GetQueries_Input_Gxquerycontext == null )
                  {
                     gxTv_SdtGXquery_GetQueries_Input_Gxquerycontext = new SdtContextSDT(context);
                  }
                  // The nested reader runs only for a non-empty element or one with attributes,
                  // but the context object is created either way.
                  if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
                  {
                     errorOrCount = gxTv_SdtGXquery_GetQueries_Input_Gxquerycontext.readxml(oReader, "GXqueryContext");
                  }
                  if ( errorOrCount > 0 )
                  {
                     readOk = 1;
                  }
                  errorOrCount = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Option") )
               {
                  gxTv_SdtGXquery_GetQueries_Input_Option = oReader.Value;
                  if ( errorOrCount > 0 )
                  {
                     readOk = 1;
                  }
                  errorOrCount = oReader.Read();
               }
               // Worked case: if the second pass meets an unknown element, nOutParmCount is 2. The
               // method then logs "Error reading" plus the tag to the context and returns -2,
               // which also ends the loop.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
                  errorOrCount = (short)(nOutParmCount*-1);
               }
            }
         }
         return errorOrCount ;
      }

      /// <summary>
      /// Forwards to the four-argument overload with sIncludeState true.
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
         string sDateCnv;
         // Blank names and namespaces fall back to "GXquery_GetQueries_Input" and "Knowledgebase".
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "GXquery_GetQueries_Input";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "Knowledgebase";
         }
         oWriter.WriteStartElement(sName);
         // A leading "[*:nosend]" marker means the namespace is already declared higher up. No
         // xmlns is written, and the marker's 10 characters are cut off, so
         // "[*:nosend]Knowledgebase" becomes "Knowledgebase".
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         if ( gxTv_SdtGXquery_GetQueries_Input_Gxquerycontext != null )
         {
            // A child under an element already in "Knowledgebase" gets the marked form, so it
            // skips redeclaring the namespace.
            if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") == 0 )
            {
               sDateCnv = "[*:nosend]Knowledgebase";
            }
            else
            {
               sDateCnv = "Knowledgebase";
            }
            gxTv_SdtGXquery_GetQueries_Input_Gxquerycontext.writexml(oWriter, "GXqueryContext", sDateCnv);
         }
         oWriter.WriteElement("Option", StringUtil.RTrim( gxTv_SdtGXquery_GetQueries_Input_Option));
         // When the outer namespace differs, Option is given its own "Knowledgebase" declaration.
         if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "Knowledgebase");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Option is always added, while GXqueryContext is added only when the field is non-null,
      /// which avoids triggering the lazy getter.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_SdtGXquery_GetQueries_Input_Gxquerycontext != null )
         {
            AddObjectProperty("GXqueryContext", gxTv_SdtGXquery_GetQueries_Input_Gxquerycontext, false);
         }
         AddObjectProperty("Option", gxTv_SdtGXquery_GetQueries_Input_Option, false);
         return;
      }

      [SoapElement(ElementName="GXqueryContext" )]
      [XmlElement(ElementName="GXqueryContext"  )]
      public SdtContextSDT gxTpr_Gxquerycontext
      {
         // Never returns null: a missing context is created with this object's context and stored
         // first.
         get {
            if ( gxTv_SdtGXquery_GetQueries_Input_Gxquerycontext == null )
            {
               gxTv_SdtGXquery_GetQueries_Input_Gxquerycontext = new SdtContextSDT(context);
            }
            return gxTv_SdtGXquery_GetQueries_Input_Gxquerycontext ;
         }
         set {
            gxTv_SdtGXquery_GetQueries_Input_Gxquerycontext = value;
         }
      }

      /// <summary>
      /// After this, writexml and ToJSON leave GXqueryContext out.
      /// </summary>
      public void gxTv_SdtGXquery_GetQueries_Input_Gxquerycontext_SetNull()
      {
         gxTv_SdtGXquery_GetQueries_Input_Gxquerycontext = null;
         return  ;
      }

      public bool gxTv_SdtGXquery_GetQueries_Input_Gxquerycontext_IsNull()
      {
         if ( gxTv_SdtGXquery_GetQueries_Input_Gxquerycontext == null )
         {
            return true ;
         }
         return false ;
      }

      [SoapElement(ElementName="Option" )]
      [XmlElement(ElementName="Option"  )]
      public string gxTpr_Option
      {
         get {
            return gxTv_SdtGXquery_GetQueries_Input_Option ;
         }
         set {
            gxTv_SdtGXquery_GetQueries_Input_Option = value;
         }
      }

      /// <summary>
      /// Option's "null" state is the empty string, which is why the matching IsNull always returns
      /// false.
      /// </summary>
      public void gxTv_SdtGXquery_GetQueries_Input_Option_SetNull()
      {
         gxTv_SdtGXquery_GetQueries_Input_Option = "";
         return  ;
      }

      public bool gxTv_SdtGXquery_GetQueries_Input_Option_IsNull()
      {
         return false ;
      }

      /// <summary>
      /// Resets Option and the tag name. The context field is not touched.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGXquery_GetQueries_Input_Option = "";
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// readOk and nOutParmCount hold per-call state for readxml.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtGXquery_GetQueries_Input_Option;
      protected string sTagName;
      protected System.Reflection.Assembly constructorCallingAssembly;
      protected SdtContextSDT gxTv_SdtGXquery_GetQueries_Input_Gxquerycontext=null ;
   }

   /// <summary>
   /// Data-contract wrapper exposing GXqueryContext (Order 0) and Option (Order 1). Each member
   /// reads or writes the wrapped instance directly.
   /// </summary>
   [DataContract(Name = @"GXquery_GetQueries_Input", Namespace = "Knowledgebase")]
   public class SdtGXquery_GetQueries_Input_RESTInterface : GxGenericCollectionItem<SdtGXquery_GetQueries_Input>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGXquery_GetQueries_Input_RESTInterface( ) : base()
      {
      }

      public SdtGXquery_GetQueries_Input_RESTInterface( SdtGXquery_GetQueries_Input psdt ) : base(psdt)
      {
      }

      [DataMember(Name="GXqueryContext", Order=0)]
      public SdtContextSDT_RESTInterface gxTpr_Gxquerycontext
      {
         get {
            // Returns a new wrapper on each read. The wrapped getter creates a context if needed,
            // so the member is always emitted.
            return new SdtContextSDT_RESTInterface(sdt.gxTpr_Gxquerycontext) ;
         }
         set {
            // The value must be non-null, since its sdt is dereferenced.
            sdt.gxTpr_Gxquerycontext = value.sdt;
         }
      }

      [DataMember(Name="Option", Order=1)]
      public string gxTpr_Option
      {
         get {
            // Trailing spaces are trimmed when read. The setter stores the value unchanged.
            return StringUtil.RTrim( sdt.gxTpr_Option) ;
         }
         set {
            sdt.gxTpr_Option = value;
         }
      }

      #region Wrapper methods
      /// <summary>
      /// Typed view of the base class's stored item. Replacing it changes what every forwarding
      /// property uses.
      /// </summary>
      public SdtGXquery_GetQueries_Input sdt
      {
         get {
            return ( SdtGXquery_GetQueries_Input )Sdt ;
         }
         set {
            Sdt = value ;
         }
      }

      /// <summary>
      /// Called before members are assigned during data-contract deserialization, which skips
      /// constructors. Creating the object here keeps the setters from hitting a null object.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGXquery_GetQueries_Input() ;
         }
      }
      #endregion
   }
}
