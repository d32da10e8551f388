/*
 * Holds the graphics data of a workflow node: five plain strings plus an optional nested
 * SdtWFSDTXPDLCoordinate. The data can be moved in four ways: the .NET XmlSerializer path
 * (ToXml/FromXml), the GeneXus reader and writer path (readxml/writexml), JSON through
 * AddObjectProperty, and a DataContract wrapper class declared at the end. These paths do not
 * treat the nested coordinate the same way. writexml and ToJSON skip it while the field is null,
 * but the property getter, which FromXml and the REST wrapper use, creates it on demand. readxml
 * stores its loop state in instance fields between reads.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GXflow.Programs;

namespace PelnoDor.Programs
{
   [XmlRoot(ElementName="WFSDTXPDLNodeGraphicsInfo")]
   [XmlType(TypeName="WFSDTXPDLNodeGraphicsInfo" , Namespace="PelnoDor" )]
   [XmlInclude(typeof(SdtWFSDTXPDLCoordinate))]
   [SerializableAttribute]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtWFSDTXPDLNodeGraphicsInfo : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this parameterless constructor. It sets the strings to empty but does
      /// not set context or sTagName, and it leaves Coordinate null.
      /// </summary>
      public SdtWFSDTXPDLNodeGraphicsInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Width = "";

         gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Height = "";


         gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Expanded = "";

         gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Expandedwidth = "";

         gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Expandedheight = "";

      }

      /// <summary>
      /// This is the constructor for normal use. It stores the context that nested Coordinate
      /// objects are built with, then resets the fields through initialize.
      /// </summary>
      public SdtWFSDTXPDLNodeGraphicsInfo(IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      #region Json
      /// <summary>
      /// The map is static and shared by all instances, and nothing ever adds to it. JsonMap
      /// therefore returns null for every key, because a Hashtable gives null for a missing key.
      /// </summary>
      private static Hashtable mapper;
      public override String JsonMap(String value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value]; ;
      }

      #endregion

      /// <summary>
      /// The output depends only on includeHeader and sNameSpace. The name and includeState
      /// arguments play no part in it.
      /// </summary>
      public override String ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         String xml;
         XmlSerializer fileSerializer = new XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
         // Omitting the declaration when includeHeader is false gives a bare fragment that can be
         // embedded in other XML.
         System.Xml.XmlWriter xw = System.Xml.XmlWriter.Create(memoryStream, new System.Xml.XmlWriterSettings() { OmitXmlDeclaration = !includeHeader });
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace makes it the default namespace, so the elements
         // are written without a prefix.
         ns.Add("", sNameSpace);
         fileSerializer.Serialize(xw, this, ns);
         // The serializer leaves the stream positioned at its end. Rewinding is required, or
         // ReadToEnd would return an empty string.
         memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader reader = new System.IO.StreamReader(memoryStream);
         xml = reader.ReadToEnd();
         memoryStream.Close();
         return  xml;
      }

      /// <summary>
      /// Fills this instance from XML written by ToXml under the PelnoDor namespace.
      /// </summary>
      public override void FromXml(string s, string name )
      {
         // Input that is empty or all whitespace leaves every field as it was.
         if ( s.Trim().Length == 0 )
         {
            return;
         }
         // The namespace is always PelnoDor here, whatever ToXml was given, so XML written under
         // another namespace will not match the root on the way back in.
         XmlSerializer fileSerializer = new XmlSerializer(this.GetType(), "PelnoDor");
         System.IO.StringReader stringReader = new System.IO.StringReader( s);
         SdtWFSDTXPDLNodeGraphicsInfo obj;
         obj = (SdtWFSDTXPDLNodeGraphicsInfo)fileSerializer.Deserialize( stringReader);
         stringReader.Close();
         // Values are copied onto this instance rather than replacing it, so existing references
         // keep seeing the new data. Reading obj.gxTpr_Coordinate creates an empty Coordinate if
         // the XML had none, so after this method Coordinate is never null.
         SdtWFSDTXPDLNodeGraphicsInfo sdt = this;
         sdt.gxTpr_Width = obj.gxTpr_Width;
         sdt.gxTpr_Height = obj.gxTpr_Height;
         sdt.gxTpr_Coordinate = obj.gxTpr_Coordinate;
         sdt.gxTpr_Expanded = obj.gxTpr_Expanded;
         sdt.gxTpr_Expandedwidth = obj.gxTpr_Expandedwidth;
         sdt.gxTpr_Expandedheight = obj.gxTpr_Expandedheight;
      }

      /// <summary>
      /// Reads the child elements of the current element into the fields. It returns a positive
      /// value when reading succeeds. If an unknown child is found, it returns minus the count of
      /// loop passes made up to and including that failure.
      /// </summary>
      public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
      {
         short soapResult = 1 ;
         // Remembers the opening tag so the loop can tell when the matching end of this element is
         // reached.
         sTagName =  oReader.Name ;
         // A simple (empty) element has no children to read, so the method returns 1 and does not
         // move the reader.
         if ( oReader.IsSimple == 0 )
         {
            soapResult  = oReader.Read() ;
            nOutParmCount = 0 ;
            // The loop continues until the reader is back on a node named like the opening tag
            // that is not of type 1, or until a read fails.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( soapResult > 0 ) )
            {
               // The checks below are separate ifs, not else-ifs. One pass can consume several
               // siblings if they appear in this declared order, for example Width followed
               // directly by Height.
               readOk = 0 ;
               // Takes the element's value, then advances past it. readOk is set only if the
               // previous read had not failed.
               if ( StringUtil.StrCmp2(oReader.LocalName, "Width") )
               {
                  gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Width = oReader.Value ;
                  if ( soapResult > 0 )
                  {
                     readOk = 1 ;
                  }
                  soapResult  = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Height") )
               {
                  gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Height = oReader.Value ;
                  if ( soapResult > 0 )
                  {
                     readOk = 1 ;
                  }
                  soapResult  = oReader.Read() ;
               }
               // An existing Coordinate object is reused and filled in place. Otherwise one is
               // created with this instance's context.
               if ( StringUtil.StrCmp2(oReader.LocalName, "Coordinate") )
               {
                  if ( gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Coordinate == null )
                  {
                     gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Coordinate = new SdtWFSDTXPDLCoordinate(context);
                  }
                  // The child parser is called only when the element has content or attributes. An
                  // empty Coordinate element leaves a default object, and readOk then depends on
                  // the previous read result.
                  if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
                  {
                     soapResult = (short)(gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Coordinate.readxml(oReader, "Coordinate"));
                  }
                  if ( soapResult > 0 )
                  {
                     readOk = 1 ;
                  }
                  soapResult  = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Expanded") )
               {
                  gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Expanded = oReader.Value ;
                  if ( soapResult > 0 )
                  {
                     readOk = 1 ;
                  }
                  soapResult  = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "ExpandedWidth") )
               {
                  gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Expandedwidth = oReader.Value ;
                  if ( soapResult > 0 )
                  {
                     readOk = 1 ;
                  }
                  soapResult  = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "ExpandedHeight") )
               {
                  gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Expandedheight = oReader.Value ;
                  if ( soapResult > 0 )
                  {
                     readOk = 1 ;
                  }
                  soapResult  = oReader.Read() ;
               }
               // Counts passes through the loop, including the pass that fails.
               nOutParmCount = (short)(nOutParmCount+1) ;
               // No known element matched in this pass. The raw XML is appended to the context's
               // SOAP error text, and the loop stops because soapResult becomes zero or negative.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML() ;
                  // For example, an unrecognised element met on the third pass gives soapResult =
                  // -3.
                  soapResult = (short)(nOutParmCount*-1) ;
               }
            }
         }
         return soapResult ;
      }

      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
      {
         writexml(oWriter, sName, sNameSpace, true);
      }
      /// <summary>
      /// Writes the fields in a fixed order: Width, Height, Coordinate, Expanded, ExpandedWidth,
      /// ExpandedHeight. Strings are right-trimmed, and the Coordinate element is left out while
      /// the field is null. sIncludeState has no effect on the output.
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         string sXMLns ;
         // A blank element name or namespace falls back to the type's own name and to PelnoDor.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "WFSDTXPDLNodeGraphicsInfo";
         }
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "PelnoDor";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with the 10-character marker "[*:nosend]" suppresses the xmlns
         // attribute on this element.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            // Strips the marker so the later comparisons see the bare namespace. For example,
            // "[*:nosend]PelnoDor" has length 18, and its rightmost 8 characters are "PelnoDor".
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         oWriter.WriteElement("Width", StringUtil.RTrim( gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Width));
         // Each WriteAttribute after WriteElement re-declares PelnoDor, but only when the
         // enclosing element uses a different namespace.
         if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "PelnoDor");
         }
         oWriter.WriteElement("Height", StringUtil.RTrim( gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Height));
         if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "PelnoDor");
         }
         // The field is tested directly rather than through the getter, so a null Coordinate is
         // skipped and not created.
         if ( gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Coordinate != null )
         {
            string sNameSpace1 ;
            // When this element is already in PelnoDor, the child gets the nosend marker so it
            // does not repeat the declaration.
            if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") == 0 )
            {
               sNameSpace1 = "[*:nosend]PelnoDor";
            }
            else
            {
               sNameSpace1 = "PelnoDor";
            }
            gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Coordinate.writexml(oWriter, "Coordinate", sNameSpace1);
         }
         oWriter.WriteElement("Expanded", StringUtil.RTrim( gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Expanded));
         if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "PelnoDor");
         }
         oWriter.WriteElement("ExpandedWidth", StringUtil.RTrim( gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Expandedwidth));
         if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "PelnoDor");
         }
         oWriter.WriteElement("ExpandedHeight", StringUtil.RTrim( gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Expandedheight));
         if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "PelnoDor");
         }
         oWriter.WriteEndElement();
      }
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Emits the same members in the same order as writexml. Unlike writexml, the strings are not
      /// right-trimmed here, and includeState does not change the output.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Width", gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Width, false );

         AddObjectProperty("Height", gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Height, false );

         // A null Coordinate is left out. Going through the getter instead would add an empty
         // object.
         if (gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Coordinate != null)
         {
            AddObjectProperty("Coordinate", gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Coordinate, false );
         }
         AddObjectProperty("Expanded", gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Expanded, false );

         AddObjectProperty("ExpandedWidth", gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Expandedwidth, false );

         AddObjectProperty("ExpandedHeight", gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Expandedheight, false );
         return;
      }

      #region Properties

      [ SoapElement( ElementName = "Width" )]
      [ XmlElement( ElementName = "Width" )]
      public string gxTpr_Width
      {
         get { 
            return gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Width; 
         }
         set { 
            gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Width = value;
         }
      }

      [ SoapElement( ElementName = "Height" )]
      [ XmlElement( ElementName = "Height" )]
      public string gxTpr_Height
      {
         get { 
            return gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Height; 
         }
         set { 
            gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Height = value;
         }
      }

      /// <summary>
      /// The getter creates an empty Coordinate on first read. Reading this property is therefore
      /// enough to make writexml and ToJSON start emitting the element.
      /// </summary>
      [  SoapElement( ElementName = "Coordinate" )]
      [  XmlElement(ElementName = "Coordinate")]
      public SdtWFSDTXPDLCoordinate gxTpr_Coordinate
      {
         get { 
            if ( gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Coordinate == null )
            {
               gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Coordinate = new SdtWFSDTXPDLCoordinate(context);
            }
            return gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Coordinate; 
         }
         set { 
            gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Coordinate = value;
         }
      }
      /// <summary>
      /// After this call, writexml and ToJSON leave Coordinate out until something reads
      /// gxTpr_Coordinate or assigns it again.
      /// </summary>
      public void gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Coordinate_SetNull( )
      {
         gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Coordinate = null;
         return  ;
      }

      /// <summary>
      /// Checks the field without the getter, so the test never creates a Coordinate.
      /// </summary>
      public bool gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Coordinate_IsNull( )
      {
         if ( gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Coordinate == null )
         {
            return true ;
         }
         return false ;
      }

      [ SoapElement( ElementName = "Expanded" )]
      [ XmlElement( ElementName = "Expanded" )]
      public string gxTpr_Expanded
      {
         get { 
            return gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Expanded; 
         }
         set { 
            gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Expanded = value;
         }
      }

      [ SoapElement( ElementName = "ExpandedWidth" )]
      [ XmlElement( ElementName = "ExpandedWidth" )]
      public string gxTpr_Expandedwidth
      {
         get { 
            return gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Expandedwidth; 
         }
         set { 
            gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Expandedwidth = value;
         }
      }

      [ SoapElement( ElementName = "ExpandedHeight" )]
      [ XmlElement( ElementName = "ExpandedHeight" )]
      public string gxTpr_Expandedheight
      {
         get { 
            return gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Expandedheight; 
         }
         set { 
            gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Expandedheight = value;
         }
      }

      #endregion

      /// <summary>
      /// Resets the five strings and the readxml tag name to empty. It leaves Coordinate unchanged.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Width = "";


         gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Height = "";

         gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Expanded = "";

         gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Expandedwidth = "";

         gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Expandedheight = "";

         sTagName = "";
         return  ;
      }



      /// <summary>
      /// readOk and nOutParmCount hold the per-call loop state for readxml. They are kept as fields
      /// and reset at the start of each read.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount ;
      protected string gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Width ;

      protected string gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Height ;


      protected string gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Expanded ;

      protected string gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Expandedwidth ;

      protected string gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Expandedheight ;

      protected string sTagName;
      protected SdtWFSDTXPDLCoordinate gxTv_SdtWFSDTXPDLNodeGraphicsInfo_Coordinate=null ;
   }

   /// <summary>
   /// Exposes SdtWFSDTXPDLNodeGraphicsInfo as DataContract members that pass through to the wrapped
   /// object. String members are right-trimmed only when read.
   /// </summary>
   [DataContract(Name = @"WFSDTXPDLNodeGraphicsInfo", Namespace = "PelnoDor")]
   public class SdtWFSDTXPDLNodeGraphicsInfo_RESTInterface : GxGenericCollectionItem<SdtWFSDTXPDLNodeGraphicsInfo>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFSDTXPDLNodeGraphicsInfo_RESTInterface( ) : base()
      {	
      }

      public SdtWFSDTXPDLNodeGraphicsInfo_RESTInterface( SdtWFSDTXPDLNodeGraphicsInfo psdt ) : base(psdt)
      {	
      }

      [DataMember(Name="Width", Order=0)]
      public  string gxTpr_Width
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Width) ;
         }

         set {
            sdt.gxTpr_Width = (string)(value);
         }

      }

      [DataMember(Name="Height", Order=1)]
      public  string gxTpr_Height
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Height) ;
         }

         set {
            sdt.gxTpr_Height = (string)(value);
         }

      }

      /// <summary>
      /// Because the inner getter creates a Coordinate on demand, output through this wrapper
      /// always contains a Coordinate member. writexml and ToJSON, by contrast, skip it while the
      /// field is null.
      /// </summary>
      [DataMember(Name="Coordinate", Order=2)]
      public SdtWFSDTXPDLCoordinate_RESTInterface gxTpr_Coordinate
      {
         // A new wrapper is built on each read, around the same nested object.
         get {
            return new SdtWFSDTXPDLCoordinate_RESTInterface(sdt.gxTpr_Coordinate) ;
         }

         set {
            sdt.gxTpr_Coordinate = value.sdt;
         }

      }

      [DataMember(Name="Expanded", Order=3)]
      public  string gxTpr_Expanded
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Expanded) ;
         }

         set {
            sdt.gxTpr_Expanded = (string)(value);
         }

      }

      [DataMember(Name="ExpandedWidth", Order=4)]
      public  string gxTpr_Expandedwidth
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Expandedwidth) ;
         }

         set {
            sdt.gxTpr_Expandedwidth = (string)(value);
         }

      }

      [DataMember(Name="ExpandedHeight", Order=5)]
      public  string gxTpr_Expandedheight
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Expandedheight) ;
         }

         set {
            sdt.gxTpr_Expandedheight = (string)(value);
         }

      }

      /// <summary>
      /// This is a typed view of the base class's Sdt slot, which every member above reads and
      /// writes through.
      /// </summary>
      public SdtWFSDTXPDLNodeGraphicsInfo sdt
      {
         get {
            return (SdtWFSDTXPDLNodeGraphicsInfo)Sdt;
         }

         set {
            Sdt = value;
         }
      }
      /// <summary>
      /// Runs before the DataMember setters during deserialization, so that they find a wrapped
      /// instance to fill.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFSDTXPDLNodeGraphicsInfo() ;
         }
      }
   }
}
