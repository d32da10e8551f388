/*
 * Holds a form's HTML text and two short PDF sizes, and moves them in and out of XML, JSON and a
 * REST data contract. ToXml and FromXml use the .NET XmlSerializer, guided by the XmlElement
 * attributes on the gxTpr properties, while readxml and writexml walk the GeneXus XML reader and
 * writer by hand under the "DynForm" namespace. The REST wrapper class passes each property
 * through to a wrapped SdtDynFormActionProperties and creates one during deserialization if none
 * is set. readxml reports errors through context, which only the context-taking constructor
 * assigns here.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.ServiceModel;
using GeneXus.XML;
namespace GXflow.Programs
{
   [XmlRoot(ElementName="DynFormActionProperties")]
   [XmlType(TypeName="DynFormActionProperties" , Namespace="DynForm" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDynFormActionProperties : GxUserType
   {
      /// <summary>
      /// Used by serializers; sets the HTML to an empty string so it is never null, but does not
      /// assign context, which readxml needs when it reports an error.
      /// </summary>
      public SdtDynFormActionProperties( )
      {
         /* Constructor for serialization */
         gxTv_SdtDynFormActionProperties_Formhtml = "";
      }

      public SdtDynFormActionProperties( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// Creates the static table on first use; nothing in this class adds entries, so every lookup
      /// returns null.
      /// </summary>
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value] ;
      }

      /// <summary>
      /// Serializes into a memory stream, rewinds it and reads it back as a string. includeHeader
      /// only decides whether the XML declaration is written. Mapping the namespace to the empty
      /// prefix keeps elements unprefixed.
      /// </summary>
      public override String ToXml(bool includeHeader, bool includeState, String name, String sNameSpace)
      {
         String sXml;
         System.Xml.Serialization.XmlSerializer sSerializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace) ;
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         System.IO.Stream sStream = stream;
         System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
         settings.OmitXmlDeclaration = !(includeHeader);
         System.Xml.XmlWriter tWriter= System.Xml.XmlWriter.Create(sStream , settings);
         System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         ns.Add("", sNameSpace);
         sSerializer.Serialize(tWriter,this,ns);
         // Without rewinding, the reader would start at the end of the stream and return an empty
         // string.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sReader = new System.IO.StreamReader(stream);
         sXml = sReader.ReadToEnd();
         stream.Close();
         return sXml;
      }

      /// <summary>
      /// Blank or whitespace-only input leaves the object as it is. Otherwise it deserializes into
      /// a temporary instance and copies the three values into this one, so this instance and its
      /// context stay in use.
      /// </summary>
      public override void FromXml(String s, String name)
      {
         if ( s.Trim().Length == 0)
         {
            return;
         }
         SdtDynFormActionProperties sdt;
         System.Xml.Serialization.XmlSerializer sSerializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), "DynForm");
         System.IO.StringReader sReader = new System.IO.StringReader(s);
         sdt =(SdtDynFormActionProperties) sSerializer.Deserialize(sReader);
         sReader.Close();

         SdtDynFormActionProperties newSdt = this ;
         newSdt.gxTpr_Formhtml = sdt.gxTpr_Formhtml;
         newSdt.gxTpr_Pdfwidth = sdt.gxTpr_Pdfwidth;
         newSdt.gxTpr_Pdfheight = sdt.gxTpr_Pdfheight;

      }

      /// <summary>
      /// Returns 1 and changes nothing for a self-closed element. Otherwise it loops until it
      /// reaches the closing tag that matches the start tag's name. The three ifs run in sequence,
      /// so one pass can take FormHTML, PDFWidth and PDFHeight in that order. A pass that matches
      /// none appends a message to context.sSOAPErrMsg and sets errorCode to minus the pass count:
      /// for example, -2 on the second pass, which ends the loop.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,  String sName )
      {
         short errorCode =  1;

         sTagName = oReader.Name ;
         if ( oReader.IsSimple == 0 )
         {
            errorCode = oReader.Read() ;
            nOutParmCount = 0 ;
            // Node type 1 is an element start, so a nested start tag with the same name does not
            // end the loop.
            while ( ( ( GeneXus.Utils.StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( errorCode > 0 ) )
            {
               readOk = 0;
               if ( GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "FormHTML") )
               {
                  gxTv_SdtDynFormActionProperties_Formhtml = oReader.Value ;
                  if ( errorCode > 0 )
                  {
                     readOk = 1;
                  }
                  errorCode = oReader.Read();
               }
               if ( GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "PDFWidth") )
               {
                  // Val parses the text with "." as the decimal separator before the value is cast
                  // to short.
                  gxTv_SdtDynFormActionProperties_Pdfwidth = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( errorCode > 0 )
                  {
                     readOk = 1;
                  }
                  errorCode = oReader.Read();
               }
               if ( GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "PDFHeight") )
               {
                  gxTv_SdtDynFormActionProperties_Pdfheight = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( errorCode > 0 )
                  {
                     readOk = 1;
                  }
                  errorCode = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + GeneXus.Utils.StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML( ) ;
                  errorCode = (short)(nOutParmCount*-1);
               }
            }
         }
         return errorCode ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  String sName ,  String sNameSpace )
      {
         writexml( oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Empty or blank name and namespace fall back to "DynFormActionProperties" and "DynForm".
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  String sName ,  String sNameSpace ,  bool sIncludeState )
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "DynFormActionProperties";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "DynForm";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with "[*:nosend]" writes no xmlns on the root and drops those 10
         // characters, so "[*:nosend]DynForm" becomes "DynForm" for the checks below.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         oWriter.WriteElement("FormHTML", StringUtil.RTrim( gxTv_SdtDynFormActionProperties_Formhtml));
         // If the namespace in effect is not DynForm, an xmlns="DynForm" attribute is written
         // after each child element.
         if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "DynForm");
         }
         // Str formats the value to a width of 4 with no decimals, and Trim removes the padding,
         // so 85 is written as "85".
         oWriter.WriteElement("PDFWidth", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormActionProperties_Pdfwidth), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "DynForm");
         }
         oWriter.WriteElement("PDFHeight", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormActionProperties_Pdfheight), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "DynForm");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Adds all three values whatever includeState is.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("FormHTML", gxTv_SdtDynFormActionProperties_Formhtml, false);
         AddObjectProperty("PDFWidth", gxTv_SdtDynFormActionProperties_Pdfwidth, false);
         AddObjectProperty("PDFHeight", gxTv_SdtDynFormActionProperties_Pdfheight, false);
      }

      [SoapElement(ElementName="FormHTML" )]
      [XmlElement(ElementName="FormHTML"   )]
      public  string gxTpr_Formhtml
      {
         get {
            return gxTv_SdtDynFormActionProperties_Formhtml ;
         }

         set {
            gxTv_SdtDynFormActionProperties_Formhtml = (string)(value);
         }

      }

      [SoapElement(ElementName="PDFWidth" )]
      [XmlElement(ElementName="PDFWidth"   )]
      public short gxTpr_Pdfwidth
      {
         get {
            return gxTv_SdtDynFormActionProperties_Pdfwidth ;
         }

         set {
            gxTv_SdtDynFormActionProperties_Pdfwidth = (short)(value);
         }

      }

      [SoapElement(ElementName="PDFHeight" )]
      [XmlElement(ElementName="PDFHeight"   )]
      public short gxTpr_Pdfheight
      {
         get {
            return gxTv_SdtDynFormActionProperties_Pdfheight ;
         }

         set {
            gxTv_SdtDynFormActionProperties_Pdfheight = (short)(value);
         }

      }

      /// <summary>
      /// Resets only the HTML and the tag name; the two sizes keep their current values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDynFormActionProperties_Formhtml = "";
         sTagName = "";
         return  ;
      }

      protected short gxTv_SdtDynFormActionProperties_Pdfwidth ;
      protected short gxTv_SdtDynFormActionProperties_Pdfheight ;
      /// <summary>
      /// readOk and nOutParmCount are scratch state, set again on each readxml call.
      /// </summary>
      protected short readOk ;
      protected short nOutParmCount ;
      protected String sTagName ;
      protected String gxTv_SdtDynFormActionProperties_Formhtml ;
      /// <summary>
      /// Static, so every instance shares one table.
      /// </summary>
      private static Hashtable mapper;
   }

   /// <summary>
   /// DataContract view for REST: each property reads and writes the wrapped instance exposed by
   /// sdt.
   /// </summary>
   [DataContract(Name=@"DynFormActionProperties", Namespace="DynForm")]
   public class SdtDynFormActionProperties_RESTInterface : GxGenericCollectionItem<SdtDynFormActionProperties>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDynFormActionProperties_RESTInterface( ) : base()
      {	
      }

      public SdtDynFormActionProperties_RESTInterface( SdtDynFormActionProperties psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      [DataMember(Name="FormHTML", Order=0)]
      public  string gxTpr_Formhtml
      {
         get { 
            return sdt.gxTpr_Formhtml ;
         }

         set { 
            sdt.gxTpr_Formhtml = (string)(value);
         }

      }

      /// <summary>
      /// The getter always returns a value, never null, because the stored size is a plain short.
      /// </summary>
      [DataMember(Name="PDFWidth", Order=1)]
      public Nullable<short> gxTpr_Pdfwidth
      {
         get { 
            return sdt.gxTpr_Pdfwidth ;
         }

         set { 
            // A missing or null value from the client is stored as 0.
            sdt.gxTpr_Pdfwidth = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember(Name="PDFHeight", Order=2)]
      public Nullable<short> gxTpr_Pdfheight
      {
         get { 
            return sdt.gxTpr_Pdfheight ;
         }

         set { 
            sdt.gxTpr_Pdfheight = (short)(value.HasValue ? value.Value : 0);
         }

      }

      #endregion

      /// <summary>
      /// Casts the base class's stored item to this type.
      /// </summary>
      public SdtDynFormActionProperties sdt
      {
         get { 
            return (SdtDynFormActionProperties)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// The data contract serializer does not run constructors, so sdt may be null before the
      /// property setters run; this creates an empty instance for them to fill.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDynFormActionProperties() ;
         }
      }
   }
}
