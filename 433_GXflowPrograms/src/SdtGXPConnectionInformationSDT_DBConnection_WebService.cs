/*
 * Holds a web service connection's host, port, virtual directory and secure flag, and converts it
 * to and from XML, JSON and a data-contract REST shape. ToXml and FromXml go through XmlSerializer
 * as a whole object, while readxml and writexml stream the four child elements one by one through
 * the GeneXus reader and writer. readxml reports an unreadable element by appending to
 * context.sSOAPErrMsg, and only the constructor that takes a context stores one. The REST wrapper
 * at the end exposes the same four values by delegating to an instance of this class.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using GxClasses.Web;
using System.Web.SessionState;

namespace GXflow.Programs
{
   [XmlRoot(ElementName = "GXPConnectionInformationSDT.DBConnection.WebService")]
   [XmlType(TypeName = "GXPConnectionInformationSDT.DBConnection.WebService", Namespace = "GXportal")]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtGXPConnectionInformationSDT_DBConnection_WebService : GxUserType
   {
      public SdtGXPConnectionInformationSDT_DBConnection_WebService( )
      {
         /* Constructor for serialization */
         gxTv_SdtGXPConnectionInformationSDT_DBConnection_WebService_Host = "";
         gxTv_SdtGXPConnectionInformationSDT_DBConnection_WebService_Virtualdirectory = "";

      }

      public SdtGXPConnectionInformationSDT_DBConnection_WebService( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      private static Hashtable mapper;
      /// <summary>
      /// The map is created empty and nothing in this class adds to it, so the Hashtable lookup
      /// returns null for every key.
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
      /// Serializes into a memory stream, omitting the XML declaration unless includeHeader is set.
      /// The empty prefix maps to sNameSpace, so elements come out unprefixed in that namespace.
      /// The stream is rewound before it is read back as text.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string xml = "";
         System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream ms = new System.IO.MemoryStream();
         System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(ms, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
         var ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         ns.Add(string.Empty, sNameSpace);
         xs.Serialize(xmlWriter, this, ns);
         ms.Seek(0L, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sr = new System.IO.StreamReader(ms);
         xml = sr.ReadToEnd();
         ms.Close();
         return xml;
      }
      public override void FromXml(string s, string name)
      {
         // Empty or whitespace-only input leaves the object unchanged. Otherwise a separate
         // instance is deserialized with GXportal as the default namespace, and its four values
         // are copied onto this one, so this instance keeps its context.
         if ( s.Trim().Length == 0 )
            return;
         SdtGXPConnectionInformationSDT_DBConnection_WebService obj;
         System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXportal");
         System.IO.StringReader sr = new System.IO.StringReader(s);
         obj = (SdtGXPConnectionInformationSDT_DBConnection_WebService)xs.Deserialize(sr);
         sr.Close();
         gxTpr_Host = obj.gxTpr_Host;
         gxTpr_Port = obj.gxTpr_Port;
         gxTpr_Virtualdirectory = obj.gxTpr_Virtualdirectory;
         gxTpr_Secure = obj.gxTpr_Secure;
      }

      /// <summary>
      /// Reads the children of the current element into the fields and returns the reader's last
      /// count. A negative result means the element could not be read.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     String sName
                                     )
      {
         short Count = 1 ;
         sTagName = oReader.Name ;
         // Only when IsSimple is 0 does it step into the content; otherwise it returns 1 and no
         // field changes.
         if ( oReader.IsSimple == 0 )
         {
            Count = oReader.Read();
            nOutParmCount = 0;
            // Loops until the reader returns to a node named like the outer tag whose node type is
            // not 1, or until a read returns a count of 0 or less.
            while ( ((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1)) && ((Count > 0)) )
            {
               readOk = 0;
               // These tests are separate ifs, not else-ifs. After one field is read and the
               // reader advances, the next test can match the following element in the same pass,
               // so elements in Host, Port, VirtualDirectory, Secure order may all be taken in a
               // single iteration.
               if ( StringUtil.StrCmp2( oReader.LocalName, "Host") )
               {
                  gxTv_SdtGXPConnectionInformationSDT_DBConnection_WebService_Host = oReader.Value;
                  if ( Count > 0 )
                  {
                     readOk = 1;
                  }
                  Count = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Port") )
               {
                  // Parsed with "." as the decimal separator, then cast to int.
                  gxTv_SdtGXPConnectionInformationSDT_DBConnection_WebService_Port = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( Count > 0 )
                  {
                     readOk = 1;
                  }
                  Count = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "VirtualDirectory") )
               {
                  gxTv_SdtGXPConnectionInformationSDT_DBConnection_WebService_Virtualdirectory = oReader.Value;
                  if ( Count > 0 )
                  {
                     readOk = 1;
                  }
                  Count = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Secure") )
               {
                  // Only the texts "true" and "1" give true; any other value, including empty,
                  // gives false.
                  gxTv_SdtGXPConnectionInformationSDT_DBConnection_WebService_Secure = System.Convert.ToBoolean( (((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0));
                  if ( Count > 0 )
                  {
                     readOk = 1;
                  }
                  Count = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               // If a pass matched no field, the raw XML is appended to the error message and the
               // count becomes minus the number of passes. An unknown element on the third pass,
               // for example, returns -3 and ends the loop.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML()+"";
                  Count = (short)(nOutParmCount*-1);
               }
            }
         }
         return Count ;
      }

      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, string sNameSpace)
      {
         writexml(oWriter, sName, sNameSpace, true);
      }
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     String sName ,
                                     string sNameSpace ,
                                     bool sIncludeState )
      {
         // A blank name falls back to the type's own element name.
         if ( (string.IsNullOrEmpty(StringUtil.RTrim( sName))) )
         {
            sName = "GXPConnectionInformationSDT.DBConnection.WebService";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the 10-character "[*:nosend]" marker suppresses the xmlns
         // attribute on the outer element, and the marker is stripped. For example,
         // "[*:nosend]GXportal" becomes "GXportal". A blank namespace is not replaced here, so it
         // is written as xmlns="".
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         oWriter.WriteElement("Host", StringUtil.RTrim( gxTv_SdtGXPConnectionInformationSDT_DBConnection_WebService_Host));
         // When the effective namespace is anything other than GXportal, including blank, an xmlns
         // of GXportal is written after each child element.
         if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXportal");
         }
         // Formatted with width 6 and no decimals, then trimmed, so 8080 is written as "8080".
         oWriter.WriteElement("Port", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGXPConnectionInformationSDT_DBConnection_WebService_Port), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXportal");
         }
         oWriter.WriteElement("VirtualDirectory", StringUtil.RTrim( gxTv_SdtGXPConnectionInformationSDT_DBConnection_WebService_Virtualdirectory));
         if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXportal");
         }
         oWriter.WriteElement("Secure", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtGXPConnectionInformationSDT_DBConnection_WebService_Secure)));
         if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXportal");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Adds the raw field values, so strings keep any trailing blanks that writexml and the REST
      /// getters would trim.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Host", gxTv_SdtGXPConnectionInformationSDT_DBConnection_WebService_Host, false);

         AddObjectProperty("Port", gxTv_SdtGXPConnectionInformationSDT_DBConnection_WebService_Port, false);

         AddObjectProperty("VirtualDirectory", gxTv_SdtGXPConnectionInformationSDT_DBConnection_WebService_Virtualdirectory, false);
         AddObjectProperty("Secure", gxTv_SdtGXPConnectionInformationSDT_DBConnection_WebService_Secure, false);
         return;
      }


      [SoapElement(ElementName="Host" )]
      [XmlElement(ElementName="Host"   )]
      public string gxTpr_Host
      {
         get {
            return gxTv_SdtGXPConnectionInformationSDT_DBConnection_WebService_Host ;
         }

         set {
            gxTv_SdtGXPConnectionInformationSDT_DBConnection_WebService_Host = value;
         }

      }

      [SoapElement(ElementName="Port" )]
      [XmlElement(ElementName="Port"   )]
      public int gxTpr_Port
      {
         get {
            return gxTv_SdtGXPConnectionInformationSDT_DBConnection_WebService_Port ;
         }

         set {
            gxTv_SdtGXPConnectionInformationSDT_DBConnection_WebService_Port = value;
         }

      }

      [SoapElement(ElementName="VirtualDirectory" )]
      [XmlElement(ElementName="VirtualDirectory"   )]
      public string gxTpr_Virtualdirectory
      {
         get {
            return gxTv_SdtGXPConnectionInformationSDT_DBConnection_WebService_Virtualdirectory ;
         }

         set {
            gxTv_SdtGXPConnectionInformationSDT_DBConnection_WebService_Virtualdirectory = value;
         }

      }

      [SoapElement(ElementName="Secure" )]
      [XmlElement(ElementName="Secure"   )]
      public bool gxTpr_Secure
      {
         get {
            return gxTv_SdtGXPConnectionInformationSDT_DBConnection_WebService_Secure ;
         }

         set {
            gxTv_SdtGXPConnectionInformationSDT_DBConnection_WebService_Secure = value;
         }

      }

      /// <summary>
      /// Resets only the strings and the tag name; port and secure keep their defaults of 0 and
      /// false.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGXPConnectionInformationSDT_DBConnection_WebService_Host = "";
         gxTv_SdtGXPConnectionInformationSDT_DBConnection_WebService_Virtualdirectory = "";
         sTagName = "";
         return  ;
      }



      /// <summary>
      /// Scratch state for readxml: whether the current pass matched a field, and how many passes
      /// have run.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected int gxTv_SdtGXPConnectionInformationSDT_DBConnection_WebService_Port;
      protected string gxTv_SdtGXPConnectionInformationSDT_DBConnection_WebService_Host;
      protected string gxTv_SdtGXPConnectionInformationSDT_DBConnection_WebService_Virtualdirectory;
      protected string sTagName;
      protected bool gxTv_SdtGXPConnectionInformationSDT_DBConnection_WebService_Secure;
   }

   [DataContract(Name = @"GXPConnectionInformationSDT.DBConnection.WebService", Namespace = "GXportal")]
   public class SdtGXPConnectionInformationSDT_DBConnection_WebService_RESTInterface : GxGenericCollectionItem<SdtGXPConnectionInformationSDT_DBConnection_WebService>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGXPConnectionInformationSDT_DBConnection_WebService_RESTInterface( ) : base()
      {
      }

      public SdtGXPConnectionInformationSDT_DBConnection_WebService_RESTInterface( SdtGXPConnectionInformationSDT_DBConnection_WebService psdt ) : base(psdt)
      {
      }

      [DataMember(Name="Host", Order=0)]
      public  string gxTpr_Host
      {
         get => StringUtil.RTrim( sdt.gxTpr_Host) ;
         set => sdt.gxTpr_Host = value;
      }

      /// <summary>
      /// A missing or null port in the payload is stored as 0 through GetValueOrDefault.
      /// </summary>
      [DataMember(Name="Port", Order=1)]
      public  Nullable<int> gxTpr_Port
      {
         get => sdt.gxTpr_Port ;
         set => sdt.gxTpr_Port = value.GetValueOrDefault();
      }

      [DataMember(Name="VirtualDirectory", Order=2)]
      public  string gxTpr_Virtualdirectory
      {
         get => StringUtil.RTrim( sdt.gxTpr_Virtualdirectory) ;
         set => sdt.gxTpr_Virtualdirectory = value;
      }

      [DataMember(Name="Secure", Order=3)]
      public  bool gxTpr_Secure
      {
         get => sdt.gxTpr_Secure ;
         set => sdt.gxTpr_Secure = value;
      }

      public SdtGXPConnectionInformationSDT_DBConnection_WebService sdt
      {
         get => (SdtGXPConnectionInformationSDT_DBConnection_WebService)Sdt;
         set => Sdt = value;
      }

      /// <summary>
      /// Data-contract deserialization skips constructors, so this creates the inner object the
      /// setters write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGXPConnectionInformationSDT_DBConnection_WebService() ;
         }
      }
   }
}
