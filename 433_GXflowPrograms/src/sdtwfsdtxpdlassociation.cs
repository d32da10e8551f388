/*
 * Holds one association record: four identifying strings (Id, Name, Source, Target), an
 * AnimationId string, and an optional nested SdtWFSDTXPDLConnectorGraphicsInfo object. The record
 * can be turned into text in four ways. ToXml and FromXml use the .NET XmlSerializer, which takes
 * its element names from the attributes on the gxTpr_ properties. readxml and writexml walk a
 * GXXMLReader or GXXMLWriter by hand and call the nested object's own readxml and writexml. ToJSON
 * adds one property per field. The REST wrapper class below fronts an instance for DataContract
 * serialization; it right-trims strings when read and forwards writes to the wrapped record.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.XML;
using GeneXus.Utils;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace GXflow.Programs
{
   [XmlRoot(ElementName="WFSDTXPDLAssociation")]
   [XmlType(TypeName="WFSDTXPDLAssociation" , Namespace="GXflow" )]
   [Serializable]
   [XmlInclude(typeof(SdtWFSDTXPDLConnectorGraphicsInfo))]
	[System.ServiceModel.XmlSerializerFormat()]
   public class SdtWFSDTXPDLAssociation : GeneXus.Utils.GxUserType
   {
      /// <summary>
      /// Parameterless form needed by XmlSerializer and by checkSdt; it empties the strings but,
      /// unlike the IGxContext constructor, assigns no context, and the nested object stays null.
      /// </summary>
      public SdtWFSDTXPDLAssociation( )
      {
         gxTv_SdtWFSDTXPDLAssociation_Id = "";
         gxTv_SdtWFSDTXPDLAssociation_Name = "";
         gxTv_SdtWFSDTXPDLAssociation_Source = "";
         gxTv_SdtWFSDTXPDLAssociation_Target = "";
         gxTv_SdtWFSDTXPDLAssociation_Animationid = "";
      }

      /// <summary>
      /// Static, so it is shared by every instance; it is created empty on first call and nothing
      /// here adds entries, so JsonMap returns null for any key.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXML;
         // The serializer is built for the runtime type with sNameSpace as default namespace;
         // element names come from the XmlElement attributes on the gxTpr_ properties.
         System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream stream = new System.IO.MemoryStream();

         System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
         // When includeHeader is false, the output starts directly at the root element without an
         // XML declaration.
         settings.OmitXmlDeclaration = !includeHeader;
         System.Xml.XmlWriter oWriter = System.Xml.XmlWriter.Create(stream, settings);
         System.Xml.Serialization.XmlSerializerNamespaces namespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace writes elements unprefixed in that namespace
         // instead of with generated prefixes.
         namespaces.Add("", sNameSpace);

         xmlSerializer.Serialize(oWriter, this, namespaces);
         // Rewinds the memory stream so ReadToEnd reads what was just serialized; left at the end,
         // it would return an empty string.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader streamReader = new System.IO.StreamReader(stream);
         sXML = streamReader.ReadToEnd();
         stream.Close();
         return sXML;
      }

      public override void FromXml( string s, string name)
      {
         // Blank or whitespace-only input leaves every field as it was.
         if (s.Trim().Length == 0) return;
         SdtWFSDTXPDLAssociation obj;
         // The namespace is fixed to GXflow whatever name is passed, so input in another namespace
         // will not bind to these properties.
         System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow");
         System.IO.StringReader stringReader = new System.IO.StringReader(s);
         obj = (SdtWFSDTXPDLAssociation)(serializer.Deserialize(stringReader));
         stringReader.Close();

         // Copies the deserialized values into this instance so existing references see them. The
         // nested object is moved by reference, and obj's getter creates one if the XML lacked it,
         // so afterwards the nested object is never null.
         SdtWFSDTXPDLAssociation sdt = this;
          sdt.gxTpr_Id = obj.gxTpr_Id;
          sdt.gxTpr_Name = obj.gxTpr_Name;
          sdt.gxTpr_Source = obj.gxTpr_Source;
          sdt.gxTpr_Target = obj.gxTpr_Target;
          sdt.gxTpr_Connectorgraphicsinfo = obj.gxTpr_Connectorgraphicsinfo;
          sdt.gxTpr_Animationid = obj.gxTpr_Animationid;
      }

      /// <summary>
      /// Returns a positive value on success or a negative count on an unmatched child. After the
      /// element's start tag, it loops until the closing tag with the same name. The checks below
      /// are plain ifs, not else-ifs, and each match advances the reader, so children in declared
      /// order can all be consumed in a single pass.
      /// </summary>
      public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
      {
         short GXSoapError = 1;
         // Saved in a field because the loop condition compares every node name against it to find
         // the end tag.
         sTagName = oReader.Name;
         // An element with no content, such as a self-closing tag, returns 1 and changes no field.
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2( oReader.LocalName, "Id") )
               {
                  // Value is taken while positioned on the element, then Read moves past it so the
                  // next check sees the following node.
                  gxTv_SdtWFSDTXPDLAssociation_Id = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Name") )
               {
                  gxTv_SdtWFSDTXPDLAssociation_Name = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Source") )
               {
                  gxTv_SdtWFSDTXPDLAssociation_Source = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Target") )
               {
                  gxTv_SdtWFSDTXPDLAssociation_Target = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "ConnectorGraphicsInfo") )
               {
                  // Created lazily with this instance's context before delegating, so parsing
                  // never writes into a null reference.
                  if ( gxTv_SdtWFSDTXPDLAssociation_Connectorgraphicsinfo == null )
                  {
                     gxTv_SdtWFSDTXPDLAssociation_Connectorgraphicsinfo = new SdtWFSDTXPDLConnectorGraphicsInfo(context);
                  }
                  // Only delegates when the element has content or attributes; an empty
                  // ConnectorGraphicsInfo tag leaves a default nested object. The nested reader's
                  // return value then decides readOk.
                  if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
                  {
                     GXSoapError = gxTv_SdtWFSDTXPDLAssociation_Connectorgraphicsinfo.readxml(oReader, "ConnectorGraphicsInfo");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "AnimationId") )
               {
                  gxTv_SdtWFSDTXPDLAssociation_Animationid = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Counts loop passes, so a failure reports which pass found nothing it knew.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine() ;
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML() ;
                  // A negative value ends the loop because it requires GXSoapError > 0. For
                  // example, an unknown tag on the third pass returns -3 after the tag name and
                  // raw XML are added to sSOAPErrMsg.
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
      {
         // Defaults includeState to true.
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         string sXNS;
         // Blank name and namespace fall back to the root element name and GXflow.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "WFSDTXPDLAssociation";
         }
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the 10-character marker "[*:nosend]" means the parent already
         // declared it. No xmlns is written and the marker is stripped, so "[*:nosend]GXflow"
         // becomes "GXflow".
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Strings are right-trimmed on output, so trailing blanks are not written.
         oWriter.WriteElement("Id", StringUtil.RTrim( gxTv_SdtWFSDTXPDLAssociation_Id));
         // When the enclosing namespace is not GXflow, each field element is followed by an xmlns
         // attribute of GXflow; the same check repeats after every field below.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtWFSDTXPDLAssociation_Name));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Source", StringUtil.RTrim( gxTv_SdtWFSDTXPDLAssociation_Source));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Target", StringUtil.RTrim( gxTv_SdtWFSDTXPDLAssociation_Target));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // A null nested object is omitted entirely. When this element is already in GXflow, the
         // child gets the nosend marker so it does not redeclare the namespace.
         if ( gxTv_SdtWFSDTXPDLAssociation_Connectorgraphicsinfo != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sXNS = "[*:nosend]GXflow";
            }
            else
            {
               sXNS = "GXflow";
            }
            gxTv_SdtWFSDTXPDLAssociation_Connectorgraphicsinfo.writexml(oWriter, "ConnectorGraphicsInfo", sXNS);
         }
         oWriter.WriteElement("AnimationId", StringUtil.RTrim( gxTv_SdtWFSDTXPDLAssociation_Animationid));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // Unlike writexml and the REST getters, values are added untrimmed.
         AddObjectProperty("Id", gxTv_SdtWFSDTXPDLAssociation_Id, false);
         AddObjectProperty("Name", gxTv_SdtWFSDTXPDLAssociation_Name, false);
         AddObjectProperty("Source", gxTv_SdtWFSDTXPDLAssociation_Source, false);
         AddObjectProperty("Target", gxTv_SdtWFSDTXPDLAssociation_Target, false);
         // Checks the field rather than the property, so a nested object that was never created is
         // skipped instead of created.
         if ( gxTv_SdtWFSDTXPDLAssociation_Connectorgraphicsinfo != null )
         {
            AddObjectProperty("ConnectorGraphicsInfo", gxTv_SdtWFSDTXPDLAssociation_Connectorgraphicsinfo, false);
         }
         AddObjectProperty("AnimationId", gxTv_SdtWFSDTXPDLAssociation_Animationid, false);
         return  ;
      }

      /// <summary>
      /// These attribute names are the element names ToXml writes and FromXml binds.
      /// </summary>
      [SoapElement(ElementName="Id" )]
      [XmlElement(ElementName="Id"   )]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtWFSDTXPDLAssociation_Id ;
         }

         set {
            gxTv_SdtWFSDTXPDLAssociation_Id = (string)(value);
         }

      }

      [SoapElement(ElementName="Name" )]
      [XmlElement(ElementName="Name"   )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWFSDTXPDLAssociation_Name ;
         }

         set {
            gxTv_SdtWFSDTXPDLAssociation_Name = (string)(value);
         }

      }

      [SoapElement(ElementName="Source" )]
      [XmlElement(ElementName="Source"   )]
      public string gxTpr_Source
      {
         get {
            return gxTv_SdtWFSDTXPDLAssociation_Source ;
         }

         set {
            gxTv_SdtWFSDTXPDLAssociation_Source = (string)(value);
         }

      }

      [SoapElement(ElementName="Target" )]
      [XmlElement(ElementName="Target"   )]
      public string gxTpr_Target
      {
         get {
            return gxTv_SdtWFSDTXPDLAssociation_Target ;
         }

         set {
            gxTv_SdtWFSDTXPDLAssociation_Target = (string)(value);
         }

      }

      [SoapElement(ElementName="ConnectorGraphicsInfo" )]
      [XmlElement(ElementName="ConnectorGraphicsInfo"   )]
      public SdtWFSDTXPDLConnectorGraphicsInfo gxTpr_Connectorgraphicsinfo
      {
         get {
            // Reading the property creates the nested object. Any access, including XmlSerializer
            // reading it during ToXml, makes _IsNull return false from then on.
            if ( gxTv_SdtWFSDTXPDLAssociation_Connectorgraphicsinfo == null )
            {
               gxTv_SdtWFSDTXPDLAssociation_Connectorgraphicsinfo = new SdtWFSDTXPDLConnectorGraphicsInfo(context);
            }
            return gxTv_SdtWFSDTXPDLAssociation_Connectorgraphicsinfo ;
         }

         set {
            gxTv_SdtWFSDTXPDLAssociation_Connectorgraphicsinfo = (SdtWFSDTXPDLConnectorGraphicsInfo)(value);
         }

      }

      public void gxTv_SdtWFSDTXPDLAssociation_Connectorgraphicsinfo_SetNull()
      {
         // Once cleared, writexml and ToJSON omit the nested element again, until the property
         // getter or readxml recreates it.
         gxTv_SdtWFSDTXPDLAssociation_Connectorgraphicsinfo = null;
         return  ;
      }

      public bool gxTv_SdtWFSDTXPDLAssociation_Connectorgraphicsinfo_IsNull()
      {
         if ( gxTv_SdtWFSDTXPDLAssociation_Connectorgraphicsinfo == null )
         {
            return true ;
         }
         return false ;
      }

      [SoapElement(ElementName="AnimationId" )]
      [XmlElement(ElementName="AnimationId"   )]
      public string gxTpr_Animationid
      {
         get {
            return gxTv_SdtWFSDTXPDLAssociation_Animationid ;
         }

         set {
            gxTv_SdtWFSDTXPDLAssociation_Animationid = (string)(value);
         }

      }

      public void initialize( )
      {
         // Resets the strings and the readxml tag name but leaves the nested object as it is.
         gxTv_SdtWFSDTXPDLAssociation_Id = "";
         gxTv_SdtWFSDTXPDLAssociation_Name = "";
         gxTv_SdtWFSDTXPDLAssociation_Source = "";
         gxTv_SdtWFSDTXPDLAssociation_Target = "";
         sTagName = "";
         gxTv_SdtWFSDTXPDLAssociation_Animationid = "";
         return  ;
      }

      public SdtWFSDTXPDLAssociation( IGxContext context )
      {
         // Context is stored before initialize because nested objects created later by readxml or
         // the getter receive this context.
         this.context = context;
         initialize();
      }

      #region Private Members
      /// <summary>
      /// readOk, nOutParmCount and sTagName are scratch state for readxml, overwritten on every
      /// call on this instance.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtWFSDTXPDLAssociation_Id;
      protected string gxTv_SdtWFSDTXPDLAssociation_Name;
      protected string gxTv_SdtWFSDTXPDLAssociation_Source;
      protected string gxTv_SdtWFSDTXPDLAssociation_Target;
      protected string gxTv_SdtWFSDTXPDLAssociation_Animationid;
      protected string sTagName;
      protected SdtWFSDTXPDLConnectorGraphicsInfo gxTv_SdtWFSDTXPDLAssociation_Connectorgraphicsinfo=null ;
      #endregion
   }
   /// <summary>
   /// Exposes the wrapped record's fields as a data contract with fixed names in order 0 to 5.
   /// </summary>
   [DataContract(Name="WFSDTXPDLAssociation", Namespace="GXflow")]
   public class SdtWFSDTXPDLAssociation_RESTInterface : GxGenericCollectionItem<SdtWFSDTXPDLAssociation>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFSDTXPDLAssociation_RESTInterface( ) : base()
      {
      }

      public SdtWFSDTXPDLAssociation_RESTInterface( SdtWFSDTXPDLAssociation psdt ) : base(psdt)
      {
      }

      [DataMember( Name="Id" , Order=0 )]
      public  string gxTpr_Id
      {
         get {
            // Right-trims on read, so an Id of "A1   " is returned as "A1"; setters store the
            // value as given.
            return StringUtil.RTrim( sdt.gxTpr_Id) ;
         }

         set {
            sdt.gxTpr_Id = (string)(value);
         }

      }

      [DataMember( Name="Name" , Order=1 )]
      public  string gxTpr_Name
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }

         set {
            sdt.gxTpr_Name = (string)(value);
         }

      }

      [DataMember( Name="Source" , Order=2 )]
      public  string gxTpr_Source
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Source) ;
         }

         set {
            sdt.gxTpr_Source = (string)(value);
         }

      }

      [DataMember( Name="Target" , Order=3 )]
      public  string gxTpr_Target
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Target) ;
         }

         set {
            sdt.gxTpr_Target = (string)(value);
         }

      }

      [DataMember( Name="ConnectorGraphicsInfo" , Order=4 )]
      public SdtWFSDTXPDLConnectorGraphicsInfo_RESTInterface gxTpr_Connectorgraphicsinfo
      {
         get {
            // Each read wraps the nested object in a new interface object. Because this goes
            // through the sdt property getter, a missing nested object is created and always
            // appears in the output.
            return new SdtWFSDTXPDLConnectorGraphicsInfo_RESTInterface(sdt.gxTpr_Connectorgraphicsinfo) ;
         }

         set {
            // Stores the record held inside the incoming wrapper, not the wrapper itself.
            sdt.gxTpr_Connectorgraphicsinfo = value.sdt;
         }

      }

      [DataMember( Name="AnimationId" , Order=5 )]
      public  string gxTpr_Animationid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Animationid) ;
         }

         set {
            sdt.gxTpr_Animationid = (string)(value);
         }

      }

      public SdtWFSDTXPDLAssociation sdt
      {
         get {
            // Casts the base class's untyped Sdt to this record type.
            return (SdtWFSDTXPDLAssociation)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // DataContractSerializer does not run constructors, so without this hook sdt would be
         // null when the member setters run during deserialization.
         if ( sdt == null )
         {
            sdt = new SdtWFSDTXPDLAssociation() ;
         }
      }

   }

}
