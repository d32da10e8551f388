/*
 * Defines a menu entry with id, name and description strings and gives it the same XML and JSON
 * conversions as its parent type. It also defines two DataContract wrappers that expose the parent
 * type and an entry to REST serialization. Each wrapper keeps the wrapped object in its base class
 * and reads and writes through it. The parent's Total travels as a string, and its Items travel as
 * a fresh collection of entry wrappers. Before deserialization, each wrapper makes sure it has an
 * object to fill.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Xml;
using System.Web.Services.Protocols;
using System.Collections;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Utils;
using System.Web.SessionState;

namespace GXflow.Programs {
   [XmlRoot(ElementName="WFBOMenuData.Item")]
   [XmlType(TypeName="WFBOMenuData.Item", Namespace="GXflow" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtWFBOMenuData_Item : GxUserType
   {
      private static Hashtable mapper;
      /// <summary>
      /// Starts all three strings as empty rather than null, but leaves the context unset.
      /// </summary>
      public SdtWFBOMenuData_Item( )
      {
         gxTv_SdtWFBOMenuData_Item_Id = "" ;
         gxTv_SdtWFBOMenuData_Item_Name = "" ;
         gxTv_SdtWFBOMenuData_Item_Description = "" ;
      }

      /// <summary>
      /// The context is kept for readxml, which appends failure text to its SOAP error message.
      /// </summary>
      public SdtWFBOMenuData_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Serializes through the attributed gxTpr_ properties with the given namespace as the
      /// default one; includeHeader controls only the XML declaration.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string xml;
         XmlSerializer xs = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream stream = new MemoryStream();
         XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings {OmitXmlDeclaration = !includeHeader});
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add("", sNameSpace);
         xs.Serialize(writer, this, ns);
         // Rewind so the reader starts at the first byte that was written.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         StreamReader sr = new StreamReader(stream);
         xml = sr.ReadToEnd();
         stream.Close();
         return xml;
      }

      /// <summary>
      /// Blank input leaves the fields as they are; otherwise id, name and description are copied
      /// from a freshly parsed instance in the GXflow namespace.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if (s.Trim().Length == 0) return;
         XmlSerializer xs = new XmlSerializer(this.GetType(), "GXflow");
         System.IO.StringReader sr = new System.IO.StringReader(s);
         var sdt = (SdtWFBOMenuData_Item) (xs.Deserialize(sr));
         sr.Close();
         SdtWFBOMenuData_Item tmp = this;
         tmp.gxTpr_Id = sdt.gxTpr_Id;
         tmp.gxTpr_Name = sdt.gxTpr_Name;
         tmp.gxTpr_Description = sdt.gxTpr_Description;
      }

      /// <summary>
      /// Child names are matched as lowercase "id", "name" and "description", and their values are
      /// stored without trimming. The first child matching none of them ends the read with the
      /// negated count of children seen, for example -2 when the second child is unknown.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName            )
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // Stops at the closing tag that matches the opening tag's name, or when Read reports
            // no more input.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "id") )
               {
                  gxTv_SdtWFBOMenuData_Item_Id = (string)(oReader.Value);
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "name") )
               {
                  gxTv_SdtWFBOMenuData_Item_Name = (string)(oReader.Value);
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "description") )
               {
                  gxTv_SdtWFBOMenuData_Item_Description = (string)(oReader.Value);
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( )+ "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName            ,
                                     string sNameSpace       )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml(GeneXus.XML.GXXMLWriter oWriter,
                                    string sName,
                                    string sNameSpace,
                                    bool sIncludeState)
      {
         // Only the element name has a default here; the namespace is used as the caller passes
         // it.
         if (string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "WFBOMenuData.Item";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with "[*:nosend]", as the parent's writexml passes down, means no
         // xmlns attribute is written; the 10-character marker is then stripped before the
         // comparisons below.
         if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Trailing spaces are trimmed on output, so "Home  " is written as "Home".
         oWriter.WriteElement("id", StringUtil.RTrim( gxTv_SdtWFBOMenuData_Item_Id));
         if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("name", StringUtil.RTrim( gxTv_SdtWFBOMenuData_Item_Name));
         if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("description", StringUtil.RTrim( gxTv_SdtWFBOMenuData_Item_Description));
         if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Unlike writexml, JSON carries the strings untrimmed.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("id", gxTv_SdtWFBOMenuData_Item_Id, false);
         AddObjectProperty("name", gxTv_SdtWFBOMenuData_Item_Name, false);
         AddObjectProperty("description", gxTv_SdtWFBOMenuData_Item_Description, false);
      }

      [SoapElement(ElementName="id")]
      [XmlElement(ElementName="id")]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtWFBOMenuData_Item_Id ;
         }

         set {
            gxTv_SdtWFBOMenuData_Item_Id = value;
         }

      }

      [SoapElement(ElementName="name")]
      [XmlElement(ElementName="name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWFBOMenuData_Item_Name ;
         }

         set {
            gxTv_SdtWFBOMenuData_Item_Name = value;
         }

      }

      [SoapElement(ElementName="description")]
      [XmlElement(ElementName="description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtWFBOMenuData_Item_Description ;
         }

         set {
            gxTv_SdtWFBOMenuData_Item_Description = value;
         }

      }

      /// <summary>
      /// Resets the three values to empty strings and clears the tag name that readxml records.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWFBOMenuData_Item_Id = "";
         gxTv_SdtWFBOMenuData_Item_Name = "";
         gxTv_SdtWFBOMenuData_Item_Description = "";
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// Per-read state for readxml: readOk flags whether the current child was recognized, and
      /// nOutParmCount counts the children read.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtWFBOMenuData_Item_Id;
      protected string gxTv_SdtWFBOMenuData_Item_Name;
      protected string gxTv_SdtWFBOMenuData_Item_Description;
      protected string sTagName;
   }

   /// <summary>
   /// Exposes a WFBOMenuData object to DataContract serialization. The wrapped instance lives in
   /// the base class's Sdt and is reached through the typed sdt property.
   /// </summary>
   [DataContract(Name="WFBOMenuData", Namespace="GXflow")]
   public class SdtWFBOMenuData_RESTInterface : GxGenericCollectionItem<SdtWFBOMenuData>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFBOMenuData_RESTInterface( ) : base()
      {
      }

      public SdtWFBOMenuData_RESTInterface( SdtWFBOMenuData psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Total travels as text: 42 becomes "42" after left-trimming the width-10 format, and on
      /// input the text is parsed with "." as the decimal separator and cast to long.
      /// </summary>
      [DataMember( Name="Total", Order=0 )]
      public string gxTpr_Total
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Total), 10, 0));
         }

         set {
            sdt.gxTpr_Total = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name="Items", Order=1 )]
      public GxGenericCollection<SdtWFBOMenuData_Item_RESTInterface> gxTpr_Items
      {
         // Each read wraps the current item collection in a new wrapper collection; reading the
         // wrapped object's Items creates that collection if it is absent.
         get {
            return new GxGenericCollection<SdtWFBOMenuData_Item_RESTInterface>(sdt.gxTpr_Items) ;
         }
         set {
            // Incoming items are handed to value.LoadCollection together with the wrapped object's
            // existing collection, rather than replacing the reference.
            value.LoadCollection(sdt.gxTpr_Items);
         }
      }

      public SdtWFBOMenuData sdt
      {
         get {
            return (SdtWFBOMenuData)Sdt ;
         }
         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so without this hook the property
      /// setters would have no wrapped object to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFBOMenuData() ;
         }
      }
   }

   /// <summary>
   /// Exposes one menu entry to DataContract serialization. Its getters return the wrapped strings
   /// with trailing spaces trimmed, and its setters store incoming text as is.
   /// </summary>
   [DataContract(Name="WFBOMenuData.Item", Namespace="GXflow")]
   public class SdtWFBOMenuData_Item_RESTInterface : GxGenericCollectionItem<SdtWFBOMenuData_Item>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFBOMenuData_Item_RESTInterface( ) : base()
      {
      }

      public SdtWFBOMenuData_Item_RESTInterface( SdtWFBOMenuData_Item psdt ) : base(psdt)
      {
      }

      [DataMember( Name="id", Order=0 )]
      public string gxTpr_Id
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Id) ;
         }

         set {
            sdt.gxTpr_Id = (string)(value);
         }

      }

      [DataMember( Name="name", Order=1 )]
      public string gxTpr_Name
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }

         set {
            sdt.gxTpr_Name = (string)(value);
         }

      }

      [DataMember( Name="description", Order=2 )]
      public string gxTpr_Description
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Description) ;
         }

         set {
            sdt.gxTpr_Description = (string)(value);
         }

      }

      public SdtWFBOMenuData_Item sdt
      {
         get {
            return (SdtWFBOMenuData_Item)Sdt ;
         }
         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Supplies an empty entry when deserialization starts without a wrapped object, since no
      /// constructor runs to create one.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFBOMenuData_Item() ;
         }
      }
   }
}
