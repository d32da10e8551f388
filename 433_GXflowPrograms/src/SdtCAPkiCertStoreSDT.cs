/*
 * Holds a short Type and three directory strings named for intermediate CA certificates, root CA
 * certificates and CRLs, and converts them to and from XML and JSON. ToXml and FromXml use the
 * .NET XmlSerializer. readxml and writexml walk GeneXus readers and writers element by element in
 * the "GXflow" namespace. Every path uses the same protected gxTv_ fields.
 * SdtCAPkiCertStoreSDT_RESTInterface wraps an instance for DataContract serialization, forwards
 * each member to it and makes sure one exists before deserialization fills it.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Programs;
using System.ServiceModel;
namespace GXflow.Programs {
   [XmlRoot(ElementName="CAPkiCertStoreSDT")]
   [XmlType(TypeName="CAPkiCertStoreSDT" , Namespace="GXflow" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtCAPkiCertStoreSDT : GxUserType
   {
      /// <summary>
      /// XmlSerializer uses this constructor in FromXml; it starts the three directories as empty
      /// strings but leaves context unset, so readxml should be used on instances built with the
      /// context constructor.
      /// </summary>
      public SdtCAPkiCertStoreSDT( )
      {
         /* Constructor for serialization */
         gxTv_SdtCAPkiCertStoreSDT_Intermediatecacertificatesdir = "";
         gxTv_SdtCAPkiCertStoreSDT_Rootcacertificatesdir = "";
         gxTv_SdtCAPkiCertStoreSDT_Crldir = "";
      }

      /// <summary>
      /// Stores the context that readxml appends error text to, then resets the strings through
      /// initialize.
      /// </summary>
      public SdtCAPkiCertStoreSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Same lookup as its sibling types: the private static table starts empty and nothing here
      /// fills it, so every call returns null.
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
     /// Produces XmlSerializer output for all four properties, with sNameSpace as the default
     /// namespace and a declaration only when includeHeader is true.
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
           // Rewinding is required before reading back, or the reader would start past the written
           // data.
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
     /// Whitespace-only input is ignored. Otherwise a temporary is deserialized in "GXflow" and its
     /// four values are copied here, keeping this object's context. A directory element missing
     /// from the XML copies the temporary's "" over the current path, and a missing Type copies 0.
     /// </summary>
     public  override void FromXml( string s ,  string name )
     {
        if (s.Trim().Length == 0)
           return;
        SdtCAPkiCertStoreSDT cmpCtx;
        XmlSerializer deserializer = new XmlSerializer( this.GetType(), "GXflow" );
        using (StringReader sr = new StringReader (s) )
        {
           cmpCtx =(SdtCAPkiCertStoreSDT)(deserializer.Deserialize( sr) ) ;
           sr.Close();
        }
        SdtCAPkiCertStoreSDT obj = this;
        obj.gxTpr_Type = cmpCtx.gxTpr_Type;
        obj.gxTpr_Intermediatecacertificatesdir = cmpCtx.gxTpr_Intermediatecacertificatesdir;
        obj.gxTpr_Rootcacertificatesdir = cmpCtx.gxTpr_Rootcacertificatesdir;
        obj.gxTpr_Crldir = cmpCtx.gxTpr_Crldir;
     }

     /// <summary>
     /// Reads children by local name until the reader returns to the closing tag of the element it
     /// started on, and returns 1 on success or minus the failing pass number. An empty element
     /// returns 1 at once and changes nothing.
     /// </summary>
     public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
     {
        short GXSoapError = 1;
        sTagName = oReader.Name;
        if ( oReader.IsSimple == 0 )
        {
           GXSoapError = oReader.Read();
           nOutParmCount = 0;
           // A nested element with the same name as the outer tag does not end the loop, because
           // element nodes always continue it.
           while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == (int)System.Xml.XmlNodeType.Element ) ) && (GXSoapError > 0) )
           {
              // Separate ifs let one pass consume several consecutive known elements; readOk stays
              // 0 only if none matched.
              readOk = 0;
              if ( StringUtil.StrCmp2(oReader.LocalName, "Type") )
              {
                 // Type is the only numeric field; its text is converted with NumberUtil.Val and
                 // narrowed to short.
                 gxTv_SdtCAPkiCertStoreSDT_Type = (short)(NumberUtil.Val( oReader.Value, "."));
                 if ( GXSoapError > 0 )
                 {
                    readOk = 1;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2(oReader.LocalName, "IntermediateCACertificatesDir") )
              {
                 // Directory text is stored exactly as read; trailing spaces are removed only when
                 // writing.
                 gxTv_SdtCAPkiCertStoreSDT_Intermediatecacertificatesdir = oReader.Value;
                 if ( GXSoapError > 0 )
                 {
                    readOk = 1;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2(oReader.LocalName, "RootCACertificatesDir") )
              {
                 gxTv_SdtCAPkiCertStoreSDT_Rootcacertificatesdir = oReader.Value;
                 if ( GXSoapError > 0 )
                 {
                    readOk = 1;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2(oReader.LocalName, "CRLDir") )
              {
                 gxTv_SdtCAPkiCertStoreSDT_Crldir = oReader.Value;
                 if ( GXSoapError > 0 )
                 {
                    readOk = 1;
                 }
                 GXSoapError = oReader.Read();
              }
              // A pass with no match appends the offending raw XML to context.sSOAPErrMsg and ends
              // the read; an unknown first child returns -1, an unknown fourth one -4.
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
     /// Writes an element named sName (default "CAPkiCertStoreSDT"). With "[*:nosend]Other" no
     /// xmlns goes on the start element, the effective namespace becomes "Other", and since that is
     /// not "GXflow" every child gets xmlns="GXflow".
     /// </summary>
     public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
     {
        if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
        {
           sName = "CAPkiCertStoreSDT" ;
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
        // Type is formatted with length 1 and no decimals, then trimmed, so 3 is written as "3".
        oWriter.WriteElement("Type", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAPkiCertStoreSDT_Type), 1, 0)));
        if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
        {
           oWriter.WriteAttribute("xmlns", "GXflow");
        }
        // Each directory is right-trimmed before writing, so "C:\certs  " is sent as "C:\certs".
        oWriter.WriteElement("IntermediateCACertificatesDir", StringUtil.RTrim( gxTv_SdtCAPkiCertStoreSDT_Intermediatecacertificatesdir));
        if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
        {
           oWriter.WriteAttribute("xmlns", "GXflow");
        }
        oWriter.WriteElement("RootCACertificatesDir", StringUtil.RTrim( gxTv_SdtCAPkiCertStoreSDT_Rootcacertificatesdir));
        if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
        {
           oWriter.WriteAttribute("xmlns", "GXflow");
        }
        oWriter.WriteElement("CRLDir", StringUtil.RTrim( gxTv_SdtCAPkiCertStoreSDT_Crldir));
        if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
        {
           oWriter.WriteAttribute("xmlns", "GXflow");
        }
        oWriter.WriteEndElement();
     }

     public  override void ToJSON()
     {
        ToJSON(true) ;
     }

     /// <summary>
     /// Adds the four fields as JSON properties under their XML element names, in the same order as
     /// writexml.
     /// </summary>
     public  override void ToJSON( bool includeState )
     {
        AddObjectProperty("Type", gxTv_SdtCAPkiCertStoreSDT_Type, false);


        AddObjectProperty("IntermediateCACertificatesDir", gxTv_SdtCAPkiCertStoreSDT_Intermediatecacertificatesdir, false);


        AddObjectProperty("RootCACertificatesDir", gxTv_SdtCAPkiCertStoreSDT_Rootcacertificatesdir, false);


        AddObjectProperty("CRLDir", gxTv_SdtCAPkiCertStoreSDT_Crldir, false);
        return  ;
     }



     [ SoapElement( ElementName = "Type" )]
     [ XmlElement( ElementName = "Type"   )]
     public short gxTpr_Type
     {
        get {
           return gxTv_SdtCAPkiCertStoreSDT_Type ;
        }

        set {
           gxTv_SdtCAPkiCertStoreSDT_Type = (short)(value);
        }

     }

     [ SoapElement( ElementName = "IntermediateCACertificatesDir" )]
     [ XmlElement( ElementName = "IntermediateCACertificatesDir"   )]
     public string gxTpr_Intermediatecacertificatesdir
     {
        get {
           return gxTv_SdtCAPkiCertStoreSDT_Intermediatecacertificatesdir ;
        }

        set {
           gxTv_SdtCAPkiCertStoreSDT_Intermediatecacertificatesdir = (string)(value);
        }

     }

     [ SoapElement( ElementName = "RootCACertificatesDir" )]
     [ XmlElement( ElementName = "RootCACertificatesDir"   )]
     public string gxTpr_Rootcacertificatesdir
     {
        get {
           return gxTv_SdtCAPkiCertStoreSDT_Rootcacertificatesdir ;
        }

        set {
           gxTv_SdtCAPkiCertStoreSDT_Rootcacertificatesdir = (string)(value);
        }

     }

     [ SoapElement( ElementName = "CRLDir" )]
     [ XmlElement( ElementName = "CRLDir"   )]
     public string gxTpr_Crldir
     {
        get {
           return gxTv_SdtCAPkiCertStoreSDT_Crldir ;
        }

        set {
           gxTv_SdtCAPkiCertStoreSDT_Crldir = (string)(value);
        }

     }

     /// <summary>
     /// Type keeps its zero default; only the strings and the saved tag name are reset.
     /// </summary>
     public void initialize( )
     {
        gxTv_SdtCAPkiCertStoreSDT_Intermediatecacertificatesdir = "";
        gxTv_SdtCAPkiCertStoreSDT_Rootcacertificatesdir = "";
        gxTv_SdtCAPkiCertStoreSDT_Crldir = "";
        sTagName = "";
        return  ;
     }

     /// <summary>
     /// Shared by all instances and created lazily by JsonMap.
     /// </summary>
     private static Hashtable mapper;
     protected short gxTv_SdtCAPkiCertStoreSDT_Type;
     /// <summary>
     /// Working state of readxml, meaningful only during a call.
     /// </summary>
     protected short readOk;
     protected short nOutParmCount;
     /// <summary>
     /// Name of the element readxml started on, used to detect its closing tag.
     /// </summary>
     protected string sTagName;
     protected string gxTv_SdtCAPkiCertStoreSDT_Intermediatecacertificatesdir;
     protected string gxTv_SdtCAPkiCertStoreSDT_Rootcacertificatesdir;
     protected string gxTv_SdtCAPkiCertStoreSDT_Crldir;
   }

   /// <summary>
   /// DataContract view of SdtCAPkiCertStoreSDT, named "CAPkiCertStoreSDT" in "GXflow", with
   /// members ordered 0 to 3 like the XML elements. Each property reads and writes the wrapped
   /// instance. The IRequiresSessionState marker gives ASP.NET handlers using it access to session
   /// state.
   /// </summary>
   [DataContract(Name="CAPkiCertStoreSDT", Namespace="GXflow")]
   public class SdtCAPkiCertStoreSDT_RESTInterface : GxGenericCollectionItem<SdtCAPkiCertStoreSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtCAPkiCertStoreSDT_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps an existing instance through the base constructor.
      /// </summary>
      public SdtCAPkiCertStoreSDT_RESTInterface( SdtCAPkiCertStoreSDT psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Exposed as nullable for the contract; the getter always has a value, and the setter turns
      /// null into 0.
      /// </summary>
      [DataMember( Name="Type", Order=0 )]
      public Nullable<short> gxTpr_Type
      {
         get {
            return sdt.gxTpr_Type ;
         }

         set {
            sdt.gxTpr_Type = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember( Name="IntermediateCACertificatesDir", Order=1 )]
      public string gxTpr_Intermediatecacertificatesdir
      {
         get {
            return sdt.gxTpr_Intermediatecacertificatesdir ;
         }

         set {
            sdt.gxTpr_Intermediatecacertificatesdir = (string)(value);
         }

      }

      [DataMember( Name="RootCACertificatesDir", Order=2 )]
      public string gxTpr_Rootcacertificatesdir
      {
         get {
            return sdt.gxTpr_Rootcacertificatesdir ;
         }

         set {
            sdt.gxTpr_Rootcacertificatesdir = (string)(value);
         }

      }

      [DataMember( Name="CRLDir", Order=3 )]
      public string gxTpr_Crldir
      {
         get {
            return sdt.gxTpr_Crldir ;
         }

         set {
            sdt.gxTpr_Crldir = (string)(value);
         }

      }

      /// <summary>
      /// Typed view of the base class's Sdt; the cast assumes it holds a SdtCAPkiCertStoreSDT.
      /// </summary>
      public SdtCAPkiCertStoreSDT sdt
      {
         get {
            return (SdtCAPkiCertStoreSDT)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so the wrapped object could be
      /// null when member setters run; this hook creates an empty one first, without a context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtCAPkiCertStoreSDT() ;
         }
      }

   }

}
