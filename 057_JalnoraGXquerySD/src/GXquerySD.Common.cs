/*
 * Defines two serializable data structures for query viewer output settings, each with a REST
 * wrapper. The first holds paging options for pivot and table output. The second holds chart type,
 * a show-values flag, x-axis labels and a series count. Each structure moves between XML and its
 * fields in two ways: ToXml and FromXml go through XmlSerializer and the attributes on the gxTpr
 * properties, while readxml and writexml walk the elements by hand through the GeneXus reader and
 * writer. ToJSON adds each field to the base class's JSON property set. Each REST wrapper exposes
 * the same fields as DataContract members and forwards every get and set to the structure held by
 * its generic collection item base.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.Db;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// DataStructure SdtQueryViewerOutputFormat_PivotAndTableOutputFormat
   /// </summary>
   [XmlRoot(ElementName="QueryViewerOutputFormat.PivotAndTableOutputFormat")]
   [XmlType(TypeName="QueryViewerOutputFormat.PivotAndTableOutputFormat" , Namespace="GXquerySD" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtQueryViewerOutputFormat_PivotAndTableOutputFormat : GxUserType
   {
      /// <summary>
      /// Parameterless constructor for serializers; it records the calling assembly and resets
      /// fields through initialize, but leaves context unset.
      /// </summary>
      public SdtQueryViewerOutputFormat_PivotAndTableOutputFormat( )
      {
         /* Constructor for serialization */
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// Stores the context, which readxml needs because it appends error text to
      /// context.sSOAPErrMsg.
      /// </summary>
      public SdtQueryViewerOutputFormat_PivotAndTableOutputFormat( IGxContext context )
      {
         this.context = context;
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      #region Json
      /// <summary>
      /// Static, so one table is shared by every instance of this type; JsonMap creates it on its
      /// first call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Returns the mapped JSON name for value, or null when the table has no entry for that key.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      #endregion

      /// <summary>
      /// Serializes through XmlSerializer into a memory stream and reads the stream back as text.
      /// The given namespace is both the serializer's default and the empty-prefix namespace, so
      /// elements come out unprefixed; includeHeader false drops the XML declaration.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string serialized;
         XmlSerializer serializer;
         XmlWriterSettings settings;
         MemoryStream stream;
         XmlWriter writer;
         XmlSerializerNamespaces ns;
         StreamReader tmpReader;

         serializer = new XmlSerializer(GetType(), sNameSpace);
         stream = new MemoryStream();
         settings = new XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         writer = XmlWriter.Create(stream, settings);
         ns = new XmlSerializerNamespaces();
         ns.Add(String.Empty, sNameSpace);
         serializer.Serialize(writer, this, ns);
         // Rewinds so the reader starts at the first byte written instead of the end of the
         // stream.
         stream.Seek(0, SeekOrigin.Begin);
         tmpReader = new StreamReader(stream);
         serialized = tmpReader.ReadToEnd();
         stream.Close();
         return serialized;
      }

      /// <summary>
      /// Replaces Paging and PageSize with values parsed from s; blank or whitespace-only input
      /// returns at once and keeps the current values.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if (s.Trim().Length == 0)
            return;
         SdtQueryViewerOutputFormat_PivotAndTableOutputFormat deserialized;
         XmlSerializer serializer;
         StringReader sr;
         // Reads with the fixed namespace GXquerySD, whatever namespace ToXml was given.
         serializer = new XmlSerializer(GetType(), "GXquerySD");
         sr = new StringReader(s);
         deserialized = (SdtQueryViewerOutputFormat_PivotAndTableOutputFormat) serializer.Deserialize(sr);
         sr.Close();
         SdtQueryViewerOutputFormat_PivotAndTableOutputFormat sdt;
      // Copies the parsed fields onto this instance instead of replacing it, so references held
      // elsewhere see the new values.
      sdt = this;
      sdt.gxTpr_Paging = deserialized.gxTpr_Paging;
      sdt.gxTpr_Pagesize = deserialized.gxTpr_Pagesize;
      }

      /// <summary>
      /// Hand-walks the element's children. Returns 1 when the element is simple or every child was
      /// recognized, and a negative number when a pass matched no known child.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,  String sName )
      {
         short GXSoapError = 1;
         // Saved so the loop can tell when it has reached the closing tag of this same element.
         sTagName = oReader.Name ;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0 ;
            // Keeps looping until it reaches a node named like the opening tag whose NodeType is
            // not 1, or until GXSoapError drops to zero or below.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               // Reset on each pass; it stays 0 only if neither known child matched in this pass.
               readOk = (short)(0) ;
               // The two checks run one after the other in one pass, so once Paging is read and
               // the reader advances, PageSize can be consumed in the same pass.
               if ( StringUtil.StrCmp2( oReader.LocalName, "Paging") )
               {
                  // Only the exact text "true" or "1" gives true; "True", "yes" or an empty value
                  // give false.
                  gxTv_SdtQueryViewerOutputFormat_PivotAndTableOutputFormat_Paging = (bool)(Convert.ToBoolean(StringUtil.StrCmp(oReader.Value, "true")==0||StringUtil.StrCmp(oReader.Value, "1")==0));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "PageSize") )
               {
                  // NumberUtil.Val parses with "." as the decimal separator, and the result is
                  // cast to short.
                  gxTv_SdtQueryViewerOutputFormat_PivotAndTableOutputFormat_Pagesize = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read();
               }
               // Counts passes; the count becomes the magnitude of the error code.
               nOutParmCount = (short)(nOutParmCount+1) ;
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = (String)(context.sSOAPErrMsg+"Error reading "+sTagName+StringUtil.NewLine()) ;
                  // For example, an unknown child on the second pass gives nOutParmCount 2 and a
                  // return of -2; the negative value also ends the loop.
                  GXSoapError = (short)(nOutParmCount*-1) ;
               }
            }
         }
         return GXSoapError ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  String sName ,  String sNameSpace )
      {
         writexml( oWriter,  sName,  sNameSpace,  true);
      }

      /// <summary>
      /// Writes one element containing Paging and then PageSize, always in that order.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  String sName ,  String sNameSpace ,  bool sIncludeState )
      {
         // A blank name or namespace falls back to the type's own XML name and GXquerySD.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "QueryViewerOutputFormat.PivotAndTableOutputFormat" ;
         }
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXquerySD" ;
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with "[*:nosend]" writes no xmlns on the root and drops those 10
         // characters. For example, "[*:nosend]GXquerySD" becomes "GXquerySD", so the child checks
         // below match the default and add nothing.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         oWriter.WriteElement("Paging", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtQueryViewerOutputFormat_PivotAndTableOutputFormat_Paging)));
         // Whenever the effective namespace is not GXquerySD, an xmlns="GXquerySD" attribute is
         // written after each child element.
         if ( StringUtil.StrCmp(sNameSpace, "GXquerySD") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXquerySD");
         }
         // Str with length 4 and 0 decimals pads on the left, and Trim strips the padding, so 25
         // becomes "  25" and then "25".
         oWriter.WriteElement("PageSize", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtQueryViewerOutputFormat_PivotAndTableOutputFormat_Pagesize), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXquerySD") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXquerySD");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Adds both fields under the same names used as XML elements.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Paging", gxTv_SdtQueryViewerOutputFormat_PivotAndTableOutputFormat_Paging, false);
         AddObjectProperty("PageSize", gxTv_SdtQueryViewerOutputFormat_PivotAndTableOutputFormat_Pagesize, false);
         return;
      }

      [SoapElement(ElementName="Paging" )]
      [XmlElement(ElementName="Paging"   )]
      public bool gxTpr_Paging
      {
         get {
            return gxTv_SdtQueryViewerOutputFormat_PivotAndTableOutputFormat_Paging ;
         }

         set {
            gxTv_SdtQueryViewerOutputFormat_PivotAndTableOutputFormat_Paging = value;
         }
      }

      /// <summary>
      /// Resets to false; the matching IsNull always returns false, so the flag is never reported
      /// as null.
      /// </summary>
      public void gxTv_SdtQueryViewerOutputFormat_PivotAndTableOutputFormat_Paging_SetNull( )
      {
         gxTv_SdtQueryViewerOutputFormat_PivotAndTableOutputFormat_Paging = false;
         return  ;
      }

      public bool gxTv_SdtQueryViewerOutputFormat_PivotAndTableOutputFormat_Paging_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="PageSize" )]
      [XmlElement(ElementName="PageSize"   )]
      public short gxTpr_Pagesize
      {
         get {
            return gxTv_SdtQueryViewerOutputFormat_PivotAndTableOutputFormat_Pagesize ;
         }

         set {
            gxTv_SdtQueryViewerOutputFormat_PivotAndTableOutputFormat_Pagesize = value;
         }
      }

      /// <summary>
      /// Resets to 0; the matching IsNull always returns false.
      /// </summary>
      public void gxTv_SdtQueryViewerOutputFormat_PivotAndTableOutputFormat_Pagesize_SetNull( )
      {
         gxTv_SdtQueryViewerOutputFormat_PivotAndTableOutputFormat_Pagesize = 0;
         return  ;
      }

      public bool gxTv_SdtQueryViewerOutputFormat_PivotAndTableOutputFormat_Pagesize_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Called by both constructors; sTagName stays empty until readxml sets it.
      /// </summary>
      public void initialize( )
      {
         sTagName = "" ;
         return  ;
      }

      /// <summary>
      /// readOk, nOutParmCount and sTagName are working state of readxml, overwritten on each call.
      /// </summary>
      protected short readOk ;
      protected short nOutParmCount ;
      protected string sTagName ;
      protected short gxTv_SdtQueryViewerOutputFormat_PivotAndTableOutputFormat_Pagesize ;
      protected bool gxTv_SdtQueryViewerOutputFormat_PivotAndTableOutputFormat_Paging ;
      /// <summary>
      /// The assembly that invoked the constructor, captured at construction time.
      /// </summary>
      protected Assembly constructorCallingAssembly ;
   }

   /// <summary>
   /// REST form of the pivot and table settings, using the same contract name and namespace as the
   /// XML form; its data lives in the base item's Sdt.
   /// </summary>
   [DataContract(Name = @"QueryViewerOutputFormat.PivotAndTableOutputFormat", Namespace = "GXquerySD")]
   public class SdtQueryViewerOutputFormat_PivotAndTableOutputFormat_RESTInterface : GxGenericCollectionItem<SdtQueryViewerOutputFormat_PivotAndTableOutputFormat>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtQueryViewerOutputFormat_PivotAndTableOutputFormat_RESTInterface( ) : base()
      {	
      }

      /// <summary>
      /// Wraps an existing instance, so changes made through the wrapper land on that instance.
      /// </summary>
      public SdtQueryViewerOutputFormat_PivotAndTableOutputFormat_RESTInterface( SdtQueryViewerOutputFormat_PivotAndTableOutputFormat psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      /// <summary>
      /// Order fixes Paging before PageSize in the DataContract output.
      /// </summary>
      [DataMember(Name="Paging", Order=0)]
      public bool gxTpr_Paging
      {
         get { 
            return sdt.gxTpr_Paging;
         }

         set { 
            sdt.gxTpr_Paging = (bool)(value);
         }
      }

      /// <summary>
      /// Nullable so a JSON null is accepted; a null value is stored as 0, and the getter never
      /// returns null.
      /// </summary>
      [DataMember(Name="PageSize", Order=1)]
      public Nullable<short> gxTpr_Pagesize
      {
         get { 
            return sdt.gxTpr_Pagesize;
         }

         set { 
            sdt.gxTpr_Pagesize = (short)(value.GetValueOrDefault());
         }
      }

      #endregion

      /// <summary>
      /// Typed view of the base Sdt; the cast expects the wrapped item to be this structure.
      /// </summary>
      public SdtQueryViewerOutputFormat_PivotAndTableOutputFormat sdt
      {
         get { 
            return (SdtQueryViewerOutputFormat_PivotAndTableOutputFormat)Sdt;
         }

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so sdt would be null when the
      /// property setters run; this creates an empty one, without a context, before any member is
      /// assigned.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtQueryViewerOutputFormat_PivotAndTableOutputFormat() ;
         }
      }

   }

   [XmlRoot(ElementName="QueryViewerOutputFormat.ChartOutputFormat")]
   [XmlType(TypeName="QueryViewerOutputFormat.ChartOutputFormat" , Namespace="GXquerySD" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtQueryViewerOutputFormat_ChartOutputFormat : GxUserType
   {
      /// <summary>
      /// Parameterless constructor for serializers; initialize sets both strings to empty so they
      /// start non-null.
      /// </summary>
      public SdtQueryViewerOutputFormat_ChartOutputFormat( )
      {
         /* Constructor for serialization */
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// Stores the context that readxml uses for its error text.
      /// </summary>
      public SdtQueryViewerOutputFormat_ChartOutputFormat( IGxContext context )
      {
         this.context = context;
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      #region Json
      /// <summary>
      /// One table shared by every chart instance, created on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      #endregion

      /// <summary>
      /// Same XmlSerializer round trip as the pivot structure: the namespace passed in becomes the
      /// unprefixed default, and includeHeader controls the declaration.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string serialized;
         XmlSerializer serializer;
         XmlWriterSettings settings;
         MemoryStream stream;
         XmlWriter writer;
         XmlSerializerNamespaces ns;
         StreamReader tmpReader;

         serializer = new XmlSerializer(GetType(), sNameSpace);
         stream = new MemoryStream();
         settings = new XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         writer = XmlWriter.Create(stream, settings);
         ns = new XmlSerializerNamespaces();
         ns.Add(String.Empty, sNameSpace);
         serializer.Serialize(writer, this, ns);
         stream.Seek(0, SeekOrigin.Begin);
         tmpReader = new StreamReader(stream);
         serialized = tmpReader.ReadToEnd();
         stream.Close();
         return serialized;
      }

      /// <summary>
      /// Blank input leaves all four chart fields unchanged; otherwise all four are overwritten
      /// from the parsed copy.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if (s.Trim().Length == 0)
            return;
         SdtQueryViewerOutputFormat_ChartOutputFormat deserialized;
         XmlSerializer serializer;
         StringReader sr;
         serializer = new XmlSerializer(GetType(), "GXquerySD");
         sr = new StringReader(s);
         deserialized = (SdtQueryViewerOutputFormat_ChartOutputFormat) serializer.Deserialize(sr);
         sr.Close();
         SdtQueryViewerOutputFormat_ChartOutputFormat sdt;
      // Assigns through the properties onto this object, so the caller's reference keeps the new
      // values.
      sdt = this;
      sdt.gxTpr_Charttype = deserialized.gxTpr_Charttype;
      sdt.gxTpr_Showvalues = deserialized.gxTpr_Showvalues;
      sdt.gxTpr_Xaxislabels = deserialized.gxTpr_Xaxislabels;
      sdt.gxTpr_Seriescount = deserialized.gxTpr_Seriescount;
      }

      /// <summary>
      /// Same walk as the pivot reader, recognizing ChartType, ShowValues, XAxisLabels and
      /// SeriesCount; up to four children can be consumed in one pass when they appear in that
      /// order.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,  String sName )
      {
         short GXSoapError = 1;
         sTagName = oReader.Name ;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0 ;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = (short)(0) ;
               if ( StringUtil.StrCmp2( oReader.LocalName, "ChartType") )
               {
                  // The string is taken exactly as read, with no trimming.
                  gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Charttype = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "ShowValues") )
               {
                  // Only "true" or "1" turn ShowValues on.
                  gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Showvalues = (bool)(Convert.ToBoolean(StringUtil.StrCmp(oReader.Value, "true")==0||StringUtil.StrCmp(oReader.Value, "1")==0));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "XAxisLabels") )
               {
                  gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Xaxislabels = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "SeriesCount") )
               {
                  // Parsed with "." as the decimal separator and cast to short.
                  gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Seriescount = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1) ;
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = (String)(context.sSOAPErrMsg+"Error reading "+sTagName+StringUtil.NewLine()) ;
                  // The first pass that matches none of the four names sets the negative pass
                  // count and stops the loop.
                  GXSoapError = (short)(nOutParmCount*-1) ;
               }
            }
         }
         return GXSoapError ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  String sName ,  String sNameSpace )
      {
         writexml( oWriter,  sName,  sNameSpace,  true);
      }

      /// <summary>
      /// Writes ChartType, ShowValues, XAxisLabels and SeriesCount in that order, with the same
      /// "[*:nosend]" and per-child xmlns handling as the pivot writer.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  String sName ,  String sNameSpace ,  bool sIncludeState )
      {
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "QueryViewerOutputFormat.ChartOutputFormat" ;
         }
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXquerySD" ;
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
         // Trailing spaces are trimmed on output, though the field itself keeps them.
         oWriter.WriteElement("ChartType", StringUtil.RTrim( gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Charttype));
         if ( StringUtil.StrCmp(sNameSpace, "GXquerySD") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXquerySD");
         }
         oWriter.WriteElement("ShowValues", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Showvalues)));
         if ( StringUtil.StrCmp(sNameSpace, "GXquerySD") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXquerySD");
         }
         oWriter.WriteElement("XAxisLabels", StringUtil.RTrim( gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Xaxislabels));
         if ( StringUtil.StrCmp(sNameSpace, "GXquerySD") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXquerySD");
         }
         // Formatted to width 4 with no decimals and then trimmed, so 3 is written as "3".
         oWriter.WriteElement("SeriesCount", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Seriescount), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXquerySD") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXquerySD");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Adds the four chart fields under their XML element names.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("ChartType", gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Charttype, false);
         AddObjectProperty("ShowValues", gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Showvalues, false);
         AddObjectProperty("XAxisLabels", gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Xaxislabels, false);
         AddObjectProperty("SeriesCount", gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Seriescount, false);
         return;
      }

      [SoapElement(ElementName="ChartType" )]
      [XmlElement(ElementName="ChartType"   )]
      public string gxTpr_Charttype
      {
         get {
            return gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Charttype ;
         }

         set {
            gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Charttype = value;
         }
      }

      /// <summary>
      /// Resets to an empty string; IsNull always returns false, so an empty chart type counts as a
      /// value.
      /// </summary>
      public void gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Charttype_SetNull( )
      {
         gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Charttype = "";
         return  ;
      }

      public bool gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Charttype_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="ShowValues" )]
      [XmlElement(ElementName="ShowValues"   )]
      public bool gxTpr_Showvalues
      {
         get {
            return gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Showvalues ;
         }

         set {
            gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Showvalues = value;
         }
      }

      public void gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Showvalues_SetNull( )
      {
         gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Showvalues = false;
         return  ;
      }

      public bool gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Showvalues_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="XAxisLabels" )]
      [XmlElement(ElementName="XAxisLabels"   )]
      public string gxTpr_Xaxislabels
      {
         get {
            return gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Xaxislabels ;
         }

         set {
            gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Xaxislabels = value;
         }
      }

      public void gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Xaxislabels_SetNull( )
      {
         gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Xaxislabels = "";
         return  ;
      }

      public bool gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Xaxislabels_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="SeriesCount" )]
      [XmlElement(ElementName="SeriesCount"   )]
      public short gxTpr_Seriescount
      {
         get {
            return gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Seriescount ;
         }

         set {
            gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Seriescount = value;
         }
      }

      public void gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Seriescount_SetNull( )
      {
         gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Seriescount = 0;
         return  ;
      }

      public bool gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Seriescount_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Empty strings rather than null mean writexml, ToJSON and the REST getters see a value even
      /// before any assignment.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Charttype = "" ;
         gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Xaxislabels = "" ;
         sTagName = "" ;
         return  ;
      }

      /// <summary>
      /// Working state of readxml, overwritten on each call.
      /// </summary>
      protected short readOk ;
      protected short nOutParmCount ;
      protected string sTagName ;
      protected short gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Seriescount ;
      protected string gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Charttype ;
      protected string gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Xaxislabels ;
      protected bool gxTv_SdtQueryViewerOutputFormat_ChartOutputFormat_Showvalues ;
      protected Assembly constructorCallingAssembly ;
   }

   /// <summary>
   /// REST form of the chart settings, forwarding every member to the wrapped chart structure.
   /// </summary>
   [DataContract(Name = @"QueryViewerOutputFormat.ChartOutputFormat", Namespace = "GXquerySD")]
   public class SdtQueryViewerOutputFormat_ChartOutputFormat_RESTInterface : GxGenericCollectionItem<SdtQueryViewerOutputFormat_ChartOutputFormat>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtQueryViewerOutputFormat_ChartOutputFormat_RESTInterface( ) : base()
      {	
      }

      public SdtQueryViewerOutputFormat_ChartOutputFormat_RESTInterface( SdtQueryViewerOutputFormat_ChartOutputFormat psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      /// <summary>
      /// The getter trims trailing spaces; the setter stores the value unchanged.
      /// </summary>
      [DataMember(Name="ChartType", Order=0)]
      public string gxTpr_Charttype
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Charttype);
         }

         set { 
            sdt.gxTpr_Charttype = (string)(value);
         }
      }

      [DataMember(Name="ShowValues", Order=1)]
      public bool gxTpr_Showvalues
      {
         get { 
            return sdt.gxTpr_Showvalues;
         }

         set { 
            sdt.gxTpr_Showvalues = (bool)(value);
         }
      }

      [DataMember(Name="XAxisLabels", Order=2)]
      public string gxTpr_Xaxislabels
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Xaxislabels);
         }

         set { 
            sdt.gxTpr_Xaxislabels = (string)(value);
         }
      }

      /// <summary>
      /// A null SeriesCount from JSON is stored as 0.
      /// </summary>
      [DataMember(Name="SeriesCount", Order=3)]
      public Nullable<short> gxTpr_Seriescount
      {
         get { 
            return sdt.gxTpr_Seriescount;
         }

         set { 
            sdt.gxTpr_Seriescount = (short)(value.GetValueOrDefault());
         }
      }

      #endregion

      /// <summary>
      /// Typed view of the base Sdt, cast to the chart structure.
      /// </summary>
      public SdtQueryViewerOutputFormat_ChartOutputFormat sdt
      {
         get { 
            return (SdtQueryViewerOutputFormat_ChartOutputFormat)Sdt;
         }

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Creates an empty chart structure before DataContract deserialization assigns members,
      /// because no constructor runs in that path.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtQueryViewerOutputFormat_ChartOutputFormat() ;
         }
      }

   }

}
