/*
 * Holds a status made of a module text, a numeric Id and a message, and moves it between XML, JSON
 * and a data-contract REST shape. XmlSerializer handles the whole-object ToXml and FromXml, while
 * readxml and writexml stream the three child elements through the GeneXus reader and writer.
 * readxml records failures in context.sSOAPErrMsg, which needs the context passed to the second
 * constructor. The REST wrapper exposes Id as text and delegates every property to a wrapped
 * instance.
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
   [XmlRoot(ElementName = "GXPStatusSDT")]
   [XmlType(TypeName = "GXPStatusSDT", Namespace = "GXportal")]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtGXPStatusSDT : GxUserType
   {
      public SdtGXPStatusSDT( )
      {
         /* Constructor for serialization */
         gxTv_SdtGXPStatusSDT_Module = "";
         gxTv_SdtGXPStatusSDT_Message = "";

      }

      public SdtGXPStatusSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      private static Hashtable mapper;
      /// <summary>
      /// Nothing adds to this map, so every lookup returns null.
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
      /// The empty prefix maps to sNameSpace, and the stream is rewound before being read back as
      /// text.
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
      /// <summary>
      /// Blank input leaves the object unchanged. Otherwise a new instance is deserialized and its
      /// three values are copied here, keeping this instance's context.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if ( s.Trim().Length == 0 )
            return;
         SdtGXPStatusSDT obj;
         System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXportal");
         System.IO.StringReader sr = new System.IO.StringReader(s);
         obj = (SdtGXPStatusSDT)xs.Deserialize(sr);
         sr.Close();
         gxTpr_Module = obj.gxTpr_Module;
         gxTpr_Id = obj.gxTpr_Id;
         gxTpr_Message = obj.gxTpr_Message;
      }

      /// <summary>
      /// The field tests are separate ifs, so Module, Id and Message in that order can all be read
      /// in one pass. Only when IsSimple is 0 is the content walked at all.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     String sName
                                     )
      {
         short Count = 1 ;
         sTagName = oReader.Name ;
         if ( oReader.IsSimple == 0 )
         {
            Count = oReader.Read();
            nOutParmCount = 0;
            while ( ((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1)) && ((Count > 0)) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2( oReader.LocalName, "Module") )
               {
                  gxTv_SdtGXPStatusSDT_Module = oReader.Value;
                  if ( Count > 0 )
                  {
                     readOk = 1;
                  }
                  Count = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Id") )
               {
                  gxTv_SdtGXPStatusSDT_Id = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( Count > 0 )
                  {
                     readOk = 1;
                  }
                  Count = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Message") )
               {
                  gxTv_SdtGXPStatusSDT_Message = oReader.Value;
                  if ( Count > 0 )
                  {
                     readOk = 1;
                  }
                  Count = oReader.Read();
               }
               // Each pass increments the counter. A pass that matched nothing appends the raw XML
               // to the error message and returns minus the pass count, such as -2 on the second
               // pass.
               nOutParmCount = (short)(nOutParmCount+1);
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
         if ( (string.IsNullOrEmpty(StringUtil.RTrim( sName))) )
         {
            sName = "GXPStatusSDT";
         }
         // Unlike a blank name, a blank namespace defaults to GXportal, so the per-child xmlns
         // attributes below are then skipped. A namespace starting with the "[*:nosend]" marker
         // writes no xmlns on the outer element, and the marker is stripped before that
         // comparison.
         if ( (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace))) )
         {
            sNameSpace = "GXportal";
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
         oWriter.WriteElement("Module", StringUtil.RTrim( gxTv_SdtGXPStatusSDT_Module));
         if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXportal");
         }
         // Width 9 with no decimals, then trimmed.
         oWriter.WriteElement("Id", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGXPStatusSDT_Id), 9, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXportal");
         }
         oWriter.WriteElement("Message", StringUtil.RTrim( gxTv_SdtGXPStatusSDT_Message));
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
      /// Properties carry untrimmed field values.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Module", gxTv_SdtGXPStatusSDT_Module, false);

         AddObjectProperty("Id", gxTv_SdtGXPStatusSDT_Id, false);

         AddObjectProperty("Message", gxTv_SdtGXPStatusSDT_Message, false);
         return;
      }

      [SoapElement(ElementName="Module" )]
      [XmlElement(ElementName="Module"   )]
      public string gxTpr_Module
      {
         get {
            return gxTv_SdtGXPStatusSDT_Module ;
         }

         set {
            gxTv_SdtGXPStatusSDT_Module = value;
         }

      }

      [SoapElement(ElementName="Id" )]
      [XmlElement(ElementName="Id"   )]
      public int gxTpr_Id
      {
         get {
            return gxTv_SdtGXPStatusSDT_Id ;
         }

         set {
            gxTv_SdtGXPStatusSDT_Id = value;
         }

      }

      [SoapElement(ElementName="Message" )]
      [XmlElement(ElementName="Message"   )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtGXPStatusSDT_Message ;
         }

         set {
            gxTv_SdtGXPStatusSDT_Message = value;
         }

      }

      /// <summary>
      /// Id is left at its default of 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGXPStatusSDT_Module = "";
         gxTv_SdtGXPStatusSDT_Message = "";
         sTagName = "";
         return  ;
      }



      protected short readOk;
      protected short nOutParmCount;
      protected int gxTv_SdtGXPStatusSDT_Id;
      protected string gxTv_SdtGXPStatusSDT_Module;
      protected string gxTv_SdtGXPStatusSDT_Message;
      protected string sTagName;
   }

   [DataContract(Name = @"GXPStatusSDT", Namespace = "GXportal")]
   public class SdtGXPStatusSDT_RESTInterface : GxGenericCollectionItem<SdtGXPStatusSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGXPStatusSDT_RESTInterface( ) : base()
      {
      }

      public SdtGXPStatusSDT_RESTInterface( SdtGXPStatusSDT psdt ) : base(psdt)
      {
      }

      [DataMember(Name="Module", Order=0)]
      public  string gxTpr_Module
      {
         get => StringUtil.RTrim( sdt.gxTpr_Module) ;
         set => sdt.gxTpr_Module = value;
      }

      /// <summary>
      /// Id travels as text. The getter formats it to width 9 and strips the leading padding, so 42
      /// becomes "42". The setter parses the text with "." as the decimal separator and casts the
      /// result to int.
      /// </summary>
      [DataMember(Name="Id", Order=1)]
      public  string gxTpr_Id
      {
         get => StringUtil.LTrim(StringUtil.Str( (decimal)(sdt.gxTpr_Id), 9, 0));
         set => sdt.gxTpr_Id = (int)NumberUtil.Val( value, ".");
      }

      [DataMember(Name="Message", Order=2)]
      public  string gxTpr_Message
      {
         get => StringUtil.RTrim( sdt.gxTpr_Message) ;
         set => sdt.gxTpr_Message = value;
      }

      public SdtGXPStatusSDT sdt
      {
         get => (SdtGXPStatusSDT)Sdt;
         set => Sdt = value;
      }

      /// <summary>
      /// Needed because data-contract deserialization skips constructors, leaving sdt null for the
      /// setters.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGXPStatusSDT() ;
         }
      }
   }
}
