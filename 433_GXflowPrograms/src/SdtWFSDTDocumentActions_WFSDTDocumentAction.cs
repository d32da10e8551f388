/*
 * Holds one document action record (a document type's id, name and icon, a process definition id
 * and a short action code) and moves it between object form and XML or JSON. ToXml and FromXml go
 * through the framework XmlSerializer using the attributed gxTpr_ properties. readxml and writexml
 * walk a GeneXus reader or writer element by element with the same element names. ToJSON emits the
 * same five values as object properties. FromXml and readxml both fill the existing instance
 * rather than returning a new one, and a second class wraps an instance for DataContract-based
 * REST exchange.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.Metadata;
using GeneXus.XML;
using System.Runtime.Serialization;
namespace GXflow.Programs
{
   [XmlRoot(ElementName="WFSDTDocumentActions.WFSDTDocumentAction")]
   [XmlType(TypeName="WFSDTDocumentActions.WFSDTDocumentAction" , Namespace="GXflow")]
   [System.ServiceModel.XmlSerializerFormat]
   [Serializable]
   public class SdtWFSDTDocumentActions_WFSDTDocumentAction : GxUserType
   {
      /// <summary>
      /// Shared by all instances of this class and created on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;

      /// <summary>
      /// Used by serializers and by checkSdt. It empties the two string fields but, unlike the
      /// context overload, assigns no context, which readxml's error path writes to.
      /// </summary>
      public SdtWFSDTDocumentActions_WFSDTDocumentAction( )
      {
         /* Constructor for serialization */
         gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Documenttypename = "" ;

         gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Documenttypeicon = "" ;

      }

      /// <summary>
      /// The context is stored before initialize so that readxml can later append its error text to
      /// context.sSOAPErrMsg.
      /// </summary>
      public SdtWFSDTDocumentActions_WFSDTDocumentAction(IGxContext context)
      {
         this.context = context;    
         initialize();
      }

      #region Json
      /// <summary>
      /// Looks a name up in the shared map, creating the map on first use. A name with no entry
      /// yields null, since a Hashtable indexer returns null for missing keys.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
            mapper = new Hashtable();
         return (string)mapper[value];
      }

      #endregion

      #region Xml serialization
      #region "ToXml"
      /// <summary>
      /// Serializes this object with XmlSerializer into memory. The empty prefix is bound to
      /// sNameSpace so elements carry no prefix, and the XML declaration is written only when
      /// includeHeader is true.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXml ;
         XmlSerializer xs = new XmlSerializer(this.GetType(), sNameSpace);
         using (MemoryStream ms = new MemoryStream()){
        XmlWriter writer = XmlWriter.Create(ms, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
        XmlSerializerNamespaces nsp = new XmlSerializerNamespaces();
        nsp.Add(string.Empty, sNameSpace);
        xs.Serialize(writer, this, nsp);
         // Rewinds the stream so the reader starts at the first written byte rather than at the
         // end where writing stopped.
         ms.Seek(0, SeekOrigin.Begin);
         StreamReader sr = new StreamReader(ms);
         sXml = sr.ReadToEnd();
         ms.Close();
         }
         return sXml;
      }
      #endregion
      #region "FromXml"
      /// <summary>
      /// Empty or whitespace-only input leaves the object unchanged. Otherwise the text is
      /// deserialized into a temporary instance, expecting the GXflow namespace. Its five values
      /// are then copied onto this one, so existing references to this object see the new data.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if (s.Trim().Length == 0)
            return;
         SdtWFSDTDocumentActions_WFSDTDocumentAction obj;
         XmlSerializer xs = new XmlSerializer(this.GetType(), "GXflow");
         StringReader sr = new StringReader(s);
         obj = (SdtWFSDTDocumentActions_WFSDTDocumentAction)xs.Deserialize(sr);
         sr.Close();
         SdtWFSDTDocumentActions_WFSDTDocumentAction sObj;
         sObj = this;
         sObj.gxTpr_Documenttypeid = obj.gxTpr_Documenttypeid;
         sObj.gxTpr_Documenttypename = obj.gxTpr_Documenttypename;
         sObj.gxTpr_Documenttypeicon = obj.gxTpr_Documenttypeicon;
         sObj.gxTpr_Processdefinitionid = obj.gxTpr_Processdefinitionid;
         sObj.gxTpr_Action = obj.gxTpr_Action;
      }

      #endregion
      #endregion


      #region "readxml"
      /// <summary>
      /// Fills the fields from the element the reader is on and returns a status. It returns 1 when
      /// the element is simple and no children are read. Otherwise it returns the last Read result
      /// while parsing goes well, or minus the number of loop passes made when an unrecognized
      /// child stops the parse.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
      {
         short readResult = 1 ;
         sTagName = oReader.Name ;
         if ( oReader.IsSimple == 0 )
         {
            readResult = oReader.Read() ;
            nOutParmCount = 0 ;
            // Loops until the reader is back on a node bearing the opening tag's name whose node
            // type is not 1, or until a read fails. Each pass tests the five child names in a
            // fixed order and each match calls Read once, so children appearing in that order can
            // all be taken in one pass.
            while ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0     ||  oReader.NodeType == 1 )   &&  ( readResult > 0 ) )
            {
               // Reset on every pass; it stays 0 only if none of the five names matched, which
               // leads to the error branch below.
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "DocumentTypeId") )
               {
                  // Numeric text is parsed with '.' as the decimal separator and cast to the
                  // field's type; ProcessDefinitionId and Action follow the same pattern.
                  gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Documenttypeid = (long)(NumberUtil.Val( oReader.Value, ".")) ;
                  // A match counts as successful only if the read that brought the reader here
                  // succeeded.
                  if ( readResult > 0 )
                  {
                     readOk = 1 ;
                  }
                  readResult = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "DocumentTypeName") )
               {
                  gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Documenttypename = oReader.Value ;
                  if ( readResult > 0 )
                  {
                     readOk = 1 ;
                  }
                  readResult = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "DocumentTypeIcon") )
               {
                  gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Documenttypeicon = oReader.Value ;
                  if ( readResult > 0 )
                  {
                     readOk = 1 ;
                  }
                  readResult = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "ProcessDefinitionId") )
               {
                  gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Processdefinitionid = (int)(NumberUtil.Val( oReader.Value, ".")) ;
                  if ( readResult > 0 )
                  {
                     readOk = 1 ;
                  }
                  readResult = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Action") )
               {
                  gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Action = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                  if ( readResult > 0 )
                  {
                     readOk = 1 ;
                  }
                  readResult = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount + 1);
               // Worked example: if the third pass meets an element named Foo, nOutParmCount is 3.
               // The tag name and the raw XML are appended to the SOAP error message, and
               // readResult becomes -3, which ends the loop and is returned.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName+StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML() ;
                  readResult = (short)(nOutParmCount*-1) ;
               }
            }
         }
         return readResult ;
      }

      #endregion

      #region "writexml"
      /// <summary>
      /// Writes with state included; the name and namespace handling is that of the four-argument
      /// overload.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Emits the start element, then the five children in a fixed order, then the end element. A
      /// blank name falls back to the type's XML name.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
      {

         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "WFSDTDocumentActions.WFSDTDocumentAction";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the 10-character marker [*:nosend] suppresses the xmlns
         // attribute on the outer element, and the marker is cut off so the remainder drives the
         // child checks. Example: with [*:nosend]GXflow no xmlns is written at all. With Other,
         // xmlns=Other goes on the outer element and WriteAttribute(xmlns, GXflow) follows each
         // child element.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Numbers are formatted with Str at the field's length (10 here, 6 for
         // ProcessDefinitionId, 4 for Action) with no decimals, then trimmed, so 42 is written as
         // 42.
         oWriter.WriteElement("DocumentTypeId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Documenttypeid), 10, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // String values are written with trailing spaces removed.
         oWriter.WriteElement("DocumentTypeName", StringUtil.RTrim( gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Documenttypename));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("DocumentTypeIcon", StringUtil.RTrim( gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Documenttypeicon));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("ProcessDefinitionId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Processdefinitionid), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Action", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Action), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteEndElement();
      }

      #endregion

      /// <summary>
      /// Delegates with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Adds the five values as object properties under the same names used in XML, in the same
      /// order.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("DocumentTypeId", gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Documenttypeid, false);


         AddObjectProperty("DocumentTypeName", gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Documenttypename, false);


         AddObjectProperty("DocumentTypeIcon", gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Documenttypeicon, false);


         AddObjectProperty("ProcessDefinitionId", gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Processdefinitionid, false);


         AddObjectProperty("Action", gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Action, false);
         return  ;
      }



      /// <summary>
      /// The XmlElement names on these properties are what ToXml and FromXml rely on. They match
      /// the names that readxml and writexml handle by hand.
      /// </summary>
      [XmlElement(ElementName="DocumentTypeId")]
      [SoapElement(ElementName="DocumentTypeId" )]
      public long gxTpr_Documenttypeid
      {
         get {
            return gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Documenttypeid ;
         }

         set {
            gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Documenttypeid = value;
         }
      }

      [XmlElement(ElementName="DocumentTypeName")]
      [SoapElement(ElementName="DocumentTypeName" )]
      public string gxTpr_Documenttypename
      {
         get {
            return gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Documenttypename ;
         }

         set {
            gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Documenttypename = value;
         }
      }

      [XmlElement(ElementName="DocumentTypeIcon")]
      [SoapElement(ElementName="DocumentTypeIcon" )]
      public string gxTpr_Documenttypeicon
      {
         get {
            return gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Documenttypeicon ;
         }

         set {
            gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Documenttypeicon = value;
         }
      }

      [XmlElement(ElementName="ProcessDefinitionId")]
      [SoapElement(ElementName="ProcessDefinitionId" )]
      public int gxTpr_Processdefinitionid
      {
         get {
            return gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Processdefinitionid ;
         }

         set {
            gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Processdefinitionid = value;
         }
      }

      [XmlElement(ElementName="Action")]
      [SoapElement(ElementName="Action" )]
      public short gxTpr_Action
      {
         get {
            return gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Action ;
         }

         set {
            gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Action = value;
         }
      }

      #region Initialization

      /// <summary>
      /// Sets the string fields to empty text rather than null and clears the tag name, which
      /// readxml overwrites at its start.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Documenttypename = "";
         gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Documenttypeicon = "";

         sTagName = "";
      }

      /// <summary>
      /// Scratch state for readxml kept on the instance: readOk flags whether the current pass
      /// matched a child, and nOutParmCount counts passes for the negative error code.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;

      protected short gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Action;
      protected int gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Processdefinitionid;
      protected long gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Documenttypeid;
      protected string gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Documenttypename;
      protected string gxTv_SdtWFSDTDocumentActions_WFSDTDocumentAction_Documenttypeicon;

      protected string sTagName;

      #endregion
   }
   /// <summary>
   /// Exposes the wrapped record to DataContract serialization for REST, with members in Order 0 to
   /// 4. Ids travel as strings, and the nullable numbers accept a missing value.
   /// </summary>
   [DataContract(Name = @"WFSDTDocumentActions.WFSDTDocumentAction", Namespace = "GXflow")]
   public class SdtWFSDTDocumentActions_WFSDTDocumentAction_RESTInterface : GxGenericCollectionItem<SdtWFSDTDocumentActions_WFSDTDocumentAction>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFSDTDocumentActions_WFSDTDocumentAction_RESTInterface( ) : base()
      {	
      }

      public SdtWFSDTDocumentActions_WFSDTDocumentAction_RESTInterface( SdtWFSDTDocumentActions_WFSDTDocumentAction psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      [DataMember( Name = "DocumentTypeId" , Order = 0 )]
      public  string gxTpr_Documenttypeid
      {
         get {
            // Formatted at length 10 with no decimals and left-trimmed, so 7 becomes "7". The
            // setter parses with '.' as the separator and casts to long.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Documenttypeid), 10, 0)) ;
         }

         set {
            sdt.gxTpr_Documenttypeid = (long)(NumberUtil.Val( value, ".")) ;
         }
      }

      [DataMember( Name = "DocumentTypeName" , Order = 1 )]
      public  string gxTpr_Documenttypename
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Documenttypename) ;
         }

         set {
            sdt.gxTpr_Documenttypename = value;
         }
      }

      [DataMember( Name = "DocumentTypeIcon" , Order = 2 )]
      public  string gxTpr_Documenttypeicon
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Documenttypeicon) ;
         }

         set {
            sdt.gxTpr_Documenttypeicon = value;
         }
      }

      [DataMember( Name = "ProcessDefinitionId" , Order = 3 )]
      public  Nullable<int> gxTpr_Processdefinitionid
      {
         get {
            return sdt.gxTpr_Processdefinitionid ;
         }

         set {
            // A null value is stored as 0 through GetValueOrDefault, so absent and zero look the
            // same afterwards; Action behaves alike.
            sdt.gxTpr_Processdefinitionid = (int)(value.GetValueOrDefault());
         }
      }

      [DataMember( Name = "Action" , Order = 4 )]
      public  Nullable<short> gxTpr_Action
      {
         get {
            return sdt.gxTpr_Action ;
         }

         set {
            sdt.gxTpr_Action = (short)(value.GetValueOrDefault());
         }
      }

      #endregion

      /// <summary>
      /// Typed view of the base class's Sdt; the cast expects the stored object to be this record
      /// type.
      /// </summary>
      public SdtWFSDTDocumentActions_WFSDTDocumentAction sdt
      {
         get { 
            return (SdtWFSDTDocumentActions_WFSDTDocumentAction)Sdt;
         }

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so this creates an empty record
      /// before members are set. Without it the property setters would write through a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFSDTDocumentActions_WFSDTDocumentAction() ;
         }
      }
   }
}
