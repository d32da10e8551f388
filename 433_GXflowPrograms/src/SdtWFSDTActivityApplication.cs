/*
 * Holds an activity's application record (process definition id, activity id, application GUID,
 * platform, type, version, and two lazily created collections of parameter and field items),
 * together with the parameter item type, and converts both to and from XML and JSON. There are two
 * separate XML routes. ToXml and FromXml go through the .NET XmlSerializer, which is driven by the
 * Xml attributes on the gxTpr_ properties. readxml and writexml walk a GeneXus reader or writer
 * element by element and hand the collections to their own readxmlcollection and
 * writexmlcollection. ToJSON passes the same values to AddObjectProperty, and the gxTv_ fields are
 * the single store behind every route. readxml keeps its cursor state in the instance fields
 * sTagName, readOk and nOutParmCount, so a parse uses the instance it runs on as its working
 * state.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Application;
using System.ServiceModel;
namespace GXflow.Programs
{
   /// <summary>
   /// XmlRoot and XmlType give the XmlSerializer route the element name WFSDTActivityApplication in
   /// the GXflow namespace. XmlInclude registers both item types so the serializer knows them when
   /// it builds the collection members.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="WFSDTActivityApplication")]
   [XmlType(TypeName="WFSDTActivityApplication", Namespace="GXflow" )]
   [XmlInclude(typeof(SdtWFSDTActivityApplication_Field))]
   [XmlInclude(typeof(SdtWFSDTActivityApplication_Parameter))]
   [Serializable]
   public class SdtWFSDTActivityApplication : GxUserType
   {
      /// <summary>
      /// Parameterless constructor used by XmlSerializer. It gives the three string fields empty
      /// values so they start non-null, but it does not assign context.
      /// </summary>
      public SdtWFSDTActivityApplication( )
      {
         /* Constructor for serialization */
         gxTv_SdtWFSDTActivityApplication_Applicationguid = "";
         gxTv_SdtWFSDTActivityApplication_Platform = "";
         gxTv_SdtWFSDTActivityApplication_Type = "";
      }

      /// <summary>
      /// Constructor for program use. The context is stored before initialize runs, and the same
      /// context is later handed to every collection this instance creates on demand.
      /// </summary>
      public SdtWFSDTActivityApplication( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Empty subclasses that give the XmlSerializer a second item type for each collection.
      /// Entries named WFSDTActivityApplication.Parameter or WFSDTActivityApplication.Field are
      /// then accepted as well as Parameter and Field, as set out in the XmlArrayItem attributes on
      /// the collection properties.
      /// </summary>
      public class gxTv_SdtWFSDTActivityApplication_Parameters_SdtWFSDTActivityApplication_Parameter_80compatibility:SdtWFSDTActivityApplication_Parameter {}
      public class gxTv_SdtWFSDTActivityApplication_Fields_SdtWFSDTActivityApplication_Field_80compatibility:SdtWFSDTActivityApplication_Field {}

      #region JsonMapper
      /// <summary>
      /// Creates the static table on first use and looks the key up in it. A Hashtable indexer
      /// returns null for a missing key, and nothing in this class adds entries, so every lookup
      /// yields null.
      /// </summary>
      public override String JsonMap( String value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value]; ;
      }
      #endregion

      /// <summary>
      /// Serializes through XmlSerializer into a memory stream and returns the text. Element names
      /// come from the attributes on the public properties, not from the name argument.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string XmlString;
         XmlSerializer xmlserializerMain = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream mstr = new  MemoryStream ();
         // OmitXmlDeclaration is the inverse of includeHeader, so passing false yields text
         // without the XML declaration.
         XmlWriter writer = XmlWriter.Create(mstr, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
         XmlSerializerNamespaces xmlNameSpace = new XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace makes it the default namespace, so elements are
         // written without a prefix.
         xmlNameSpace.Add(String.Empty, sNameSpace);
         xmlserializerMain.Serialize(writer, this, xmlNameSpace);
         // The stream is rewound after serializing because the reader has to start from the first
         // byte written, not from the end position the writer left.
         mstr.Seek(0,SeekOrigin.Begin);
         StreamReader reader = new  StreamReader (mstr);
         XmlString = reader.ReadToEnd();
         mstr.Close();
         return XmlString;
      }

      /// <summary>
      /// Parses text with XmlSerializer into a temporary instance and then copies its values into
      /// this one, so references held to this object stay valid.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         // Empty or whitespace-only input leaves the object unchanged. A null string would throw
         // at Trim.
         if ( s.Trim().Length == 0) return;
         // The namespace is fixed to GXflow to match the XmlType namespace, whatever name is
         // passed.
         XmlSerializer xmlserializerMain = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow");
         SdtWFSDTActivityApplication deserialized;
         using (StringReader reader = new StringReader(s))
         {
            deserialized = (SdtWFSDTActivityApplication) xmlserializerMain.Deserialize(reader);
            reader.Close();
         }
         // Values are copied property by property. The collections are assigned by reference, and
         // because the getters on the temporary object create empty collections when absent,
         // Parameters and Fields are never null after this method returns.
         SdtWFSDTActivityApplication obj = this;
         obj.gxTpr_Processdefinitionid = deserialized.gxTpr_Processdefinitionid;
         obj.gxTpr_Activityid = deserialized.gxTpr_Activityid;
         obj.gxTpr_Applicationguid = deserialized.gxTpr_Applicationguid;
         obj.gxTpr_Platform = deserialized.gxTpr_Platform;
         obj.gxTpr_Type = deserialized.gxTpr_Type;
         obj.gxTpr_Version = deserialized.gxTpr_Version;
         obj.gxTpr_Parameters = deserialized.gxTpr_Parameters;
         obj.gxTpr_Fields = deserialized.gxTpr_Fields;
      }

      /// <summary>
      /// Reads this element's children from a GeneXus reader positioned on its start tag. It
      /// returns the last positive reader status on success, 1 for an element with no content, or
      /// the negated pass number when a pass meets an unknown child.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
      {
         SdtWFSDTActivityApplication obj ;
         obj = this;
         short GXSoapError = 1;
         sTagName = oReader.Name;
         // When IsSimple is nonzero the element has no child content, and the method returns 1
         // without changing any field.
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // Loops until the reader stands on a node named like the opening tag whose NodeType is
            // not 1, which ends this element, or until a Read reports a status of zero or below.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               // The checks below are independent ifs, not else-ifs. After a match consumes an
               // element with Read, each later check tests whatever node that Read moved to.
               // readOk records whether any check matched in this pass.
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "ProcessDefinitionId") )
               {
                  // NumberUtil.Val parses the text using '.' as the decimal separator, and the
                  // result is cast to the field's type.
                  obj.gxTv_SdtWFSDTActivityApplication_Processdefinitionid = (int)(NumberUtil.Val( oReader.Value, "."));
                  // readOk is set from the status of the previous Read, taken before this element
                  // is consumed.
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "ActivityId") )
               {
                  obj.gxTv_SdtWFSDTActivityApplication_Activityid = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "ApplicationGUID") )
               {
                  obj.gxTv_SdtWFSDTActivityApplication_Applicationguid = (string)(oReader.Value);
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Platform") )
               {
                  obj.gxTv_SdtWFSDTActivityApplication_Platform = (string)(oReader.Value);
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Type") )
               {
                  obj.gxTv_SdtWFSDTActivityApplication_Type = (string)(oReader.Value);
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Version") )
               {
                  obj.gxTv_SdtWFSDTActivityApplication_Version = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Parameters") )
               {
                  // Creates the collection on demand with the item type name and namespaces it
                  // uses to build Parameter items, so content can be appended to a collection that
                  // was absent.
                  if ( obj.gxTv_SdtWFSDTActivityApplication_Parameters == null )
                  {
                     obj.gxTv_SdtWFSDTActivityApplication_Parameters = new GxObjectCollection( context, "WFSDTActivityApplication.Parameter", "GXflow", "SdtWFSDTActivityApplication_Parameter", "GXflow.Programs")  ;
                  }
                  // For an empty Parameters element the collection stays as it is. Otherwise the
                  // collection reads its Parameter children itself, and its status replaces
                  // GXSoapError.
                  if ( oReader.IsSimple == 0 )
                  {
                     GXSoapError = (short)(obj.gxTv_SdtWFSDTActivityApplication_Parameters.readxmlcollection(oReader, "Parameters", "Parameter"));
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Same handling as Parameters, with Field items read into the Fields collection.
               if ( StringUtil.StrCmp2(oReader.LocalName, "Fields") )
               {
                  if ( obj.gxTv_SdtWFSDTActivityApplication_Fields == null )
                  {
                     obj.gxTv_SdtWFSDTActivityApplication_Fields = new GxObjectCollection( context, "WFSDTActivityApplication.Field", "GXflow", "SdtWFSDTActivityApplication_Field", "GXflow.Programs")  ;
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     GXSoapError = (short)(obj.gxTv_SdtWFSDTActivityApplication_Fields.readxmlcollection(oReader, "Fields", "Field"));
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // nOutParmCount counts passes. When a pass matched nothing, the unknown element's
               // raw XML is appended to context.sSOAPErrMsg and the negated pass count becomes the
               // status, which ends the loop. For example, an unknown element found on the third
               // pass returns -3.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      /// <summary>
      /// Convenience overload that writes with sIncludeState set to true.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Writes this record as one element with one child per scalar, followed by the collections.
      /// The name and namespace fall back to WFSDTActivityApplication and GXflow when blank.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sName), "") == 0 )
         {
            sName = "WFSDTActivityApplication";
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( sNameSpace), "") == 0 )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the ten-character marker [*:nosend] suppresses the xmlns
         // attribute on the start element, and the marker is then cut off. For example,
         // [*:nosend]GXflow has length 16 and keeps its right 6 characters, GXflow.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Numbers are formatted by Str with width 6 and no decimals and then trimmed, so 42 is
         // written as 42 without padding.
         oWriter.WriteElement("ProcessDefinitionId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTActivityApplication_Processdefinitionid), 6, 0)));
         // When the effective namespace is not GXflow, an xmlns attribute of GXflow is written
         // right after each child element. With the default namespace no extra attribute appears.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // ActivityId is a short and is formatted with width 4 instead of 6, then trimmed the same
         // way.
         oWriter.WriteElement("ActivityId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTActivityApplication_Activityid), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Strings are right-trimmed, so trailing spaces are not sent. For example, "Win  " is
         // written as Win.
         oWriter.WriteElement("ApplicationGUID", StringUtil.RTrim( gxTv_SdtWFSDTActivityApplication_Applicationguid));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Platform", StringUtil.RTrim( gxTv_SdtWFSDTActivityApplication_Platform));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Type", StringUtil.RTrim( gxTv_SdtWFSDTActivityApplication_Type));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Version", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTActivityApplication_Version), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // A null collection produces no element at all. Only collections that were set or read
         // through a getter are written.
         if ( gxTv_SdtWFSDTActivityApplication_Parameters != null )
         {
            string sNameSpace2;
            // When this element already uses GXflow, the collections receive the marked namespace,
            // following the marker rule handled at the top of this method. Otherwise they get
            // plain GXflow.
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sNameSpace2 = "[*:nosend]GXflow";
            }
            else
            {
               sNameSpace2 = "GXflow";
            }
            gxTv_SdtWFSDTActivityApplication_Parameters.writexmlcollection(oWriter, "Parameters", sNameSpace2, "Parameter", sNameSpace2);
         }
         if ( gxTv_SdtWFSDTActivityApplication_Fields != null )
         {
            string sNameSpace2;
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sNameSpace2 = "[*:nosend]GXflow";
            }
            else
            {
               sNameSpace2 = "GXflow";
            }
            gxTv_SdtWFSDTActivityApplication_Fields.writexmlcollection(oWriter, "Fields", sNameSpace2, "Field", sNameSpace2);
         }
         // Closes the wrapper element opened at the start, after both optional collections.
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Parameterless overload that delegates with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Scalars are always added. Collections are added only when not null, so one cleared with
      /// SetNull is left out, while one reached through a getter appears even if empty.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("ProcessDefinitionId", gxTv_SdtWFSDTActivityApplication_Processdefinitionid, false);
         AddObjectProperty("ActivityId", gxTv_SdtWFSDTActivityApplication_Activityid, false);
         AddObjectProperty("ApplicationGUID", gxTv_SdtWFSDTActivityApplication_Applicationguid, false);
         AddObjectProperty("Platform", gxTv_SdtWFSDTActivityApplication_Platform, false);
         AddObjectProperty("Type", gxTv_SdtWFSDTActivityApplication_Type, false);
         AddObjectProperty("Version", gxTv_SdtWFSDTActivityApplication_Version, false);
         if (gxTv_SdtWFSDTActivityApplication_Parameters != null)
         {
            AddObjectProperty("Parameters", gxTv_SdtWFSDTActivityApplication_Parameters, false);
         }
         if (gxTv_SdtWFSDTActivityApplication_Fields != null)
         {
            AddObjectProperty("Fields", gxTv_SdtWFSDTActivityApplication_Fields, false);
         }
         return  ;
      }



      /// <summary>
      /// The scalar properties read and write the gxTv_ fields directly. Their XmlElement names are
      /// the ones the XmlSerializer route uses, and they match the names writexml writes and
      /// readxml expects.
      /// </summary>
      [SoapElement(ElementName="ProcessDefinitionId" )]
      [XmlElement(ElementName="ProcessDefinitionId"   )]
      public int gxTpr_Processdefinitionid
      {
         get {
            return gxTv_SdtWFSDTActivityApplication_Processdefinitionid ;
         }

         set {
            gxTv_SdtWFSDTActivityApplication_Processdefinitionid = (int)(value);
         }

      }

      [SoapElement(ElementName="ActivityId" )]
      [XmlElement(ElementName="ActivityId"   )]
      public short gxTpr_Activityid
      {
         get {
            return gxTv_SdtWFSDTActivityApplication_Activityid ;
         }

         set {
            gxTv_SdtWFSDTActivityApplication_Activityid = (short)(value);
         }

      }

      [SoapElement(ElementName="ApplicationGUID" )]
      [XmlElement(ElementName="ApplicationGUID"   )]
      public string gxTpr_Applicationguid
      {
         get {
            return gxTv_SdtWFSDTActivityApplication_Applicationguid ;
         }

         set {
            gxTv_SdtWFSDTActivityApplication_Applicationguid = (string)(value);
         }

      }

      [SoapElement(ElementName="Platform" )]
      [XmlElement(ElementName="Platform"   )]
      public string gxTpr_Platform
      {
         get {
            return gxTv_SdtWFSDTActivityApplication_Platform ;
         }

         set {
            gxTv_SdtWFSDTActivityApplication_Platform = (string)(value);
         }

      }

      [SoapElement(ElementName="Type" )]
      [XmlElement(ElementName="Type"   )]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtWFSDTActivityApplication_Type ;
         }

         set {
            gxTv_SdtWFSDTActivityApplication_Type = (string)(value);
         }

      }

      [SoapElement(ElementName="Version" )]
      [XmlElement(ElementName="Version"   )]
      public int gxTpr_Version
      {
         get {
            return gxTv_SdtWFSDTActivityApplication_Version ;
         }

         set {
            gxTv_SdtWFSDTActivityApplication_Version = (int)(value);
         }

      }

      /// <summary>
      /// Serializer-facing view of Parameters, typed as GxObjectCollection. The getter never
      /// returns null: it creates an empty collection bound to context. The two XmlArrayItem
      /// entries let items be read under either element name.
      /// </summary>
      [SoapElement(ElementName="Parameters" )]
      [XmlArray(ElementName="Parameters"  )]
      [XmlArrayItemAttribute(Type=typeof( SdtWFSDTActivityApplication_Parameter ), ElementName="Parameter"  , IsNullable=false)]
      [XmlArrayItemAttribute(Type=typeof( gxTv_SdtWFSDTActivityApplication_Parameters_SdtWFSDTActivityApplication_Parameter_80compatibility ), ElementName="WFSDTActivityApplication.Parameter"  , IsNullable=false)]
      public GxObjectCollection gxTpr_Parameters_GxObjectCollection
      {
         get {
            if ( gxTv_SdtWFSDTActivityApplication_Parameters == null )
            {
               gxTv_SdtWFSDTActivityApplication_Parameters = new GxObjectCollection( context, "WFSDTActivityApplication.Parameter", "GXflow", "SdtWFSDTActivityApplication_Parameter", "GXflow.Programs")  ;
            }
            return (GxObjectCollection)gxTv_SdtWFSDTActivityApplication_Parameters ;
         }

         set {
            if ( gxTv_SdtWFSDTActivityApplication_Parameters == null )
            {
               gxTv_SdtWFSDTActivityApplication_Parameters = new GxObjectCollection( context, "WFSDTActivityApplication.Parameter", "GXflow", "SdtWFSDTActivityApplication_Parameter", "GXflow.Programs")  ;
            }
            gxTv_SdtWFSDTActivityApplication_Parameters = value;
         }

      }


      /// <summary>
      /// Program-facing view hidden from both serializers. Reading it also creates the collection
      /// when absent, and the setter stores the value as given, including null.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public IGxCollection gxTpr_Parameters
      {
         get {
            if ( gxTv_SdtWFSDTActivityApplication_Parameters == null )
            {
               gxTv_SdtWFSDTActivityApplication_Parameters = new GxObjectCollection( context, "WFSDTActivityApplication.Parameter", "GXflow", "SdtWFSDTActivityApplication_Parameter", "GXflow.Programs")  ;
            }
            return gxTv_SdtWFSDTActivityApplication_Parameters ;
         }

         set {
            gxTv_SdtWFSDTActivityApplication_Parameters = value;
         }

      }

      /// <summary>
      /// Null marks the collection as absent, so writexml and ToJSON leave it out. Any later read
      /// through either Parameters getter recreates an empty collection and turns IsNull back to
      /// false.
      /// </summary>
      public void gxTv_SdtWFSDTActivityApplication_Parameters_SetNull( )
      {
         gxTv_SdtWFSDTActivityApplication_Parameters = null;
         return  ;
      }

      /// <summary>
      /// Tests the field directly, so unlike the getters it never creates the collection.
      /// </summary>
      public bool gxTv_SdtWFSDTActivityApplication_Parameters_IsNull( )
      {
         if ( gxTv_SdtWFSDTActivityApplication_Parameters == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Same pattern as the Parameters views, with Field items and the element names Field or
      /// WFSDTActivityApplication.Field.
      /// </summary>
      [SoapElement(ElementName="Fields" )]
      [XmlArray(ElementName="Fields"  )]
      [XmlArrayItemAttribute(Type=typeof( SdtWFSDTActivityApplication_Field ), ElementName="Field"  , IsNullable=false)]
      [XmlArrayItemAttribute(Type=typeof( gxTv_SdtWFSDTActivityApplication_Fields_SdtWFSDTActivityApplication_Field_80compatibility ), ElementName="WFSDTActivityApplication.Field"  , IsNullable=false)]
      public GxObjectCollection gxTpr_Fields_GxObjectCollection
      {
         get {
            if ( gxTv_SdtWFSDTActivityApplication_Fields == null )
            {
               gxTv_SdtWFSDTActivityApplication_Fields = new GxObjectCollection( context, "WFSDTActivityApplication.Field", "GXflow", "SdtWFSDTActivityApplication_Field", "GXflow.Programs")  ;
            }
            return (GxObjectCollection)gxTv_SdtWFSDTActivityApplication_Fields ;
         }

         set {
            if ( gxTv_SdtWFSDTActivityApplication_Fields == null )
            {
               gxTv_SdtWFSDTActivityApplication_Fields = new GxObjectCollection( context, "WFSDTActivityApplication.Field", "GXflow", "SdtWFSDTActivityApplication_Field", "GXflow.Programs")  ;
            }
            gxTv_SdtWFSDTActivityApplication_Fields = value;
         }

      }


      /// <summary>
      /// Program-facing Fields view. Like gxTpr_Parameters, its getter creates the collection when
      /// absent and its setter accepts null.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public IGxCollection gxTpr_Fields
      {
         get {
            if ( gxTv_SdtWFSDTActivityApplication_Fields == null )
            {
               gxTv_SdtWFSDTActivityApplication_Fields = new GxObjectCollection( context, "WFSDTActivityApplication.Field", "GXflow", "SdtWFSDTActivityApplication_Field", "GXflow.Programs")  ;
            }
            return gxTv_SdtWFSDTActivityApplication_Fields ;
         }

         set {
            gxTv_SdtWFSDTActivityApplication_Fields = value;
         }

      }

      /// <summary>
      /// Marks Fields as absent, so the XML and JSON writers omit it until some getter recreates
      /// it.
      /// </summary>
      public void gxTv_SdtWFSDTActivityApplication_Fields_SetNull( )
      {
         gxTv_SdtWFSDTActivityApplication_Fields = null;
         return  ;
      }

      /// <summary>
      /// Checks the field without creating it, so calling it does not change what gets serialized.
      /// </summary>
      public bool gxTv_SdtWFSDTActivityApplication_Fields_IsNull( )
      {
         if ( gxTv_SdtWFSDTActivityApplication_Fields == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Resets the three strings and sTagName to empty. The numeric fields and the collections are
      /// not touched here; in a new object they start at zero and null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWFSDTActivityApplication_Applicationguid = "";
         gxTv_SdtWFSDTActivityApplication_Platform = "";
         gxTv_SdtWFSDTActivityApplication_Type = "";
         sTagName = "";
         return  ;
      }



      #region Declaration
      /// <summary>
      /// Static, so one table is shared by all instances of this type. Only JsonMap creates it.
      /// </summary>
      private static Hashtable mapper ;
      /// <summary>
      /// Parse state for readxml: the tag name that opened the element being read, whether the
      /// current pass matched a known child, and how many passes have run. nOutParmCount is reset
      /// only when the element has content.
      /// </summary>
      protected string sTagName ;

      protected  short gxTv_SdtWFSDTActivityApplication_Activityid;
      protected  short readOk;
      protected short nOutParmCount;
      /// <summary>
      /// Backing fields shared by the property accessors and every serialization route.
      /// </summary>
      protected int gxTv_SdtWFSDTActivityApplication_Processdefinitionid;
      protected int gxTv_SdtWFSDTActivityApplication_Version;
      protected string gxTv_SdtWFSDTActivityApplication_Applicationguid;
      protected string gxTv_SdtWFSDTActivityApplication_Platform;
      protected string gxTv_SdtWFSDTActivityApplication_Type;
      #pragma warning disable 169
      /// <summary>
      /// ObjectCollection names the item type of each collection field. A null field means the
      /// collection is absent.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtWFSDTActivityApplication_Parameter ))]
      protected IGxCollection gxTv_SdtWFSDTActivityApplication_Parameters=null ;
      #pragma warning restore 169

      #pragma warning disable 169
      [ObjectCollection(ItemType=typeof( SdtWFSDTActivityApplication_Field ))]
      protected IGxCollection gxTv_SdtWFSDTActivityApplication_Fields=null ;
      #pragma warning restore 169

      #endregion

   }

   /// <summary>
   /// Item type of the Parameters collection, holding a short Index and a string AttributeId. It
   /// has the same XmlSerializer, GeneXus XML and JSON routes as the outer type, but no nested
   /// collections.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="WFSDTActivityApplication.Parameter")]
   [XmlType(TypeName="WFSDTActivityApplication.Parameter", Namespace="GXflow" )]
   [Serializable]
   public class SdtWFSDTActivityApplication_Parameter : GxUserType
   {
      /// <summary>
      /// Parameterless constructor for XmlSerializer. It makes AttributeId an empty string and does
      /// not assign context.
      /// </summary>
      public SdtWFSDTActivityApplication_Parameter( )
      {
         /* Constructor for serialization */
         gxTv_SdtWFSDTActivityApplication_Parameter_Attributeid = "";
      }

      /// <summary>
      /// Constructor for program use. It stores the context and then resets the string state
      /// through initialize.
      /// </summary>
      public SdtWFSDTActivityApplication_Parameter( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMapper
      /// <summary>
      /// Uses its own static table, separate from the outer type's, with the same lookup that
      /// returns null for any key not stored.
      /// </summary>
      public override String JsonMap( String value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value]; ;
      }
      #endregion

      /// <summary>
      /// Same XmlSerializer round trip as the outer ToXml, driven by this type's XmlRoot name
      /// WFSDTActivityApplication.Parameter.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string XmlString;
         XmlSerializer xmlserializerMain = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream mstr = new  MemoryStream ();
         XmlWriter writer = XmlWriter.Create(mstr, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
         XmlSerializerNamespaces xmlNameSpace = new XmlSerializerNamespaces();
         xmlNameSpace.Add(String.Empty, sNameSpace);
         xmlserializerMain.Serialize(writer, this, xmlNameSpace);
         mstr.Seek(0,SeekOrigin.Begin);
         StreamReader reader = new  StreamReader (mstr);
         XmlString = reader.ReadToEnd();
         mstr.Close();
         return XmlString;
      }

      /// <summary>
      /// Copies Index and AttributeId from a temporary deserialized instance. Blank input is
      /// ignored, and the namespace is fixed to GXflow.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if ( s.Trim().Length == 0) return;
         XmlSerializer xmlserializerMain = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow");
         SdtWFSDTActivityApplication_Parameter deserialized;
         using (StringReader reader = new StringReader(s))
         {
            deserialized = (SdtWFSDTActivityApplication_Parameter) xmlserializerMain.Deserialize(reader);
            reader.Close();
         }
         SdtWFSDTActivityApplication_Parameter obj = this;
         obj.gxTpr_Index = deserialized.gxTpr_Index;
         obj.gxTpr_Attributeid = deserialized.gxTpr_Attributeid;
      }

      /// <summary>
      /// Same pass loop as the outer readxml with two known children. For example, an unknown child
      /// met on the first pass appends to context.sSOAPErrMsg and returns -1.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
      {
         SdtWFSDTActivityApplication_Parameter obj ;
         obj = this;
         short GXSoapError = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               // Index is parsed with '.' as the decimal separator and cast to short.
               if ( StringUtil.StrCmp2(oReader.LocalName, "Index") )
               {
                  obj.gxTv_SdtWFSDTActivityApplication_Parameter_Index = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AttributeId") )
               {
                  obj.gxTv_SdtWFSDTActivityApplication_Parameter_Attributeid = (string)(oReader.Value);
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      /// <summary>
      /// Convenience overload that writes with sIncludeState set to true.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Only the element name has a default here, not the namespace. An empty sNameSpace is
      /// written as an empty xmlns attribute, and because it differs from GXflow, an xmlns of
      /// GXflow follows each child.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sName), "") == 0 )
         {
            sName = "WFSDTActivityApplication.Parameter";
         }
         oWriter.WriteStartElement(sName);
         // The same ten-character [*:nosend] marker as in the outer writexml: it skips the xmlns
         // attribute and is stripped before the comparisons below.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Index is formatted with width 4 and no decimals and then trimmed. AttributeId below is
         // right-trimmed.
         oWriter.WriteElement("Index", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTActivityApplication_Parameter_Index), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("AttributeId", StringUtil.RTrim( gxTv_SdtWFSDTActivityApplication_Parameter_Attributeid));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Both values are always added, since this type has no optional members.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Index", gxTv_SdtWFSDTActivityApplication_Parameter_Index, false);
         AddObjectProperty("AttributeId", gxTv_SdtWFSDTActivityApplication_Parameter_Attributeid, false);
         return  ;
      }



      /// <summary>
      /// Plain accessors over the backing fields. Their element names match the ones readxml and
      /// writexml use.
      /// </summary>
      [SoapElement(ElementName="Index" )]
      [XmlElement(ElementName="Index"   )]
      public short gxTpr_Index
      {
         get {
            return gxTv_SdtWFSDTActivityApplication_Parameter_Index ;
         }

         set {
            gxTv_SdtWFSDTActivityApplication_Parameter_Index = (short)(value);
         }

      }

      [SoapElement(ElementName="AttributeId" )]
      [XmlElement(ElementName="AttributeId"   )]
      public string gxTpr_Attributeid
      {
         get {
            return gxTv_SdtWFSDTActivityApplication_Parameter_Attributeid ;
         }

         set {
            gxTv_SdtWFSDTActivityApplication_Parameter_Attributeid = (string)(value);
         }

      }

      /// <summary>
      /// Resets AttributeId and sTagName to empty and leaves Index as it is.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWFSDTActivityApplication_Parameter_Attributeid = "";
         sTagName = "";
         return  ;
      }



      #region Declaration
      /// <summary>
      /// This type's own shared lookup table, created only by its JsonMap.
      /// </summary>
      private static Hashtable mapper ;
      protected string sTagName ;

      /// <summary>
      /// Backing fields plus the same readxml parse state as the outer type, kept per instance.
      /// </summary>
      protected  short gxTv_SdtWFSDTActivityApplication_Parameter_Index;
      protected  short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtWFSDTActivityApplication_Parameter_Attributeid;
      #endregion

   }

}
