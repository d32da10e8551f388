/*
 * Holds an error made of a numeric code and a message text, and converts it to and from XML and
 * JSON. ToXml and FromXml go through the .NET XmlSerializer, which follows the XmlElement
 * attributes on the gxTpr properties. readxml and writexml instead walk a GXXMLReader or
 * GXXMLWriter one element at a time. A second class wraps an instance for data-contract use, shows
 * the code as text and makes sure a wrapped object exists before deserialization fills it.
 */
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.Xml;
using GeneXus.XML;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Web.SessionState;
namespace GXflow.Programs
{
   [System.Xml.Serialization.XmlRoot(ElementName="DynFormGAMError")]
   [XmlType(TypeName="DynFormGAMError" , Namespace="DynForm" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDynFormGAMError : GxUserType
   {
      /// <summary>
      /// Shared by every instance and created on first use by JsonMap; nothing in this class adds
      /// entries to it.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      /// <summary>
      /// Set to 1 during a readxml pass once a known child element is consumed; if it is still 0,
      /// the pass is treated as an error.
      /// </summary>
      protected short readOk ;
      /// <summary>
      /// Counts readxml loop passes; on failure its negation becomes the returned code.
      /// </summary>
      protected short nOutParmCount ;
      protected long gxTv_SdtDynFormGAMError_Code ;
      protected string gxTv_SdtDynFormGAMError_Message ;
      /// <summary>
      /// Name of the element readxml started on; reaching it again as a closing node ends the loop.
      /// </summary>
      protected string sTagName ;
      public SdtDynFormGAMError( )
      {
         // Message starts as an empty string rather than null, and Code keeps its default of 0.
         gxTv_SdtDynFormGAMError_Message = "";
      }

      public SdtDynFormGAMError( IGxContext context )
      {
         // Only this constructor assigns context, and readxml's error path appends to
         // context.sSOAPErrMsg.
         this.context = context ;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         // The Hashtable indexer yields null for a key it lacks, so a missing name maps to null.
         return (string)(mapper[value]) ;
      }

      public override string ToXml( bool includeHeader ,
                                    bool includeState ,
                                    string name ,
                                    string sNameSpace )
      {
         string sXMLSerialized;
         // sNameSpace becomes the default namespace; the empty-prefix mapping below makes the
         // elements come out without a prefix.
         XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream ms = new MemoryStream();
         MemoryStream msTmp = ms;
         XmlWriter writer;
         XmlSerializerNamespaces xmlns;
         XmlWriterSettings wSettings = new XmlWriterSettings();
         wSettings.OmitXmlDeclaration = !includeHeader;
         writer = XmlWriter.Create(msTmp,wSettings);
         xmlns = new XmlSerializerNamespaces();
         xmlns.Add(string.Empty, sNameSpace);
         serializer.Serialize(writer,this,xmlns);
         // The stream is rewound so that ReadToEnd starts at the first written byte and not at the
         // end.
         ms.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sr = new System.IO.StreamReader(ms);
         sXMLSerialized = sr.ReadToEnd();
         ms.Close();
         return sXMLSerialized ;
      }

      public override void FromXml( string s ,
                                    string name )
      {
         // Input that is empty or only whitespace leaves the current values unchanged.
         if ( s.Trim().Length == 0 )
         {
            return  ;
         }
         SdtDynFormGAMError tmp;
         XmlSerializer serializer = new XmlSerializer(this.GetType(), "DynForm");
         System.IO.StringReader sr = new System.IO.StringReader(s);
         // The XML is deserialized into a temporary object and its values are copied over, so this
         // instance keeps its own context.
         tmp = (SdtDynFormGAMError)( serializer.Deserialize(sr));
         sr.Close();
         this.gxTpr_Code = tmp.gxTpr_Code ;
         this.gxTpr_Message = tmp.gxTpr_Message ;
      }
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName )
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         // Only an element with content is walked; for any other element the method returns 1 and
         // changes nothing.
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // The loop runs while the node's name differs from the opening tag or its node type is
            // 1, and stops once GXSoapError drops to 0 or below.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               // These checks run one after another in a single pass, so once Code is read and the
               // reader advances, a Message that follows is consumed in the same pass.
               if ( StringUtil.StrCmp2( oReader.LocalName, "Code") )
               {
                  gxTv_SdtDynFormGAMError_Code = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Message") )
               {
                  gxTv_SdtDynFormGAMError_Message = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine() ;
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                  // An unknown child stops the loop with a negative code; for example, one found
                  // on the second pass returns -2.
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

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
         if ( (string.IsNullOrEmpty(StringUtil.RTrim( sName))) )
         {
            sName = "DynFormGAMError";
         }
         if ( (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace))) )
         {
            sNameSpace = "DynForm";
         }
         oWriter.WriteStartElement(sName);
         // A namespace such as "[*:nosend]DynForm" writes no xmlns on the outer element and is
         // reduced to "DynForm", so the children get no xmlns either.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Code is formatted with length 12 and no decimals, then trimmed of padding.
         oWriter.WriteElement("Code", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormGAMError_Code), 12, 0)));
         // When the effective namespace is not "DynForm", each child element gets its own
         // xmlns="DynForm".
         if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "DynForm");
         }
         oWriter.WriteElement("Message", StringUtil.RTrim( gxTv_SdtDynFormGAMError_Message));
         if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "DynForm");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Code", gxTv_SdtDynFormGAMError_Code, false);
         AddObjectProperty("Message", gxTv_SdtDynFormGAMError_Message, false);
         return  ;
      }

      [SoapElement(ElementName="Code")]
      [XmlElement(ElementName="Code")]
      public long gxTpr_Code
      {
         get {
            return gxTv_SdtDynFormGAMError_Code ;
         }

         set {
            gxTv_SdtDynFormGAMError_Code = (long)(value);
         }

      }

      [SoapElement(ElementName="Message")]
      [XmlElement(ElementName="Message")]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtDynFormGAMError_Message ;
         }

         set {
            gxTv_SdtDynFormGAMError_Message = (string)(value);
         }

      }

      public void initialize( )
      {
         gxTv_SdtDynFormGAMError_Message = "" ;
         sTagName = "" ;
         return  ;
      }

   }
   /// <summary>
   /// Data-contract view of an SdtDynFormGAMError, reading and writing its values through the sdt
   /// property.
   /// </summary>
   [DataContract(Name="DynFormGAMError", Namespace="DynForm")]
   public class SdtDynFormGAMError_RESTInterface : GxGenericCollectionItem<SdtDynFormGAMError>, IRequiresSessionState
   {
      public SdtDynFormGAMError_RESTInterface( ) : base()
      {
      }

      public SdtDynFormGAMError_RESTInterface( SdtDynFormGAMError psdt ) : base(psdt)
      {
      }

#region Rest Properties
      [DataMember( Name="Code", Order=0)]
      public string gxTpr_Code
      {
         get {
            // Code is exposed as text; a value of 42 comes out as "42" after the left padding is
            // trimmed.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Code), 12, 0));
         }

         set {
            // Text is parsed with "." as the decimal separator and cast to long, so "42" stores
            // 42.
            sdt.gxTpr_Code = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name="Message", Order=1)]
      public string gxTpr_Message
      {
         get {
            return StringUtil.RTrim(sdt.gxTpr_Message) ;
         }

         set {
            sdt.gxTpr_Message = (string)(value);
         }

      }

#endregion

      public SdtDynFormGAMError sdt
      {
         get {
            return (SdtDynFormGAMError)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// Data-contract deserialization does not run constructors, so this creates the wrapped
      /// object before the property setters use it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDynFormGAMError() ;
         }
      }

   }

}
