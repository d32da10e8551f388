/*
 * Holds seven values named Mode, ApplicationId, Commit, SaveCertificateOnDisk, CertificatePath,
 * LogicalDelete and Error (a nested SdtCAErrSDT), and converts them to and from XML and JSON.
 * There are two XML paths. ToXml and FromXml go through the .NET XmlSerializer, driven by the
 * attributes on the gxTpr_ properties. readxml and writexml walk a GeneXus reader or writer
 * element by element in the "GXflow" namespace. All paths, and ToJSON, read and write the same
 * protected gxTv_ fields. The nested error is created lazily by its getter and by readxml, and
 * writexml and ToJSON leave it out while the field is null.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Programs;
using System.ServiceModel;
namespace GXflow.Programs {
   /// <summary>
   /// XmlInclude registers the nested SdtCAErrSDT type with the XmlSerializer that ToXml and
   /// FromXml build from this type.
   /// </summary>
   [XmlRoot(ElementName="CAPkiCertApiParmsSDT")]
   [XmlType(TypeName="CAPkiCertApiParmsSDT" , Namespace="GXflow" )]
   [XmlInclude(typeof(SdtCAErrSDT))]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtCAPkiCertApiParmsSDT : GxUserType
   {
      /// <summary>
      /// XmlSerializer uses this constructor in FromXml; it only empties CertificatePath and leaves
      /// context null, so an error object created later through gxTpr_Error on such an instance
      /// receives a null context.
      /// </summary>
      public SdtCAPkiCertApiParmsSDT( )
      {
         /* Constructor for serialization */
         gxTv_SdtCAPkiCertApiParmsSDT_Certificatepath = "";
      }

      /// <summary>
      /// Runtime constructor: stores the context that readxml appends error text to and that lazily
      /// created error objects receive, then resets the string fields through initialize.
      /// </summary>
      public SdtCAPkiCertApiParmsSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Looks up a JSON name override for a property name. The private static table is created
      /// empty on first call, and nothing in this class adds entries, so every lookup here returns
      /// null.
      /// </summary>
      public override string JsonMap( string value )
      {
         /* Redefine json names */
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

     /// <summary>
     /// Serializes the whole object with XmlSerializer into an in-memory stream, using sNameSpace
     /// both as the serializer's default namespace and for the empty prefix, then reads the stream
     /// back as text; the XML declaration is written only when includeHeader is true.
     /// </summary>
     public override string ToXml( bool includeHeader ,  bool includeState ,  string name ,  string sNameSpace )
     {
        string sXMLSerialized;
        /* Serialization using MemoryStream wrapped around an XmlWriter. */
        XmlSerializer serializer = new XmlSerializer( this.GetType(), sNameSpace );
        using ( MemoryStream stream = new MemoryStream() )
        {
           XmlWriter tw = XmlWriter.Create(stream, new XmlWriterSettings(){OmitXmlDeclaration=!includeHeader});
           XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
           ns.Add("",sNameSpace);
           serializer.Serialize(tw, this, ns);
           // The stream must be rewound to position 0, otherwise ReadToEnd would start after the
           // written bytes and return nothing.
           stream.Seek(0, SeekOrigin.Begin);
           using( StreamReader sr = new StreamReader(stream))
           {
              sXMLSerialized = sr.ReadToEnd();
              stream.Close();
           }
        }
        return sXMLSerialized ;
     }

     /// <summary>
     /// A blank or whitespace-only string leaves the object unchanged. Otherwise a fresh instance
     /// is deserialized in the "GXflow" namespace and each property is copied onto this one, so
     /// this object keeps its identity and context. An element missing from the XML copies the
     /// temporary's default, 0 or "", over the current value.
     /// </summary>
     public  override void FromXml( string s ,  string name )
     {
        if (s.Trim().Length == 0)
           return;
        SdtCAPkiCertApiParmsSDT cmpCtx;
        XmlSerializer deserializer = new XmlSerializer( this.GetType(), "GXflow" );
        using (StringReader sr = new StringReader (s) )
        {
           cmpCtx =(SdtCAPkiCertApiParmsSDT)(deserializer.Deserialize( sr) ) ;
           sr.Close();
        }
        SdtCAPkiCertApiParmsSDT obj = this;
        obj.gxTpr_Mode = cmpCtx.gxTpr_Mode;
        obj.gxTpr_Applicationid = cmpCtx.gxTpr_Applicationid;
        obj.gxTpr_Commit = cmpCtx.gxTpr_Commit;
        obj.gxTpr_Savecertificateondisk = cmpCtx.gxTpr_Savecertificateondisk;
        obj.gxTpr_Certificatepath = cmpCtx.gxTpr_Certificatepath;
        obj.gxTpr_Logicaldelete = cmpCtx.gxTpr_Logicaldelete;
        // Reading cmpCtx.gxTpr_Error goes through the lazy getter, so after this copy Error is
        // never null, even when the XML had no Error element.
        obj.gxTpr_Error = cmpCtx.gxTpr_Error;
     }

     /// <summary>
     /// Reads the object from a reader positioned on its start element and returns a positive value
     /// on success or a negative one on failure. The loop matches children by local name, so they
     /// can come in any order, and stops once the reader is back on the closing tag saved in
     /// sTagName. An empty (simple) element is skipped and 1 is returned.
     /// </summary>
     public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
     {
        short GXSoapError = 1;
        sTagName = oReader.Name;
        if ( oReader.IsSimple == 0 )
        {
           GXSoapError = oReader.Read();
           nOutParmCount = 0;
           // Keep going while the node is not named like the start tag, or is an element of that
           // name nested inside it, and no read has failed.
           while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == (int)System.Xml.XmlNodeType.Element ) ) && (GXSoapError > 0) )
           {
              // The checks below are separate ifs, not else-ifs: after one element is consumed the
              // reader may already sit on the next, so several fields can be filled in one pass;
              // readOk records whether any matched.
              readOk = 0;
              if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
              {
                 gxTv_SdtCAPkiCertApiParmsSDT_Mode = (short)(NumberUtil.Val( oReader.Value, "."));
                 if ( GXSoapError > 0 )
                 {
                    readOk = 1;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2(oReader.LocalName, "ApplicationId") )
              {
                 // ApplicationId is the only long field; the other numeric fields are narrowed to
                 // short.
                 gxTv_SdtCAPkiCertApiParmsSDT_Applicationid = (long)(NumberUtil.Val( oReader.Value, "."));
                 if ( GXSoapError > 0 )
                 {
                    readOk = 1;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2(oReader.LocalName, "Commit") )
              {
                 gxTv_SdtCAPkiCertApiParmsSDT_Commit = (short)(NumberUtil.Val( oReader.Value, "."));
                 if ( GXSoapError > 0 )
                 {
                    readOk = 1;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2(oReader.LocalName, "SaveCertificateOnDisk") )
              {
                 gxTv_SdtCAPkiCertApiParmsSDT_Savecertificateondisk = (short)(NumberUtil.Val( oReader.Value, "."));
                 if ( GXSoapError > 0 )
                 {
                    readOk = 1;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2(oReader.LocalName, "CertificatePath") )
              {
                 gxTv_SdtCAPkiCertApiParmsSDT_Certificatepath = oReader.Value;
                 if ( GXSoapError > 0 )
                 {
                    readOk = 1;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2(oReader.LocalName, "LogicalDelete") )
              {
                 gxTv_SdtCAPkiCertApiParmsSDT_Logicaldelete = (short)(NumberUtil.Val( oReader.Value, "."));
                 if ( GXSoapError > 0 )
                 {
                    readOk = 1;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2(oReader.LocalName, "Error") )
              {
                 // The nested error is created on first need with this object's context, so it
                 // shares that context.
                 if ( gxTv_SdtCAPkiCertApiParmsSDT_Error == null )
                 {
                    gxTv_SdtCAPkiCertApiParmsSDT_Error = new SdtCAErrSDT(context);
                 }
                 // The nested reader runs only when the Error element has content or attributes;
                 // an empty Error element leaves the object as it is, and the Read below steps
                 // past it.
                 if ( oReader.IsSimple == 0 || oReader.AttributeCount > 0 )
                 {
                    GXSoapError = gxTv_SdtCAPkiCertApiParmsSDT_Error.readxml(oReader, "Error");
                 }
                 if ( GXSoapError > 0 )
                 {
                    readOk = 1;
                 }
                 GXSoapError = oReader.Read();
              }
              // nOutParmCount counts passes. A pass that matches nothing appends the raw XML of
              // the unexpected node to context.sSOAPErrMsg and returns minus the pass count, which
              // also ends the loop. For example, an unknown element met on the third pass gives
              // -3.
              nOutParmCount = (short)(nOutParmCount+1);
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

     public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
     {
        writexml(oWriter, sName, sNameSpace, true);
     }

     /// <summary>
     /// Writes an element named sName (default "CAPkiCertApiParmsSDT") in sNameSpace (default
     /// "GXflow"). A namespace starting with the 10-character marker "[*:nosend]" writes no xmlns
     /// on the start element and is cut to the rest, so "[*:nosend]GXflow" becomes "GXflow". Each
     /// child then gets its own xmlns="GXflow" only when the effective namespace differs.
     /// </summary>
     public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
     {
        if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
        {
           sName = "CAPkiCertApiParmsSDT" ;
        }
        if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
        {
           sNameSpace = "GXflow" ;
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
        // Numbers are formatted by StringUtil.Str with the shown length and no decimals, then
        // trimmed, so Mode 2 gives "2" and ApplicationId (length 10) 12345 gives "12345".
        oWriter.WriteElement("Mode", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAPkiCertApiParmsSDT_Mode), 1, 0)));
        if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
        {
           oWriter.WriteAttribute("xmlns", "GXflow");
        }
        oWriter.WriteElement("ApplicationId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAPkiCertApiParmsSDT_Applicationid), 10, 0)));
        if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
        {
           oWriter.WriteAttribute("xmlns", "GXflow");
        }
        oWriter.WriteElement("Commit", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAPkiCertApiParmsSDT_Commit), 1, 0)));
        if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
        {
           oWriter.WriteAttribute("xmlns", "GXflow");
        }
        oWriter.WriteElement("SaveCertificateOnDisk", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAPkiCertApiParmsSDT_Savecertificateondisk), 1, 0)));
        if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
        {
           oWriter.WriteAttribute("xmlns", "GXflow");
        }
        // CertificatePath is written right-trimmed, so trailing spaces are not sent.
        oWriter.WriteElement("CertificatePath", StringUtil.RTrim( gxTv_SdtCAPkiCertApiParmsSDT_Certificatepath));
        if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
        {
           oWriter.WriteAttribute("xmlns", "GXflow");
        }
        oWriter.WriteElement("LogicalDelete", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAPkiCertApiParmsSDT_Logicaldelete), 1, 0)));
        if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
        {
           oWriter.WriteAttribute("xmlns", "GXflow");
        }
        // A null error is omitted. Under "GXflow" the child gets the "[*:nosend]" prefix so it
        // does not repeat the declaration; under any other namespace it is told to declare
        // "GXflow" itself.
        if ( gxTv_SdtCAPkiCertApiParmsSDT_Error != null )
        {
           string sNameSpace1 ;
           if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
           {
              sNameSpace1 = "[*:nosend]GXflow";
           }
           else
           {
              sNameSpace1 = "GXflow";
           }
           gxTv_SdtCAPkiCertApiParmsSDT_Error.writexml(oWriter, "Error", sNameSpace1);
        }
        oWriter.WriteEndElement();
     }

     public  override void ToJSON()
     {
        ToJSON(true) ;
     }

     /// <summary>
     /// Adds each scalar field as a JSON property under its XML element name. Error is added only
     /// when the field is non-null, which avoids the getter's lazy creation.
     /// </summary>
     public  override void ToJSON( bool includeState )
     {
        AddObjectProperty("Mode", gxTv_SdtCAPkiCertApiParmsSDT_Mode, false);


        AddObjectProperty("ApplicationId", gxTv_SdtCAPkiCertApiParmsSDT_Applicationid, false);


        AddObjectProperty("Commit", gxTv_SdtCAPkiCertApiParmsSDT_Commit, false);


        AddObjectProperty("SaveCertificateOnDisk", gxTv_SdtCAPkiCertApiParmsSDT_Savecertificateondisk, false);


        AddObjectProperty("CertificatePath", gxTv_SdtCAPkiCertApiParmsSDT_Certificatepath, false);


        AddObjectProperty("LogicalDelete", gxTv_SdtCAPkiCertApiParmsSDT_Logicaldelete, false);

        if ( gxTv_SdtCAPkiCertApiParmsSDT_Error != null )
        {
         AddObjectProperty("Error", gxTv_SdtCAPkiCertApiParmsSDT_Error, false);
        }
        return  ;
     }



     [ SoapElement( ElementName = "Mode" )]
     [ XmlElement( ElementName = "Mode"   )]
     public short gxTpr_Mode
     {
        get {
           return gxTv_SdtCAPkiCertApiParmsSDT_Mode ;
        }

        set {
           gxTv_SdtCAPkiCertApiParmsSDT_Mode = (short)(value);
        }

     }

     [ SoapElement( ElementName = "ApplicationId" )]
     [ XmlElement( ElementName = "ApplicationId"   )]
     public long gxTpr_Applicationid
     {
        get {
           return gxTv_SdtCAPkiCertApiParmsSDT_Applicationid ;
        }

        set {
           gxTv_SdtCAPkiCertApiParmsSDT_Applicationid = (long)(value);
        }

     }

     [ SoapElement( ElementName = "Commit" )]
     [ XmlElement( ElementName = "Commit"   )]
     public short gxTpr_Commit
     {
        get {
           return gxTv_SdtCAPkiCertApiParmsSDT_Commit ;
        }

        set {
           gxTv_SdtCAPkiCertApiParmsSDT_Commit = (short)(value);
        }

     }

     [ SoapElement( ElementName = "SaveCertificateOnDisk" )]
     [ XmlElement( ElementName = "SaveCertificateOnDisk"   )]
     public short gxTpr_Savecertificateondisk
     {
        get {
           return gxTv_SdtCAPkiCertApiParmsSDT_Savecertificateondisk ;
        }

        set {
           gxTv_SdtCAPkiCertApiParmsSDT_Savecertificateondisk = (short)(value);
        }

     }

     [ SoapElement( ElementName = "CertificatePath" )]
     [ XmlElement( ElementName = "CertificatePath"   )]
     public string gxTpr_Certificatepath
     {
        get {
           return gxTv_SdtCAPkiCertApiParmsSDT_Certificatepath ;
        }

        set {
           gxTv_SdtCAPkiCertApiParmsSDT_Certificatepath = (string)(value);
        }

     }

     [ SoapElement( ElementName = "LogicalDelete" )]
     [ XmlElement( ElementName = "LogicalDelete"   )]
     public short gxTpr_Logicaldelete
     {
        get {
           return gxTv_SdtCAPkiCertApiParmsSDT_Logicaldelete ;
        }

        set {
           gxTv_SdtCAPkiCertApiParmsSDT_Logicaldelete = (short)(value);
        }

     }

     /// <summary>
     /// The getter creates an empty SdtCAErrSDT with the current context when none exists, so
     /// readers never get null. To test without creating one, use
     /// gxTv_SdtCAPkiCertApiParmsSDT_Error_IsNull. The setter stores the value as given, null
     /// included.
     /// </summary>
     [ SoapElement( ElementName = "Error" )]
     [ XmlElement( ElementName = "Error"   )]
     public SdtCAErrSDT gxTpr_Error
     {
        get {
           if ( gxTv_SdtCAPkiCertApiParmsSDT_Error == null )
           {
              gxTv_SdtCAPkiCertApiParmsSDT_Error = new SdtCAErrSDT(context);
           }
           return gxTv_SdtCAPkiCertApiParmsSDT_Error ;
        }

        set {
           gxTv_SdtCAPkiCertApiParmsSDT_Error = value;
        }

     }

     /// <summary>
     /// After this call writexml and ToJSON omit the error until it is set again or read through
     /// gxTpr_Error.
     /// </summary>
     public void gxTv_SdtCAPkiCertApiParmsSDT_Error_SetNull( )
     {
        gxTv_SdtCAPkiCertApiParmsSDT_Error = null;
        return  ;
     }

     /// <summary>
     /// Checks the field directly, so unlike the gxTpr_Error getter it never creates an error
     /// object.
     /// </summary>
     public bool gxTv_SdtCAPkiCertApiParmsSDT_Error_IsNull( )
     {
        if ( gxTv_SdtCAPkiCertApiParmsSDT_Error == null )
        {
           return true ;
        }
        return false ;
     }

     /// <summary>
     /// Only strings are reset here; numeric fields keep their zero defaults and Error stays null.
     /// </summary>
     public void initialize( )
     {
        gxTv_SdtCAPkiCertApiParmsSDT_Certificatepath = "";
        sTagName = "";
        return  ;
     }

     /// <summary>
     /// One table is shared by all instances and created on the first JsonMap call.
     /// </summary>
     private static Hashtable mapper;
     protected short gxTv_SdtCAPkiCertApiParmsSDT_Mode;
     protected short gxTv_SdtCAPkiCertApiParmsSDT_Commit;
     protected short gxTv_SdtCAPkiCertApiParmsSDT_Savecertificateondisk;
     protected short gxTv_SdtCAPkiCertApiParmsSDT_Logicaldelete;
     /// <summary>
     /// readOk and nOutParmCount are working state of readxml and only mean something during a
     /// call.
     /// </summary>
     protected short readOk;
     protected short nOutParmCount;
     protected long gxTv_SdtCAPkiCertApiParmsSDT_Applicationid;
     /// <summary>
     /// Holds the name of the element being read, so readxml's loop can recognise its closing tag.
     /// </summary>
     protected string sTagName;
     protected string gxTv_SdtCAPkiCertApiParmsSDT_Certificatepath;
     protected SdtCAErrSDT gxTv_SdtCAPkiCertApiParmsSDT_Error=null ;
   }

}
