/*
 * Holds six values, a long Application, the strings Language and Query, and the shorts MaxResults,
 * StartFrom and ReturnBody, and converts them to and from XML, JSON and a REST data contract.
 * SdtCASearchConParmsSDT keeps them in protected fields behind gxTpr_ properties. readxml and
 * writexml stream the values through the GeneXus XML reader and writer, formatting numbers at
 * fixed widths, while ToXml and FromXml use System.Xml.Serialization with the property attributes.
 * SdtCASearchConParmsSDT_RESTInterface wraps one instance, exposing Application as a string and
 * turning null shorts into 0. With no nested objects, every field is always written to XML and
 * JSON.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   [XmlRoot(ElementName="CASearchConParmsSDT")]
   [XmlType(TypeName="CASearchConParmsSDT" , Namespace="GXflow" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtCASearchConParmsSDT : GxUserType
   {
      /// <summary>
      /// Shared by all instances; it is created empty on first use and no code in this class adds
      /// entries, so JsonMap returns null for any name.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Only the two strings get empty defaults here; numeric fields start at 0, and context and
      /// sTagName stay null.
      /// </summary>
      public SdtCASearchConParmsSDT( )
      {
         /* Constructor for serialization */
         gxTv_SdtCASearchConParmsSDT_Language = "";
         gxTv_SdtCASearchConParmsSDT_Query = "";
      }

      /// <summary>
      /// The context is kept for collecting read errors in readxml.
      /// </summary>
      public SdtCASearchConParmsSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable getMapper( )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return mapper ;
      }

      public override string JsonMap(string value) {
         return (string)getMapper()[value];
      }

      #endregion

      /// <summary>
      /// Serializes with sNameSpace as the default namespace under an empty prefix; the XML
      /// declaration is written only when includeHeader is true, and the stream is rewound before
      /// being read back into the returned string.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXml;
         System.Xml.Serialization.XmlSerializer oXmlTransformSerializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream oStream = new System.IO.MemoryStream();
         System.Xml.XmlWriter oWriter = System.Xml.XmlWriter.Create(oStream, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
         System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         ns.Add(string.Empty, sNameSpace);
         oXmlTransformSerializer.Serialize(oWriter, this, ns);
         oStream.Seek(0,System.IO.SeekOrigin.Begin);
         System.IO.StreamReader oStreamReader = new System.IO.StreamReader(oStream);
         sXml = oStreamReader.ReadToEnd();
         oStream.Close();
         return sXml ;
      }
      /// <summary>
      /// Blank or whitespace-only input returns at once and leaves all six values unchanged.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if ( s.Trim().Length == 0 ) return ;
         // Deserializes in the GXflow namespace into a separate instance and then copies each
         // property onto this one, so this object keeps its own context.
         System.Xml.Serialization.XmlSerializer oXmlTransformSerializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow");
         System.IO.StringReader oStringReader = new System.IO.StringReader(s);
         SdtCASearchConParmsSDT sdtaux = (SdtCASearchConParmsSDT)(oXmlTransformSerializer.Deserialize(oStringReader)) ;
         oStringReader.Close();
         SdtCASearchConParmsSDT sdt = this ;
         sdt.gxTpr_Application = sdtaux.gxTpr_Application;
         sdt.gxTpr_Language = sdtaux.gxTpr_Language;
         sdt.gxTpr_Query = sdtaux.gxTpr_Query;
         sdt.gxTpr_Maxresults = sdtaux.gxTpr_Maxresults;
         sdt.gxTpr_Startfrom = sdtaux.gxTpr_Startfrom;
         sdt.gxTpr_Returnbody = sdtaux.gxTpr_Returnbody;
      }

      /// <summary>
      /// Reads the element under the reader and loops over its children until it reaches a node
      /// named like the opening tag whose NodeType is not 1, or until a read returns a non-positive
      /// code. When IsSimple is nonzero, nothing is read and 1 is returned with the fields
      /// untouched. An unknown child yields minus the pass count, e.g. -1 when the first child is
      /// not one of the six names.
      /// </summary>
      public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         if (oReader.IsSimple == 0)
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0 ;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               // The six checks are separate ifs, so children arriving in Application, Language,
               // Query, MaxResults, StartFrom, ReturnBody order can all be consumed in a single
               // pass; children out of that order take further passes.
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "Application") )
               {
                  // Parsed with '.' as decimal separator and cast to long; the three short fields
                  // below are parsed the same way and cast to short.
                  gxTv_SdtCASearchConParmsSDT_Application = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Language") )
               {
                  // String values are taken as read, without trimming.
                  gxTv_SdtCASearchConParmsSDT_Language = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Query") )
               {
                  gxTv_SdtCASearchConParmsSDT_Query = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "MaxResults") )
               {
                  gxTv_SdtCASearchConParmsSDT_Maxresults = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "StartFrom") )
               {
                  gxTv_SdtCASearchConParmsSDT_Startfrom = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "ReturnBody") )
               {
                  gxTv_SdtCASearchConParmsSDT_Returnbody = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Counts loop passes, not children, and sets the size of the negative error code.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  // Appends, rather than replaces, the error text in the context together with the
                  // raw XML at the reader's position; the negative code then ends the loop.
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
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
      /// An empty name or namespace falls back to CASearchConParmsSDT and GXflow. A namespace
      /// starting with the 10-character marker [*:nosend] writes no xmlns attribute and is
      /// stripped, so "[*:nosend]GXflow" continues as "GXflow".
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
         {
            sName = "CASearchConParmsSDT";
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
         // Str formats at width 10 with no decimals and Trim removes any padding, so 42 is written
         // as "42".
         oWriter.WriteElement("Application", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCASearchConParmsSDT_Application), 10, 0)));
         // When the enclosing namespace is not GXflow, an xmlns attribute for GXflow is written
         // after each child element.
         if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Trailing spaces of Language and Query are dropped on output.
         oWriter.WriteElement("Language", StringUtil.RTrim( gxTv_SdtCASearchConParmsSDT_Language));
         if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Query", StringUtil.RTrim( gxTv_SdtCASearchConParmsSDT_Query));
         if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // MaxResults and StartFrom use width 4, e.g. 25 is written as "25".
         oWriter.WriteElement("MaxResults", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCASearchConParmsSDT_Maxresults), 4, 0)));
         if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("StartFrom", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCASearchConParmsSDT_Startfrom), 4, 0)));
         if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // ReturnBody uses width 1 with no decimals, e.g. 1 gives "1".
         oWriter.WriteElement("ReturnBody", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCASearchConParmsSDT_Returnbody), 1, 0)));
         if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Adds all six values on every call, with strings as stored; unlike writexml, no trimming is
      /// applied here.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Application", gxTv_SdtCASearchConParmsSDT_Application, false);


         AddObjectProperty("Language", gxTv_SdtCASearchConParmsSDT_Language, false);


         AddObjectProperty("Query", gxTv_SdtCASearchConParmsSDT_Query, false);


         AddObjectProperty("MaxResults", gxTv_SdtCASearchConParmsSDT_Maxresults, false);


         AddObjectProperty("StartFrom", gxTv_SdtCASearchConParmsSDT_Startfrom, false);


         AddObjectProperty("ReturnBody", gxTv_SdtCASearchConParmsSDT_Returnbody, false);
         return;
      }
      [SoapElement(ElementName="Application")]
      [XmlElement(ElementName="Application")]
      public long gxTpr_Application
      {
         get {
            return gxTv_SdtCASearchConParmsSDT_Application ;
         }

         set {
            gxTv_SdtCASearchConParmsSDT_Application = value;
         }

      }

      [XmlElement(ElementName="Language")]
      [SoapElement(ElementName="Language")]
      public string gxTpr_Language
      {
         get {
            return gxTv_SdtCASearchConParmsSDT_Language ;
         }

         set {
            gxTv_SdtCASearchConParmsSDT_Language = value;
         }

      }

      [SoapElement(ElementName="Query")]
      [XmlElement(ElementName="Query")]
      public string gxTpr_Query
      {
         get {
            return gxTv_SdtCASearchConParmsSDT_Query ;
         }

         set {
            gxTv_SdtCASearchConParmsSDT_Query = value;
         }

      }

      [XmlElement(ElementName="MaxResults")]
      [SoapElement(ElementName="MaxResults")]
      public short gxTpr_Maxresults
      {
         get {
            return gxTv_SdtCASearchConParmsSDT_Maxresults ;
         }

         set {
            gxTv_SdtCASearchConParmsSDT_Maxresults = value;
         }

      }

      [SoapElement(ElementName="StartFrom")]
      [XmlElement(ElementName="StartFrom")]
      public short gxTpr_Startfrom
      {
         get {
            return gxTv_SdtCASearchConParmsSDT_Startfrom ;
         }

         set {
            gxTv_SdtCASearchConParmsSDT_Startfrom = value;
         }

      }

      [SoapElement(ElementName="ReturnBody")]
      [XmlElement(ElementName="ReturnBody")]
      public short gxTpr_Returnbody
      {
         get {
            return gxTv_SdtCASearchConParmsSDT_Returnbody ;
         }

         set {
            gxTv_SdtCASearchConParmsSDT_Returnbody = value;
         }

      }

      /// <summary>
      /// Resets the two strings and sTagName; the numeric fields keep their values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtCASearchConParmsSDT_Language = "";
         gxTv_SdtCASearchConParmsSDT_Query = "";
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// readOk, nOutParmCount and sTagName below are working state of readxml, held on the
      /// instance; the remaining fields back the six properties.
      /// </summary>
      protected short gxTv_SdtCASearchConParmsSDT_Maxresults;
      protected short gxTv_SdtCASearchConParmsSDT_Startfrom;
      protected short gxTv_SdtCASearchConParmsSDT_Returnbody;
      protected short readOk;
      protected short nOutParmCount;
      protected long gxTv_SdtCASearchConParmsSDT_Application;
      protected string gxTv_SdtCASearchConParmsSDT_Query;
      protected string sTagName;
      protected string gxTv_SdtCASearchConParmsSDT_Language;
   }

   /// <summary>
   /// Exposes the wrapped object as a data contract; every property reads and writes through sdt.
   /// </summary>
   [DataContract(Name="CASearchConParmsSDT", Namespace="GXflow")]
   public class SdtCASearchConParmsSDT_RESTInterface : GxGenericCollectionItem<SdtCASearchConParmsSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtCASearchConParmsSDT_RESTInterface( ) : base()
      {
      }

      public SdtCASearchConParmsSDT_RESTInterface( SdtCASearchConParmsSDT psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember(Name="Application", Order=0)]

      public  string gxTpr_Application
      {
         // Application travels as text: Str at width 10 then LTrim, so 42 becomes "42".
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Application), 10, 0));
         }

         set {
            // Incoming text is parsed with '.' as decimal separator and cast to long.
            sdt.gxTpr_Application = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name="Language", Order=1)]

      public  string gxTpr_Language
      {
         // Language is returned as stored, while Query below is right-trimmed in this view only.
         get {
            return sdt.gxTpr_Language ;
         }

         set {
            sdt.gxTpr_Language = value;
         }

      }

      [DataMember(Name="Query", Order=2)]

      public  string gxTpr_Query
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Query) ;
         }

         set {
            sdt.gxTpr_Query = value;
         }

      }

      [DataMember(Name="MaxResults", Order=3)]

      public  Nullable<short> gxTpr_Maxresults
      {
         get {
            return sdt.gxTpr_Maxresults ;
         }

         // A null MaxResults from the client is stored as 0, and StartFrom and ReturnBody below do
         // the same.
         set {
            sdt.gxTpr_Maxresults = (short)((value.HasValue) ? value.Value : 0);
         }

      }

      [DataMember(Name="StartFrom", Order=4)]

      public  Nullable<short> gxTpr_Startfrom
      {
         get {
            return sdt.gxTpr_Startfrom ;
         }

         set {
            sdt.gxTpr_Startfrom = (short)((value.HasValue) ? value.Value : 0);
         }

      }

      [DataMember(Name="ReturnBody", Order=5)]

      public  Nullable<short> gxTpr_Returnbody
      {
         get {
            return sdt.gxTpr_Returnbody ;
         }

         set {
            sdt.gxTpr_Returnbody = (short)((value.HasValue) ? value.Value : 0);
         }

      }
      #endregion

      public SdtCASearchConParmsSDT sdt
      {
         get {
            return (SdtCASearchConParmsSDT)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before data-contract deserialization sets members, so the setters above have an
      /// object to write into; that object is created without a context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtCASearchConParmsSDT() ;
         }
      }
   }
}
