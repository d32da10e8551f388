using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// DataStructure SdtQueryViewerOutputFormat: the output a query viewer ran, its Type
   /// (gxquery_outputtype: Table, PivotTable or Chart) with the settings of the pivot and table
   /// outputs and of the chart output, the two levels that GXquerySD.Common.cs holds.
   /// </summary>
   [XmlRoot(ElementName="QueryViewerOutputFormat")]
   [XmlType(TypeName="QueryViewerOutputFormat" , Namespace="GXquerySD" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtQueryViewerOutputFormat : GxUserType
   {
      public SdtQueryViewerOutputFormat( )
      {
         /* Constructor for serialization */
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      public SdtQueryViewerOutputFormat( IGxContext context )
      {
         this.context = context;
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      #region Json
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

      public override void FromXml(string s, string name)
      {
         if (s.Trim().Length == 0)
            return;
         SdtQueryViewerOutputFormat deserialized;
         XmlSerializer serializer;
         StringReader sr;
         serializer = new XmlSerializer(GetType(), "GXquerySD");
         sr = new StringReader(s);
         deserialized = (SdtQueryViewerOutputFormat) serializer.Deserialize(sr);
         sr.Close();
         this.gxTpr_Type = deserialized.gxTpr_Type;
         this.gxTpr_Pivotandtableoutputformat = deserialized.gxTpr_Pivotandtableoutputformat;
         this.gxTpr_Chartoutputformat = deserialized.gxTpr_Chartoutputformat;
      }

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
               if ( StringUtil.StrCmp2( oReader.LocalName, "Type") )
               {
                  gxTv_SdtQueryViewerOutputFormat_Type = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "PivotAndTableOutputFormat") )
               {
                  if ( gxTv_SdtQueryViewerOutputFormat_Pivotandtableoutputformat == null )
                  {
                     gxTv_SdtQueryViewerOutputFormat_Pivotandtableoutputformat = new SdtQueryViewerOutputFormat_PivotAndTableOutputFormat(context);
                  }
                  GXSoapError = gxTv_SdtQueryViewerOutputFormat_Pivotandtableoutputformat.readxml(oReader, "PivotAndTableOutputFormat");
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "ChartOutputFormat") )
               {
                  if ( gxTv_SdtQueryViewerOutputFormat_Chartoutputformat == null )
                  {
                     gxTv_SdtQueryViewerOutputFormat_Chartoutputformat = new SdtQueryViewerOutputFormat_ChartOutputFormat(context);
                  }
                  GXSoapError = gxTv_SdtQueryViewerOutputFormat_Chartoutputformat.readxml(oReader, "ChartOutputFormat");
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

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  String sName ,  String sNameSpace ,  bool sIncludeState )
      {
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "QueryViewerOutputFormat" ;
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
         oWriter.WriteElement("Type", StringUtil.RTrim( gxTv_SdtQueryViewerOutputFormat_Type));
         if ( StringUtil.StrCmp(sNameSpace, "GXquerySD") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXquerySD");
         }
         string sNameSpace1 = ( StringUtil.StrCmp(sNameSpace, "GXquerySD") == 0 ) ? "[*:nosend]GXquerySD" : "GXquerySD";
         if ( gxTv_SdtQueryViewerOutputFormat_Pivotandtableoutputformat != null )
         {
            gxTv_SdtQueryViewerOutputFormat_Pivotandtableoutputformat.writexml(oWriter, "PivotAndTableOutputFormat", sNameSpace1);
         }
         if ( gxTv_SdtQueryViewerOutputFormat_Chartoutputformat != null )
         {
            gxTv_SdtQueryViewerOutputFormat_Chartoutputformat.writexml(oWriter, "ChartOutputFormat", sNameSpace1);
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Type", gxTv_SdtQueryViewerOutputFormat_Type, false);
         if ( gxTv_SdtQueryViewerOutputFormat_Pivotandtableoutputformat != null )
         {
            AddObjectProperty("PivotAndTableOutputFormat", gxTv_SdtQueryViewerOutputFormat_Pivotandtableoutputformat, false);
         }
         if ( gxTv_SdtQueryViewerOutputFormat_Chartoutputformat != null )
         {
            AddObjectProperty("ChartOutputFormat", gxTv_SdtQueryViewerOutputFormat_Chartoutputformat, false);
         }
         return;
      }

      [SoapElement(ElementName="Type" )]
      [XmlElement(ElementName="Type"   )]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtQueryViewerOutputFormat_Type ;
         }

         set {
            gxTv_SdtQueryViewerOutputFormat_Type = value;
         }
      }

      [SoapElement(ElementName="PivotAndTableOutputFormat" )]
      [XmlElement(ElementName="PivotAndTableOutputFormat"   )]
      public SdtQueryViewerOutputFormat_PivotAndTableOutputFormat gxTpr_Pivotandtableoutputformat
      {
         get {
            if ( gxTv_SdtQueryViewerOutputFormat_Pivotandtableoutputformat == null )
            {
               gxTv_SdtQueryViewerOutputFormat_Pivotandtableoutputformat = new SdtQueryViewerOutputFormat_PivotAndTableOutputFormat(context);
            }
            return gxTv_SdtQueryViewerOutputFormat_Pivotandtableoutputformat ;
         }

         set {
            gxTv_SdtQueryViewerOutputFormat_Pivotandtableoutputformat = value;
         }
      }

      [SoapElement(ElementName="ChartOutputFormat" )]
      [XmlElement(ElementName="ChartOutputFormat"   )]
      public SdtQueryViewerOutputFormat_ChartOutputFormat gxTpr_Chartoutputformat
      {
         get {
            if ( gxTv_SdtQueryViewerOutputFormat_Chartoutputformat == null )
            {
               gxTv_SdtQueryViewerOutputFormat_Chartoutputformat = new SdtQueryViewerOutputFormat_ChartOutputFormat(context);
            }
            return gxTv_SdtQueryViewerOutputFormat_Chartoutputformat ;
         }

         set {
            gxTv_SdtQueryViewerOutputFormat_Chartoutputformat = value;
         }
      }

      public void initialize( )
      {
         gxTv_SdtQueryViewerOutputFormat_Type = "" ;
         sTagName = "" ;
         return  ;
      }

      protected short readOk ;
      protected short nOutParmCount ;
      protected string sTagName ;
      protected string gxTv_SdtQueryViewerOutputFormat_Type ;
      protected SdtQueryViewerOutputFormat_PivotAndTableOutputFormat gxTv_SdtQueryViewerOutputFormat_Pivotandtableoutputformat = null ;
      protected SdtQueryViewerOutputFormat_ChartOutputFormat gxTv_SdtQueryViewerOutputFormat_Chartoutputformat = null ;
      protected Assembly constructorCallingAssembly ;
   }

   [DataContract(Name = @"QueryViewerOutputFormat", Namespace = "GXquerySD")]
   public class SdtQueryViewerOutputFormat_RESTInterface : GxGenericCollectionItem<SdtQueryViewerOutputFormat>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtQueryViewerOutputFormat_RESTInterface( ) : base()
      {
      }

      public SdtQueryViewerOutputFormat_RESTInterface( SdtQueryViewerOutputFormat psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember(Name="Type", Order=0)]
      public string gxTpr_Type
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Type);
         }

         set {
            sdt.gxTpr_Type = (string)(value);
         }
      }

      [DataMember(Name="PivotAndTableOutputFormat", Order=1)]
      public SdtQueryViewerOutputFormat_PivotAndTableOutputFormat_RESTInterface gxTpr_Pivotandtableoutputformat
      {
         get {
            return new SdtQueryViewerOutputFormat_PivotAndTableOutputFormat_RESTInterface(sdt.gxTpr_Pivotandtableoutputformat);
         }

         set {
            sdt.gxTpr_Pivotandtableoutputformat = value.sdt;
         }
      }

      [DataMember(Name="ChartOutputFormat", Order=2)]
      public SdtQueryViewerOutputFormat_ChartOutputFormat_RESTInterface gxTpr_Chartoutputformat
      {
         get {
            return new SdtQueryViewerOutputFormat_ChartOutputFormat_RESTInterface(sdt.gxTpr_Chartoutputformat);
         }

         set {
            sdt.gxTpr_Chartoutputformat = value.sdt;
         }
      }
      #endregion

      public SdtQueryViewerOutputFormat sdt
      {
         get {
            return (SdtQueryViewerOutputFormat)Sdt;
         }
         set {
            Sdt = value;
         }
      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtQueryViewerOutputFormat();
         }
      }
   }
}
