/*
 * Serializable data types for a UI grid's column layout and for a record of two string keys and
 * two string values, each convertible to and from XML and JSON. SdtgxuiGridColumnModel holds a
 * default sortable flag, a default width and an on-demand collection of SdtgxuiGridColumn items.
 * SdtWFSDTHashDoubleItem holds four strings. Two REST wrapper classes, one for a single column and
 * one for a column model, expose these objects as data contracts by forwarding every member to the
 * object held in their sdt property. XML is produced either by XmlSerializer through ToXml/FromXml
 * or by the hand-written readxml/writexml pair, which applies its own element and namespace rules;
 * JSON goes through AddObjectProperty in ToJSON.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
namespace GXflow.Programs {
/// <summary>
/// Data contract view of an SdtgxuiGridColumn in the gxui namespace; it stores no values itself,
/// and each member reads or writes the object in sdt. String getters strip trailing blanks with
/// RTrim, so a stored "Left   " is returned as "Left".
/// </summary>
[DataContract(Name = @"gxuiGridColumn", Namespace = "gxui")]
public class SdtgxuiGridColumn_RESTInterface : GxGenericCollectionItem<SdtgxuiGridColumn>, System.Web.SessionState.IRequiresSessionState
{
   public SdtgxuiGridColumn_RESTInterface( ) : base()
   {
   }

   public SdtgxuiGridColumn_RESTInterface( SdtgxuiGridColumn psdt ) : base(psdt)
   {
   }

   [DataMember( Name = "id" , Order = 0 )]
   public  String gxTpr_Id
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Id) ;
      }

      set {
         sdt.gxTpr_Id = (String)(value);
      }
   }

   [DataMember( Name = "header" , Order = 1 )]
   public  String gxTpr_Header
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Header) ;
      }

      set {
         sdt.gxTpr_Header = (String)(value);
      }
   }

   [DataMember( Name = "dataIndex" , Order = 2 )]
   public  String gxTpr_Dataindex
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Dataindex) ;
      }

      set {
         sdt.gxTpr_Dataindex = (String)(value);
      }
   }

   [DataMember( Name = "dataType" , Order = 3 )]
   public  String gxTpr_Datatype
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Datatype) ;
      }

      set {
         sdt.gxTpr_Datatype = (String)(value);
      }
   }

   [DataMember( Name = "width" , Order = 4 )]
   public Nullable<short> gxTpr_Width
   {
      get {
         return sdt.gxTpr_Width ;
      }

      set {
         // A null width sent by a REST caller becomes 0 through GetValueOrDefault, so afterwards a
         // missing width cannot be told apart from an explicit 0.
         sdt.gxTpr_Width = (short)(value.GetValueOrDefault());
      }
   }

   [DataMember( Name = "hidden" , Order = 5 )]
   public  String gxTpr_Hidden
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Hidden) ;
      }

      set {
         sdt.gxTpr_Hidden = (String)(value);
      }
   }

   [DataMember( Name = "resizable" , Order = 6 )]
   public  String gxTpr_Resizable
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Resizable) ;
      }

      set {
         sdt.gxTpr_Resizable = (String)(value);
      }
   }

   [DataMember( Name = "fixed" , Order = 7 )]
   public  String gxTpr_Fixed
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Fixed) ;
      }

      set {
         sdt.gxTpr_Fixed = (String)(value);
      }
   }

   [DataMember( Name = "sortable" , Order = 8 )]
   public  String gxTpr_Sortable
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Sortable) ;
      }

      set {
         sdt.gxTpr_Sortable = (String)(value);
      }
   }

   [DataMember( Name = "hideable" , Order = 9 )]
   public  String gxTpr_Hideable
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Hideable) ;
      }

      set {
         sdt.gxTpr_Hideable = (String)(value);
      }
   }

   [DataMember( Name = "align" , Order = 10 )]
   public  String gxTpr_Align
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Align) ;
      }

      set {
         sdt.gxTpr_Align = (String)(value);
      }
   }

   [DataMember( Name = "renderer" , Order = 11 )]
   public  String gxTpr_Renderer
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Renderer) ;
      }

      set {
         sdt.gxTpr_Renderer = (String)(value);
      }
   }

   [DataMember( Name = "dateFormat" , Order = 12 )]
   public  String gxTpr_Dateformat
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Dateformat) ;
      }

      set {
         sdt.gxTpr_Dateformat = (String)(value);
      }
   }

   [DataMember( Name = "css" , Order = 13 )]
   public  String gxTpr_Css
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Css) ;
      }

      set {
         sdt.gxTpr_Css = (String)(value);
      }
   }

   [DataMember( Name = "filter" , Order = 14 )]
   public  String gxTpr_Filter
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Filter) ;
      }

      set {
         sdt.gxTpr_Filter = (String)(value);
      }
   }

   [DataMember( Name = "filterData" , Order = 15 )]
   public  SdtgxuiFilterModel_RESTInterface gxTpr_Filterdata
   {
      get {
         // A new wrapper is created on every read around the column's current filter model; the
         // setter instead stores the model taken from the incoming wrapper's sdt.
         return new SdtgxuiFilterModel_RESTInterface(sdt.gxTpr_Filterdata) ;
      }

      set {
         sdt.gxTpr_Filterdata = value.sdt;
      }
   }

   [DataMember( Name = "menuDisabled" , Order = 16 )]
   public  String gxTpr_Menudisabled
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Menudisabled) ;
      }

      set {
         sdt.gxTpr_Menudisabled = (String)(value);
      }
   }

   /// <summary>
   /// Typed access to the base class's Sdt slot: the getter casts it back to SdtgxuiGridColumn and
   /// the setter stores it as a GxUserType.
   /// </summary>
   public SdtgxuiGridColumn sdt
   {
      get {
         return (SdtgxuiGridColumn)Sdt ;
      }

      set {
         Sdt = (GeneXus.Utils.GxUserType)(value);
      }
   }

   /// <summary>
   /// Data contract deserialization does not run constructors, so this hook supplies an empty
   /// column when sdt is null; the forwarded setters that run next then have an object to write to.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtgxuiGridColumn() ;
      }
   }

}
/// <summary>
/// Column model of a grid: a default sortable flag, a default width, and a list of
/// SdtgxuiGridColumn items written under Columns. XmlInclude registers the column type so
/// XmlSerializer can handle the collection items.
/// </summary>
[XmlRoot(ElementName="gxuiGridColumnModel")]
[XmlType(TypeName="gxuiGridColumnModel", Namespace="gxui" )]
[Serializable()]
[XmlInclude(typeof(SdtgxuiGridColumn))]
[System.ServiceModel.XmlSerializerFormat]
public class SdtgxuiGridColumnModel : GxUserType
{
   public SdtgxuiGridColumnModel( )
   {
      /* Constructor for serialization */
   }

   /// <summary>
   /// Keeps the context, which readxml later uses for error text and the on-demand collection for
   /// construction, then resets the readxml scratch state.
   /// </summary>
   public SdtgxuiGridColumnModel( IGxContext context )
   {
      this.context = context;
      initialize();
   }

   /// <summary>
   /// Static, so a single table is shared by all instances; it is created lazily and empty.
   /// </summary>
   private static Hashtable mapper;
   /// <summary>
   /// No code in this class adds entries to mapper, and Hashtable returns null for a missing key,
   /// so every lookup here returns null.
   /// </summary>
   public override String JsonMap( String value )
   {
      if ( mapper == null )
      {
         mapper = new Hashtable();
      }
      return (String)mapper[value] ;
   }

   /// <summary>
   /// Serializes through XmlSerializer with sNameSpace as the default namespace. Registering that
   /// namespace under the empty prefix gives the elements a plain xmlns instead of generated
   /// prefixes. When includeHeader is false the XML declaration is left out; includeState and name
   /// are not read.
   /// </summary>
   public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
   {
      String sXML;
      XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(), sNameSpace);
		System.IO.MemoryStream    stream    = new System.IO.MemoryStream();
		System.IO.MemoryStream    streamToRead    = stream;

		System.Xml.XmlWriter      writer    = System.Xml.XmlWriter.Create(streamToRead, new System.Xml.XmlWriterSettings {OmitXmlDeclaration = !includeHeader});

		System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
		ns.Add(String.Empty, sNameSpace);
		xmlSerializer.Serialize(writer, this, ns);
		// Rewinds the stream so the reader starts at the first written byte instead of at the end.
		stream.Seek(0,System.IO.SeekOrigin.Begin);
		System.IO.StreamReader streamReader = new System.IO.StreamReader(stream);
		sXML = streamReader.ReadToEnd();
		stream.Close();

      return sXML ;
   }

   /// <summary>
   /// An empty or all-blank string returns at once and leaves the object unchanged. Otherwise the
   /// text is deserialized into a separate instance in the gxui namespace, and its three properties
   /// are copied here; the Columns collection object is replaced, not merged.
   /// </summary>
   public override void FromXml(string s, string name)
   {
      if (s.Trim().Length == 0)
         return;

      SdtgxuiGridColumnModel obj;
      XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(), @"gxui");
      System.IO.StringReader streamReader = new System.IO.StringReader(s);
      obj = (SdtgxuiGridColumnModel) xmlSerializer.Deserialize(streamReader);
      streamReader.Close();
      SdtgxuiGridColumnModel thisObj = this;

      thisObj.gxTpr_Defaultsortable = obj.gxTpr_Defaultsortable;
      thisObj.gxTpr_Defaultwidth = obj.gxTpr_Defaultwidth;
      thisObj.gxTpr_Columns = obj.gxTpr_Columns;
   }

   /// <summary>
   /// Expects the reader to be on this object's start element and consumes children until the
   /// matching end tag. For an empty (simple) element it returns 1 at once and changes no field. A
   /// child this code does not handle adds a message to context.sSOAPErrMsg and makes the result
   /// the negated pass count; for example, an unknown element met on the third pass returns -3.
   /// </summary>
   public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
   {
      short GXSoapError = 1;
      sTagName = oReader.Name;
      if ( ( oReader.IsSimple == 0 ) )
      {
         GXSoapError = oReader.Read();
         nOutParmCount = 0;
         // The loop continues while the node is not this element's closing tag, meaning another
         // name or the same name seen as a start element (NodeType 1). It stops as soon as a read
         // reports failure.
         while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
         {
            // The checks below are separate ifs, not else-ifs. After one branch advances the
            // reader, the next check tests the new node, so a single pass can consume several
            // children if they appear in this order.
            readOk = 0;
            if ( StringUtil.StrCmp2(oReader.LocalName, "DefaultSortable") )
            {
               // The texts "true" and "1" give true; any other text gives false.
               gxTv_SdtgxuiGridColumnModel_Defaultsortable = Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
               if ( GXSoapError > 0 )
               {
                  readOk = 1;
               }
               GXSoapError = oReader.Read();
            }
            if ( StringUtil.StrCmp2(oReader.LocalName, "DefaultWidth") )
            {
               // Parsed with "." as the decimal separator and then narrowed to short, so "120"
               // gives 120.
               gxTv_SdtgxuiGridColumnModel_Defaultwidth = (short)(NumberUtil.Val( oReader.Value, "."));
               if ( GXSoapError > 0 )
               {
                  readOk = 1;
               }
               GXSoapError = oReader.Read();
            }
            if ( StringUtil.StrCmp2(oReader.LocalName, "Columns") )
            {
               // The collection is created on demand so the items have somewhere to go; an empty
               // Columns element still leaves an empty collection instead of null.
               if ( gxTv_SdtgxuiGridColumnModel_Columns == null )
               {
                  gxTv_SdtgxuiGridColumnModel_Columns = new GxObjectCollection( context, "gxuiGridColumn", "gxui", "SdtgxuiGridColumn", "GXflow.Programs");
               }
               // Items are read as Item children only when the element has content; an empty
               // Columns element skips this call.
               if ( oReader.IsSimple == 0 )
               {
                  GXSoapError = gxTv_SdtgxuiGridColumnModel_Columns.readxmlcollection(oReader, "Columns", "Item");
               }
               if ( GXSoapError > 0 )
               {
                  readOk = 1;
               }
               GXSoapError = oReader.Read();
            }
            // Counts loop passes, not elements; the error status below uses this count as its
            // magnitude.
            nOutParmCount = (short)((nOutParmCount)+1);
            // No branch matched this node, so its raw XML is appended to the error text. The
            // negative status then ends the loop.
            if ( readOk == 0 )
            {
               context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
               context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML()  ;
               GXSoapError = (short)((nOutParmCount)*(-1));
            }
         }
      }
      return GXSoapError ;
   }

   public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  String sName ,  String sNameSpace )
   {
      writexml( oWriter, sName, sNameSpace, true);
   }

   /// <summary>
   /// Blank name or namespace fall back to gxuiGridColumnModel and gxui. A namespace beginning with
   /// the 10-character marker "[*:nosend]" suppresses the outer xmlns attribute and is stripped
   /// before the checks below; for example, "[*:nosend]gxui" writes no xmlns and is then treated as
   /// gxui.
   /// </summary>
   public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  String sName ,  String sNameSpace ,  bool sIncludeState )
   {
      String sOk ;
      if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
      {
         sName = "gxuiGridColumnModel";
      }
      if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
      {
         sNameSpace = "gxui";
      }
      oWriter.WriteStartElement(sName);
      if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
      {
         oWriter.WriteAttribute("xmlns", sNameSpace);
      }
      else
      {
         sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
      }
      oWriter.WriteElement("DefaultSortable", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtgxuiGridColumnModel_Defaultsortable)));
      // The xmlns gxui attribute is written only when the outer namespace differs from gxui.
      if ( StringUtil.StrCmp(sNameSpace, "gxui") != 0 )
      {
         oWriter.WriteAttribute("xmlns", "gxui");
      }
      // Str with length 4 and 0 decimals pads on the left, and Trim removes the padding, so a
      // width of 120 is written as "120".
      oWriter.WriteElement("DefaultWidth", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtgxuiGridColumnModel_Defaultwidth), 4, 0)));
      if ( StringUtil.StrCmp(sNameSpace, "gxui") != 0 )
      {
         oWriter.WriteAttribute("xmlns", "gxui");
      }
      // Columns is left out entirely while the collection is null, for example after
      // gxTv_SdtgxuiGridColumnModel_Columns_SetNull.
      if ( gxTv_SdtgxuiGridColumnModel_Columns != null )
      {
         // When the namespace is already gxui, the collection is given the nosend marker so it
         // does not repeat xmlns; otherwise gxui is passed so that it declares the namespace.
         if ( StringUtil.StrCmp(sNameSpace, "gxui") == 0 )
         {
            sOk = "[*:nosend]gxui";
         }
         else
         {
            sOk = "gxui";
         }
         gxTv_SdtgxuiGridColumnModel_Columns.writexmlcollection(oWriter, "Columns", sOk, "Item", sOk);
      }
      oWriter.WriteEndElement();
   }

   public override void ToJSON( )
   {
      ToJSON( true) ;
      return  ;
   }

   /// <summary>
   /// The two scalar values are always added, and Columns only when the collection exists;
   /// includeState is not read.
   /// </summary>
   public override void ToJSON( bool includeState )
   {
      AddObjectProperty("DefaultSortable", gxTv_SdtgxuiGridColumnModel_Defaultsortable, false);
      AddObjectProperty("DefaultWidth", gxTv_SdtgxuiGridColumnModel_Defaultwidth, false);
      if ( gxTv_SdtgxuiGridColumnModel_Columns != null )
      {
         AddObjectProperty("Columns", gxTv_SdtgxuiGridColumnModel_Columns, false);
      }
      return  ;
   }

   [SoapElement(ElementName="DefaultSortable")]
   [XmlElement(ElementName="DefaultSortable")]
   public bool gxTpr_Defaultsortable
   {
      get {
         return gxTv_SdtgxuiGridColumnModel_Defaultsortable ;
      }

      set {
         gxTv_SdtgxuiGridColumnModel_Defaultsortable = value;
      }

   }

   [SoapElement(ElementName="DefaultWidth")]
   [XmlElement(ElementName="DefaultWidth")]
   public short gxTpr_Defaultwidth
   {
      get {
         return gxTv_SdtgxuiGridColumnModel_Defaultwidth ;
      }

      set {
         gxTv_SdtgxuiGridColumnModel_Defaultwidth = value;
      }

   }

   /// <summary>
   /// This is the property XmlSerializer uses for Columns. The two item mappings let it accept
   /// items named either Item or gxuiGridColumn; the second mapping uses the empty subclass at the
   /// end of this class so the two names map to different types. The getter creates the collection
   /// first, so it never returns null.
   /// </summary>
   [SoapElement(ElementName="Columns" )]
   [XmlArray(ElementName="Columns"  )]
   [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false , Namespace="gxui", Type= typeof( SdtgxuiGridColumn ))]
   [XmlArrayItem(ElementName="gxuiGridColumn" , IsNullable=false , Namespace="gxui", Type= typeof( SdtgxuiGridColumnModel.gxTv_SdtgxuiGridColumnModel_Columns_SdtgxuiGridColumn_80compatibility ))]
   public GxObjectCollection gxTpr_Columns_GxObjectCollection
   {
      get {
         if ( gxTv_SdtgxuiGridColumnModel_Columns == null )
         {
            gxTv_SdtgxuiGridColumnModel_Columns = new GxObjectCollection(context, "gxuiGridColumn", "gxui", "SdtgxuiGridColumn", "GXflow.Programs");
         }
         return (GxObjectCollection)gxTv_SdtgxuiGridColumnModel_Columns ;
      }

      set {
         if ( gxTv_SdtgxuiGridColumnModel_Columns == null )
         {
            gxTv_SdtgxuiGridColumnModel_Columns = new GxObjectCollection(context, "gxuiGridColumn", "gxui", "SdtgxuiGridColumn", "GXflow.Programs");
         }
         gxTv_SdtgxuiGridColumnModel_Columns = value;
      }

   }

   /// <summary>
   /// Hidden from XmlSerializer, so Columns is serialized only once, through the property above.
   /// The getter creates an empty collection on first use; the setter accepts null.
   /// </summary>
   [XmlIgnore]
   [SoapIgnore]
   public GeneXus.Utils.IGxCollection gxTpr_Columns
   {
      get {
         if ( gxTv_SdtgxuiGridColumnModel_Columns == null )
         {
            gxTv_SdtgxuiGridColumnModel_Columns = new GxObjectCollection(context, "gxuiGridColumn", "gxui", "SdtgxuiGridColumn", "GXflow.Programs");
         }
         return gxTv_SdtgxuiGridColumnModel_Columns ;
      }

      set {
         gxTv_SdtgxuiGridColumnModel_Columns = value;
      }

   }

   /// <summary>
   /// Afterwards IsNull reports true, and ToJSON and writexml omit Columns until one of the Columns
   /// getters creates an empty collection again.
   /// </summary>
   public void gxTv_SdtgxuiGridColumnModel_Columns_SetNull( )
   {
      gxTv_SdtgxuiGridColumnModel_Columns = null;
      return  ;
   }

   /// <summary>
   /// Reads the field directly, so unlike the getters it never creates a collection.
   /// </summary>
   public bool gxTv_SdtgxuiGridColumnModel_Columns_IsNull( )
   {
      if ( gxTv_SdtgxuiGridColumnModel_Columns == null )
      {
         return true ;
      }
      return false ;
   }

   /// <summary>
   /// Only sTagName is reset; DefaultSortable and DefaultWidth keep their field defaults of false
   /// and 0.
   /// </summary>
   public void initialize( )
   {
      sTagName = "";
      return  ;
   }

   protected short gxTv_SdtgxuiGridColumnModel_Defaultwidth;
   /// <summary>
   /// Scratch state for readxml: readOk marks whether the current pass matched a child,
   /// nOutParmCount counts passes, and sTagName holds the name of the element being read.
   /// </summary>
   protected short readOk;
   protected short nOutParmCount;
   protected String sTagName;
   protected bool gxTv_SdtgxuiGridColumnModel_Defaultsortable;
   [ObjectCollection(ItemType=typeof( SdtgxuiGridColumn ))]
   protected IGxCollection gxTv_SdtgxuiGridColumnModel_Columns=null ;

   /// <summary>
   /// Empty subclass whose only job is to give the gxuiGridColumn item name its own type in the
   /// XmlArrayItem mapping.
   /// </summary>
   public class gxTv_SdtgxuiGridColumnModel_Columns_SdtgxuiGridColumn_80compatibility : SdtgxuiGridColumn
   {
      public gxTv_SdtgxuiGridColumnModel_Columns_SdtgxuiGridColumn_80compatibility( )
      {
      }
   }
}
/// <summary>
/// Data contract view of a column model in the gxui namespace; every member forwards to the object
/// in sdt.
/// </summary>
[DataContract(Name = @"gxuiGridColumnModel", Namespace = "gxui")]
public class SdtgxuiGridColumnModel_RESTInterface : GxGenericCollectionItem<SdtgxuiGridColumnModel>, System.Web.SessionState.IRequiresSessionState
{
   public SdtgxuiGridColumnModel_RESTInterface( ) : base()
   {
   }

   public SdtgxuiGridColumnModel_RESTInterface( SdtgxuiGridColumnModel psdt ) : base(psdt)
   {
   }

   [DataMember( Name = "DefaultSortable" , Order = 0 )]
   public  bool gxTpr_Defaultsortable
   {
      get {
         return sdt.gxTpr_Defaultsortable ;
      }

      set {
         sdt.gxTpr_Defaultsortable = value;
      }
   }

   [DataMember( Name = "DefaultWidth" , Order = 1 )]
   public Nullable<short> gxTpr_Defaultwidth
   {
      get {
         return sdt.gxTpr_Defaultwidth ;
      }

      set {
         // A missing DefaultWidth from a REST caller becomes 0.
         sdt.gxTpr_Defaultwidth = (short)(value.GetValueOrDefault());
      }
   }

   [DataMember( Name = "Columns" , Order = 2 )]
   public GxGenericCollection<SdtgxuiGridColumn_RESTInterface> gxTpr_Columns
   {
      get {
         // The underlying collection is never null here, because the gxTpr_Columns getter creates
         // it when it is absent.
         return new GxGenericCollection<SdtgxuiGridColumn_RESTInterface>(sdt.gxTpr_Columns) ;
      }

      set {
         // Hands the model's own collection to LoadCollection, so the model keeps its collection
         // object instead of receiving a new one.
         value.LoadCollection(sdt.gxTpr_Columns);
      }
   }

   public SdtgxuiGridColumnModel sdt
   {
      get {
         return (SdtgxuiGridColumnModel)Sdt ;
      }

      set {
         Sdt = (GeneXus.Utils.GxUserType)(value);
      }
   }

   /// <summary>
   /// Supplies an empty model when sdt is null, because data contract deserialization skips
   /// constructors and the setters need a target.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtgxuiGridColumnModel() ;
      }
   }

}
/// <summary>
/// Record of two keys and two values, all strings, in the GXflow namespace. It has the same XML and
/// JSON paths as the column model, with four plain text children.
/// </summary>
[XmlRoot(ElementName="WFSDTHashDoubleItem")]
[XmlType(TypeName="WFSDTHashDoubleItem", Namespace="GXflow" )]
[Serializable()]
[System.ServiceModel.XmlSerializerFormat]
public class SdtWFSDTHashDoubleItem : GxUserType
{
   /// <summary>
   /// With all four strings set to empty, an instance built by XmlSerializer has "" rather than
   /// null for any element missing from the XML.
   /// </summary>
   public SdtWFSDTHashDoubleItem( )
   {
      /* Constructor for serialization */
      gxTv_SdtWFSDTHashDoubleItem_Key = "";

      gxTv_SdtWFSDTHashDoubleItem_Value1 = "";

      gxTv_SdtWFSDTHashDoubleItem_Value2 = "";

      gxTv_SdtWFSDTHashDoubleItem_Key2 = "";

   }

   /// <summary>
   /// initialize sets the same empty values and also clears sTagName.
   /// </summary>
   public SdtWFSDTHashDoubleItem( IGxContext context )
   {
      this.context = context;
      initialize();
   }

   private static Hashtable mapper;
   public override String JsonMap( String value )
   {
      if ( mapper == null )
      {
         mapper = new Hashtable();
      }
      return (String)mapper[value] ;
   }

   public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
   {
      String sXML;
      XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(), sNameSpace);
		System.IO.MemoryStream    stream    = new System.IO.MemoryStream();
		System.IO.MemoryStream    streamToRead    = stream;

		System.Xml.XmlWriter      writer    = System.Xml.XmlWriter.Create(streamToRead, new System.Xml.XmlWriterSettings {OmitXmlDeclaration = !includeHeader});

		System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
		ns.Add(String.Empty, sNameSpace);
		xmlSerializer.Serialize(writer, this, ns);
		stream.Seek(0,System.IO.SeekOrigin.Begin);
		System.IO.StreamReader streamReader = new System.IO.StreamReader(stream);
		sXML = streamReader.ReadToEnd();
		stream.Close();

      return sXML ;
   }

   /// <summary>
   /// A blank string leaves the item unchanged. Otherwise the text is deserialized in the GXflow
   /// namespace and its four strings are copied here.
   /// </summary>
   public override void FromXml(string s, string name)
   {
      if (s.Trim().Length == 0)
         return;

      SdtWFSDTHashDoubleItem obj;
      XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(), @"GXflow");
      System.IO.StringReader streamReader = new System.IO.StringReader(s);
      obj = (SdtWFSDTHashDoubleItem) xmlSerializer.Deserialize(streamReader);
      streamReader.Close();
      SdtWFSDTHashDoubleItem thisObj = this;

      thisObj.gxTpr_Key = obj.gxTpr_Key;
      thisObj.gxTpr_Value1 = obj.gxTpr_Value1;
      thisObj.gxTpr_Value2 = obj.gxTpr_Value2;
      thisObj.gxTpr_Key2 = obj.gxTpr_Key2;
   }

   /// <summary>
   /// Uses the same loop as the column model's reader. Element text is stored as read, without
   /// trimming, and an unknown child makes the result the negated pass count.
   /// </summary>
   public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
   {
      short GXSoapError = 1;
      sTagName = oReader.Name;
      if ( ( oReader.IsSimple == 0 ) )
      {
         GXSoapError = oReader.Read();
         nOutParmCount = 0;
         while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
         {
            readOk = 0;
            if ( StringUtil.StrCmp2(oReader.LocalName, "Key") )
            {
               gxTv_SdtWFSDTHashDoubleItem_Key = oReader.Value;
               if ( GXSoapError > 0 )
               {
                  readOk = 1;
               }
               GXSoapError = oReader.Read();
            }
            if ( StringUtil.StrCmp2(oReader.LocalName, "Value1") )
            {
               gxTv_SdtWFSDTHashDoubleItem_Value1 = oReader.Value;
               if ( GXSoapError > 0 )
               {
                  readOk = 1;
               }
               GXSoapError = oReader.Read();
            }
            if ( StringUtil.StrCmp2(oReader.LocalName, "Value2") )
            {
               gxTv_SdtWFSDTHashDoubleItem_Value2 = oReader.Value;
               if ( GXSoapError > 0 )
               {
                  readOk = 1;
               }
               GXSoapError = oReader.Read();
            }
            if ( StringUtil.StrCmp2(oReader.LocalName, "Key2") )
            {
               gxTv_SdtWFSDTHashDoubleItem_Key2 = oReader.Value;
               if ( GXSoapError > 0 )
               {
                  readOk = 1;
               }
               GXSoapError = oReader.Read();
            }
            nOutParmCount = (short)((nOutParmCount)+1);
            if ( readOk == 0 )
            {
               context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
               context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML()  ;
               GXSoapError = (short)((nOutParmCount)*(-1));
            }
         }
      }
      return GXSoapError ;
   }

   public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  String sName ,  String sNameSpace )
   {
      writexml( oWriter, sName, sNameSpace, true);
   }

   /// <summary>
   /// Blank name or namespace fall back to WFSDTHashDoubleItem and GXflow, with the same
   /// "[*:nosend]" rule as the column model. Values are right-trimmed on output, so "abc  " is
   /// written as "abc", while readxml keeps whatever text arrives.
   /// </summary>
   public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  String sName ,  String sNameSpace ,  bool sIncludeState )
   {
      if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
      {
         sName = "WFSDTHashDoubleItem";
      }
      if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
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
         sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
      }
      oWriter.WriteElement("Key", StringUtil.RTrim( gxTv_SdtWFSDTHashDoubleItem_Key));
      if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
      {
         oWriter.WriteAttribute("xmlns", "GXflow");
      }
      oWriter.WriteElement("Value1", StringUtil.RTrim( gxTv_SdtWFSDTHashDoubleItem_Value1));
      if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
      {
         oWriter.WriteAttribute("xmlns", "GXflow");
      }
      oWriter.WriteElement("Value2", StringUtil.RTrim( gxTv_SdtWFSDTHashDoubleItem_Value2));
      if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
      {
         oWriter.WriteAttribute("xmlns", "GXflow");
      }
      oWriter.WriteElement("Key2", StringUtil.RTrim( gxTv_SdtWFSDTHashDoubleItem_Key2));
      if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
      {
         oWriter.WriteAttribute("xmlns", "GXflow");
      }
      oWriter.WriteEndElement();
   }

   public override void ToJSON( )
   {
      ToJSON( true) ;
      return  ;
   }

   /// <summary>
   /// All four strings are always added, even when empty; includeState is not read.
   /// </summary>
   public override void ToJSON( bool includeState )
   {
      AddObjectProperty("Key", gxTv_SdtWFSDTHashDoubleItem_Key, false);
      AddObjectProperty("Value1", gxTv_SdtWFSDTHashDoubleItem_Value1, false);
      AddObjectProperty("Value2", gxTv_SdtWFSDTHashDoubleItem_Value2, false);
      AddObjectProperty("Key2", gxTv_SdtWFSDTHashDoubleItem_Key2, false);
      return  ;
   }

   [SoapElement(ElementName="Key" )]
   [XmlElement(ElementName="Key"   )]
   public string gxTpr_Key
   {
      get {
         return gxTv_SdtWFSDTHashDoubleItem_Key ;
      }

      set {
         gxTv_SdtWFSDTHashDoubleItem_Key = value;
      }

   }

   [SoapElement(ElementName="Value1" )]
   [XmlElement(ElementName="Value1"   )]
   public string gxTpr_Value1
   {
      get {
         return gxTv_SdtWFSDTHashDoubleItem_Value1 ;
      }

      set {
         gxTv_SdtWFSDTHashDoubleItem_Value1 = value;
      }

   }

   [SoapElement(ElementName="Value2" )]
   [XmlElement(ElementName="Value2"   )]
   public string gxTpr_Value2
   {
      get {
         return gxTv_SdtWFSDTHashDoubleItem_Value2 ;
      }

      set {
         gxTv_SdtWFSDTHashDoubleItem_Value2 = value;
      }

   }

   [SoapElement(ElementName="Key2" )]
   [XmlElement(ElementName="Key2"   )]
   public string gxTpr_Key2
   {
      get {
         return gxTv_SdtWFSDTHashDoubleItem_Key2 ;
      }

      set {
         gxTv_SdtWFSDTHashDoubleItem_Key2 = value;
      }

   }

   public void initialize( )
   {
      gxTv_SdtWFSDTHashDoubleItem_Key = "";
      gxTv_SdtWFSDTHashDoubleItem_Value1 = "";
      gxTv_SdtWFSDTHashDoubleItem_Value2 = "";
      gxTv_SdtWFSDTHashDoubleItem_Key2 = "";
      sTagName = "";
      return  ;
   }

   /// <summary>
   /// Scratch state for readxml: readOk marks a matched child on the current pass, nOutParmCount
   /// counts passes, and sTagName holds the element name being read.
   /// </summary>
   protected short readOk;
   protected short nOutParmCount;
   protected string gxTv_SdtWFSDTHashDoubleItem_Key ;
   protected string gxTv_SdtWFSDTHashDoubleItem_Value1 ;
   protected string gxTv_SdtWFSDTHashDoubleItem_Value2 ;
   protected string gxTv_SdtWFSDTHashDoubleItem_Key2 ;
   protected string sTagName;
}
}
