/*
 * Holds one document-type record (an id, a name, a process definition id, application name and
 * extension, a template id and a MIME type) and moves it between memory, XML and JSON. XML can go
 * through the framework XmlSerializer in ToXml and FromXml, or through the GeneXus reader and
 * writer in readxml and writexml, which walk the elements by hand. ToJSON hands each field to
 * AddObjectProperty. All of these paths read and write the same protected backing fields, directly
 * or through the gxTpr_ properties. A second class wraps an instance for DataContract REST use,
 * where the numeric ids become strings and the process definition id becomes a nullable int.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Xml;
namespace GXflow.Programs
{
   [XmlRoot(ElementName="WFSDTDocumentTypes.WFSDTDocumentType")]
   [XmlType(TypeName="WFSDTDocumentTypes.WFSDTDocumentType" , Namespace="GXflow" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtWFSDTDocumentTypes_WFSDTDocumentType : GxUserType
   {
      /// <summary>
      /// XmlSerializer and the REST wrapper use this constructor. It empties the four string fields
      /// so serialization never meets null, but it leaves context unset, and readxml writes its
      /// error text through context.
      /// </summary>
      public SdtWFSDTDocumentTypes_WFSDTDocumentType( )
      {
         /* Constructor for serialization */
         gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Name = "";

         gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Applicationname = "";

         gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Applicationextension = "";

         gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Mimetype = "";

      }

      /// <summary>
      /// Keeps the context that readxml later uses for error reporting, then resets the fields
      /// through initialize.
      /// </summary>
      public SdtWFSDTDocumentTypes_WFSDTDocumentType(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The map is static, so all instances share it, and it is created on first call. Nothing in
      /// this class adds entries, so every lookup here returns null.
      /// </summary>
      public override String JsonMap( String value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value];
      }

      /// <summary>
      /// Serializes the whole object through XmlSerializer into a memory stream, then reads the
      /// stream back as a string.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);

         MemoryStream memoryStream = new MemoryStream();
         XmlWriterSettings settings = new XmlWriterSettings();
         // With includeHeader false, the XML declaration line is left out, so the result can be
         // embedded inside another document.
         settings.OmitXmlDeclaration = !includeHeader;

#pragma warning disable 612,618
         XmlWriter writer = XmlWriter.Create(memoryStream, settings);
#pragma warning restore 612,618

         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace makes it the default namespace, so elements are
         // written without a prefix.
         ns.Add(String.Empty, sNameSpace);

         serializer.Serialize(writer, this, ns);
         // Serializing leaves the stream position at the end. Without seeking back to 0, the
         // reader would return an empty string.
         memoryStream.Seek(0, SeekOrigin.Begin);
         StreamReader sr = new StreamReader(memoryStream);

         string xml = sr.ReadToEnd();
         memoryStream.Close();
         return xml;
      }

      public override void FromXml(string s, string name)
      {
         // Input that is empty or only whitespace leaves the current field values untouched.
         if (s.Trim().Length == 0)
            return;
         SdtWFSDTDocumentTypes_WFSDTDocumentType deserialized;
         // Deserializes into a separate instance using the fixed GXflow namespace, then copies the
         // seven properties onto this one, so this object keeps its own context.
         XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");
         StringReader reader = new StringReader(s);
         deserialized = (SdtWFSDTDocumentTypes_WFSDTDocumentType)serializer.Deserialize(reader);
         reader.Close();
         SdtWFSDTDocumentTypes_WFSDTDocumentType sdt = this;

         sdt.gxTpr_Id = deserialized.gxTpr_Id;
         sdt.gxTpr_Name = deserialized.gxTpr_Name;
         
         sdt.gxTpr_Processdefinitionid = deserialized.gxTpr_Processdefinitionid;
         
         sdt.gxTpr_Applicationname = deserialized.gxTpr_Applicationname;
         sdt.gxTpr_Applicationextension = deserialized.gxTpr_Applicationextension;
         sdt.gxTpr_Templateid = deserialized.gxTpr_Templateid;
         sdt.gxTpr_Mimetype = deserialized.gxTpr_Mimetype;
      }



      /// <summary>
      /// Reads the fields by hand from a GeneXus reader placed on the record's start tag. It
      /// returns a positive status on success, a zero or negative status from a failed read, or
      /// minus the pass count when it meets an unknown element.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName  )
      {
         short ReadOk = 1;
         // The start tag name is remembered so the loop can stop when the reader reaches a node
         // with the same name.
         sTagName = oReader.Name;
         // When IsSimple is nonzero, no child nodes are read and the status 1 is returned at once.
         if ( oReader.IsSimple == 0 )
         {
            ReadOk = oReader.Read();
            nOutParmCount = (short)(0);
            // The loop runs until the reader sits on a node named like the start tag whose node
            // type is not 1, or until a read fails.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( ReadOk > 0 ) )
            {
               // The field readOk records whether any known element matched in this pass. The
               // local ReadOk holds the last read status.
               readOk = (short)(0);
               // These checks are plain ifs, not else-ifs, and each match advances the reader. So
               // several elements that appear in this order are consumed in a single pass.
               if ( StringUtil.StrCmp2(oReader.LocalName, "Id") )
               {
                  // NumberUtil.Val parses with '.' as the decimal separator, and the cast to long
                  // drops any fraction.
                  gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Id = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( ReadOk > 0 )
                  {
                     readOk = (short)(1);
                  }
                  ReadOk = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
               {
                  gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Name = oReader.Value;
                  if ( ReadOk > 0 )
                  {
                     readOk = (short)(1);
                  }
                  ReadOk = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "ProcessDefinitionId") )
               {
                  gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Processdefinitionid = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( ReadOk > 0 )
                  {
                     readOk = (short)(1);
                  }
                  ReadOk = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "ApplicationName") )
               {
                  gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Applicationname = oReader.Value;
                  if ( ReadOk > 0 )
                  {
                     readOk = (short)(1);
                  }
                  ReadOk = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "ApplicationExtension") )
               {
                  gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Applicationextension = oReader.Value;
                  if ( ReadOk > 0 )
                  {
                     readOk = (short)(1);
                  }
                  ReadOk = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "TemplateId") )
               {
                  gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Templateid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( ReadOk > 0 )
                  {
                     readOk = (short)(1);
                  }
                  ReadOk = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "MimeType") )
               {
                  gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Mimetype = oReader.Value;
                  if ( ReadOk > 0 )
                  {
                     readOk = (short)(1);
                  }
                  ReadOk = oReader.Read();
               }
               // Counts passes so that a failure can report how far reading got.
               nOutParmCount = (short)(nOutParmCount+1);
               // No known element matched in this pass. The raw XML at the reader goes into the
               // SOAP error message, and the result is the negated pass count. For example, an
               // unknown element met on the third pass returns -3.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( );
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                  ReadOk = (short)(nOutParmCount*-1);
                  break;
               }
               // A failed read ends the loop, and its status becomes the return value.
               if ( ReadOk <= 0 )
               {
                  break;
               }
            }
         }
         return ReadOk ;
      }

      /// <summary>
      /// Delegates to the four-argument overload with state included.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace  )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace , bool sIncludeState )
      {
         // A blank or all-space name falls back to the type's own element name.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "WFSDTDocumentTypes.WFSDTDocumentType";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with the ten-character marker [*:nosend] suppresses the root
         // xmlns attribute. The marker is then stripped so later comparisons see the bare
         // namespace. For example, "[*:nosend]GXflow" becomes "GXflow", and none of the later
         // xmlns checks fire either.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace) - 10));
         }
         // Numbers are formatted with Str at a width of 10 digits (6 for ProcessDefinitionId) with
         // no decimals, then trimmed. So an id of 42 is written as "42".
         oWriter.WriteElement("Id", StringUtil.Trim( StringUtil.LTrim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Id), 10, 0))));
         // Each check like this one writes xmlns="GXflow" only when the effective namespace is not
         // GXflow. A record written under another namespace therefore still emits the GXflow
         // declaration after each field.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // String fields are right-trimmed before writing, so trailing spaces are not sent.
         oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Name));

         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("ProcessDefinitionId", StringUtil.Trim( StringUtil.LTrim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Processdefinitionid), 6, 0))));

         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("ApplicationName", StringUtil.RTrim( gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Applicationname));

         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("ApplicationExtension", StringUtil.RTrim( gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Applicationextension));

         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("TemplateId", StringUtil.Trim( StringUtil.LTrim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Templateid), 10, 0))));

         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("MimeType", StringUtil.RTrim( gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Mimetype));

         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Adds the seven fields as JSON properties in the same order as the XML elements. It uses
      /// the raw values, without the trimming and formatting that writexml applies.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Id", gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Id, false);


         AddObjectProperty("Name", gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Name, false);


         AddObjectProperty("ProcessDefinitionId", gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Processdefinitionid, false);


         AddObjectProperty("ApplicationName", gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Applicationname, false);


         AddObjectProperty("ApplicationExtension", gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Applicationextension, false);


         AddObjectProperty("TemplateId", gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Templateid, false);


         AddObjectProperty("MimeType", gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Mimetype, false);
         return;
      }


         [SoapElement(ElementName="Id" )]
         [XmlElement(ElementName="Id"   )]
         public long gxTpr_Id
         {
            get {
               return gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Id ;
            }

            set {
               gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Id = (long)(value);
            }

         }

         [SoapElement(ElementName="Name" )]
         [XmlElement(ElementName="Name"   )]
         public string gxTpr_Name
         {
            get {
               return gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Name ;
            }

            set {
               gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Name = value;
            }

         }


         [SoapElement(ElementName="ProcessDefinitionId" )]
         [XmlElement(ElementName="ProcessDefinitionId"   )]
         public int gxTpr_Processdefinitionid
         {
            get {
               return gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Processdefinitionid ;
            }

            set {
               gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Processdefinitionid = (int)(value);
            }

         }

         [SoapElement(ElementName="ApplicationName" )]
         [XmlElement(ElementName="ApplicationName"   )]
         public string gxTpr_Applicationname
         {
            get {
               return gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Applicationname ;
            }

            set {
               gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Applicationname = value;
            }

         }

         [SoapElement(ElementName="ApplicationExtension" )]
         [XmlElement(ElementName="ApplicationExtension"   )]
         public string gxTpr_Applicationextension
         {
            get {
               return gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Applicationextension ;
            }

            set {
               gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Applicationextension = value;
            }

         }

         [SoapElement(ElementName="TemplateId" )]
         [XmlElement(ElementName="TemplateId"   )]
         public long gxTpr_Templateid
         {
            get {
               return gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Templateid ;
            }

            set {
               gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Templateid = (long)(value);
            }

         }

         [SoapElement(ElementName="MimeType" )]
         [XmlElement(ElementName="MimeType"   )]
         public string gxTpr_Mimetype
         {
            get {
               return gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Mimetype ;
            }

            set {
               gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Mimetype = value;
            }

         }

      /// <summary>
      /// Resets every string field to empty. The numeric fields keep their default of zero.
      /// </summary>
      public void initialize()
      {
         gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Name = "";
         gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Applicationname = "";
         gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Applicationextension = "";
         gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Mimetype = "";
         sTagName = "";
         return  ;
      }

      private static Hashtable mapper ;
      /// <summary>
      /// Match flag for the current readxml pass, kept separate from the local ReadOk read status.
      /// </summary>
      protected short readOk ;
      /// <summary>
      /// Pass counter that readxml uses to build its negative error status.
      /// </summary>
      protected short nOutParmCount ;
      protected int gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Processdefinitionid ;
      protected long gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Id ;
      protected long gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Templateid ;
      protected string gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Name ;
      protected string gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Applicationname ;
      protected string gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Applicationextension ;
      protected string gxTv_SdtWFSDTDocumentTypes_WFSDTDocumentType_Mimetype ;
      /// <summary>
      /// Name of the start tag readxml is reading, used to detect the node that ends the loop.
      /// </summary>
      protected string sTagName ;
   }
   /// <summary>
   /// Exposes the wrapped record to DataContract serialization for REST. It keeps the same element
   /// names as the XML forms and fixes their order with Order 0 to 6.
   /// </summary>
   [DataContract(Name="WFSDTDocumentTypes.WFSDTDocumentType"  ,  Namespace="GXflow" )]
public class SdtWFSDTDocumentTypes_WFSDTDocumentType_RESTInterface : GxGenericCollectionItem<SdtWFSDTDocumentTypes_WFSDTDocumentType>, IRequiresSessionState
{
   public SdtWFSDTDocumentTypes_WFSDTDocumentType_RESTInterface( )
   {
   }

   public SdtWFSDTDocumentTypes_WFSDTDocumentType_RESTInterface( SdtWFSDTDocumentTypes_WFSDTDocumentType psdt ) : base(psdt)
   {
   }

   [DataMemberAttribute(Name="Id"  , Order=0 )]
   public  string gxTpr_Id
   {
      get {
         // The id is sent as a string, formatted to width 10 with no decimals and then
         // left-trimmed. So 42 becomes "42".
         return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Id), 10, 0));
      }

      set {
         // Parses the incoming string with '.' as the separator. The cast to long drops any
         // fraction.
         sdt.gxTpr_Id = (long)(NumberUtil.Val( value, "."));
      }

   }

   [DataMemberAttribute(Name="Name"  , Order=1 )]
   public  string gxTpr_Name
   {
      get {
         // Strings are right-trimmed on the way out and stored exactly as given on the way in.
         return StringUtil.RTrim( sdt.gxTpr_Name) ;
      }

      set {
         sdt.gxTpr_Name = value;
      }

   }

   [DataMemberAttribute(Name="ProcessDefinitionId"  , Order=2 )]
   public  Nullable<int>  gxTpr_Processdefinitionid
   {
      get {
         return (int?)sdt.gxTpr_Processdefinitionid ;
      }

      set {
         // A null value from the client is stored as 0.
         sdt.gxTpr_Processdefinitionid = (int)(value.HasValue ? value : 0);
      }

   }

   [DataMemberAttribute(Name="ApplicationName"  , Order=3 )]
   public  string gxTpr_Applicationname
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Applicationname) ;
      }

      set {
         sdt.gxTpr_Applicationname = value;
      }

   }

   [DataMemberAttribute(Name="ApplicationExtension"  , Order=4 )]
   public  string gxTpr_Applicationextension
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Applicationextension) ;
      }

      set {
         sdt.gxTpr_Applicationextension = value;
      }

   }

   [DataMemberAttribute(Name="TemplateId"  , Order=5 )]
   public  string gxTpr_Templateid
   {
      get {
         // Formatted like the id: width 10, no decimals, left-trimmed.
         return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Templateid), 10, 0));
      }

      set {
         sdt.gxTpr_Templateid = (long)(NumberUtil.Val( value, "."));
      }

   }

   [DataMemberAttribute(Name="MimeType"  , Order=6 )]
   public  string gxTpr_Mimetype
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Mimetype) ;
      }

      set {
         sdt.gxTpr_Mimetype = value;
      }

   }

   /// <summary>
   /// Typed view over the base-class Sdt value, which every property of this wrapper reads and
   /// writes.
   /// </summary>
   public SdtWFSDTDocumentTypes_WFSDTDocumentType sdt
   {
      get {
         return (SdtWFSDTDocumentTypes_WFSDTDocumentType)Sdt;
      }

      set {
         Sdt = value;
      }

   }
   
   /// <summary>
   /// DataContract deserialization does not run constructors, so the wrapped record may be null
   /// when member setters begin. This creates an empty record first so the setters have a target.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtWFSDTDocumentTypes_WFSDTDocumentType() ;
      }
   }
}
}
