/*
 * Holds eight values (an error object of type SdtCAErrSDT, one string and six short numbers) and
 * converts them to and from XML and JSON. FromXml goes through XmlSerializer and copies the result
 * onto the current instance, while readxml and writexml read and write the same elements by hand
 * through the GeneXus XML reader and writer. readxml and new error objects use the context passed
 * to the constructor, so instances built with the parameterless constructor have none. The REST
 * wrapper class at the end exposes the same eight fields to DataContract serialization by
 * forwarding each property to a wrapped instance.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace GXflow.Programs
{
   [XmlRoot(ElementName="CAChkInConParmsSDT")]
   [XmlType(TypeName="CAChkInConParmsSDT" , Namespace="GXflow" )]
   [Serializable]
   [XmlInclude( typeof(SdtCAErrSDT))]
   [XmlSerializerFormat]
   public class SdtCAChkInConParmsSDT : GxUserType
   {
      /// <summary>
      /// Used by serializers, this leaves context null and sets only CAResp, so the string is never
      /// null but any error object created later gets a null context.
      /// </summary>
      public SdtCAChkInConParmsSDT(  )
      {
         /* Constructor for serialization */
         gxTv_SdtCAChkInConParmsSDT_Caresp = "";
      }

      /// <summary>
      /// The context is kept because readxml writes parse errors into it and the lazily created
      /// SdtCAErrSDT receives it.
      /// </summary>
      public SdtCAChkInConParmsSDT(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Static, so one table is shared by every instance; the shown code only creates it empty, so
      /// JsonMap returns null for any key.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// The name and includeState arguments are not read; sNameSpace becomes the default namespace
      /// of the serialized root.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string outStr;
         XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream stream = new MemoryStream();
         StreamReader reader;
         XmlWriterSettings settings = new XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace makes elements come out unprefixed in that
         // namespace.
         ns.Add(string.Empty, sNameSpace);
         serializer.Serialize(XmlWriter.Create(stream, settings), this, ns);
         // The stream must be rewound after writing, or ReadToEnd would start at the end and
         // return an empty string.
         stream.Seek(0, SeekOrigin.Begin);
         reader = new StreamReader(stream);
         outStr = reader.ReadToEnd();
         stream.Close();
         return outStr;
      }

      public override void FromXml(string s, string name)
      {

   
         // Empty or whitespace-only input returns early and leaves every field as it was.
         if (s.Trim().Length == 0)
            return ;
      
         SdtCAChkInConParmsSDT deserialized ;
         // The namespace is fixed to GXflow here whatever name is passed in.
         XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");
         StringReader reader = new StringReader(s);
         deserialized = (SdtCAChkInConParmsSDT) serializer.Deserialize(reader);
         reader.Close();
         
         
         // Fields are copied onto this instance so existing references see the new values. Reading
         // gxTpr_Caerror on the deserialized copy creates an error object when none was in the
         // XML, so CAError is never null after this method.
         SdtCAChkInConParmsSDT sdt;
         sdt = this;
         sdt.gxTpr_Caerror = deserialized.gxTpr_Caerror;
         sdt.gxTpr_Cacommit = deserialized.gxTpr_Cacommit;
         sdt.gxTpr_Caresp = deserialized.gxTpr_Caresp;
         sdt.gxTpr_Canewver = deserialized.gxTpr_Canewver;
         sdt.gxTpr_Caomitverreq = deserialized.gxTpr_Caomitverreq;
         sdt.gxTpr_Cacopymd = deserialized.gxTpr_Cacopymd;
         sdt.gxTpr_Cacnl = deserialized.gxTpr_Cacnl;
         sdt.gxTpr_Caabspath = deserialized.gxTpr_Caabspath;
      }

      /// <summary>
      /// Returns 1 for an empty element, a positive value after a successful pass, or minus the
      /// number of loop passes when an element is not recognised.
      /// </summary>
      public override short readxml( GXXMLReader oReader ,   string sName )
      {
         short GXSoapError = 1;
         // The starting element's name is remembered so the loop can stop at its matching end tag.
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // The loop continues while the current name differs from the start tag, or the node
            // type is 1, and the last read succeeded, so reaching a same-named node of any other
            // type ends it.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               // The checks below are separate ifs rather than else-ifs, so one pass can consume
               // several consecutive elements if they appear in this order; readOk records whether
               // any of them matched.
               readOk = 0;
               if ( StringUtil.StrCmp(oReader.LocalName, "CAError") == 0 )
               {
                  if ( gxTv_SdtCAChkInConParmsSDT_Caerror == null )
                  {
                     gxTv_SdtCAChkInConParmsSDT_Caerror = new SdtCAErrSDT(context);
                  }
                  // The nested reader runs only when the element has content or attributes; an
                  // empty CAError element keeps the freshly created object.
                  if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
                  {
                     GXSoapError = gxTv_SdtCAChkInConParmsSDT_Caerror.readxml(oReader, "CAError");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "CACommit") == 0 )
               {
                  // The text is parsed with "." as the decimal separator and cast to short.
                  gxTv_SdtCAChkInConParmsSDT_Cacommit = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "CAResp") == 0 )
               {
                  gxTv_SdtCAChkInConParmsSDT_Caresp = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "CANewVer") == 0 )
               {
                  gxTv_SdtCAChkInConParmsSDT_Canewver = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "CAOmitVerReq") == 0 )
               {
                  gxTv_SdtCAChkInConParmsSDT_Caomitverreq = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "CACopyMd") == 0 )
               {
                  gxTv_SdtCAChkInConParmsSDT_Cacopymd = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "CACnl") == 0 )
               {
                  gxTv_SdtCAChkInConParmsSDT_Cacnl = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "CAAbsPath") == 0 )
               {
                  gxTv_SdtCAChkInConParmsSDT_Caabspath = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Counts loop passes; it supplies the negative error code below.
               nOutParmCount = (short)(nOutParmCount+1);
               // When nothing matched in a pass, the error text and raw XML are appended to the
               // context and the return becomes negative, e.g. an unknown element on the third
               // pass gives -3, which also ends the loop.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      /// <summary>
      /// Delegates with includeState set to true.
      /// </summary>
      public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace)
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         string sNumToPad ;
         // Blank names fall back to CAChkInConParmsSDT and the GXflow namespace.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "CAChkInConParmsSDT";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the 10-character marker "[*:nosend]" suppresses the xmlns
         // attribute; the marker is stripped so later comparisons see the bare name, e.g.
         // "[*:nosend]GXflow" becomes "GXflow".
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         if ( gxTv_SdtCAChkInConParmsSDT_Caerror != null )
         {
            string sNameSpace1;
            // When this element is already in GXflow the child gets the marker, so it does not
            // declare the namespace again; otherwise the child declares GXflow itself.
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sNameSpace1 = "[*:nosend]GXflow";
            }
            else
            {
               sNameSpace1 = "GXflow";
            }
            gxTv_SdtCAChkInConParmsSDT_Caerror.writexml(oWriter, "CAError", sNameSpace1);
         }
         // The short is formatted with no decimals and trimmed of padding before being written.
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAChkInConParmsSDT_Cacommit), 1, 0));
         oWriter.WriteElement("CACommit", StringUtil.Trim( sNumToPad));
         // This check follows every field: when the outer namespace is not GXflow, an
         // xmlns="GXflow" attribute is written.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Trailing spaces in CAResp are removed on output.
         oWriter.WriteElement("CAResp", StringUtil.RTrim( gxTv_SdtCAChkInConParmsSDT_Caresp));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAChkInConParmsSDT_Canewver), 1, 0));
         oWriter.WriteElement("CANewVer", StringUtil.Trim( sNumToPad));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAChkInConParmsSDT_Caomitverreq), 1, 0));
         oWriter.WriteElement("CAOmitVerReq", StringUtil.Trim( sNumToPad));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAChkInConParmsSDT_Cacopymd), 1, 0));
         oWriter.WriteElement("CACopyMd", StringUtil.Trim( sNumToPad));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAChkInConParmsSDT_Cacnl), 1, 0));
         oWriter.WriteElement("CACnl", StringUtil.Trim( sNumToPad));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAChkInConParmsSDT_Caabspath), 1, 0));
         oWriter.WriteElement("CAAbsPath", StringUtil.Trim( sNumToPad));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Closes the element opened at the start; every field except CAError is always written,
         // in a fixed order.
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// The error field is read directly rather than through its property, so a missing error is
      /// left out instead of being created empty; the other seven values are always added.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_SdtCAChkInConParmsSDT_Caerror != null )
         {
            AddObjectProperty("CAError", gxTv_SdtCAChkInConParmsSDT_Caerror, false);
         }
         AddObjectProperty("CACommit", gxTv_SdtCAChkInConParmsSDT_Cacommit, false);
         AddObjectProperty("CAResp", gxTv_SdtCAChkInConParmsSDT_Caresp, false);
         AddObjectProperty("CANewVer", gxTv_SdtCAChkInConParmsSDT_Canewver, false);
         AddObjectProperty("CAOmitVerReq", gxTv_SdtCAChkInConParmsSDT_Caomitverreq, false);
         AddObjectProperty("CACopyMd", gxTv_SdtCAChkInConParmsSDT_Cacopymd, false);
         AddObjectProperty("CACnl", gxTv_SdtCAChkInConParmsSDT_Cacnl, false);
         AddObjectProperty("CAAbsPath", gxTv_SdtCAChkInConParmsSDT_Caabspath, false);
      }

      /// <summary>
      /// The getter creates an error object on first read, so it never returns null; use the IsNull
      /// method to test without creating one.
      /// </summary>
      [SoapElement(ElementName="CAError" )]
      [XmlElement(ElementName="CAError"   )]
      public SdtCAErrSDT gxTpr_Caerror
      {
         get {
            if ( gxTv_SdtCAChkInConParmsSDT_Caerror == null )
            {
               gxTv_SdtCAChkInConParmsSDT_Caerror = new SdtCAErrSDT(context);
            }
            return gxTv_SdtCAChkInConParmsSDT_Caerror ;
         }
         set {
            gxTv_SdtCAChkInConParmsSDT_Caerror = value;
         }

      }

      /// <summary>
      /// Clearing the field makes writexml and ToJSON leave CAError out until the getter recreates
      /// it.
      /// </summary>
      public void gxTv_SdtCAChkInConParmsSDT_Caerror_SetNull( )
      {
         gxTv_SdtCAChkInConParmsSDT_Caerror = null;
         return  ;
      }

      public bool gxTv_SdtCAChkInConParmsSDT_Caerror_IsNull( )
      {
         if ( gxTv_SdtCAChkInConParmsSDT_Caerror == null )
         {
            return true ;
         }
         return false ;
      }

      [SoapElement(ElementName="CACommit" )]
      [XmlElement(ElementName="CACommit"   )]
      public short gxTpr_Cacommit
      {
         get {
            return gxTv_SdtCAChkInConParmsSDT_Cacommit ;
         }
         set {
            gxTv_SdtCAChkInConParmsSDT_Cacommit = (short)(value);
         }

      }

      [SoapElement(ElementName="CAResp" )]
      [XmlElement(ElementName="CAResp"   )]
      public string gxTpr_Caresp
      {
         get {
            return gxTv_SdtCAChkInConParmsSDT_Caresp ;
         }
         set {
            gxTv_SdtCAChkInConParmsSDT_Caresp = value;
         }

      }

      [SoapElement(ElementName="CANewVer" )]
      [XmlElement(ElementName="CANewVer"   )]
      public short gxTpr_Canewver
      {
         get {
            return gxTv_SdtCAChkInConParmsSDT_Canewver ;
         }
         set {
            gxTv_SdtCAChkInConParmsSDT_Canewver = (short)(value);
         }

      }

      [SoapElement(ElementName="CAOmitVerReq" )]
      [XmlElement(ElementName="CAOmitVerReq"   )]
      public short gxTpr_Caomitverreq
      {
         get {
            return gxTv_SdtCAChkInConParmsSDT_Caomitverreq ;
         }
         set {
            gxTv_SdtCAChkInConParmsSDT_Caomitverreq = (short)(value);
         }

      }

      [SoapElement(ElementName="CACopyMd" )]
      [XmlElement(ElementName="CACopyMd"   )]
      public short gxTpr_Cacopymd
      {
         get {
            return gxTv_SdtCAChkInConParmsSDT_Cacopymd ;
         }
         set {
            gxTv_SdtCAChkInConParmsSDT_Cacopymd = (short)(value);
         }

      }

      [SoapElement(ElementName="CACnl" )]
      [XmlElement(ElementName="CACnl"   )]
      public short gxTpr_Cacnl
      {
         get {
            return gxTv_SdtCAChkInConParmsSDT_Cacnl ;
         }
         set {
            gxTv_SdtCAChkInConParmsSDT_Cacnl = (short)(value);
         }

      }

      [SoapElement(ElementName="CAAbsPath" )]
      [XmlElement(ElementName="CAAbsPath"   )]
      public short gxTpr_Caabspath
      {
         get {
            return gxTv_SdtCAChkInConParmsSDT_Caabspath ;
         }
         set {
            gxTv_SdtCAChkInConParmsSDT_Caabspath = (short)(value);
         }

      }

      /// <summary>
      /// Called only by the context constructor; besides CAResp it clears the tag name that readxml
      /// uses.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtCAChkInConParmsSDT_Caresp = "";
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// The short fields start at 0 until set or read.
      /// </summary>
      protected short gxTv_SdtCAChkInConParmsSDT_Cacommit ;
      protected short gxTv_SdtCAChkInConParmsSDT_Canewver ;
      protected short gxTv_SdtCAChkInConParmsSDT_Caomitverreq ;
      protected short gxTv_SdtCAChkInConParmsSDT_Cacopymd ;
      protected short gxTv_SdtCAChkInConParmsSDT_Cacnl ;
      protected short gxTv_SdtCAChkInConParmsSDT_Caabspath ;
      /// <summary>
      /// Scratch state for readxml, reset inside each call.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtCAChkInConParmsSDT_Caresp ;
      protected string sTagName;
      protected SdtCAErrSDT gxTv_SdtCAChkInConParmsSDT_Caerror=null ;
   }

   /// <summary>
   /// Wraps an SdtCAChkInConParmsSDT held by the base class; each DataMember property reads or
   /// writes the wrapped object, and Order fixes the member sequence in the JSON.
   /// </summary>
   [DataContract(Name = @"CAChkInConParmsSDT", Namespace = "GXflow")]
   public class SdtCAChkInConParmsSDT_RESTInterface : GxGenericCollectionItem<SdtCAChkInConParmsSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtCAChkInConParmsSDT_RESTInterface(  )  : base()
      {
      }

      public SdtCAChkInConParmsSDT_RESTInterface( SdtCAChkInConParmsSDT psdt )  : base(psdt)
      {
      }

      #region Json
      [DataMember(Name="CAError", Order=0)]
      public SdtCAErrSDT_RESTInterface gxTpr_Caerror
      {
         get {
            // A new wrapper is built on each read around the wrapped error object, which the inner
            // getter creates if absent.
            return new SdtCAErrSDT_RESTInterface(sdt.gxTpr_Caerror) ;
         }

         set {
            // The incoming value's sdt is read, so the value must not be null.
            sdt.gxTpr_Caerror = value.sdt;
         }
      }

      [DataMember(Name="CACommit", Order=1)]
      public Nullable<short> gxTpr_Cacommit 
      {
         get {
            return sdt.gxTpr_Cacommit ;
         }

         set {
            // A null JSON value is stored as 0.
            sdt.gxTpr_Cacommit = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember(Name="CAResp", Order=2)]
      public string gxTpr_Caresp
      {
         get {
            // Trailing spaces are removed on output, matching writexml.
            return StringUtil.RTrim( sdt.gxTpr_Caresp) ;
         }

         set {
            sdt.gxTpr_Caresp = value;
         }
      }

      [DataMember(Name="CANewVer", Order=3)]
      public Nullable<short> gxTpr_Canewver 
      {
         get {
            return sdt.gxTpr_Canewver ;
         }

         set {
            // As above, null becomes 0.
            sdt.gxTpr_Canewver = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember(Name="CAOmitVerReq", Order=4)]
      public Nullable<short> gxTpr_Caomitverreq 
      {
         get {
            return sdt.gxTpr_Caomitverreq ;
         }

         set {
            // As above, null becomes 0.
            sdt.gxTpr_Caomitverreq = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember(Name="CACopyMd", Order=5)]
      public Nullable<short> gxTpr_Cacopymd 
      {
         get {
            return sdt.gxTpr_Cacopymd ;
         }

         set {
            // As above, null becomes 0.
            sdt.gxTpr_Cacopymd = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember(Name="CACnl", Order=6)]
      public Nullable<short> gxTpr_Cacnl 
      {
         get {
            return sdt.gxTpr_Cacnl ;
         }

         set {
            // As above, null becomes 0.
            sdt.gxTpr_Cacnl = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember(Name="CAAbsPath", Order=7)]
      public Nullable<short> gxTpr_Caabspath 
      {
         get {
            return sdt.gxTpr_Caabspath ;
         }

         set {
            // As above, null becomes 0.
            sdt.gxTpr_Caabspath = (short)(value.HasValue ? value.Value : 0);
         }
      }

      #endregion

      #region Properties

      /// <summary>
      /// Typed view of the base class's Sdt object.
      /// </summary>
      public SdtCAChkInConParmsSDT sdt
      {
         get { 
            return (SdtCAChkInConParmsSDT)Sdt;
         }

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before members are deserialized, so the property setters always have a wrapped
      /// instance to write into; that instance comes from the parameterless constructor and
      /// therefore has no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtCAChkInConParmsSDT() ;
         }
      }
      #endregion
   }
}
