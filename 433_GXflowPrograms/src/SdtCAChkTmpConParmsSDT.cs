/*
 * Holds ten short fields, one string and one nested SdtCAErrSDT, and converts them to and from
 * XML, JSON and a REST data contract. ToXml and FromXml go through the .NET XmlSerializer, driven
 * by the class and property attributes. readxml and writexml instead walk a GXXMLReader or
 * GXXMLWriter element by element, and they share the same element names and the GXflow namespace.
 * ToJSON feeds each field to the base class's AddObjectProperty. The second class wraps an
 * instance so a DataContract serializer can read and write the same fields, with nullable shorts
 * standing in for the plain ones.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GXflow.Programs
{
   /// <summary>
   /// These attributes give XmlSerializer the root name, type name and GXflow namespace. XmlInclude
   /// registers the nested SdtCAErrSDT type with the serializer.
   /// </summary>
   [XmlRoot(ElementName = "CAChkTmpConParmsSDT")]
   [XmlType(TypeName =  "CAChkTmpConParmsSDT" , Namespace = "GXflow" )]
   [XmlInclude(typeof(SdtCAErrSDT))]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtCAChkTmpConParmsSDT : GxUserType
   {
      /// <summary>
      /// Serializers use this constructor. It sets only CAResp and leaves context and sTagName
      /// unset, so a nested error object created later from this instance gets a null context.
      /// </summary>
      public SdtCAChkTmpConParmsSDT( )
      {
         /* Constructor for serialization */
         gxTv_SdtCAChkTmpConParmsSDT_Caresp = "";

      }

      /// <summary>
      /// The stored context is passed to the SdtCAErrSDT that readxml and the CAError getter create
      /// on demand, and readxml writes its error text to it.
      /// </summary>
      public SdtCAChkTmpConParmsSDT(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      #region Json
      /// <summary>
      /// One static map is shared by all instances and created on the first JsonMap call. A
      /// Hashtable returns null for a missing key, so any key not added yields null.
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
      /// Serializes the whole object with XmlSerializer into memory and returns it as a string.
      /// sNameSpace becomes the default (unprefixed) namespace, and includeHeader decides whether
      /// the XML declaration is written.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string s;
         XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream stream = new MemoryStream();
         XmlWriterSettings settings = new XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         XmlWriter xmlw = XmlWriter.Create(stream, settings);
         XmlSerializerNamespaces xmlns = new XmlSerializerNamespaces();
         xmlns.Add(string.Empty, sNameSpace);
         ser.Serialize(xmlw, this, xmlns);
         // Writing leaves the stream positioned at its end, so it is rewound before the reader
         // reads the text back.
         stream.Seek(0L, SeekOrigin.Begin);
         StreamReader sr = new StreamReader(stream);
         s = sr.ReadToEnd();
         stream.Close();
         return s;
      }

      /// <summary>
      /// Deserializes into a temporary object and copies each property into this one, so callers
      /// keep the same reference and context. Empty or whitespace-only input returns without
      /// touching any field. Reading obj.gxTpr_Caerror creates an error object when the XML had
      /// none, so after this copy CAError is non-null either way.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if (s.Trim().Length == 0)
            return;
         // The namespace is fixed to GXflow whatever name is passed.
         XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
         SdtCAChkTmpConParmsSDT obj;
         StringReader sr = new StringReader(s);
         obj = (SdtCAChkTmpConParmsSDT)ser.Deserialize(sr);
         sr.Close();
         SdtCAChkTmpConParmsSDT sdt = this;
         sdt.gxTpr_Camode = obj.gxTpr_Camode;
         sdt.gxTpr_Caerror = obj.gxTpr_Caerror;
         sdt.gxTpr_Cacommit = obj.gxTpr_Cacommit;
         sdt.gxTpr_Caheader = obj.gxTpr_Caheader;
         sdt.gxTpr_Cadata = obj.gxTpr_Cadata;
         sdt.gxTpr_Cadownload = obj.gxTpr_Cadownload;
         sdt.gxTpr_Caresp = obj.gxTpr_Caresp;
         sdt.gxTpr_Catmpfor = obj.gxTpr_Catmpfor;
         sdt.gxTpr_Caforceresp = obj.gxTpr_Caforceresp;
         sdt.gxTpr_Caforceid = obj.gxTpr_Caforceid;
         sdt.gxTpr_Caabspath = obj.gxTpr_Caabspath;
         sdt.gxTpr_Cacopymd = obj.gxTpr_Cacopymd;
      }

      
      /// <summary>
      /// Streams child elements of the current element into the fields and returns a status:
      /// positive on success, negative on an unknown child. A simple element (IsSimple not 0)
      /// returns 1 without reading further. The field checks are separate ifs, not else-ifs, so one
      /// pass can consume several consecutive known children in the order written. Each match
      /// advances the reader to the next node.
      /// </summary>
      public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
      {
         short status = 1;
         // The enclosing element's name is saved so the loop can recognise its closing tag.
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            status = oReader.Read();
            nOutParmCount = 0;
            // Runs until the reader is back on a node named like the parent that is not of type 1,
            // or until a read or nested parse returns zero or less. A type-1 node with the
            // parent's name does not end the loop.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( status > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "CAMode") )
               {
                  // The text is parsed as a number with "." as the decimal separator and then cast
                  // to short. The other numeric fields below follow the same pattern.
                  gxTv_SdtCAChkTmpConParmsSDT_Camode = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CAError") )
               {
                  // The nested object is created on first use with this instance's context, so
                  // readxml can fill it.
                  if ( gxTv_SdtCAChkTmpConParmsSDT_Caerror == null )
                  {
                     gxTv_SdtCAChkTmpConParmsSDT_Caerror = new SdtCAErrSDT(context);
                  }
                  // The nested reader runs only when CAError has content or attributes. An empty
                  // element leaves a default object in place.
                  if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
                  {
                     status = gxTv_SdtCAChkTmpConParmsSDT_Caerror.readxml(oReader, "CAError");
                  }
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CACommit") )
               {
                  gxTv_SdtCAChkTmpConParmsSDT_Cacommit = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CAHeader") )
               {
                  gxTv_SdtCAChkTmpConParmsSDT_Caheader = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CAData") )
               {
                  gxTv_SdtCAChkTmpConParmsSDT_Cadata = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CADownload") )
               {
                  gxTv_SdtCAChkTmpConParmsSDT_Cadownload = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CAResp") )
               {
                  // CAResp is stored as the raw text, with no parsing or trimming.
                  gxTv_SdtCAChkTmpConParmsSDT_Caresp = oReader.Value;
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CATmpFor") )
               {
                  gxTv_SdtCAChkTmpConParmsSDT_Catmpfor = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CAForceResp") )
               {
                  gxTv_SdtCAChkTmpConParmsSDT_Caforceresp = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CAForceId") )
               {
                  gxTv_SdtCAChkTmpConParmsSDT_Caforceid = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CAAbsPath") )
               {
                  gxTv_SdtCAChkTmpConParmsSDT_Caabspath = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "CACopyMd") )
               {
                  gxTv_SdtCAChkTmpConParmsSDT_Cacopymd = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               // Counts loop passes so a failure can report which pass went wrong.
               nOutParmCount = (short)(nOutParmCount+1);
               // No field matched this pass, so the child is unknown. The message and raw XML are
               // added to the context's SOAP error text, and status becomes minus the pass count.
               // For example, a failure on the third pass returns -3 and ends the loop.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  status = (short)(nOutParmCount*-1);
               }
            }
         }
         return status ;
      }

      /// <summary>
      /// Writes with state included by default.
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
      {
         writexml(oWriter, sName, sNameSpace, true);
      }
	
      /// <summary>
      /// Writes the fields as child elements in a fixed order. A blank name or namespace falls back
      /// to CAChkTmpConParmsSDT and GXflow.
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "CAChkTmpConParmsSDT";
         }
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with "[*:nosend]" stops the xmlns attribute from being written
         // on this element. Those 10 characters are then removed, so "[*:nosend]GXflow" becomes
         // GXflow for the checks below.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // The value is formatted with length 1 and no decimals, then trimmed of padding.
         oWriter.WriteElement("CAMode", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAChkTmpConParmsSDT_Camode), 1, 0)));
         // When the effective namespace is not GXflow, each child gets its own xmlns="GXflow", so
         // the children stay in GXflow whatever namespace the parent uses. Under GXflow the
         // children inherit it and carry no attribute.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // CAError is written only when it exists. Under GXflow the "[*:nosend]" prefix stops the
         // nested element from repeating a namespace it already inherits. Otherwise it declares
         // GXflow itself.
         if ( gxTv_SdtCAChkTmpConParmsSDT_Caerror != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               gxTv_SdtCAChkTmpConParmsSDT_Caerror.writexml(oWriter, "CAError", "[*:nosend]GXflow");
            }
            else
            {
               gxTv_SdtCAChkTmpConParmsSDT_Caerror.writexml(oWriter, "CAError", "GXflow");
            }
         }
         oWriter.WriteElement("CACommit", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAChkTmpConParmsSDT_Cacommit), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CAHeader", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAChkTmpConParmsSDT_Caheader), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CAData", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAChkTmpConParmsSDT_Cadata), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CADownload", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAChkTmpConParmsSDT_Cadownload), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Trailing spaces of CAResp are trimmed on output.
         oWriter.WriteElement("CAResp", StringUtil.RTrim( gxTv_SdtCAChkTmpConParmsSDT_Caresp));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CATmpFor", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAChkTmpConParmsSDT_Catmpfor), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CAForceResp", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAChkTmpConParmsSDT_Caforceresp), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CAForceId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAChkTmpConParmsSDT_Caforceid), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CAAbsPath", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAChkTmpConParmsSDT_Caabspath), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CACopyMd", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAChkTmpConParmsSDT_Cacopymd), 1, 0)));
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
      /// Adds the fields as JSON properties in the same order as the XML. CAError is skipped while
      /// its field is null, so it appears only after it has been set, read or created.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("CAMode", gxTv_SdtCAChkTmpConParmsSDT_Camode, false);

         if (gxTv_SdtCAChkTmpConParmsSDT_Caerror != null)
         {
            AddObjectProperty("CAError", gxTv_SdtCAChkTmpConParmsSDT_Caerror, false);
         }
         AddObjectProperty("CACommit", gxTv_SdtCAChkTmpConParmsSDT_Cacommit, false);

         AddObjectProperty("CAHeader", gxTv_SdtCAChkTmpConParmsSDT_Caheader, false);

         AddObjectProperty("CAData", gxTv_SdtCAChkTmpConParmsSDT_Cadata, false);

         AddObjectProperty("CADownload", gxTv_SdtCAChkTmpConParmsSDT_Cadownload, false);

         AddObjectProperty("CAResp", gxTv_SdtCAChkTmpConParmsSDT_Caresp, false);

         AddObjectProperty("CATmpFor", gxTv_SdtCAChkTmpConParmsSDT_Catmpfor, false);

         AddObjectProperty("CAForceResp", gxTv_SdtCAChkTmpConParmsSDT_Caforceresp, false);

         AddObjectProperty("CAForceId", gxTv_SdtCAChkTmpConParmsSDT_Caforceid, false);

         AddObjectProperty("CAAbsPath", gxTv_SdtCAChkTmpConParmsSDT_Caabspath, false);

         AddObjectProperty("CACopyMd", gxTv_SdtCAChkTmpConParmsSDT_Cacopymd, false);

      }
      #endregion

      #region Properties

      [SoapElement(ElementName = "CAMode")]
      [XmlElement(ElementName = "CAMode")]
      public short gxTpr_Camode
      {
         get {
            return gxTv_SdtCAChkTmpConParmsSDT_Camode ;
         }

         set {
            gxTv_SdtCAChkTmpConParmsSDT_Camode = (short)(value);
         }

      }

      /// <summary>
      /// Reading this property never returns null, because a missing error object is created here
      /// with the current context. Use the IsNull method to test for it without creating one.
      /// </summary>
      [SoapElement(ElementName = "CAError")]
      [XmlElement(ElementName = "CAError")]
      public SdtCAErrSDT gxTpr_Caerror
      {
         get {
            if ( gxTv_SdtCAChkTmpConParmsSDT_Caerror == null )
            {
               gxTv_SdtCAChkTmpConParmsSDT_Caerror = new SdtCAErrSDT(context);
            }
            return gxTv_SdtCAChkTmpConParmsSDT_Caerror ;
         }

         set {
            gxTv_SdtCAChkTmpConParmsSDT_Caerror = value;
         }

      }
	
	      /// <summary>
	      /// Clears the nested object, so writexml and ToJSON omit CAError until it is set or read
	      /// again.
	      /// </summary>
	      public void gxTv_SdtCAChkTmpConParmsSDT_Caerror_SetNull()
	      {
	         gxTv_SdtCAChkTmpConParmsSDT_Caerror = null;
	         return  ;
	      }

      	/// <summary>
      	/// Checks the field directly, so the lazy getter does not create an object.
      	/// </summary>
      	public bool gxTv_SdtCAChkTmpConParmsSDT_Caerror_IsNull()
	      {
	         if (gxTv_SdtCAChkTmpConParmsSDT_Caerror == null)
	         {
	            return true ;
	         }
	         return false ;
	      }

      [SoapElement(ElementName = "CACommit")]
      [XmlElement(ElementName = "CACommit")]
      public short gxTpr_Cacommit
      {
         get {
            return gxTv_SdtCAChkTmpConParmsSDT_Cacommit ;
         }

         set {
            gxTv_SdtCAChkTmpConParmsSDT_Cacommit = (short)(value);
         }

      }

      [SoapElement(ElementName = "CAHeader")]
      [XmlElement(ElementName = "CAHeader")]
      public short gxTpr_Caheader
      {
         get {
            return gxTv_SdtCAChkTmpConParmsSDT_Caheader ;
         }

         set {
            gxTv_SdtCAChkTmpConParmsSDT_Caheader = (short)(value);
         }

      }

      [SoapElement(ElementName = "CAData")]
      [XmlElement(ElementName = "CAData")]
      public short gxTpr_Cadata
      {
         get {
            return gxTv_SdtCAChkTmpConParmsSDT_Cadata ;
         }

         set {
            gxTv_SdtCAChkTmpConParmsSDT_Cadata = (short)(value);
         }

      }

      [SoapElement(ElementName = "CADownload")]
      [XmlElement(ElementName = "CADownload")]
      public short gxTpr_Cadownload
      {
         get {
            return gxTv_SdtCAChkTmpConParmsSDT_Cadownload ;
         }

         set {
            gxTv_SdtCAChkTmpConParmsSDT_Cadownload = (short)(value);
         }

      }

      [SoapElement(ElementName = "CAResp")]
      [XmlElement(ElementName = "CAResp")]
      public string gxTpr_Caresp
      {
         get {
            return gxTv_SdtCAChkTmpConParmsSDT_Caresp ;
         }

         set {
            gxTv_SdtCAChkTmpConParmsSDT_Caresp = (string)(value);
         }

      }

      [SoapElement(ElementName = "CATmpFor")]
      [XmlElement(ElementName = "CATmpFor")]
      public short gxTpr_Catmpfor
      {
         get {
            return gxTv_SdtCAChkTmpConParmsSDT_Catmpfor ;
         }

         set {
            gxTv_SdtCAChkTmpConParmsSDT_Catmpfor = (short)(value);
         }

      }

      [SoapElement(ElementName = "CAForceResp")]
      [XmlElement(ElementName = "CAForceResp")]
      public short gxTpr_Caforceresp
      {
         get {
            return gxTv_SdtCAChkTmpConParmsSDT_Caforceresp ;
         }

         set {
            gxTv_SdtCAChkTmpConParmsSDT_Caforceresp = (short)(value);
         }

      }

      [SoapElement(ElementName = "CAForceId")]
      [XmlElement(ElementName = "CAForceId")]
      public short gxTpr_Caforceid
      {
         get {
            return gxTv_SdtCAChkTmpConParmsSDT_Caforceid ;
         }

         set {
            gxTv_SdtCAChkTmpConParmsSDT_Caforceid = (short)(value);
         }

      }

      [SoapElement(ElementName = "CAAbsPath")]
      [XmlElement(ElementName = "CAAbsPath")]
      public short gxTpr_Caabspath
      {
         get {
            return gxTv_SdtCAChkTmpConParmsSDT_Caabspath ;
         }

         set {
            gxTv_SdtCAChkTmpConParmsSDT_Caabspath = (short)(value);
         }

      }

      [SoapElement(ElementName = "CACopyMd")]
      [XmlElement(ElementName = "CACopyMd")]
      public short gxTpr_Cacopymd
      {
         get {
            return gxTv_SdtCAChkTmpConParmsSDT_Cacopymd ;
         }

         set {
            gxTv_SdtCAChkTmpConParmsSDT_Cacopymd = (short)(value);
         }

      }

      #endregion

      /// <summary>
      /// Called by the context constructor so that CAResp and the readxml tag name start empty
      /// rather than null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtCAChkTmpConParmsSDT_Caresp = "";
         sTagName = "";
      }

      #region Declaration

      protected short gxTv_SdtCAChkTmpConParmsSDT_Camode;

      protected short gxTv_SdtCAChkTmpConParmsSDT_Cacommit;
      protected short gxTv_SdtCAChkTmpConParmsSDT_Caheader;
      protected short gxTv_SdtCAChkTmpConParmsSDT_Cadata;
      protected short gxTv_SdtCAChkTmpConParmsSDT_Cadownload;
      protected short gxTv_SdtCAChkTmpConParmsSDT_Catmpfor;
      protected short gxTv_SdtCAChkTmpConParmsSDT_Caforceresp;
      protected short gxTv_SdtCAChkTmpConParmsSDT_Caforceid;
      protected short gxTv_SdtCAChkTmpConParmsSDT_Caabspath;
      protected short gxTv_SdtCAChkTmpConParmsSDT_Cacopymd;
      /// <summary>
      /// readOk and nOutParmCount are working values for readxml, kept on the instance between
      /// passes of its loop.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtCAChkTmpConParmsSDT_Caresp;
      protected string sTagName;
      /// <summary>
      /// Starts null and is created only on demand by readxml or the CAError getter.
      /// </summary>
      protected SdtCAErrSDT gxTv_SdtCAChkTmpConParmsSDT_Caerror=null ;
      #endregion
   }
      /// <summary>
      /// Exposes the wrapped instance through DataContract members with the same names, in Order 0
      /// to 11. Each property reads or writes straight through to the wrapped object.
      /// </summary>
      [DataContract(Name = @"CAChkTmpConParmsSDT", Namespace = "GXflow")]
      public class SdtCAChkTmpConParmsSDT_RESTInterface : GxGenericCollectionItem<SdtCAChkTmpConParmsSDT>, System.Web.SessionState.IRequiresSessionState
      {
         public SdtCAChkTmpConParmsSDT_RESTInterface( ) : base()
         {	
         }

         public SdtCAChkTmpConParmsSDT_RESTInterface( SdtCAChkTmpConParmsSDT psdt ) : base(psdt)
         {	
         }

         #region Rest Properties

		 [DataMember(Name="CAMode", Order=0)]
         public Nullable<short> gxTpr_Camode
         {
            get { 
               return sdt.gxTpr_Camode ;
            }

            set { 
               // A missing (null) value is stored as 0, since the wrapped field cannot hold null.
               // The other nullable setters below do the same.
               sdt.gxTpr_Camode = (short)(value.HasValue ? value.Value : 0);
            }

         }

         [DataMember(Name="CAError", Order=1)]
         public SdtCAErrSDT_RESTInterface gxTpr_Caerror
         {
            get { 
               // Each read builds a new wrapper around the nested object. The nested getter
               // creates that object if missing, so CAError is always emitted.
               return new SdtCAErrSDT_RESTInterface(sdt.gxTpr_Caerror) ;
            }

            set {
               // Expects a non-null wrapper, since it reads value.sdt.
               sdt.gxTpr_Caerror = value.sdt;
            }

         }
		 [DataMember(Name="CACommit", Order=2)]
         public Nullable<short> gxTpr_Cacommit
         {
            get { 
               return sdt.gxTpr_Cacommit ;
            }

            set { 
               sdt.gxTpr_Cacommit = (short)(value.HasValue ? value.Value : 0);
            }

         }

		 [DataMember(Name="CAHeader", Order=3)]
         public Nullable<short> gxTpr_Caheader
         {
            get { 
               return sdt.gxTpr_Caheader ;
            }

            set { 
               sdt.gxTpr_Caheader = (short)(value.HasValue ? value.Value : 0);
            }

         }

		 [DataMember(Name="CAData", Order=4)]
         public Nullable<short> gxTpr_Cadata
         {
            get { 
               return sdt.gxTpr_Cadata ;
            }

            set { 
               sdt.gxTpr_Cadata = (short)(value.HasValue ? value.Value : 0);
            }

         }

		 [DataMember(Name="CADownload", Order=5)]
         public Nullable<short> gxTpr_Cadownload
         {
            get { 
               return sdt.gxTpr_Cadownload ;
            }

            set { 
               sdt.gxTpr_Cadownload = (short)(value.HasValue ? value.Value : 0);
            }

         }

		 [DataMember(Name="CAResp", Order=6)]
         public  string gxTpr_Caresp
         {
            get { 
               // Trailing spaces are trimmed on output, matching writexml. Input is stored as
               // given.
               return StringUtil.RTrim( sdt.gxTpr_Caresp) ;
            }

            set { 
               sdt.gxTpr_Caresp = value;
            }

         }

		 [DataMember(Name="CATmpFor", Order=7)]
         public Nullable<short> gxTpr_Catmpfor
         {
            get { 
               return sdt.gxTpr_Catmpfor ;
            }

            set { 
               sdt.gxTpr_Catmpfor = (short)(value.HasValue ? value.Value : 0);
            }

         }

		 [DataMember(Name="CAForceResp", Order=8)]
         public Nullable<short> gxTpr_Caforceresp
         {
            get { 
               return sdt.gxTpr_Caforceresp ;
            }

            set { 
               sdt.gxTpr_Caforceresp = (short)(value.HasValue ? value.Value : 0);
            }

         }

		 [DataMember(Name="CAForceId", Order=9)]
         public Nullable<short> gxTpr_Caforceid
         {
            get { 
               return sdt.gxTpr_Caforceid ;
            }

            set { 
               sdt.gxTpr_Caforceid = (short)(value.HasValue ? value.Value : 0);
            }

         }

		 [DataMember(Name="CAAbsPath", Order=10)]
         public Nullable<short> gxTpr_Caabspath
         {
            get { 
               return sdt.gxTpr_Caabspath ;
            }

            set { 
               sdt.gxTpr_Caabspath = (short)(value.HasValue ? value.Value : 0);
            }

         }

		 [DataMember(Name="CACopyMd", Order=11)]
         public Nullable<short> gxTpr_Cacopymd
         {
            get { 
               return sdt.gxTpr_Cacopymd ;
            }

            set { 
               sdt.gxTpr_Cacopymd = (short)(value.HasValue ? value.Value : 0);
            }

         }

         #endregion

         /// <summary>
         /// Gives a typed view of the base class's Sdt, which holds the wrapped instance.
         /// </summary>
         public SdtCAChkTmpConParmsSDT sdt
         {
            get { 
               return (SdtCAChkTmpConParmsSDT)Sdt;
            }

            set { 
               Sdt = value;
            }

         }

         /// <summary>
         /// DataContract deserialization does not run constructors, so before any setter runs this
         /// creates a blank instance for the setters to fill. The instance is built without a
         /// context.
         /// </summary>
         [OnDeserializing]
         void checkSdt( StreamingContext ctx )
         {
            if ( sdt == null )
            {
               sdt = new SdtCAChkTmpConParmsSDT() ;
            }
         }
      }

}
