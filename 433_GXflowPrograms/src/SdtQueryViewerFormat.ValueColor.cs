/*
 * Holds one value-colour pair, a string Value and an integer Color, and converts it between
 * in-memory, XML, JSON and REST forms. ToXml and FromXml use XmlSerializer, which follows the
 * XmlElement attributes on the gxTpr properties. readxml and writexml step through a GeneXus XML
 * reader or writer by hand, and readxml reports failures through the shared context's sSOAPErrMsg.
 * The REST class wraps an instance and exposes both members as strings, trimming Value and
 * formatting Color as text.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Runtime.Serialization;
using System.ServiceModel;

	 	 
             
namespace GXflow.Programs
{
   [XmlRoot(ElementName="QueryViewerFormat.ValueColor")]
   [XmlType(TypeName="QueryViewerFormat.ValueColor" , Namespace="GXflow" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtQueryViewerFormat_ValueColor : GxUserType
   {
      /// <summary>
      /// Leaves context unset and Color at its default of 0, and gives only Value an empty string.
      /// </summary>
      public SdtQueryViewerFormat_ValueColor( )
      {
         gxTv_SdtQueryViewerFormat_ValueColor_Value = "";
      }

      /// <summary>
      /// Stores the context that readxml appends error text to, then resets the fields through
      /// initialize.
      /// </summary>
      public SdtQueryViewerFormat_ValueColor( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

	   
      /// <summary>
      /// Creates the static table on first use; nothing is ever added to it in this class, so every
      /// lookup returns null.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null){
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value];
      }

      #region Generic XML serialize/deserialize
      /// <summary>
      /// Serializes the whole object into memory and returns it as a string; includeHeader decides
      /// whether the XML declaration is written, and name and includeState are not used.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState,
                                           string name, string sNameSpace)
      {

         String s;
         XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream stream = new MemoryStream();
         XmlWriterSettings settings = new XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         XmlWriter writer = XmlWriter.Create(stream, settings);
         // Mapping the empty prefix to sNameSpace makes it the default namespace, so elements are
         // written without a prefix.
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add(String.Empty,sNameSpace );
         ser.Serialize(writer, this, ns);
         // Rewinds to the start, because serializing leaves the position at the end and ReadToEnd
         // would otherwise return nothing.
         stream.Seek(0, SeekOrigin.Begin);
         System.IO.StreamReader reader = new System.IO.StreamReader(stream);
         s = reader.ReadToEnd();
         stream.Close();
         return s;
      }

      public override void FromXml(string s,string name)
      {
         // An empty or whitespace-only string leaves the current values untouched.
         if ( s.Trim().Length ==0) return;
         XmlSerializer ser = new XmlSerializer(this.GetType(),"GXflow");
         System.IO.TextReader stringReader = new System.IO.StringReader(s);
         SdtQueryViewerFormat_ValueColor obj;
         // Deserializes into a separate object under the GXflow namespace, then copies both
         // properties onto this instance, so references already held to this object see the new
         // values.
         obj= (SdtQueryViewerFormat_ValueColor )ser.Deserialize(stringReader);
         stringReader.Close();
         SdtQueryViewerFormat_ValueColor sdt = this;
         sdt.gxTpr_Value = obj.gxTpr_Value;      
         sdt.gxTpr_Color = obj.gxTpr_Color;      
      }
      #endregion

   

      /// <summary>
      /// For a non-empty element, advances through child nodes until it reaches a node with the
      /// opening tag's name that is not of node type 1, or until Read returns 0 or less. Each pass
      /// checks for Value, then Color. A pass that matches neither appends a message to
      /// context.sSOAPErrMsg and sets the result to minus the pass count, which ends the loop; an
      /// unknown first child gives -1.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,string sName)
      {
         short gxTags = 1;
        sTagName = oReader.Name;
		if ( oReader.IsSimple == 0 )
        {
         gxTags = oReader.Read();
         nOutParmCount = 0;
         while ( ! ( (StringUtil.StrCmp(oReader.Name, sTagName)==0 && (oReader.NodeType != 1)) ) && (gxTags>0) )
         {
            readOk = 0;
            if ( StringUtil.StrCmp2(oReader.LocalName, "Value") )
            {
               gxTv_SdtQueryViewerFormat_ValueColor_Value = oReader.Value;
               if (gxTags > 0) { readOk = 1; } gxTags = oReader.Read();
            }
            // Checked after the Value branch has already advanced the reader, so a Value followed
            // by a Color is consumed in a single pass.
            if ( StringUtil.StrCmp2(oReader.LocalName, "Color") )
            {
               // The text is parsed as a number with '.' as the decimal separator and then cast to
               // int.
               gxTv_SdtQueryViewerFormat_ValueColor_Color = (int)(NumberUtil.Val( oReader.Value, "."));
               if (gxTags > 0) { readOk = 1; } gxTags = oReader.Read();
            }
            nOutParmCount = (short)(nOutParmCount + 1);
            if ( readOk == 0 )
            {
            context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading " + sTagName + StringUtil.NewLine( ) ;
            context.sSOAPErrMsg = context.sSOAPErrMsg+ "Message: " + oReader.ReadRawXML() ;
            gxTags = (short)(nOutParmCount*-1);
            }
         }
         }
         // Returns 1 for a simple element with nothing read, otherwise the last Read result or the
         // negative error count.
         return gxTags ;
      }
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter       ,
                               String sName ,
                               String sNameSpace       )
      {
         // Passes state as included, though the flag does not change what is written.
         writexml( oWriter, sName, sNameSpace, true);
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter       ,
                               String sName ,
                               String sNameSpace       ,
                               bool   sIncludeState       )
      {
         // A blank or whitespace-only name falls back to the type's own element name.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "QueryViewerFormat.ValueColor";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with "[*:nosend]" suppresses the outer xmlns attribute and is cut
         // to the text after those 10 characters; "[*:nosend]GXflow" becomes "GXflow".
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         oWriter.WriteElement("Value", StringUtil.RTrim( gxTv_SdtQueryViewerFormat_ValueColor_Value));
         // When the effective namespace is not GXflow, an xmlns of GXflow is written right after
         // each child element.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Color is formatted with length 8 and no decimals, then trimmed of padding, so 255 is
         // written as "255".
         oWriter.WriteElement("Color", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtQueryViewerFormat_ValueColor_Color), 8, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Adds both members as JSON properties; includeState is not used.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Value", gxTv_SdtQueryViewerFormat_ValueColor_Value, false);


         AddObjectProperty("Color", gxTv_SdtQueryViewerFormat_ValueColor_Color, false);
         return  ;
      }
      #region Properties

      /// <summary>
      /// This element name is what ToXml and FromXml use for the member through XmlSerializer.
      /// </summary>
      [  SoapElement( ElementName = "Value" )]
      [  XmlElement( ElementName = "Value"   )]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtQueryViewerFormat_ValueColor_Value ;
         }

         set {
            gxTv_SdtQueryViewerFormat_ValueColor_Value = value;
         }

      }

      [  SoapElement( ElementName = "Color" )]
      [  XmlElement( ElementName = "Color"   )]
      public int gxTpr_Color
      {
         get {
            return gxTv_SdtQueryViewerFormat_ValueColor_Color ;
         }

         set {
            gxTv_SdtQueryViewerFormat_ValueColor_Color = (int)(value);
         }

      }

      #endregion

      public void initialize( )
      {
         // Color is not reset here and keeps whatever value it had.
         gxTv_SdtQueryViewerFormat_ValueColor_Value = "";
         sTagName = "";
         return  ;
      }

      #region Declaration

      /// <summary>
      /// readOk marks whether the current readxml pass matched a known child, and nOutParmCount
      /// counts passes for the negative error code.
      /// </summary>
      protected   short readOk;
      protected   short nOutParmCount;
      protected   int gxTv_SdtQueryViewerFormat_ValueColor_Color;
      protected   string gxTv_SdtQueryViewerFormat_ValueColor_Value;
      protected   string sTagName;
     #endregion

      private      static Hashtable mapper;
   }

   /// <summary>
   /// REST form of the pair: wraps an SdtQueryViewerFormat_ValueColor held by the base class and
   /// exposes both members as strings under data-contract names.
   /// </summary>
   [DataContract(Name = @"QueryViewerFormat.ValueColor", Namespace = "GXflow")]
   public class SdtQueryViewerFormat_ValueColor_RESTInterface : GxGenericCollectionItem<SdtQueryViewerFormat_ValueColor>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtQueryViewerFormat_ValueColor_RESTInterface( ) : base()
      {
      }

      public SdtQueryViewerFormat_ValueColor_RESTInterface( SdtQueryViewerFormat_ValueColor psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember(Name = "Value", Order = 0)]
      public  string gxTpr_Value
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Value);
         }

         set { 
            sdt.gxTpr_Value = value;
         }

      }

      [DataMember(Name = "Color", Order = 1)]
      public  string gxTpr_Color
      {
         get { 
            // Returns Color as text with length 8 and no decimals, with the leading padding
            // removed.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Color), 8, 0));
         }

         set { 
            // Incoming text is parsed as a number with '.' as the decimal separator before the
            // cast to int.
            sdt.gxTpr_Color = (int)(NumberUtil.Val( value, "."));
         }

      }


      #endregion

      /// <summary>
      /// Typed view of the object that the base class holds.
      /// </summary>
      public SdtQueryViewerFormat_ValueColor sdt
      {
         get { 
            return (SdtQueryViewerFormat_ValueColor)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before data-contract members are set; that deserializer does not run constructors, so
      /// the wrapped object may be missing and is created here to give the property setters a
      /// target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtQueryViewerFormat_ValueColor() ;
         }
      }

   }
}
