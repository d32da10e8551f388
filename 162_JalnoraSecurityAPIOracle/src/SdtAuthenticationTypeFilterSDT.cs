/*
 * Holds a filter for authentication types made of three strings, two nested records and the
 * integers Start and Limit, and converts it to and from XML and JSON. ToXml and FromXml use the
 * .NET XmlSerializer, which follows the attributes on the gxTpr_ properties. readxml and writexml
 * walk the GeneXus reader and writer one element at a time, in the fixed order Name, Type,
 * Description, Descriptions, Properties, Start, Limit. The nested SdtDescriptionSDT and
 * SdtPropertySDT objects are created on demand by their getters and are left out of the output
 * while null. SdtAuthenticationTypeFilterSDT_RESTInterface wraps an instance for DataContract
 * JSON: it right-trims strings and turns missing numbers into zero.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using System.Xml;
using System.ServiceModel;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API {
/// <summary>
/// XML shape of the authentication-type filter; the element names and the "jalnora.security"
/// namespace are the wire contract, so renaming a property here changes what callers must send.
/// </summary>
[XmlSerializerFormat]
[XmlRoot(ElementName="AuthenticationTypeFilterSDT")]
[XmlType(TypeName="AuthenticationTypeFilterSDT" , Namespace="jalnora.security" )]
[XmlInclude(typeof(SdtDescriptionSDT))]
[XmlInclude(typeof(SdtPropertySDT))]
[Serializable]
public partial class SdtAuthenticationTypeFilterSDT : GxUserType
{
   /// <summary>
   /// XmlSerializer and the REST wrapper's checkSdt call this constructor; it sets the three
   /// strings to empty but leaves context unset and both nested records null.
   /// </summary>
   public SdtAuthenticationTypeFilterSDT( )
   {
      /* Constructor for serialization */
      gxTv_SdtAuthenticationTypeFilterSDT_Name = "";

      gxTv_SdtAuthenticationTypeFilterSDT_Type = "";

      gxTv_SdtAuthenticationTypeFilterSDT_Description = "";

   }

   /// <summary>
   /// Use this constructor where a GeneXus context exists; the context is later passed to nested
   /// records that readxml and the getters create on demand.
   /// </summary>
   public SdtAuthenticationTypeFilterSDT( IGxContext context )
   {
      this.context = context;	
      initialize();
   }

   #region Json
   /// <summary>
   /// All instances share this table, which is created on the first JsonMap call; this code adds no
   /// entries, so a lookup here returns null for any key.
   /// </summary>
   private static Hashtable mapper;
   public override string JsonMap( string value )
   {
      if (mapper == null)
      {
         mapper = new Hashtable();
      }
      return (string)mapper[value]; ;
   }
   #endregion

   #region SOAP
	public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
   {
      string StringXml;
      // The namespace passed in becomes the serializer's default namespace and, through ns below,
      // is declared with an empty prefix so elements are written without a prefix.
      XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
      MemoryStream stream = new MemoryStream();
      XmlWriterSettings settings = new XmlWriterSettings();
      // When includeHeader is false the XML declaration is left out of the result.
      settings.OmitXmlDeclaration = !includeHeader;
      XmlWriter writer = XmlWriter.Create(stream, settings);
      XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
      ns.Add(String.Empty, sNameSpace);
      serializer.Serialize(writer, this, ns);
      stream.Seek(0, SeekOrigin.Begin);
      StreamReader streamReader = new StreamReader(stream);
      StringXml = streamReader.ReadToEnd();
      stream.Close();
      return StringXml;
   }

   public override void FromXml( string s, string name)
   {
      // Empty or whitespace-only input returns at once and leaves every field unchanged.
      if ( s.Trim().Length == 0 )
      {
         return;
      }
      SdtAuthenticationTypeFilterSDT sdt ;
      // The serializer is always bound to "jalnora.security", so a document whose root sits in
      // another namespace does not match this type.
      XmlSerializer serializer = new XmlSerializer( this.GetType(), "jalnora.security");
      StringReader sr = new StringReader(s);
      XmlReader reader = XmlReader.Create(sr);
      sdt = (SdtAuthenticationTypeFilterSDT)(serializer.Deserialize(reader));
      // Values are copied from the fresh instance onto this one, so existing references to this
      // object see the update; because the Descriptions and Properties getters create objects on
      // demand, both are non-null after the copy even when the XML had no such elements.
      SdtAuthenticationTypeFilterSDT obj ;
      obj = this;
      obj.gxTpr_Name = sdt.gxTpr_Name;
      obj.gxTpr_Type = sdt.gxTpr_Type;
      obj.gxTpr_Description = sdt.gxTpr_Description;
      obj.gxTpr_Descriptions = sdt.gxTpr_Descriptions;
      obj.gxTpr_Properties = sdt.gxTpr_Properties;
      obj.gxTpr_Start = sdt.gxTpr_Start;
      obj.gxTpr_Limit = sdt.gxTpr_Limit;
      sr.Close();
   }

   /// <summary>
   /// Returns 1 when the element is fully consumed, the last Read() result if reading stops, or
   /// minus the pass count at the first pass where no known child matched; for example, an
   /// unrecognised element met on the third pass sets -3 and ends the loop.
   /// </summary>
   public override short readxml( GeneXus.XML.GXXMLReader oReader, string sName  )
   {
      short GXSoapError = 1;
      // The start tag's name is saved so the loop can stop at the matching end tag.
      sTagName = oReader.Name ;
      // Only a non-simple element (IsSimple 0) is walked; otherwise the method returns 1 and
      // changes no field.
      if ( oReader.IsSimple == 0 )
      {
         GXSoapError = oReader.Read();
         nOutParmCount = 0;
         // The loop continues while the reader is not on the end tag named sTagName (an element
         // node with that name, NodeType 1, still counts as content) and no read has failed.
         while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
         {
            readOk = (short)(0);
            // The checks are separate ifs, not else-ifs: once a field is read the reader has moved
            // on, so the next check can take the following element in the same pass when elements
            // arrive in the order writexml uses.
            if ( StringUtil.StrCmp2( oReader.LocalName, "Name") )
            {
               gxTv_SdtAuthenticationTypeFilterSDT_Name = oReader.Value;
               if ( GXSoapError > 0 )
               {
                  readOk = (short)(1);
               }
               GXSoapError = oReader.Read();
            }
            if ( StringUtil.StrCmp2( oReader.LocalName, "Type") )
            {
               gxTv_SdtAuthenticationTypeFilterSDT_Type = oReader.Value;
               if ( GXSoapError > 0 )
               {
                  readOk = (short)(1);
               }
               GXSoapError = oReader.Read();
            }
            if ( StringUtil.StrCmp2( oReader.LocalName, "Description") )
            {
               gxTv_SdtAuthenticationTypeFilterSDT_Description = oReader.Value;
               if ( GXSoapError > 0 )
               {
                  readOk = (short)(1);
               }
               GXSoapError = oReader.Read();
            }
            if ( StringUtil.StrCmp2( oReader.LocalName, "Descriptions") )
            {
               // The record is created with this object's context before reading so that values
               // land in an existing instance; an empty simple element without attributes keeps
               // the new, empty record.
               if ( gxTv_SdtAuthenticationTypeFilterSDT_Descriptions == null )
               {
                  gxTv_SdtAuthenticationTypeFilterSDT_Descriptions = new SdtDescriptionSDT(context);
               }
               if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
               {
                  GXSoapError = gxTv_SdtAuthenticationTypeFilterSDT_Descriptions.readxml(oReader, "Descriptions");
               }
               if ( GXSoapError > 0 )
               {
                  readOk = (short)(1);
               }
               GXSoapError = oReader.Read();
            }
            if ( StringUtil.StrCmp2( oReader.LocalName, "Properties") )
            {
               if ( gxTv_SdtAuthenticationTypeFilterSDT_Properties == null )
               {
                  gxTv_SdtAuthenticationTypeFilterSDT_Properties = new SdtPropertySDT(context);
               }
               if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
               {
                  GXSoapError = gxTv_SdtAuthenticationTypeFilterSDT_Properties.readxml(oReader, "Properties");
               }
               if ( GXSoapError > 0 )
               {
                  readOk = (short)(1);
               }
               GXSoapError = oReader.Read();
            }
            if ( StringUtil.StrCmp2( oReader.LocalName, "Start") )
            {
               // NumberUtil.Val parses with '.' as the decimal separator and the result is cast to
               // int, so "12" gives 12.
               gxTv_SdtAuthenticationTypeFilterSDT_Start = (int)(NumberUtil.Val( oReader.Value, "."));
               if ( GXSoapError > 0 )
               {
                  readOk = (short)(1);
               }
               GXSoapError = oReader.Read();
            }
            if ( StringUtil.StrCmp2( oReader.LocalName, "Limit") )
            {
               gxTv_SdtAuthenticationTypeFilterSDT_Limit = (int)(NumberUtil.Val( oReader.Value, "."));
               if ( GXSoapError > 0 )
               {
                  readOk = (short)(1);
               }
               GXSoapError = oReader.Read();
            }
            // Counts passes through the loop; the error code below is the negative of this count.
            nOutParmCount = (short)(nOutParmCount+1);
            if ( readOk == 0 )
            {
               // Messages are appended to the shared context text, so earlier messages stay in
               // front of this one.
               context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading "+sTagName+StringUtil.NewLine() ;
               context.sSOAPErrMsg = context.sSOAPErrMsg+"Message: "+oReader.ReadRawXML() ;
               GXSoapError = (short)(nOutParmCount*-1);
            }
         }
      }
      return GXSoapError ;
   }

   public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace )
   {
       writexml( oWriter, sName, sNameSpace,  true);
   }

   /// <summary>
   /// An empty or blank name falls back to "AuthenticationTypeFilterSDT" and an empty or blank
   /// namespace to "jalnora.security".
   /// </summary>
   public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState )
   {
      if ( String.IsNullOrEmpty( StringUtil.RTrim( sName)) )
      {
         sName = "AuthenticationTypeFilterSDT";
      }
      if ( String.IsNullOrEmpty( StringUtil.RTrim( sNameSpace)) )
      {
         sNameSpace = "jalnora.security";
      }
      oWriter.WriteStartElement(sName);
      // A namespace starting with the 10-character marker "[*:nosend]" means no xmlns is written
      // and the marker is removed; for example, "[*:nosend]jalnora.security" becomes
      // "jalnora.security".
      if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
      {
         oWriter.WriteAttribute("xmlns", sNameSpace);
      }
      else
      {
         sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
      }
      // Strings are right-trimmed on output, so trailing spaces are not sent.
      oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtAuthenticationTypeFilterSDT_Name));
      // Each child element repeats the xmlns declaration only when the surrounding namespace
      // differs, so children always end up in "jalnora.security".
      if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
      {
         oWriter.WriteAttribute("xmlns", "jalnora.security");
      }
      oWriter.WriteElement("Type", StringUtil.RTrim( gxTv_SdtAuthenticationTypeFilterSDT_Type));
      if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
      {
         oWriter.WriteAttribute("xmlns", "jalnora.security");
      }
      oWriter.WriteElement("Description", StringUtil.RTrim( gxTv_SdtAuthenticationTypeFilterSDT_Description));
      if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
      {
         oWriter.WriteAttribute("xmlns", "jalnora.security");
      }
      // Nested records are written only when non-null, so once FromXml or a getter has created one
      // it is always emitted, possibly empty.
      if ( gxTv_SdtAuthenticationTypeFilterSDT_Descriptions != null )
      {
         string sNameSpace1;
         // When the parent is already in "jalnora.security", the child gets the marker form so it
         // does not declare the same namespace again.
         if ( (StringUtil.StrCmp("jalnora.security", sNameSpace)==0) )
         {
            sNameSpace1 = "[*:nosend]jalnora.security";
         }
         else
         {
            sNameSpace1 = "jalnora.security";
         }
         gxTv_SdtAuthenticationTypeFilterSDT_Descriptions.writexml(oWriter, "Descriptions", sNameSpace1);
      }
      if ( gxTv_SdtAuthenticationTypeFilterSDT_Properties != null )
      {
         string sNameSpace1;
         if ( (StringUtil.StrCmp("jalnora.security", sNameSpace)==0) )
         {
            sNameSpace1 = "[*:nosend]jalnora.security";
         }
         else
         {
            sNameSpace1 = "jalnora.security";
         }
         gxTv_SdtAuthenticationTypeFilterSDT_Properties.writexml(oWriter, "Properties", sNameSpace1);
      }
      // Start and Limit are always written, including 0; Str formats the value to 6 places with no
      // decimals and Trim removes the surrounding spaces, so 25 is sent as "25".
      oWriter.WriteElement("Start", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAuthenticationTypeFilterSDT_Start), 6, 0)));
      if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
      {
         oWriter.WriteAttribute("xmlns", "jalnora.security");
      }
      oWriter.WriteElement("Limit", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAuthenticationTypeFilterSDT_Limit), 6, 0)));
      if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
      {
         oWriter.WriteAttribute("xmlns", "jalnora.security");
      }
      oWriter.WriteEndElement();
   }

   #endregion

   #region Json

   public override void ToJSON()
   {
      ToJSON(true) ;
      return;
   }

	/// <summary>
	/// Unlike writexml, this adds strings untrimmed; nested records are added only when non-null,
	/// while Start and Limit are always present.
	/// </summary>
	public override void ToJSON(bool includeState)
   {
      AddObjectProperty("Name", gxTv_SdtAuthenticationTypeFilterSDT_Name, false);

      AddObjectProperty("Type", gxTv_SdtAuthenticationTypeFilterSDT_Type, false);

      AddObjectProperty("Description", gxTv_SdtAuthenticationTypeFilterSDT_Description, false);

      if (gxTv_SdtAuthenticationTypeFilterSDT_Descriptions != null)
      {
         AddObjectProperty("Descriptions", gxTv_SdtAuthenticationTypeFilterSDT_Descriptions, false);
      }
      if (gxTv_SdtAuthenticationTypeFilterSDT_Properties != null)
      {
         AddObjectProperty("Properties", gxTv_SdtAuthenticationTypeFilterSDT_Properties, false);
      }
      AddObjectProperty("Start", gxTv_SdtAuthenticationTypeFilterSDT_Start, false);


      AddObjectProperty("Limit", gxTv_SdtAuthenticationTypeFilterSDT_Limit, false);

   }

   #endregion
   [SoapElement(ElementName="Name")]
   [XmlElement(ElementName="Name")]
   public string gxTpr_Name
   {
      get {
         return gxTv_SdtAuthenticationTypeFilterSDT_Name ;
      }

      set {
         gxTv_SdtAuthenticationTypeFilterSDT_Name = value;
      }

   }

   [SoapElement(ElementName="Type")]
   [XmlElement(ElementName="Type")]
   public string gxTpr_Type
   {
      get {
         return gxTv_SdtAuthenticationTypeFilterSDT_Type ;
      }

      set {
         gxTv_SdtAuthenticationTypeFilterSDT_Type = value;
      }

   }

   [SoapElement(ElementName="Description")]
   [XmlElement(ElementName="Description")]
   public string gxTpr_Description
   {
      get {
         return gxTv_SdtAuthenticationTypeFilterSDT_Description ;
      }

      set {
         gxTv_SdtAuthenticationTypeFilterSDT_Description = value;
      }

   }

   /// <summary>
   /// Reading this property creates an empty record with this object's context when none exists, so
   /// a getter call alone makes the record appear in XML and JSON output.
   /// </summary>
   [SoapElement(ElementName="Descriptions")]
   [XmlElement(ElementName="Descriptions")]
   public SdtDescriptionSDT gxTpr_Descriptions
   {
      get {
         if ( gxTv_SdtAuthenticationTypeFilterSDT_Descriptions == null )
         {
            gxTv_SdtAuthenticationTypeFilterSDT_Descriptions = new SdtDescriptionSDT(context);
         }
         return gxTv_SdtAuthenticationTypeFilterSDT_Descriptions ;
      }

      set {
         gxTv_SdtAuthenticationTypeFilterSDT_Descriptions = value;
      }

   }

   /// <summary>
   /// Clears the record so that writexml and ToJSON leave it out; the next getter call creates a
   /// new, empty one.
   /// </summary>
   public void gxTv_SdtAuthenticationTypeFilterSDT_Descriptions_SetNull()
   {
      gxTv_SdtAuthenticationTypeFilterSDT_Descriptions = null;
   }

   /// <summary>
   /// Checks the field directly, because the getter would create an object and so could not report
   /// null.
   /// </summary>
   public bool gxTv_SdtAuthenticationTypeFilterSDT_Descriptions_IsNull()
   {
      if ( gxTv_SdtAuthenticationTypeFilterSDT_Descriptions == null )
      {
         return true ;
      }
      return false ;
   }

   /// <summary>
   /// Created on demand in the same way as Descriptions; use the _IsNull and _SetNull methods to
   /// test or clear the field without creating it.
   /// </summary>
   [SoapElement(ElementName="Properties")]
   [XmlElement(ElementName="Properties")]
   public SdtPropertySDT gxTpr_Properties
   {
      get {
         if ( gxTv_SdtAuthenticationTypeFilterSDT_Properties == null )
         {
            gxTv_SdtAuthenticationTypeFilterSDT_Properties = new SdtPropertySDT(context);
         }
         return gxTv_SdtAuthenticationTypeFilterSDT_Properties ;
      }

      set {
         gxTv_SdtAuthenticationTypeFilterSDT_Properties = value;
      }

   }

   public void gxTv_SdtAuthenticationTypeFilterSDT_Properties_SetNull()
   {
      gxTv_SdtAuthenticationTypeFilterSDT_Properties = null;
   }

   public bool gxTv_SdtAuthenticationTypeFilterSDT_Properties_IsNull()
   {
      if ( gxTv_SdtAuthenticationTypeFilterSDT_Properties == null )
      {
         return true ;
      }
      return false ;
   }

   [SoapElement(ElementName="Start")]
   [XmlElement(ElementName="Start")]
   public int gxTpr_Start
   {
      get {
         return gxTv_SdtAuthenticationTypeFilterSDT_Start ;
      }

      set {
         gxTv_SdtAuthenticationTypeFilterSDT_Start = value;
      }

   }

   [SoapElement(ElementName="Limit")]
   [XmlElement(ElementName="Limit")]
   public int gxTpr_Limit
   {
      get {
         return gxTv_SdtAuthenticationTypeFilterSDT_Limit ;
      }

      set {
         gxTv_SdtAuthenticationTypeFilterSDT_Limit = value;
      }

   }

   #region Initialization

   /// <summary>
   /// Resets the three strings and the saved tag name to empty; the numbers, the nested records and
   /// the context are left as they are.
   /// </summary>
   public void initialize( )
   {

      gxTv_SdtAuthenticationTypeFilterSDT_Name = "";

      gxTv_SdtAuthenticationTypeFilterSDT_Type = "";

      gxTv_SdtAuthenticationTypeFilterSDT_Description = "";

      sTagName = "";

   }
   #endregion

   #region Declaration

   /// <summary>
   /// Working state for readxml: whether the current pass matched a child, and how many passes have
   /// run.
   /// </summary>
   protected short readOk;
   protected short nOutParmCount ;
   protected int gxTv_SdtAuthenticationTypeFilterSDT_Start ;
   protected int gxTv_SdtAuthenticationTypeFilterSDT_Limit ;
   protected string gxTv_SdtAuthenticationTypeFilterSDT_Name ;
   protected string gxTv_SdtAuthenticationTypeFilterSDT_Type ;
   protected string gxTv_SdtAuthenticationTypeFilterSDT_Description ;
   protected string sTagName ;

   protected SdtDescriptionSDT gxTv_SdtAuthenticationTypeFilterSDT_Descriptions=null ;
   protected SdtPropertySDT gxTv_SdtAuthenticationTypeFilterSDT_Properties=null ;
   #endregion
}
/// <summary>
/// DataContract view of the filter for REST; each member reads and writes through the wrapped sdt,
/// in the declared Order 0 to 6.
/// </summary>
[DataContract(Name = "AuthenticationTypeFilterSDT", Namespace = "jalnora.security")]
public class SdtAuthenticationTypeFilterSDT_RESTInterface : GxGenericCollectionItem<SdtAuthenticationTypeFilterSDT>, System.Web.SessionState.IRequiresSessionState
{
   public SdtAuthenticationTypeFilterSDT_RESTInterface( ) : base()
   {	
   }

   public SdtAuthenticationTypeFilterSDT_RESTInterface( SdtAuthenticationTypeFilterSDT psdt ) : base(psdt)
   {	
   }

   /// <summary>
   /// Strings are right-trimmed when serialized but stored exactly as given when deserialized.
   /// </summary>
   [DataMember( Name = "Name" , Order = 0 )]
   public  string gxTpr_Name
   {
      get { 
         return StringUtil.RTrim( sdt.gxTpr_Name) ;
      }

      set { 
         sdt.gxTpr_Name = value;
      }

   }

   [DataMember( Name = "Type" , Order = 1 )]
   public  string gxTpr_Type
   {
      get { 
         return StringUtil.RTrim( sdt.gxTpr_Type) ;
      }

      set { 
         sdt.gxTpr_Type = value;
      }

   }

   [DataMember( Name = "Description" , Order = 2 )]
   public  string gxTpr_Description
   {
      get { 
         return StringUtil.RTrim( sdt.gxTpr_Description) ;
      }

      set { 
         sdt.gxTpr_Description = value;
      }

   }

   /// <summary>
   /// Each read builds a new wrapper around the record created on demand, so the JSON always
   /// carries a Descriptions object; the setter stores the record held by the incoming wrapper.
   /// </summary>
   [DataMember( Name = "Descriptions" , Order = 3 )]
   public  SdtDescriptionSDT_RESTInterface gxTpr_Descriptions
   {
      get { 
         return new SdtDescriptionSDT_RESTInterface(sdt.gxTpr_Descriptions) ;
      }

      set { 
         sdt.gxTpr_Descriptions = value.sdt;
      }

   }

   [DataMember( Name = "Properties" , Order = 4 )]
   public  SdtPropertySDT_RESTInterface gxTpr_Properties
   {
      get { 
         return new SdtPropertySDT_RESTInterface(sdt.gxTpr_Properties) ;
      }

      set { 
         sdt.gxTpr_Properties = value.sdt;
      }

   }

   /// <summary>
   /// Nullable so that a missing or null JSON value is accepted; the setter stores it as 0.
   /// </summary>
   [DataMember( Name = "Start" , Order = 5 )]
   public Nullable<int> gxTpr_Start
   {
      get { 
         return sdt.gxTpr_Start ;
      }

      set { 
         sdt.gxTpr_Start = (int)(value.HasValue ? value.Value : 0);
      }

   }

   [DataMember( Name = "Limit" , Order = 6 )]
   public Nullable<int> gxTpr_Limit
   {
      get { 
         return sdt.gxTpr_Limit ;
      }

      set { 
         sdt.gxTpr_Limit = (int)(value.HasValue ? value.Value : 0);
      }

   }

   public SdtAuthenticationTypeFilterSDT sdt
   {
      get { 
         return (SdtAuthenticationTypeFilterSDT)Sdt;
      }

      set { 
         Sdt = value;
      }

   }

   /// <summary>
   /// Runs before the DataContract serializer assigns members, which all write through sdt, so a
   /// backing instance must exist first; its parameterless constructor leaves context unset.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtAuthenticationTypeFilterSDT() ;
      }
   }
}
}
