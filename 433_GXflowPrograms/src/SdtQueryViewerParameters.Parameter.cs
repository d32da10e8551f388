/*
 * Holds one named parameter, with Name and Value both strings, and converts it between in-memory,
 * XML, JSON and REST forms. ToXml and FromXml use XmlSerializer, which follows the XmlElement
 * attributes on the gxTpr properties. readxml and writexml step through a GeneXus XML reader or
 * writer by hand, and readxml records failures in the shared context's sSOAPErrMsg. The REST class
 * wraps an instance and returns both strings with trailing spaces removed.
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
   [XmlRoot(ElementName="QueryViewerParameters.Parameter")]
   [XmlType(TypeName="QueryViewerParameters.Parameter" , Namespace="GXflow" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtQueryViewerParameters_Parameter : GxUserType
   {
      /// <summary>
      /// Leaves context unset and gives both strings empty values.
      /// </summary>
      public SdtQueryViewerParameters_Parameter( )
      {
         gxTv_SdtQueryViewerParameters_Parameter_Name = "";
         gxTv_SdtQueryViewerParameters_Parameter_Value = "";
      }

      /// <summary>
      /// Stores the context that readxml appends error text to, then resets the fields through
      /// initialize.
      /// </summary>
      public SdtQueryViewerParameters_Parameter( IGxContext context )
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
         // An empty or whitespace-only string leaves both current values untouched.
         if ( s.Trim().Length ==0) return;
         XmlSerializer ser = new XmlSerializer(this.GetType(),"GXflow");
         System.IO.TextReader stringReader = new System.IO.StringReader(s);
         SdtQueryViewerParameters_Parameter obj;
         // Deserializes into a separate object under the GXflow namespace, then copies Name and
         // Value onto this instance, so references already held to it see the new values.
         obj= (SdtQueryViewerParameters_Parameter )ser.Deserialize(stringReader);
         stringReader.Close();
         SdtQueryViewerParameters_Parameter sdt = this;
         sdt.gxTpr_Name = obj.gxTpr_Name;      
         sdt.gxTpr_Value = obj.gxTpr_Value;      
      }
      #endregion

      /// <summary>
      /// For a non-empty element, advances through child nodes until it reaches a node with the
      /// opening tag's name that is not of node type 1, or until Read returns 0 or less. Each pass
      /// checks for Name, then Value. A pass matching neither appends the tag name and raw XML to
      /// context.sSOAPErrMsg and sets the result negative, which ends the loop.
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
            if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
            {
               gxTv_SdtQueryViewerParameters_Parameter_Name = oReader.Value;
               if (gxTags > 0) { readOk = 1; } gxTags = oReader.Read();
            }
            // Checked after the Name branch has already advanced the reader, so a Name followed by
            // a Value is consumed in a single pass.
            if ( StringUtil.StrCmp2(oReader.LocalName, "Value") )
            {
               gxTv_SdtQueryViewerParameters_Parameter_Value = oReader.Value;
               if (gxTags > 0) { readOk = 1; } gxTags = oReader.Read();
            }
            // Counts passes so that a failed pass is reported as its negated position; a third
            // pass that matches nothing gives -3.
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
            sName = "QueryViewerParameters.Parameter";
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
         // Both strings are written right-trimmed, so trailing spaces never reach the XML.
         oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtQueryViewerParameters_Parameter_Name));
         // When the effective namespace is not GXflow, an xmlns of GXflow is written right after
         // each child element.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Value", StringUtil.RTrim( gxTv_SdtQueryViewerParameters_Parameter_Value));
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
      /// Adds Name and Value as JSON properties; includeState is not used.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Name", gxTv_SdtQueryViewerParameters_Parameter_Name, false);


         AddObjectProperty("Value", gxTv_SdtQueryViewerParameters_Parameter_Value, false);
         return  ;
      }
      #region Properties

      /// <summary>
      /// This element name is what ToXml and FromXml use for the member through XmlSerializer.
      /// </summary>
      [  SoapElement( ElementName = "Name" )]
      [  XmlElement( ElementName = "Name"   )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtQueryViewerParameters_Parameter_Name ;
         }

         set {
            gxTv_SdtQueryViewerParameters_Parameter_Name = value;
         }

      }

      [  SoapElement( ElementName = "Value" )]
      [  XmlElement( ElementName = "Value"   )]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtQueryViewerParameters_Parameter_Value ;
         }

         set {
            gxTv_SdtQueryViewerParameters_Parameter_Value = value;
         }

      }

      #endregion

      /// <summary>
      /// Resets both strings and the tag name that readxml keeps to empty values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtQueryViewerParameters_Parameter_Name = "";
         gxTv_SdtQueryViewerParameters_Parameter_Value = "";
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
      protected   string gxTv_SdtQueryViewerParameters_Parameter_Name;
      protected   string gxTv_SdtQueryViewerParameters_Parameter_Value;
      protected   string sTagName;
     #endregion

      private      static Hashtable mapper;
   }

   /// <summary>
   /// REST form of the parameter: wraps an SdtQueryViewerParameters_Parameter held by the base
   /// class and exposes Name and Value under data-contract names in that order.
   /// </summary>
   [DataContract(Name = @"QueryViewerParameters.Parameter", Namespace = "GXflow")]
   public class SdtQueryViewerParameters_Parameter_RESTInterface : GxGenericCollectionItem<SdtQueryViewerParameters_Parameter>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtQueryViewerParameters_Parameter_RESTInterface( ) : base()
      {
      }

      public SdtQueryViewerParameters_Parameter_RESTInterface( SdtQueryViewerParameters_Parameter psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember(Name = "Name", Order = 0)]
      public  string gxTpr_Name
      {
         get { 
            // Trailing spaces are removed on output, while the setter stores the incoming text as
            // given.
            return StringUtil.RTrim( sdt.gxTpr_Name);
         }

         set { 
            sdt.gxTpr_Name = value;
         }

      }

      [DataMember(Name = "Value", Order = 1)]
      public  string gxTpr_Value
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Value);
         }

         set { 
            sdt.gxTpr_Value = value;
         }

      }


      #endregion

      /// <summary>
      /// Typed view of the object that the base class holds.
      /// </summary>
      public SdtQueryViewerParameters_Parameter sdt
      {
         get { 
            return (SdtQueryViewerParameters_Parameter)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before data-contract members are set; that deserializer does not run constructors, so
      /// the wrapped object may be missing and is created here to give the setters a target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtQueryViewerParameters_Parameter() ;
         }
      }

   }
}
