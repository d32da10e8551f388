/*
 * Defines two GXflow structured data types and a DataContract wrapper for the first one.
 * SdtCAApiParmsSDT holds four short values, a response string and a nested SdtCAErrSDT, and
 * SdtWFSDTIcon holds an id, name, description, blob and URL. Each type converts its state to and
 * from XML in two ways: ToXml/FromXml use .NET XmlSerializer, driven by the property attributes,
 * while readxml/writexml walk a GeneXus reader or writer one element at a time. ToJSON passes the
 * same fields to AddObjectProperty. SdtCAApiParmsSDT_RESTInterface forwards each of its properties
 * to a wrapped SdtCAApiParmsSDT, and FromXml and readxml fill the existing object in place.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Timers;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.WebControls;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Xml;
using GeneXus.Data;
using GeneXus.Metadata;
using GeneXus.Mime;
using System.Runtime.Serialization;
namespace GXflow.Programs {
   using System;
   [XmlSerializerFormat]
   [XmlType(TypeName = "CAApiParmsSDT", Namespace = "GXflow")]
   [XmlRoot(ElementName = "CAApiParmsSDT")]
   [XmlInclude(typeof(SdtCAErrSDT ))]
   [Serializable]
   public class SdtCAApiParmsSDT : GxUserType
   {
      /// <summary>
      /// The parameterless constructor is the one XmlSerializer and the REST wrapper use; it leaves
      /// context unset and only gives CAResp an empty string so it is never null.
      /// </summary>
      public SdtCAApiParmsSDT( )
      {
         /* Constructor for serialization */
         gxTv_SdtCAApiParmsSDT_Caresp = "";

      }

      /// <summary>
      /// Constructor for use inside a running program: it keeps the context, which readxml later
      /// uses to build a nested SdtCAErrSDT and to append error text to context.sSOAPErrMsg.
      /// </summary>
      public SdtCAApiParmsSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Shared by every instance and created lazily on first use; nothing in this class adds
      /// entries to it.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         // Hashtable returns null for a key it does not hold, so with the empty table every lookup
         // yields null.
         return (string)mapper[value]; ;
      }

      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXMLSerialized;
         // The namespace passed in becomes the default namespace for the root element, and the
         // XmlElement attributes on the gxTpr_ properties decide the child element names.
         XmlSerializer oXmlSerializer = new XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream oStream = new System.IO.MemoryStream();
         XmlWriterSettings oSettings = new XmlWriterSettings();
         oSettings.OmitXmlDeclaration = !includeHeader;
         XmlWriter oWriter = XmlWriter.Create(oStream, oSettings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add(String.Empty, sNameSpace);
         oXmlSerializer.Serialize(oWriter, this, ns);
         // The writer filled the memory stream from the start, so the stream is rewound before it
         // is read back as text.
         oStream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader oStreamReader = new System.IO.StreamReader(oStream);
         sXMLSerialized = oStreamReader.ReadToEnd();
         oStream.Close();
         return sXMLSerialized;
      }
      public override void FromXml(string s,string name)
      {
         // Empty or whitespace-only input leaves the object unchanged instead of making
         // XmlSerializer fail on an empty document.
         if ( s.Trim().Length == 0 )
            return;
         SdtCAApiParmsSDT deserialized;
         XmlSerializer oXmlSerializer = new XmlSerializer(this.GetType(), "GXflow");
         System.IO.StringReader oReader = new System.IO.StringReader(s);
         deserialized = (SdtCAApiParmsSDT)oXmlSerializer.Deserialize(oReader);
         oReader.Close();
         SdtCAApiParmsSDT obj ;
         // Values are copied into this instance rather than replacing it, so references other code
         // holds to this object stay valid after the load.
         obj = this;
         obj.gxTpr_Camode = deserialized.gxTpr_Camode;
         obj.gxTpr_Cacommit = deserialized.gxTpr_Cacommit;
         // Reading deserialized.gxTpr_Caerror runs its lazy getter, so after FromXml this object
         // always has a non-null CAError even when the XML had none.
         obj.gxTpr_Caerror = deserialized.gxTpr_Caerror;
         obj.gxTpr_Caresp = deserialized.gxTpr_Caresp;
         obj.gxTpr_Cagennum = deserialized.gxTpr_Cagennum;
         obj.gxTpr_Caincrement = deserialized.gxTpr_Caincrement;
         return;
      }
      /// <summary>
      /// Reads the children of the current element until the matching end tag, returning the last
      /// node type on success or a negative count on failure.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName
                                   )
      {
         short currentNodeType = 1;
         // The start tag's name is kept so the loop can recognise its own closing tag and stop
         // there.
         sTagName = oReader.Name;
         // An element with no content (IsSimple not zero) is skipped: the method returns 1 and
         // leaves every field as it was.
         if ( oReader.IsSimple == 0 )
         {
            currentNodeType = oReader.Read();
            nOutParmCount = 0;
            // The loop continues while the reader sits on anything other than this element's end
            // tag and the last Read still reported a node.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( currentNodeType > 0 ) )
            {
               readOk = 0;
               // The name checks run one after another in a fixed order, and each match advances
               // the reader, so children written in this order (CAMode, CACommit, ...) can all be
               // consumed in a single pass of the loop.
               if ( StringUtil.StrCmp2(oReader.LocalName, "CAMode") )
               {
                  // NumberUtil.Val parses the text with "." as decimal separator; the result is
                  // narrowed to short.
                  gxTv_SdtCAApiParmsSDT_Camode = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( currentNodeType > 0 )
                  {
                     readOk = 1;
                  }
                  currentNodeType = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CACommit") )
               {
                  gxTv_SdtCAApiParmsSDT_Cacommit = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( currentNodeType > 0 )
                  {
                     readOk = 1;
                  }
                  currentNodeType = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CAError") )
               {
                  if ( gxTv_SdtCAApiParmsSDT_Caerror == null )
                  {
                     gxTv_SdtCAApiParmsSDT_Caerror = new SdtCAErrSDT(context);
                  }
                  // The nested reader is only called when CAError has content or attributes; an
                  // empty CAError still produces an SdtCAErrSDT, created just above.
                  if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
                  {
                     currentNodeType = gxTv_SdtCAApiParmsSDT_Caerror.readxml(oReader, "CAError");
                  }
                  if ( currentNodeType > 0 )
                  {
                     readOk = 1;
                  }
                  currentNodeType = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CAResp") )
               {
                  gxTv_SdtCAApiParmsSDT_Caresp = oReader.Value;
                  if ( currentNodeType > 0 )
                  {
                     readOk = 1;
                  }
                  currentNodeType = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CAGenNum") )
               {
                  gxTv_SdtCAApiParmsSDT_Cagennum = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( currentNodeType > 0 )
                  {
                     readOk = 1;
                  }
                  currentNodeType = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CAIncrement") )
               {
                  gxTv_SdtCAApiParmsSDT_Caincrement = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( currentNodeType > 0 )
                  {
                     readOk = 1;
                  }
                  currentNodeType = oReader.Read();
               }
               // Counts loop passes so that a failure can report in which pass it happened.
               nOutParmCount = (short)(nOutParmCount + 1);
               // No known child name matched in this pass: the raw XML is appended to the shared
               // SOAP error message, and the negative pass count ends the loop and flags the error
               // to the caller. For example, an unknown element met in the third pass makes
               // readxml return -3.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML( );
                  currentNodeType = (short)(nOutParmCount*-1);
               }
            }
         }
         return currentNodeType ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace
                                   )
      {
         // Always asks for state to be included; the four-argument overload does not read that
         // flag.
         writexml(oWriter, sName, sNameSpace, true);
      }
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace ,
                                     bool sIncludeState
                                   )
      {
         // A blank element name or namespace falls back to this type's own name and the GXflow
         // namespace.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "CAApiParmsSDT";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that begins with the 10-character marker "[*:nosend]" means the parent
         // already declared it, so no xmlns attribute is written and the marker is cut off;
         // "[*:nosend]GXflow" becomes "GXflow".
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         oWriter.WriteElement("CAMode", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAApiParmsSDT_Camode), 1, 0)));
         // When the surrounding namespace is not GXflow, every child element gets its own
         // xmlns="GXflow" so readers still place it in GXflow.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CACommit", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAApiParmsSDT_Cacommit), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // CAError is written only when the field is already set; the field is read directly, so
         // writing does not create an empty error object.
         if ( gxTv_SdtCAApiParmsSDT_Caerror != null )
         {
            string sNameSpace1;
            // The nested error element is told through the marker prefix that GXflow is already in
            // scope, so it does not repeat the declaration; otherwise it declares GXflow itself.
            if (StringUtil.StrCmp(sNameSpace, "GXflow") == 0) {
               sNameSpace1 = "[*:nosend]GXflow";
            } else {
               sNameSpace1 = "GXflow";
            };
            gxTv_SdtCAApiParmsSDT_Caerror.writexml(oWriter, "CAError", sNameSpace1);
         }
         // Trailing blanks of the response text are removed before it is written.
         oWriter.WriteElement("CAResp", StringUtil.RTrim( gxTv_SdtCAApiParmsSDT_Caresp));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CAGenNum", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAApiParmsSDT_Cagennum), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CAIncrement", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAApiParmsSDT_Caincrement), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }

      public override void ToJSON( bool includeState )
      {
         // JSON property names match the XML element names; CAError is left out when the field is
         // null, again without calling the lazy getter.
         AddObjectProperty("CAMode", gxTv_SdtCAApiParmsSDT_Camode, false);
         AddObjectProperty("CACommit", gxTv_SdtCAApiParmsSDT_Cacommit, false);
         if (gxTv_SdtCAApiParmsSDT_Caerror != null)
         {
            AddObjectProperty("CAError", gxTv_SdtCAApiParmsSDT_Caerror, false);
         }
         AddObjectProperty("CAResp", gxTv_SdtCAApiParmsSDT_Caresp, false);
         AddObjectProperty("CAGenNum", gxTv_SdtCAApiParmsSDT_Cagennum, false);
         AddObjectProperty("CAIncrement", gxTv_SdtCAApiParmsSDT_Caincrement, false);
      }

      [ XmlElement( ElementName = "CAMode" )]
      [ SoapElement( ElementName = "CAMode" )]
      public short gxTpr_Camode
      {
         get {
            return gxTv_SdtCAApiParmsSDT_Camode ;
         }

         set {
            gxTv_SdtCAApiParmsSDT_Camode = value;
         }

      }
      [ XmlElement( ElementName = "CACommit" )]
      [ SoapElement( ElementName = "CACommit" )]
      public short gxTpr_Cacommit
      {
         get {
            return gxTv_SdtCAApiParmsSDT_Cacommit ;
         }

         set {
            gxTv_SdtCAApiParmsSDT_Cacommit = value;
         }

      }
      [ XmlElement( ElementName = "CAError" )]
      [ SoapElement( ElementName = "CAError" )]
      public SdtCAErrSDT gxTpr_Caerror
      {
         get {
            // Lazy creation: reading this property never returns null, and the new SdtCAErrSDT
            // shares this object's context.
            if ( gxTv_SdtCAApiParmsSDT_Caerror == null )
            {
               gxTv_SdtCAApiParmsSDT_Caerror = new SdtCAErrSDT(context);
            }
            return gxTv_SdtCAApiParmsSDT_Caerror ;
         }

         set {
            gxTv_SdtCAApiParmsSDT_Caerror = value;
         }

      }

      /// <summary>
      /// Callers that need to tell "no error object" apart from "empty error object" use this pair,
      /// because the property getter would create one.
      /// </summary>
      public void gxTv_SdtCAApiParmsSDT_Caerror_SetNull()
      {
         gxTv_SdtCAApiParmsSDT_Caerror = null;
      }

      public bool gxTv_SdtCAApiParmsSDT_Caerror_IsNull()
      {
         if (gxTv_SdtCAApiParmsSDT_Caerror == null)
         {
            return true;
         }
         return false ;
      }

      [ XmlElement( ElementName = "CAResp" )]
      [ SoapElement( ElementName = "CAResp" )]
      public string gxTpr_Caresp
      {
         get {
            return gxTv_SdtCAApiParmsSDT_Caresp ;
         }

         set {
            gxTv_SdtCAApiParmsSDT_Caresp = value;
         }

      }
      [ XmlElement( ElementName = "CAGenNum" )]
      [ SoapElement( ElementName = "CAGenNum" )]
      public short gxTpr_Cagennum
      {
         get {
            return gxTv_SdtCAApiParmsSDT_Cagennum ;
         }

         set {
            gxTv_SdtCAApiParmsSDT_Cagennum = value;
         }

      }
      [ XmlElement( ElementName = "CAIncrement" )]
      [ SoapElement( ElementName = "CAIncrement" )]
      public short gxTpr_Caincrement
      {
         get {
            return gxTv_SdtCAApiParmsSDT_Caincrement ;
         }

         set {
            gxTv_SdtCAApiParmsSDT_Caincrement = value;
         }

      }

      /// <summary>
      /// Called from the context constructor; it sets the string fields to empty so that writexml,
      /// ToJSON and readxml never meet null strings.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtCAApiParmsSDT_Caresp = "";
         sTagName = "";
                  return  ;
      }



      /// <summary>
      /// The four short fields start at 0 and are written with no decimals.
      /// </summary>
      protected short gxTv_SdtCAApiParmsSDT_Camode ;

      protected short gxTv_SdtCAApiParmsSDT_Cacommit ;
      protected SdtCAErrSDT gxTv_SdtCAApiParmsSDT_Caerror=null ;

      protected short gxTv_SdtCAApiParmsSDT_Cagennum ;

      protected short gxTv_SdtCAApiParmsSDT_Caincrement ;

      /// <summary>
      /// Set to 1 in a readxml pass once any known child was read; 0 at the end of a pass marks
      /// that pass as failed.
      /// </summary>
      protected short readOk ;

      /// <summary>
      /// Counts readxml loop passes; its negative value is the error result.
      /// </summary>
      protected short nOutParmCount ;

      protected string gxTv_SdtCAApiParmsSDT_Caresp ;


      /// <summary>
      /// Name of the element readxml is reading, used to find its end tag and in the error message.
      /// </summary>
      protected string sTagName;

   }

   /// <summary>
   /// Exposes SdtCAApiParmsSDT to DataContract serialization under the same name and namespace;
   /// every property reads and writes the wrapped object, so this wrapper holds no values of its
   /// own.
   /// </summary>
   [DataContract(Name = @"CAApiParmsSDT", Namespace = "GXflow")]
   public class SdtCAApiParmsSDT_RESTInterface : GxGenericCollectionItem<SdtCAApiParmsSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtCAApiParmsSDT_RESTInterface( ) : base()
      {
      }

      public SdtCAApiParmsSDT_RESTInterface( SdtCAApiParmsSDT psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Order fixes the field order in serialized output to match the XML layout of the wrapped
      /// type.
      /// </summary>
      [DataMember( Name = "CAMode" , Order = 0 )]
      public Nullable<short> gxTpr_Camode
      {
         get {
            return sdt.gxTpr_Camode ;
         }

         set {
            // A missing or null value is stored as 0, since the wrapped field cannot hold null.
            sdt.gxTpr_Camode = (short)(value.GetValueOrDefault());
         }

      }

      [DataMember( Name = "CACommit" , Order = 1 )]
      public Nullable<short> gxTpr_Cacommit
      {
         get {
            return sdt.gxTpr_Cacommit ;
         }

         set {
            sdt.gxTpr_Cacommit = (short)(value.GetValueOrDefault());
         }

      }

      [DataMember( Name = "CAError" , Order = 2 )]
      public SdtCAErrSDT_RESTInterface gxTpr_Caerror
      {
         get {
            // Goes through the wrapped object's lazy getter, so the REST output always contains a
            // CAError object, empty if none was set.
            return new SdtCAErrSDT_RESTInterface(sdt.gxTpr_Caerror) ;
         }

         set {
            // Only the wrapped SdtCAErrSDT is kept; the incoming wrapper itself is not stored.
            sdt.gxTpr_Caerror = value.sdt;
         }

      }

      [DataMember( Name = "CAResp" , Order = 3 )]
      public string gxTpr_Caresp
      {
         get {
            // Trailing blanks are removed on output, matching what writexml sends.
            return StringUtil.RTrim( sdt.gxTpr_Caresp) ;
         }

         set {
            sdt.gxTpr_Caresp = value;
         }

      }

      [DataMember( Name = "CAGenNum" , Order = 4 )]
      public Nullable<short> gxTpr_Cagennum
      {
         get {
            return sdt.gxTpr_Cagennum ;
         }

         set {
            sdt.gxTpr_Cagennum = (short)(value.GetValueOrDefault());
         }

      }

      [DataMember( Name = "CAIncrement" , Order = 5 )]
      public Nullable<short> gxTpr_Caincrement
      {
         get {
            return sdt.gxTpr_Caincrement ;
         }

         set {
            sdt.gxTpr_Caincrement = (short)(value.GetValueOrDefault());
         }

      }

      /// <summary>
      /// Typed view of the base class's Sdt holder; the cast assumes the base always holds an
      /// SdtCAApiParmsSDT.
      /// </summary>
      public SdtCAApiParmsSDT sdt
      {
         get {
            return (SdtCAApiParmsSDT)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContractSerializer does not run constructors, so before any property setter runs this
      /// makes sure there is a wrapped object to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtCAApiParmsSDT() ;
         }
      }

   }

   /// <summary>
   /// Icon record with the same serialization pattern as the type above, but with no nested objects
   /// and a blob field that is exchanged as Base64 text.
   /// </summary>
   [XmlSerializerFormat]
   [XmlType(TypeName = "WFSDTIcon", Namespace = "GXflow")]
   [XmlRoot(ElementName = "WFSDTIcon")]
   [Serializable]
   public class SdtWFSDTIcon : GxUserType
   {
      /// <summary>
      /// Gives every string field an empty value so the serializer-created instance never holds
      /// null strings.
      /// </summary>
      public SdtWFSDTIcon( )
      {
         /* Constructor for serialization */
         gxTv_SdtWFSDTIcon_Name = "";
         gxTv_SdtWFSDTIcon_Description = "";
         gxTv_SdtWFSDTIcon_Blob = "";
         gxTv_SdtWFSDTIcon_Url = "";

      }

      public SdtWFSDTIcon( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Same empty static map as in the parameter type; lookups here also return null.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXMLSerialized;
         XmlSerializer oXmlSerializer = new XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream oStream = new System.IO.MemoryStream();
         XmlWriterSettings oSettings = new XmlWriterSettings();
         oSettings.OmitXmlDeclaration = !includeHeader;
         XmlWriter oWriter = XmlWriter.Create(oStream, oSettings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         // The namespace passed in is used as the default namespace, with no prefix, on the root
         // element.
         ns.Add(String.Empty, sNameSpace);
         oXmlSerializer.Serialize(oWriter, this, ns);
         oStream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader oStreamReader = new System.IO.StreamReader(oStream);
         sXMLSerialized = oStreamReader.ReadToEnd();
         oStream.Close();
         return sXMLSerialized;
      }
      public override void FromXml(string s,string name)
      {
         if ( s.Trim().Length == 0 )
            return;
         SdtWFSDTIcon deserialized;
         XmlSerializer oXmlSerializer = new XmlSerializer(this.GetType(), "GXflow");
         System.IO.StringReader oReader = new System.IO.StringReader(s);
         deserialized = (SdtWFSDTIcon)oXmlSerializer.Deserialize(oReader);
         oReader.Close();
         SdtWFSDTIcon obj ;
         obj = this;
         // Copies each deserialized value into this instance so existing references stay valid;
         // the blob is copied in its stored string form, not as bytes.
         obj.gxTpr_Id = deserialized.gxTpr_Id;
         obj.gxTpr_Name = deserialized.gxTpr_Name;
         obj.gxTpr_Description = deserialized.gxTpr_Description;
         obj.gxTpr_Blob = deserialized.gxTpr_Blob;
         obj.gxTpr_Url = deserialized.gxTpr_Url;
         return;
      }
      /// <summary>
      /// Same element-by-element reading loop as the parameter type, with a failed pass returning
      /// its pass count negated.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName
                                   )
      {
         short currentNodeType = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            currentNodeType = oReader.Read();
            nOutParmCount = 0;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( currentNodeType > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "Id") )
               {
                  // Parsed with "." as decimal separator and narrowed to long for the id.
                  gxTv_SdtWFSDTIcon_Id = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( currentNodeType > 0 )
                  {
                     readOk = 1;
                  }
                  currentNodeType = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
               {
                  gxTv_SdtWFSDTIcon_Name = oReader.Value;
                  if ( currentNodeType > 0 )
                  {
                     readOk = 1;
                  }
                  currentNodeType = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Description") )
               {
                  gxTv_SdtWFSDTIcon_Description = oReader.Value;
                  if ( currentNodeType > 0 )
                  {
                     readOk = 1;
                  }
                  currentNodeType = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Blob") )
               {
                  // The element text is Base64; context.FileFromBase64 turns it into the string
                  // form the blob field holds, so this needs a non-null context.
                  gxTv_SdtWFSDTIcon_Blob = context.FileFromBase64( oReader.Value);
                  if ( currentNodeType > 0 )
                  {
                     readOk = 1;
                  }
                  currentNodeType = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Url") )
               {
                  gxTv_SdtWFSDTIcon_Url = oReader.Value;
                  if ( currentNodeType > 0 )
                  {
                     readOk = 1;
                  }
                  currentNodeType = oReader.Read();
               }
               // One count per loop pass, used only for the negative error result.
               nOutParmCount = (short)(nOutParmCount + 1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML( );
                  currentNodeType = (short)(nOutParmCount*-1);
               }
            }
         }
         return currentNodeType ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace
                                   )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace ,
                                     bool sIncludeState
                                   )
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "WFSDTIcon";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // Same marker rule as in the parameter type: a "[*:nosend]" prefix suppresses the xmlns
         // attribute and is removed before the child elements are compared with GXflow.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // The id is formatted with up to 10 digits and no decimals, and Trim removes any padding.
         oWriter.WriteElement("Id", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTIcon_Id), 10, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtWFSDTIcon_Name));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Description", StringUtil.RTrim( gxTv_SdtWFSDTIcon_Description));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // The blob is turned back into Base64 text through the context, the reverse of what
         // readxml does.
         oWriter.WriteElement("Blob", context.FileToBase64(gxTv_SdtWFSDTIcon_Blob));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Url", StringUtil.RTrim( gxTv_SdtWFSDTIcon_Url));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// The blob goes into JSON in its stored string form, not as Base64 bytes, unlike writexml.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Id", gxTv_SdtWFSDTIcon_Id, false);
         AddObjectProperty("Name", gxTv_SdtWFSDTIcon_Name, false);
         AddObjectProperty("Description", gxTv_SdtWFSDTIcon_Description, false);
         AddObjectProperty("Blob", gxTv_SdtWFSDTIcon_Blob, false);
         AddObjectProperty("Url", gxTv_SdtWFSDTIcon_Url, false);
      }

      [ SoapElement( ElementName = "Id" )]
      [ XmlElement( ElementName = "Id" )]
      public long gxTpr_Id
      {
         get {
            return gxTv_SdtWFSDTIcon_Id ;
         }

         set {
            gxTv_SdtWFSDTIcon_Id = value;
         }

      }
      [ SoapElement( ElementName = "Name" )]
      [ XmlElement( ElementName = "Name" )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWFSDTIcon_Name ;
         }

         set {
            gxTv_SdtWFSDTIcon_Name = value;
         }

      }
      [ SoapElement( ElementName = "Description" )]
      [ XmlElement( ElementName = "Description" )]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtWFSDTIcon_Description ;
         }

         set {
            gxTv_SdtWFSDTIcon_Description = value;
         }

      }

      /// <summary>
      /// This byte-array form is what XmlSerializer reads and writes under the name Blob; it
      /// converts to and from the stored string through the context.
      /// </summary>
      [ SoapElement( ElementName = "Blob" )]
      [XmlElement(ElementName="Blob")]
      [GxUpload()]
      public byte[] gxTpr_Blob_Blob
      {
         get {
            // An instance built by the parameterless constructor may have no context, so a new
            // GxContext is made for each conversion in that case.
            IGxContext currContext = ((context == null) ? new GxContext() : context);
            return currContext.FileToByteArray(gxTv_SdtWFSDTIcon_Blob) ;
         }

         set {
            IGxContext currContext = ((context == null) ? new GxContext() : context);
            gxTv_SdtWFSDTIcon_Blob = currContext.FileFromByteArray(value) ;
         }

      }

      /// <summary>
      /// Hidden from XmlSerializer and SOAP so that Blob appears only once in XML, as the
      /// byte-array property above.
      /// </summary>
      [ XmlIgnore]
      [ SoapIgnore]
      [GxUpload()]
      public string gxTpr_Blob
      {
         get {
            return gxTv_SdtWFSDTIcon_Blob ;
         }

         set {
            gxTv_SdtWFSDTIcon_Blob = value;
         }

      }
      [ SoapElement( ElementName = "Url" )]
      [ XmlElement( ElementName = "Url" )]
      public string gxTpr_Url
      {
         get {
            return gxTv_SdtWFSDTIcon_Url ;
         }

         set {
            gxTv_SdtWFSDTIcon_Url = value;
         }

      }

      /// <summary>
      /// Resets all string fields to empty; the id stays at its default of 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWFSDTIcon_Name = "";
         gxTv_SdtWFSDTIcon_Description = "";
         gxTv_SdtWFSDTIcon_Blob = "";
         gxTv_SdtWFSDTIcon_Url = "";
         sTagName = "";
                  return  ;
      }



      /// <summary>
      /// Set to 1 once a known child element is read in the current readxml pass.
      /// </summary>
      protected short readOk ;

      protected short nOutParmCount ;

      protected long gxTv_SdtWFSDTIcon_Id ;

      protected String gxTv_SdtWFSDTIcon_Name ;

      protected String gxTv_SdtWFSDTIcon_Description ;

      protected String gxTv_SdtWFSDTIcon_Url ;

      /// <summary>
      /// Holds the blob in the string form that the context's file conversion methods return and
      /// accept.
      /// </summary>
      protected String gxTv_SdtWFSDTIcon_Blob ;


      /// <summary>
      /// Element name whose end tag stops the readxml loop; it also appears in error messages.
      /// </summary>
      protected string sTagName;

   }


}
