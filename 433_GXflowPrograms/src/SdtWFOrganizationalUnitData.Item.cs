/*
 * Holds one organizational-unit entry of three strings (name, description and definition) and
 * converts it between object form, XML and JSON. XML goes two ways: ToXml and FromXml use the
 * framework XmlSerializer, driven by the XmlElement attributes on the gxTpr_ properties, while
 * readxml and writexml use the GeneXus reader and writer and walk the child elements by hand.
 * ToJSON adds the three values as object properties.
 * SdtWFOrganizationalUnitData_Item_RESTInterface wraps an instance for data-contract serialization
 * and forwards each property to it, right-trimming values on the way out.
 */
using System;
using System.Collections;
using System.IO;
using System.ServiceModel;
using System.Web;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml;
using GeneXus.XML;
using System.Xml.Schema;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Http;

namespace GXflow.Programs
{
   [Serializable]
   [XmlRoot(ElementName = "WFOrganizationalUnitData.Item")]
   [XmlType(TypeName = "WFOrganizationalUnitData.Item" , Namespace = "GXflow" )]
   [XmlSerializerFormat]
   public class SdtWFOrganizationalUnitData_Item : GxUserType
   {
      /// <summary>
      /// Shared by all instances and created on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// readOk and nOutParmCount are scratch state for readxml. readOk marks whether the current
      /// loop pass matched a known child element. nOutParmCount counts the passes and gives the
      /// size of the negative error code.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtWFOrganizationalUnitData_Item_Name ;
      protected string gxTv_SdtWFOrganizationalUnitData_Item_Description ;
      protected string gxTv_SdtWFOrganizationalUnitData_Item_Definition ;
      /// <summary>
      /// Name of the element readxml started on. The read loop stops at a node with this name whose
      /// NodeType is not 1.
      /// </summary>
      protected String sTagName;

      /// <summary>
      /// This constructor leaves context unset and sTagName null. The context constructor instead
      /// runs initialize, which also clears sTagName. readxml writes error text to context, so an
      /// instance that may hit read errors needs to be built with one.
      /// </summary>
      public SdtWFOrganizationalUnitData_Item()
      {
         gxTv_SdtWFOrganizationalUnitData_Item_Name = "" ;
         gxTv_SdtWFOrganizationalUnitData_Item_Description = "" ;
         gxTv_SdtWFOrganizationalUnitData_Item_Definition = "" ;
      }

      public SdtWFOrganizationalUnitData_Item( IGxContext context )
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
         return (string)mapper[value];
      }

      /// <summary>
      /// Serializes with sNameSpace as the default namespace, mapped to the empty prefix so
      /// elements carry no prefix. The XML declaration is written only when includeHeader is true.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string outString = "";
         XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream stream = new MemoryStream();
         XmlWriter tw;
         XmlWriterSettings settings = new XmlWriterSettings ();
         settings.OmitXmlDeclaration = !includeHeader;

         tw = XmlWriter.Create( stream, settings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces() ;
         ns.Add(String.Empty, sNameSpace);
         ser.Serialize(tw, this, ns);
         // Serialization leaves the stream position at the end, so without this rewind ReadToEnd
         // would return an empty string.
         stream.Seek(0, SeekOrigin.Begin);
         StreamReader reader = new StreamReader( stream );
         outString = reader.ReadToEnd();
         stream.Close();
         return outString;
      }

      /// <summary>
      /// Blank or whitespace-only input leaves the object unchanged. Otherwise the XML is
      /// deserialized into a separate instance, expecting the GXflow namespace, and the three
      /// values are copied onto this one so that existing references to this object see them.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if ( s.Trim().Length == 0 ) return;
         SdtWFOrganizationalUnitData_Item deserialized;
         XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
         StringReader reader = new StringReader(s);
         deserialized = (SdtWFOrganizationalUnitData_Item)ser.Deserialize(reader);
         reader.Close();
         SdtWFOrganizationalUnitData_Item obj = this;
         obj.gxTpr_Name = deserialized.gxTpr_Name;
         obj.gxTpr_Description = deserialized.gxTpr_Description;
         obj.gxTpr_Definition = deserialized.gxTpr_Definition;
      }

      /// <summary>
      /// Returns 1 when the element is read through. On the first pass that matches no known child
      /// it returns the negative pass number, which also ends the loop; for example, an unknown
      /// child on the second pass gives -2. One pass can consume several known children in order,
      /// because the name, description and definition checks each see the reader after the previous
      /// check advanced it.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
      {
         short GXSoapError = 1;
         this.sTagName = oReader.Name;
         // When IsSimple is nonzero, nothing more is read and the method returns 1.
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            while ( ( ( StringUtil.StrCmp(oReader.Name, this.sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = (short)(0);
               if ( StringUtil.StrCmp(oReader.LocalName, "name") == 0 )
               {
                  gxTv_SdtWFOrganizationalUnitData_Item_Name = oReader.Value;
                  // readOk depends on the result of the read that reached this node, not on the
                  // Read below.
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "description") == 0 )
               {
                  gxTv_SdtWFOrganizationalUnitData_Item_Description = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "definition") == 0 )
               {
                  gxTv_SdtWFOrganizationalUnitData_Item_Definition = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  // Error text is appended to the shared context message, so messages from earlier
                  // failures are kept.
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + this.sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// A blank sName falls back to the type's element name. Unlike the parent type, a blank
      /// sNameSpace is not defaulted here.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace, bool sIncludeState )
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "WFOrganizationalUnitData.Item";
         }

         oWriter.WriteStartElement(sName);
         // A namespace that begins with the 10-character marker [*:nosend] suppresses the xmlns
         // attribute on the start element. The marker is then stripped so the checks below see the
         // bare namespace; for example, [*:nosend]GXflow becomes GXflow, and no further xmlns
         // attributes are written.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         oWriter.WriteElement("name", StringUtil.RTrim( gxTv_SdtWFOrganizationalUnitData_Item_Name));
         // After each child element, an xmlns attribute for GXflow is written whenever the
         // effective namespace is not GXflow.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("description", StringUtil.RTrim( gxTv_SdtWFOrganizationalUnitData_Item_Description));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("definition", StringUtil.RTrim( gxTv_SdtWFOrganizationalUnitData_Item_Definition));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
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

      public override void ToJSON(bool includeState)
      {
         // All three values are added, even when they are empty.
         AddObjectProperty("name", gxTv_SdtWFOrganizationalUnitData_Item_Name, false);

         AddObjectProperty("description", gxTv_SdtWFOrganizationalUnitData_Item_Description, false);

         AddObjectProperty("definition", gxTv_SdtWFOrganizationalUnitData_Item_Definition, false);
         return;
      }
      [SoapElement(ElementName="name" )]
      [XmlElement(ElementName="name"   )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWFOrganizationalUnitData_Item_Name ;
         }

         set {
            gxTv_SdtWFOrganizationalUnitData_Item_Name = value;
         }

      }

      [SoapElement(ElementName="description" )]
      [XmlElement(ElementName="description"   )]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtWFOrganizationalUnitData_Item_Description ;
         }

         set {
            gxTv_SdtWFOrganizationalUnitData_Item_Description = value;
         }

      }

      [SoapElement(ElementName="definition" )]
      [XmlElement(ElementName="definition"   )]
      public string gxTpr_Definition
      {
         get {
            return gxTv_SdtWFOrganizationalUnitData_Item_Definition ;
         }

         set {
            gxTv_SdtWFOrganizationalUnitData_Item_Definition = value;
         }

      }

      public void initialize( )
      {
         gxTv_SdtWFOrganizationalUnitData_Item_Name = "";
         gxTv_SdtWFOrganizationalUnitData_Item_Description = "";
         gxTv_SdtWFOrganizationalUnitData_Item_Definition = "";
         sTagName = "";
         return  ;
      }

   }

   /// <summary>
   /// Data-contract view of an item. It stores no values of its own and reads and writes through
   /// sdt, so changes made through it land on the wrapped instance. Getters right-trim values,
   /// while setters store them as given.
   /// </summary>
   [DataContract(Name = @"WFOrganizationalUnitData.Item", Namespace = "GXflow")]
   public class SdtWFOrganizationalUnitData_Item_RESTInterface : GxGenericCollectionItem<SdtWFOrganizationalUnitData_Item>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFOrganizationalUnitData_Item_RESTInterface( ) : base()
      {
      }

      public SdtWFOrganizationalUnitData_Item_RESTInterface( SdtWFOrganizationalUnitData_Item psdt ) : base(psdt)
      {
      }

      #region Json
      [DataMember(Name="name", Order=0)]
      public  string gxTpr_Name
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }

         set {
            sdt.gxTpr_Name = value;
         }

      }

      [DataMember(Name="description", Order=1)]
      public  string gxTpr_Description
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Description) ;
         }

         set {
            sdt.gxTpr_Description = value;
         }

      }

      [DataMember(Name="definition", Order=2)]
      public  string gxTpr_Definition
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Definition) ;
         }

         set {
            sdt.gxTpr_Definition = value;
         }

      }

      #endregion

      /// <summary>
      /// Typed view of the base Sdt property, cast to the item type.
      /// </summary>
      public SdtWFOrganizationalUnitData_Item sdt
      {
         get {
            return (SdtWFOrganizationalUnitData_Item)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// Data-contract deserialization does not run constructors, so the wrapped instance would be
      /// null when the DataMember setters run. Creating an empty one here gives those setters a
      /// target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFOrganizationalUnitData_Item() ;
         }
      }

   }

}
