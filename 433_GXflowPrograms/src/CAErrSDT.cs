/*
 * Holds an error record of three values, a short CAErr, a long CAErrId and a string CAErrDsc, and
 * converts it to and from XML, JSON and a REST data contract. ToXml and FromXml go through
 * XmlSerializer, guided by the property attributes. readxml and writexml step through a GeneXus
 * XML reader or writer in the fixed order CAErr, CAErrId, CAErrDsc. SdtCAErrSDT_RESTInterface
 * wraps an instance for DataContract serialization and sends the id as text.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Properties;
namespace GXflow.Programs
{
   [XmlType(TypeName =  "CAErrSDT" , Namespace = "GXflow" )]
   [XmlRoot(ElementName = "CAErrSDT")]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtCAErrSDT : GxUserType
   {
      /// <summary>
      /// The description starts as empty text, the numbers at 0, and context stays unset.
      /// </summary>
      public SdtCAErrSDT( )
      {
         /* Constructor for serialization */
         gxTv_SdtCAErrSDT_Caerrdsc = "";

      }

      /// <summary>
      /// Keeps the context that readxml writes error text into, and clears the description and
      /// sTagName through initialize.
      /// </summary>
      public SdtCAErrSDT(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      private static Hashtable mapper;
      /// <summary>
      /// The static table is shared across instances and created on first use; no entries are added
      /// here, so the result is null for any key.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      /// <summary>
      /// Serializes through XmlSerializer with sNameSpace as the unprefixed default namespace,
      /// omitting the XML declaration when includeHeader is false. The stream is rewound before
      /// being read back, since serializing leaves it positioned at the end.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXMLStr;
         XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         System.IO.MemoryStream writer = stream;
         System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
         settings.OmitXmlDeclaration = !(includeHeader);

         var xmlWriter = System.Xml.XmlWriter.Create( writer, settings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add("", sNameSpace);

         serializer.Serialize(xmlWriter, this, ns);

         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sr = new System.IO.StreamReader(stream);
         sXMLStr = sr.ReadToEnd( );
         stream.Close();

         return sXMLStr;
      }

      /// <summary>
      /// Blank input returns with no change. Otherwise a temporary instance is deserialized in the
      /// "GXflow" namespace and its three values are copied over, keeping this object's context.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if ( s.Trim().Length == 0 )
         {
            return;
         }
         XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
         System.IO.StringReader stream = new System.IO.StringReader(s);
         SdtCAErrSDT p = (GXflow.Programs.SdtCAErrSDT)ser.Deserialize(stream);
         this.gxTpr_Caerr = p.gxTpr_Caerr;
         this.gxTpr_Caerrid = p.gxTpr_Caerrid;
         this.gxTpr_Caerrdsc = p.gxTpr_Caerrdsc;
         stream.Close();
      }

      /// <summary>
      /// Returns a positive value after reading the fields of the current element, or 1 at once for
      /// a simple element. A pass that matches no known element appends the tag and raw XML to
      /// context.sSOAPErrMsg and returns minus the pass count, for example -1 for an unknown first
      /// element. Because each match advances the reader before the next test, elements in the
      /// order CAErr, CAErrId, CAErrDsc are all taken in one pass.
      /// </summary>
      public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAErr") )
               {
                  // Numeric text is parsed with "." as the decimal separator and narrowed to short
                  // here and to long for CAErrId.
                  gxTv_SdtCAErrSDT_Caerr = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAErrId") )
               {
                  gxTv_SdtCAErrSDT_Caerrid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CAErrDsc") )
               {
                  gxTv_SdtCAErrSDT_Caerrdsc = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML( );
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
      /// A blank name or namespace defaults to "CAErrSDT" or "GXflow". A "[*:nosend]" prefix
      /// suppresses the root xmlns and is cut off, and any effective namespace other than "GXflow"
      /// causes an xmlns="GXflow" attribute to be written after each child element.
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
         {
            sName = "CAErrSDT";
         }
         if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
         {
            sNameSpace = "GXflow";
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
         // CAErr is formatted with width 1 and CAErrId with width 10, both without decimals and
         // trimmed; the description is only right-trimmed.
         oWriter.WriteElement("CAErr", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAErrSDT_Caerr), 1, 0)));
         if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CAErrId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAErrSDT_Caerrid), 10, 0)));
         if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CAErrDsc", StringUtil.RTrim( gxTv_SdtCAErrSDT_Caerrdsc));
         if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Emits the three values in the XML order; includeState has no effect.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("CAErr", gxTv_SdtCAErrSDT_Caerr, false);


         AddObjectProperty("CAErrId", gxTv_SdtCAErrSDT_Caerrid, false);


         AddObjectProperty("CAErrDsc", gxTv_SdtCAErrSDT_Caerrdsc, false);
         return  ;
      }



      /// <summary>
      /// The properties pass straight through to the backing fields, and their element names drive
      /// XmlSerializer in ToXml and FromXml.
      /// </summary>
      [SoapElement(ElementName = "CAErr" )]
      [XmlElement(ElementName = "CAErr"   )]
      public short gxTpr_Caerr
      {
         get {
            return gxTv_SdtCAErrSDT_Caerr ;
         }

         set {
            gxTv_SdtCAErrSDT_Caerr = value;
         }

      }

      [SoapElement(ElementName = "CAErrId" )]
      [XmlElement(ElementName = "CAErrId"   )]
      public long gxTpr_Caerrid
      {
         get {
            return gxTv_SdtCAErrSDT_Caerrid ;
         }

         set {
            gxTv_SdtCAErrSDT_Caerrid = value;
         }

      }

      [SoapElement(ElementName = "CAErrDsc" )]
      [XmlElement(ElementName = "CAErrDsc"   )]
      public string gxTpr_Caerrdsc
      {
         get {
            return gxTv_SdtCAErrSDT_Caerrdsc ;
         }

         set {
            gxTv_SdtCAErrSDT_Caerrdsc = value;
         }

      }

      /// <summary>
      /// Clears only the description and sTagName; CAErr and CAErrId keep their values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtCAErrSDT_Caerrdsc = "";
         sTagName = "";
         return  ;
      }



      protected short gxTv_SdtCAErrSDT_Caerr;
      protected long gxTv_SdtCAErrSDT_Caerrid;
      protected string gxTv_SdtCAErrSDT_Caerrdsc;
      /// <summary>
      /// Scratch state that readxml's loop keeps on the instance.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string sTagName;
   }

   /// <summary>
   /// DataContract view of a wrapped SdtCAErrSDT in the "GXflow" namespace, with members ordered 0
   /// to 2.
   /// </summary>
   [DataContract(Name = @"CAErrSDT", Namespace = "GXflow")]
   public class SdtCAErrSDT_RESTInterface : GxGenericCollectionItem<SdtCAErrSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtCAErrSDT_RESTInterface( ) : base()
      {
      }

      public SdtCAErrSDT_RESTInterface( SdtCAErrSDT psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember(Name = "CAErr", Order = 0)]
      public  Nullable<short> gxTpr_Caerr
      {
         get {
            return sdt.gxTpr_Caerr;
         }

         set {
            // A null value sets CAErr to 0.
            sdt.gxTpr_Caerr = (short)value.GetValueOrDefault();;
         }

      }

      [DataMember(Name = "CAErrId", Order = 1)]
      public  string gxTpr_Caerrid
      {
         get {
            // CAErrId travels as text: formatted with width 10, no decimals and left-trimmed on
            // the way out, and parsed with "." on the way in.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Caerrid), 10, 0));
         }

         set {
            sdt.gxTpr_Caerrid = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name = "CAErrDsc", Order = 2)]
      public  string gxTpr_Caerrdsc
      {
         get {
            // Trailing spaces are removed when the value is read.
            return StringUtil.RTrim( sdt.gxTpr_Caerrdsc);
         }

         set {
            sdt.gxTpr_Caerrdsc = value;
         }

      }

      #endregion

      /// <summary>
      /// Casts the base class's Sdt value to SdtCAErrSDT.
      /// </summary>
      public SdtCAErrSDT sdt
      {
         get {
            return (SdtCAErrSDT)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// When nothing is wrapped yet, this gives DataContract deserialization an instance to fill,
      /// created without a context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtCAErrSDT() ;
         }
      }

   }

}
