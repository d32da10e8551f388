/*
 * Defines a serializable record for one application parameter (index, name, type and in/out mode),
 * with XML, SOAP-style and JSON conversion, plus two DataContract wrappers that expose this record
 * and its owning application record to REST JSON serialization. The four protected fields are the
 * record's only data store: ToXml and FromXml go through XmlSerializer and the public gxTpr
 * properties, readxml and writexml walk a GXXMLReader or GXXMLWriter element by element, and
 * ToJSON passes each field to AddObjectProperty. The wrapper classes keep no data of their own,
 * since every property reads or writes through the wrapped sdt. Each wrapper creates an empty
 * record before DataContract deserialization fills it.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   [XmlRoot(ElementName="WFSDTApplication.Parameter")]
   [XmlType(TypeName="WFSDTApplication.Parameter" , Namespace="GXflow" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormatAttribute()]
   public class SdtWFSDTApplication_Parameter : GxUserType
   {
      /// <summary>
      /// Shared by all instances and created lazily by JsonMap; nothing in this class adds entries,
      /// so lookups here return null.
      /// </summary>
      private static System.Collections.Hashtable mapper;

      /// <summary>
      /// Used by serializers; it sets the strings to empty so they are never null, while Index
      /// stays 0 and context is not assigned by this constructor.
      /// </summary>
      public SdtWFSDTApplication_Parameter( )
      {
         /* Constructor for serialization */
         gxTv_SdtWFSDTApplication_Parameter_Name = "";

         gxTv_SdtWFSDTApplication_Parameter_Type = "";

         gxTv_SdtWFSDTApplication_Parameter_Inout = "";

      }

      /// <summary>
      /// Unlike the parameterless constructor, this sets context, which readxml needs for error
      /// text, and initialize also resets sTagName.
      /// </summary>
      public SdtWFSDTApplication_Parameter(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }
         // A missing key makes the Hashtable indexer return null, and casting null to string gives
         // null rather than throwing.
         return (string)(mapper[value]);
      }

      public override string ToXml( bool includeHeader ,  bool includeState ,  string name ,  string sNameSpace )
      {
         string s;

         // The serializer is built for the runtime type with sNameSpace as its default namespace,
         // so the public gxTpr properties and their XmlElement names decide the output.
         System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         // With includeHeader false the XML declaration is omitted.
         System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(stream, new System.Xml.XmlWriterSettings {
            OmitXmlDeclaration = !includeHeader  });
         System.Xml.Serialization.XmlSerializerNamespaces xmlNamespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace makes elements carry a default xmlns instead of
         // a generated prefix.
         xmlNamespaces.Add(string.Empty, sNameSpace);

         xmlSerializer.Serialize(xmlWriter, this, xmlNamespaces);
         // Without the flush, buffered output would not yet be in the stream when it is read back.
         xmlWriter.Flush();

         // Writing left the position at the end, so the stream is rewound before reading the text.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader streamReader = new System.IO.StreamReader(stream);
         s = streamReader.ReadToEnd();
         stream.Close();

         return s;
      }

      public override void FromXml( string s ,  string name )
      {
         // Empty or whitespace-only input returns at once and leaves the object unchanged.
         if (s.Trim().Length == 0) return ;

         SdtWFSDTApplication_Parameter deserialized;
         // The namespace is fixed to GXflow, so input in another namespace does not match,
         // whatever name is passed.
         System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow");
         System.IO.StringReader stringReader = new System.IO.StringReader(s);
         deserialized = (SdtWFSDTApplication_Parameter) (xmlSerializer.Deserialize(stringReader));
         stringReader.Close();

         // Values are copied into this instance rather than replacing it, so existing references
         // see the new data and context and sTagName are kept.
         SdtWFSDTApplication_Parameter updated = this;
         updated.gxTpr_Index=deserialized.gxTpr_Index;
         updated.gxTpr_Name=deserialized.gxTpr_Name;
         updated.gxTpr_Type=deserialized.gxTpr_Type;
         updated.gxTpr_Inout=deserialized.gxTpr_Inout;


         return ;
      }

      public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
      {
         // Starts at 1, so a simple (empty) element returns success without changing any field.
         short GXSoapError = 1;
         // The opening tag name is remembered so the loop can recognise where the element ends.
         sTagName = oReader.Name ;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0 ;
            // Loops until it meets a node with the opening tag's name whose node type is not 1, or
            // until a read returns a non-positive code.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               // Reset on each pass; the four checks below run in sequence, so one pass can
               // consume several consecutive fields if they appear in this order.
               readOk = (short)(0) ;
               if ( StringUtil.StrCmp2(oReader.LocalName, "Index") )
               {
                  // The text is parsed with "." as the decimal separator and then cast to short,
                  // so "3" gives 3.
                  gxTv_SdtWFSDTApplication_Parameter_Index = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                  // readOk is set only when the previous read succeeded; the Read below then moves
                  // on and replaces the status code.
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
               {
                  gxTv_SdtWFSDTApplication_Parameter_Name = oReader.Value ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Type") )
               {
                  gxTv_SdtWFSDTApplication_Parameter_Type = oReader.Value ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "InOut") )
               {
                  gxTv_SdtWFSDTApplication_Parameter_Inout = oReader.Value ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               // If no known name matched on this pass, the tag name and raw XML are appended to
               // the shared error text and the negated pass count is returned, for example -3 for
               // an unknown element on the third pass, which also ends the loop.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading "+sTagName+StringUtil.NewLine() ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg+"Message: "+oReader.ReadRawXML() ;
                  GXSoapError = (short)(nOutParmCount*-1) ;
               }
            }
         }
         return GXSoapError ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
      {
         // Delegates with state included.
         writexml(oWriter, sName, sNameSpace, true);
      }
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
      {
         // A null, empty or blank name falls back to the type's own element name.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "WFSDTApplication.Parameter";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the "[*:nosend]" marker suppresses the outer xmlns and is
         // stripped of its first 10 characters, so "[*:nosend]GXflow" becomes "GXflow".
         if ( (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]")!=0) )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Index is formatted with length 4 and no decimals, then trimmed, so 7 is written as "7".
         oWriter.WriteElement("Index", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTApplication_Parameter_Index), 4, 0)));
         // After each child element, an xmlns attribute of GXflow is written whenever the
         // effective namespace is not GXflow.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // String fields are right-trimmed, so trailing spaces are not written.
         oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtWFSDTApplication_Parameter_Name));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Type", StringUtil.RTrim( gxTv_SdtWFSDTApplication_Parameter_Type));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("InOut", StringUtil.RTrim( gxTv_SdtWFSDTApplication_Parameter_Inout));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteEndElement();
         return  ;
      }

      public override  void ToJSON()
      {
         // Delegates with state included.
         ToJSON( true) ;
         return  ;
      }

      public override  void ToJSON(bool includeState)
      {
         // The four fields are added in the same order and with the same names as the XML
         // elements.
         AddObjectProperty("Index", gxTv_SdtWFSDTApplication_Parameter_Index, false);

         AddObjectProperty("Name", gxTv_SdtWFSDTApplication_Parameter_Name, false);

         AddObjectProperty("Type", gxTv_SdtWFSDTApplication_Parameter_Type, false);

         AddObjectProperty("InOut", gxTv_SdtWFSDTApplication_Parameter_Inout, false);
         return;
      }

      /// <summary>
      /// XmlSerializer only handles public members, so these properties, not the protected fields,
      /// carry the data for ToXml and FromXml under the names given here.
      /// </summary>
      [SoapElement(ElementName="Index")]
      [XmlElement(ElementName="Index")]
      public short gxTpr_Index
      {
         get {
            return gxTv_SdtWFSDTApplication_Parameter_Index ;
         }

         set {
            gxTv_SdtWFSDTApplication_Parameter_Index = (short)(value);
         }

      }

      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWFSDTApplication_Parameter_Name ;
         }

         set {
            gxTv_SdtWFSDTApplication_Parameter_Name = (string)(value);
         }

      }

      [SoapElement(ElementName="Type")]
      [XmlElement(ElementName="Type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtWFSDTApplication_Parameter_Type ;
         }

         set {
            gxTv_SdtWFSDTApplication_Parameter_Type = (string)(value);
         }

      }

      [SoapElement(ElementName="InOut")]
      [XmlElement(ElementName="InOut")]
      public string gxTpr_Inout
      {
         get {
            return gxTv_SdtWFSDTApplication_Parameter_Inout ;
         }

         set {
            gxTv_SdtWFSDTApplication_Parameter_Inout = (string)(value);
         }

      }

      /// <summary>
      /// Resets the strings and sTagName to empty but leaves Index as it is.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWFSDTApplication_Parameter_Name = "";
         gxTv_SdtWFSDTApplication_Parameter_Type = "";
         gxTv_SdtWFSDTApplication_Parameter_Inout = "";
         sTagName = "";
         return  ;
      }

      protected short gxTv_SdtWFSDTApplication_Parameter_Index;

      /// <summary>
      /// readOk and nOutParmCount are scratch state used only while readxml runs; they are kept on
      /// the instance between calls.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtWFSDTApplication_Parameter_Name;
      protected string gxTv_SdtWFSDTApplication_Parameter_Type;
      protected string gxTv_SdtWFSDTApplication_Parameter_Inout;
      protected string sTagName;
   }

   /// <summary>
   /// REST wrapper whose contract and member names match the XML element names; the wrapped record
   /// is held by the base class through Sdt.
   /// </summary>
   [DataContract(Name = @"WFSDTApplication.Parameter", Namespace = "GXflow")]
   public class SdtWFSDTApplication_Parameter_RESTInterface : GxGenericCollectionItem<SdtWFSDTApplication_Parameter>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFSDTApplication_Parameter_RESTInterface( ) : base()
      {
      }

      public SdtWFSDTApplication_Parameter_RESTInterface( SdtWFSDTApplication_Parameter psdt ) : base(psdt)
      {
      }

      #region Json
      /// <summary>
      /// Nullable so JSON can omit or null the value; the setter turns null into 0.
      /// </summary>
      [DataMember(Name="Index", Order=0)]
      public Nullable<short> gxTpr_Index
      {
         get {
            return sdt.gxTpr_Index ;
         }

         set {
            sdt.gxTpr_Index = (short)(value.GetValueOrDefault(0));
         }

      }

      [DataMember(Name="Name", Order=1)]
      public  string gxTpr_Name
      {
         get {
            // The getter right-trims while the setter stores the value unchanged, so trailing
            // spaces do not survive a round trip.
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }

         set {
            sdt.gxTpr_Name = value;
         }

      }

      [DataMember(Name="Type", Order=2)]
      public  string gxTpr_Type
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Type) ;
         }

         set {
            sdt.gxTpr_Type = value;
         }

      }

      [DataMember(Name="InOut", Order=3)]
      public  string gxTpr_Inout
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Inout) ;
         }

         set {
            sdt.gxTpr_Inout = value;
         }

      }

      #endregion

      public SdtWFSDTApplication_Parameter sdt
      {
         get {
            return (SdtWFSDTApplication_Parameter)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so without this the sdt would be
      /// null and the property setters would throw NullReferenceException.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFSDTApplication_Parameter() ;
         }
      }

   }

   /// <summary>
   /// Same wrapper pattern for the application record, mapping each contract member onto that
   /// record's gxTpr properties.
   /// </summary>
   [DataContract(Name = @"WFSDTApplication", Namespace = "GXflow")]
   public class SdtWFSDTApplication_RESTInterface : GxGenericCollectionItem<SdtWFSDTApplication>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFSDTApplication_RESTInterface( ) : base()
      {
      }

      public SdtWFSDTApplication_RESTInterface( SdtWFSDTApplication psdt ) : base(psdt)
      {
      }

      #region Json
      [DataMember(Name="GUID", Order=0)]
      public  string gxTpr_Guid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Guid) ;
         }

         set {
            sdt.gxTpr_Guid = value;
         }

      }

      [DataMember(Name="Name", Order=1)]
      public  string gxTpr_Name
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }

         set {
            sdt.gxTpr_Name = value;
         }

      }

      [DataMember(Name="FullName", Order=2)]
      public  string gxTpr_Fullname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Fullname) ;
         }

         set {
            sdt.gxTpr_Fullname = value;
         }

      }

      [DataMember(Name="FileName", Order=3)]
      public  string gxTpr_Filename
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Filename) ;
         }

         set {
            sdt.gxTpr_Filename = value;
         }

      }

      /// <summary>
      /// Unlike the other strings, Url is returned without right-trimming.
      /// </summary>
      [DataMember(Name="Url", Order=4)]
      public  string gxTpr_Url
      {
         get {
            return sdt.gxTpr_Url ;
         }

         set {
            sdt.gxTpr_Url = value;
         }

      }

      /// <summary>
      /// A null IsRule or EncryptURLParameters in the input is stored as 0.
      /// </summary>
      [DataMember(Name="IsRule", Order=5)]
      public Nullable<short> gxTpr_Isrule
      {
         get {
            return sdt.gxTpr_Isrule ;
         }

         set {
            sdt.gxTpr_Isrule = (short)(value.GetValueOrDefault(0));
         }

      }

      [DataMember(Name="Type", Order=6)]
      public  string gxTpr_Type
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Type) ;
         }

         set {
            sdt.gxTpr_Type = value;
         }

      }

      [DataMember(Name="EncryptURLParameters", Order=7)]
      public Nullable<short> gxTpr_Encrypturlparameters
      {
         get {
            return sdt.gxTpr_Encrypturlparameters ;
         }

         set {
            sdt.gxTpr_Encrypturlparameters = (short)(value.GetValueOrDefault(0));
         }

      }

      [DataMember(Name="Parameters", Order=8)]
      public GxGenericCollection<GXflow.Programs.SdtWFSDTApplication_Parameter_RESTInterface> gxTpr_Parameters
      {
         get {
            // Each read builds a new wrapper collection over the record's parameter list.
            return new GxGenericCollection<GXflow.Programs.SdtWFSDTApplication_Parameter_RESTInterface>(sdt.gxTpr_Parameters);
         }

         set {
            // The setter calls LoadCollection on the incoming collection, passing the record's
            // existing parameter list as its argument.
            value.LoadCollection(sdt.gxTpr_Parameters);
         }

      }

      #endregion

      public SdtWFSDTApplication sdt
      {
         get {
            return (SdtWFSDTApplication)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Ensures an empty application record exists before deserialized members are set through
      /// sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFSDTApplication() ;
         }
      }

   }
}
