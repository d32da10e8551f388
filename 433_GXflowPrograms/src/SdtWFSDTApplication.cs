/*
 * Holds one application entry (GUID, names, file name, URL, two short flags, a type string and a
 * collection of parameter items) and converts it to and from XML and JSON. ToXml and FromXml go
 * through .NET XmlSerializer, driven by the XmlElement and XmlArray attributes on the gxTpr_
 * properties. readxml and writexml instead walk the elements by hand with GXXMLReader and
 * GXXMLWriter, in the same fixed element order. ToJSON pushes each field into the base object with
 * AddObjectProperty. Every path reads and writes the same protected gxTv_ fields. The Parameters
 * collection is created lazily, so it stays null until a getter or readxml touches it.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.XML;
using GeneXus.Xml;
using System.Xml.Serialization;
using System.ServiceModel;

namespace GXflow.Programs
{
   [XmlRoot(ElementName="WFSDTApplication")]
    [XmlType(TypeName="WFSDTApplication", Namespace="GXflow" )]
    [XmlInclude(typeof(SdtWFSDTApplication_Parameter))]
	[Serializable]
    [XmlSerializerFormat]
   public class SdtWFSDTApplication : GxUserType
   {
      /// <summary>
      /// Shared by all instances and created empty on the first JsonMap call; JsonMap returns null
      /// for any key that has not been added to it.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      /// <summary>
      /// Besides the strings, the numeric flags keep their default 0 and Parameters stays null;
      /// context is not assigned here, so a later lazy collection creation receives whatever
      /// context already holds.
      /// </summary>
      public SdtWFSDTApplication( )
      {
         /* Constructor for serialization */
         gxTv_SdtWFSDTApplication_Guid = "";

         gxTv_SdtWFSDTApplication_Name = "";

         gxTv_SdtWFSDTApplication_Fullname = "";

         gxTv_SdtWFSDTApplication_Filename = "";

         gxTv_SdtWFSDTApplication_Url = "";

         gxTv_SdtWFSDTApplication_Type = "";

      }

      /// <summary>
      /// The context is kept for later lazy creation of the Parameters collection and for the SOAP
      /// error text that readxml appends.
      /// </summary>
      public SdtWFSDTApplication( IGxContext context )
      {
         this.context = context;
         initialize();
      }


      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value] ;
      }

      /// <summary>
      /// Element names come from the serializer attributes on the properties, not from writexml. An
      /// includeHeader of false omits the XML declaration, and mapping the empty prefix to
      /// sNameSpace writes the elements without a prefix.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXml;
         XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add(string.Empty, sNameSpace);
         ser.Serialize(writer, this,ns);
         // The serializer leaves the stream position at the end, so without this rewind ReadToEnd
         // would return an empty string.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader reader = new System.IO.StreamReader(stream);
         sXml = reader.ReadToEnd();
         stream.Close();
         return sXml;
      }

      /// <summary>
      /// Blank or whitespace-only input leaves the object unchanged, while a null s throws at Trim.
      /// XmlSerializer can only build a new instance, so the XML is parsed into a fresh object and
      /// each property is then copied onto this one.
      /// </summary>
      public override void FromXml(string s, string name)
      { 
         if (s.Trim().Length==0)
            return;
         SdtWFSDTApplication obj;
         XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
         System.IO.StringReader reader = new System.IO.StringReader(s);
         obj = (SdtWFSDTApplication) ser.Deserialize(reader);
         reader.Close();
         SdtWFSDTApplication dummyObj = this;
         dummyObj.gxTpr_Guid = obj.gxTpr_Guid;
         dummyObj.gxTpr_Name = obj.gxTpr_Name;
         dummyObj.gxTpr_Fullname = obj.gxTpr_Fullname;
         dummyObj.gxTpr_Filename = obj.gxTpr_Filename;
         dummyObj.gxTpr_Url = obj.gxTpr_Url;
         dummyObj.gxTpr_Isrule = obj.gxTpr_Isrule;
         dummyObj.gxTpr_Type = obj.gxTpr_Type;
         dummyObj.gxTpr_Encrypturlparameters = obj.gxTpr_Encrypturlparameters;
         // The Parameters reference itself is taken over from the deserialized object, so this
         // instance ends up sharing that collection rather than holding a copy of its items.
         dummyObj.gxTpr_Parameters = obj.gxTpr_Parameters;

      }

      /// <summary>
      /// The name of the current element is saved as the tag that ends the loop. Each pass checks
      /// the known children in a fixed order, and on every match it stores the value and advances
      /// the reader. The checks are sequential ifs rather than else-ifs, so one pass can consume
      /// several consecutive children that appear in this order. An empty (simple) outer element
      /// returns 1 without reading anything.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader, string sName )
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // The loop stops once the reader sits on a node with the saved name and a NodeType
            // other than 1, or once a Read or collection read returns a value of zero or less.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "GUID") )
               {
                  gxTv_SdtWFSDTApplication_Guid = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
               {
                  gxTv_SdtWFSDTApplication_Name = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "FullName") )
               {
                  gxTv_SdtWFSDTApplication_Fullname = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "FileName") )
               {
                  gxTv_SdtWFSDTApplication_Filename = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Url") )
               {
                  gxTv_SdtWFSDTApplication_Url = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "IsRule") )
               {
                  // The text is parsed with "." as the decimal separator and cast to short; for
                  // example "1" stores 1.
                  gxTv_SdtWFSDTApplication_Isrule = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Type") )
               {
                  gxTv_SdtWFSDTApplication_Type = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "EncryptURLParameters") )
               {
                  gxTv_SdtWFSDTApplication_Encrypturlparameters = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // An empty <Parameters/> element still leaves a non-null, empty collection. A
               // non-empty one is handed to readxmlcollection, whose result becomes the error
               // code.
               if ( StringUtil.StrCmp2(oReader.LocalName, "Parameters") )
               {
                  if ( gxTv_SdtWFSDTApplication_Parameters == null )
                  {
                     gxTv_SdtWFSDTApplication_Parameters = new GxObjectCollection( context, "WFSDTApplication.Parameter", "GXflow", "SdtWFSDTApplication_Parameter", "GXflow.Programs");
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     GXSoapError = gxTv_SdtWFSDTApplication_Parameters.readxmlcollection(oReader, "Parameters", "Parameter");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // The count rises on every pass, successful or not, so a failure yields the
               // negative number of the pass on which it happened.
               nOutParmCount = (short)(nOutParmCount + 1);
               // No known child matched on this pass. The message and the raw XML go into the
               // context, and the negative code ends the loop; for example, an unknown element met
               // on the third pass returns -3.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      /// <summary>
      /// Always passes true for the state flag.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace)
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Empty names fall back to WFSDTApplication and GXflow. A namespace starting with the
      /// 10-character marker "[*:nosend]" suppresses the xmlns attribute on the outer element and
      /// is then stripped, so "[*:nosend]GXflow" becomes "GXflow". String fields are right-trimmed,
      /// which means trailing spaces do not survive a round trip.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace, bool sIncludeState)
      {
         string oNs;
         if (String.IsNullOrEmpty(StringUtil.RTrim( sName)))
         {
            sName = "WFSDTApplication";
         }
         if (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace)-10));
         }
         oWriter.WriteElement("GUID", StringUtil.RTrim( gxTv_SdtWFSDTApplication_Guid));
         // This compares against the namespace after any marker was stripped, so under plain
         // GXflow no extra xmlns attributes are written.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtWFSDTApplication_Name));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("FullName", StringUtil.RTrim( gxTv_SdtWFSDTApplication_Fullname));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("FileName", StringUtil.RTrim( gxTv_SdtWFSDTApplication_Filename));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Url", StringUtil.RTrim( gxTv_SdtWFSDTApplication_Url));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // The short flag is formatted with length 1 and no decimals, then trimmed.
         oWriter.WriteElement("IsRule", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTApplication_Isrule), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Type", StringUtil.RTrim( gxTv_SdtWFSDTApplication_Type));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("EncryptURLParameters", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTApplication_Encrypturlparameters), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // A null collection writes no Parameters element at all. Under GXflow the marker is
         // prefixed so that the collection and its items skip repeating the namespace.
         if ( gxTv_SdtWFSDTApplication_Parameters != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               oNs = "[*:nosend]GXflow";
            }
            else
            {
               oNs = "GXflow";
            }
            gxTv_SdtWFSDTApplication_Parameters.writexmlcollection(oWriter, "Parameters", oNs, "Parameter", oNs);
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// A null Parameters produces no JSON key, while an empty collection is still added.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("GUID", gxTv_SdtWFSDTApplication_Guid, false);
         AddObjectProperty("Name", gxTv_SdtWFSDTApplication_Name, false);
         AddObjectProperty("FullName", gxTv_SdtWFSDTApplication_Fullname, false);
         AddObjectProperty("FileName", gxTv_SdtWFSDTApplication_Filename, false);
         AddObjectProperty("Url", gxTv_SdtWFSDTApplication_Url, false);
         AddObjectProperty("IsRule", gxTv_SdtWFSDTApplication_Isrule, false);
         AddObjectProperty("Type", gxTv_SdtWFSDTApplication_Type, false);
         AddObjectProperty("EncryptURLParameters", gxTv_SdtWFSDTApplication_Encrypturlparameters, false);
         if (gxTv_SdtWFSDTApplication_Parameters != null)
         {
            AddObjectProperty("Parameters", gxTv_SdtWFSDTApplication_Parameters, false);
         }
         return;
      }

      /// <summary>
      /// The element names here match the ones readxml and writexml use, so both XML paths read and
      /// write the same tags. The setter stores the value without trimming.
      /// </summary>
      [SoapElement(ElementName="GUID")]
      [XmlElement(ElementName="GUID")]
      public string gxTpr_Guid
      {
         get {
            return gxTv_SdtWFSDTApplication_Guid;
         }

         set {
            gxTv_SdtWFSDTApplication_Guid = (string)(value);
         }

      }

      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWFSDTApplication_Name;
         }

         set {
            gxTv_SdtWFSDTApplication_Name = (string)(value);
         }

      }

      [SoapElement(ElementName="FullName")]
      [XmlElement(ElementName="FullName")]
      public string gxTpr_Fullname
      {
         get {
            return gxTv_SdtWFSDTApplication_Fullname;
         }

         set {
            gxTv_SdtWFSDTApplication_Fullname = (string)(value);
         }

      }

      [SoapElement(ElementName="FileName")]
      [XmlElement(ElementName="FileName")]
      public string gxTpr_Filename
      {
         get {
            return gxTv_SdtWFSDTApplication_Filename;
         }

         set {
            gxTv_SdtWFSDTApplication_Filename = (string)(value);
         }

      }

      [SoapElement(ElementName="Url")]
      [XmlElement(ElementName="Url")]
      public string gxTpr_Url
      {
         get {
            return gxTv_SdtWFSDTApplication_Url;
         }

         set {
            gxTv_SdtWFSDTApplication_Url = (string)(value);
         }

      }

      /// <summary>
      /// This flag is stored as a short, and the XML paths write it with length 1.
      /// </summary>
      [SoapElement(ElementName="IsRule")]
      [XmlElement(ElementName="IsRule")]
      public short gxTpr_Isrule
      {
         get {
            return gxTv_SdtWFSDTApplication_Isrule;
         }

         set {
            gxTv_SdtWFSDTApplication_Isrule = (short)(value);
         }

      }

      [SoapElement(ElementName="Type")]
      [XmlElement(ElementName="Type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtWFSDTApplication_Type;
         }

         set {
            gxTv_SdtWFSDTApplication_Type = (string)(value);
         }

      }

      [SoapElement(ElementName="EncryptURLParameters")]
      [XmlElement(ElementName="EncryptURLParameters")]
      public short gxTpr_Encrypturlparameters
      {
         get {
            return gxTv_SdtWFSDTApplication_Encrypturlparameters;
         }

         set {
            gxTv_SdtWFSDTApplication_Encrypturlparameters = (short)(value);
         }

      }

      /// <summary>
      /// This subclass adds nothing to its base; it lets the XmlArrayItem list below accept items
      /// named "WFSDTApplication.Parameter" as well as "Parameter".
      /// </summary>
      public class gxTv_SdtWFSDTApplication_Parameters_SdtWFSDTApplication_Parameter_80compatibility:SdtWFSDTApplication_Parameter {}
      /// <summary>
      /// Serializer-facing view of the collection. The getter creates the collection on first
      /// access, so ToXml always emits a Parameters element. The getter casts the field, so it
      /// throws if gxTpr_Parameters was given an IGxCollection that is not a GxObjectCollection.
      /// </summary>
      [SoapElement(ElementName="Parameters")]
      [XmlArray(ElementName="Parameters")]
      [XmlArrayItem(Type=typeof( gxTv_SdtWFSDTApplication_Parameters_SdtWFSDTApplication_Parameter_80compatibility ), ElementName="WFSDTApplication.Parameter"  , IsNullable=false)]
      [XmlArrayItem(Type=typeof( SdtWFSDTApplication_Parameter ), ElementName="Parameter"  , IsNullable=false)]
      public GxObjectCollection gxTpr_Parameters_GxObjectCollection
      {
         get {
            if ( gxTv_SdtWFSDTApplication_Parameters == null )
            {
               gxTv_SdtWFSDTApplication_Parameters = new GxObjectCollection( context, "WFSDTApplication.Parameter", "GXflow", "SdtWFSDTApplication_Parameter", "GXflow.Programs");
            }
            return (GxObjectCollection)gxTv_SdtWFSDTApplication_Parameters;
         }

         set {
            if ( gxTv_SdtWFSDTApplication_Parameters == null )
            {
               gxTv_SdtWFSDTApplication_Parameters = new GxObjectCollection( context, "WFSDTApplication.Parameter", "GXflow", "SdtWFSDTApplication_Parameter", "GXflow.Programs");
            }
            gxTv_SdtWFSDTApplication_Parameters = (GxObjectCollection)value;
         }

      }

	  /// <summary>
	  /// Code-facing view, hidden from both serializers. The getter creates the collection lazily,
	  /// and the setter accepts null, which makes writexml and ToJSON skip the collection.
	  /// </summary>
	  [SoapIgnore]
      [XmlIgnore]
      public IGxCollection gxTpr_Parameters
      {
         get {
            if ( gxTv_SdtWFSDTApplication_Parameters == null )
            {
               gxTv_SdtWFSDTApplication_Parameters = new GxObjectCollection( context, "WFSDTApplication.Parameter", "GXflow", "SdtWFSDTApplication_Parameter", "GXflow.Programs");
            }
            return gxTv_SdtWFSDTApplication_Parameters ;
         }

         set {
            gxTv_SdtWFSDTApplication_Parameters = value;
         }

      }

      /// <summary>
      /// Any later call to either Parameters getter creates a new empty collection, so IsNull
      /// reports true only until then.
      /// </summary>
      public void gxTv_SdtWFSDTApplication_Parameters_SetNull()
      {
         gxTv_SdtWFSDTApplication_Parameters = null;
         return  ;
      }

      public bool gxTv_SdtWFSDTApplication_Parameters_IsNull()
      {
         if ( gxTv_SdtWFSDTApplication_Parameters == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Only the strings and sTagName are reset; the flags and Parameters keep their values when
      /// this runs on an already populated object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWFSDTApplication_Guid = "";
         gxTv_SdtWFSDTApplication_Name = "";
         gxTv_SdtWFSDTApplication_Fullname = "";
         gxTv_SdtWFSDTApplication_Filename = "";
         gxTv_SdtWFSDTApplication_Url = "";
         gxTv_SdtWFSDTApplication_Type = "";
         sTagName = "";
         return  ;
      }



      protected short gxTv_SdtWFSDTApplication_Isrule;
      protected short gxTv_SdtWFSDTApplication_Encrypturlparameters;
      /// <summary>
      /// readOk, nOutParmCount and sTagName are scratch state for readxml kept as instance fields,
      /// so two reads on the same instance cannot run at the same time.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtWFSDTApplication_Guid;
      protected string gxTv_SdtWFSDTApplication_Name;
      protected string gxTv_SdtWFSDTApplication_Fullname;
      protected string gxTv_SdtWFSDTApplication_Filename;
      protected string gxTv_SdtWFSDTApplication_Type;
      protected string sTagName;
      protected string gxTv_SdtWFSDTApplication_Url;
      /// <summary>
      /// The attribute records the item type of the collection.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtWFSDTApplication_Parameter ))]
      protected IGxCollection gxTv_SdtWFSDTApplication_Parameters=null ;
   }

}
