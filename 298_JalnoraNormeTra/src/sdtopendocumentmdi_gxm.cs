/*
 * Holds thirteen values about a document (type, ids, names, icon, knowledge base and version
 * names, an editor flag, parameters and header text) and exposes them to XML/SOAP, JSON and a REST
 * data contract. SdtOpenDocumentMDI keeps each value in a protected field, and every property
 * setter also passes the property's name to SetDirty. ToJSON writes the same thirteen properties
 * under their external names. SdtOpenDocumentMDI_RESTInterface wraps one instance and reads and
 * writes through it. It turns the two long ids into text and right-trims most strings on the way
 * out.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra {
/// <summary>
/// The XmlRoot and XmlType attributes map the class to the OpenDocumentMDI element in the
/// Jalnora.NormeTra namespace. Each property's XmlElement and SoapElement name gives the child
/// element it is written as.
/// </summary>
[Serializable()]
[XmlRoot(ElementName="OpenDocumentMDI")]
[XmlType(TypeName="OpenDocumentMDI" , Namespace="Jalnora.NormeTra" )]
[System.ServiceModel.XmlSerializerFormat()]
public class SdtOpenDocumentMDI : GeneXus.Utils.GxUserType
{
   /// <summary>
   /// Sets all nine string fields to empty, so none starts as null. DocumentType, ObjectId,
   /// ObjectVersionId and HasEditor keep their language defaults of 0, 0, 0 and false.
   /// </summary>
   public SdtOpenDocumentMDI( ) : base()
   {
      gxTv_SdtOpenDocumentMDI_Toolwindowid = "";
      gxTv_SdtOpenDocumentMDI_Objecttype = "";
      gxTv_SdtOpenDocumentMDI_Objecttypename = "";
      gxTv_SdtOpenDocumentMDI_Objectname = "";
      gxTv_SdtOpenDocumentMDI_Documenticon = "";
      gxTv_SdtOpenDocumentMDI_Knowledgebasename = "";
      gxTv_SdtOpenDocumentMDI_Versionname = "";
      gxTv_SdtOpenDocumentMDI_Params = "";
      gxTv_SdtOpenDocumentMDI_Headertext = "";
   }

   /// <summary>
   /// Stores the given context, then runs initialize, which empties the same nine strings as the
   /// parameterless constructor.
   /// </summary>
   public SdtOpenDocumentMDI( IGxContext context )
   {
      this.context = context;
      initialize();
   }

   #region Json
   /// <summary>
   /// Shared by every instance of this class and created lazily on the first JsonMap call.
   /// </summary>
   private static Hashtable mapper;
   /// <summary>
   /// Nothing in this class adds an entry to mapper, so the Hashtable lookup returns null for any
   /// name it is given.
   /// </summary>
   public override string JsonMap( string value )
   {
      if ( mapper == null )
      {
         mapper = new Hashtable();
      }
      return (string)mapper[value]; ;
   }

   /// <summary>
   /// Delegates to the overload with includeState set to true.
   /// </summary>
   public override void ToJSON( )
   {
      ToJSON(true) ;
      return  ;
   }

   /// <summary>
   /// Adds the properties in the same order, and under the same names, as the REST wrapper's
   /// DataMember Order values 0 to 12.
   /// </summary>
   public override void ToJSON( bool includeState )
   {
      AddObjectProperty("DocumentType", gxTpr_Documenttype, false);
      AddObjectProperty("ToolWindowId", gxTpr_Toolwindowid, false);
      AddObjectProperty("ObjectType", gxTpr_Objecttype, false);
      AddObjectProperty("ObjectTypeName", gxTpr_Objecttypename, false);
      AddObjectProperty("ObjectId", gxTpr_Objectid, false);
      AddObjectProperty("ObjectVersionId", gxTpr_Objectversionid, false);
      AddObjectProperty("ObjectName", gxTpr_Objectname, false);
      AddObjectProperty("DocumentIcon", gxTpr_Documenticon, false);
      AddObjectProperty("KnowledgeBaseName", gxTpr_Knowledgebasename, false);
      AddObjectProperty("VersionName", gxTpr_Versionname, false);
      AddObjectProperty("HasEditor", gxTpr_Haseditor, false);
      AddObjectProperty("Params", gxTpr_Params, false);
      AddObjectProperty("HeaderText", gxTpr_Headertext, false);
   }
   #endregion

   #region Properties

   /// <summary>
   /// Every setter stores the value and then calls SetDirty with the property's name. This happens
   /// on every assignment, even one that repeats the current value.
   /// </summary>
   [SoapElement(ElementName="DocumentType" )]
   [XmlElement(ElementName="DocumentType"   )]
   public short gxTpr_Documenttype
   {
      get {
         return gxTv_SdtOpenDocumentMDI_Documenttype ;
      }

      set {
         gxTv_SdtOpenDocumentMDI_Documenttype = value;
         SetDirty("Documenttype");
      }

   }

   [SoapElement(ElementName="ToolWindowId" )]
   [XmlElement(ElementName="ToolWindowId"   )]
   public string gxTpr_Toolwindowid
   {
      get {
         return gxTv_SdtOpenDocumentMDI_Toolwindowid ;
      }

      set {
         gxTv_SdtOpenDocumentMDI_Toolwindowid = value;
         SetDirty("Toolwindowid");
      }

   }

   [SoapElement(ElementName="ObjectType" )]
   [XmlElement(ElementName="ObjectType"   )]
   public string gxTpr_Objecttype
   {
      get {
         return gxTv_SdtOpenDocumentMDI_Objecttype ;
      }

      set {
         gxTv_SdtOpenDocumentMDI_Objecttype = value;
         SetDirty("Objecttype");
      }

   }

   [SoapElement(ElementName="ObjectTypeName" )]
   [XmlElement(ElementName="ObjectTypeName"   )]
   public string gxTpr_Objecttypename
   {
      get {
         return gxTv_SdtOpenDocumentMDI_Objecttypename ;
      }

      set {
         gxTv_SdtOpenDocumentMDI_Objecttypename = value;
         SetDirty("Objecttypename");
      }

   }

   /// <summary>
   /// ObjectId and ObjectVersionId are 64-bit here, but the REST wrapper carries them as text.
   /// </summary>
   [SoapElement(ElementName="ObjectId" )]
   [XmlElement(ElementName="ObjectId"   )]
   public long gxTpr_Objectid
   {
      get {
         return gxTv_SdtOpenDocumentMDI_Objectid ;
      }

      set {
         gxTv_SdtOpenDocumentMDI_Objectid = value;
         SetDirty("Objectid");
      }

   }

   [SoapElement(ElementName="ObjectVersionId" )]
   [XmlElement(ElementName="ObjectVersionId"   )]
   public long gxTpr_Objectversionid
   {
      get {
         return gxTv_SdtOpenDocumentMDI_Objectversionid ;
      }

      set {
         gxTv_SdtOpenDocumentMDI_Objectversionid = value;
         SetDirty("Objectversionid");
      }

   }

   [SoapElement(ElementName="ObjectName" )]
   [XmlElement(ElementName="ObjectName"   )]
   public string gxTpr_Objectname
   {
      get {
         return gxTv_SdtOpenDocumentMDI_Objectname ;
      }

      set {
         gxTv_SdtOpenDocumentMDI_Objectname = value;
         SetDirty("Objectname");
      }

   }

   [SoapElement(ElementName="DocumentIcon" )]
   [XmlElement(ElementName="DocumentIcon"   )]
   public string gxTpr_Documenticon
   {
      get {
         return gxTv_SdtOpenDocumentMDI_Documenticon ;
      }

      set {
         gxTv_SdtOpenDocumentMDI_Documenticon = value;
         SetDirty("Documenticon");
      }

   }

   [SoapElement(ElementName="KnowledgeBaseName" )]
   [XmlElement(ElementName="KnowledgeBaseName"   )]
   public string gxTpr_Knowledgebasename
   {
      get {
         return gxTv_SdtOpenDocumentMDI_Knowledgebasename ;
      }

      set {
         gxTv_SdtOpenDocumentMDI_Knowledgebasename = value;
         SetDirty("Knowledgebasename");
      }

   }

   [SoapElement(ElementName="VersionName" )]
   [XmlElement(ElementName="VersionName"   )]
   public string gxTpr_Versionname
   {
      get {
         return gxTv_SdtOpenDocumentMDI_Versionname ;
      }

      set {
         gxTv_SdtOpenDocumentMDI_Versionname = value;
         SetDirty("Versionname");
      }

   }

   /// <summary>
   /// HasEditor is the only boolean field and passes through the REST wrapper unchanged.
   /// </summary>
   [SoapElement(ElementName="HasEditor" )]
   [XmlElement(ElementName="HasEditor"   )]
   public bool gxTpr_Haseditor
   {
      get {
         return gxTv_SdtOpenDocumentMDI_Haseditor ;
      }

      set {
         gxTv_SdtOpenDocumentMDI_Haseditor = value;
         SetDirty("Haseditor");
      }

   }

   [SoapElement(ElementName="Params" )]
   [XmlElement(ElementName="Params"   )]
   public string gxTpr_Params
   {
      get {
         return gxTv_SdtOpenDocumentMDI_Params ;
      }

      set {
         gxTv_SdtOpenDocumentMDI_Params = value;
         SetDirty("Params");
      }

   }

   [SoapElement(ElementName="HeaderText" )]
   [XmlElement(ElementName="HeaderText"   )]
   public string gxTpr_Headertext
   {
      get {
         return gxTv_SdtOpenDocumentMDI_Headertext ;
      }

      set {
         gxTv_SdtOpenDocumentMDI_Headertext = value;
         SetDirty("Headertext");
      }

   }

   /// <summary>
   /// Returns true unconditionally.
   /// </summary>
   public override Boolean ShouldSerializeSdtJson( )
   {
      return true;

   }



   #endregion

   /// <summary>
   /// Resets only the nine string fields to empty. The short, long and bool fields keep whatever
   /// values they already hold.
   /// </summary>
   public void initialize( )
   {
      gxTv_SdtOpenDocumentMDI_Toolwindowid = "";
      gxTv_SdtOpenDocumentMDI_Objecttype = "";
      gxTv_SdtOpenDocumentMDI_Objecttypename = "";
      gxTv_SdtOpenDocumentMDI_Objectname = "";
      gxTv_SdtOpenDocumentMDI_Documenticon = "";
      gxTv_SdtOpenDocumentMDI_Knowledgebasename = "";
      gxTv_SdtOpenDocumentMDI_Versionname = "";
      gxTv_SdtOpenDocumentMDI_Params = "";
      gxTv_SdtOpenDocumentMDI_Headertext = "";

      return  ;
   }



   #region Declaration

   /// <summary>
   /// Within this class these are accessed only through the gxTpr_ properties, the parameterless
   /// constructor and initialize.
   /// </summary>
   protected short gxTv_SdtOpenDocumentMDI_Documenttype;
   protected string gxTv_SdtOpenDocumentMDI_Toolwindowid ;
   protected string gxTv_SdtOpenDocumentMDI_Objecttype ;
   protected string gxTv_SdtOpenDocumentMDI_Objecttypename ;
   protected long gxTv_SdtOpenDocumentMDI_Objectid ;
   protected long gxTv_SdtOpenDocumentMDI_Objectversionid ;
   protected string gxTv_SdtOpenDocumentMDI_Objectname ;
   protected string gxTv_SdtOpenDocumentMDI_Documenticon ;
   protected string gxTv_SdtOpenDocumentMDI_Knowledgebasename ;
   protected string gxTv_SdtOpenDocumentMDI_Versionname ;
   protected bool gxTv_SdtOpenDocumentMDI_Haseditor ;
   protected string gxTv_SdtOpenDocumentMDI_Params ;
   protected string gxTv_SdtOpenDocumentMDI_Headertext ;



   #endregion
}
#region Rest interface
/// <summary>
/// Wraps one SdtOpenDocumentMDI for a data-contract REST payload, and its DataMember names match
/// ToJSON's keys. IRequiresSessionState is the ASP.NET marker that gives the handling request
/// read/write session access.
/// </summary>
[GeneXus.Utils.GxUnWrappedJson()]
[System.Runtime.Serialization.DataContract(Name="OpenDocumentMDI", Namespace="Jalnora.NormeTra")]
public class SdtOpenDocumentMDI_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtOpenDocumentMDI>, System.Web.SessionState.IRequiresSessionState
{
   public SdtOpenDocumentMDI_RESTInterface( ) : base()
   {
   }

   /// <summary>
   /// Hands psdt to the base class, and the sdt property later returns it by casting Sdt.
   /// </summary>
   public SdtOpenDocumentMDI_RESTInterface( SdtOpenDocumentMDI psdt ) : base(psdt)
   {
   }

   #region Rest Properties
   [DataMember(Name="DocumentType", Order=0)]
   public  short gxTpr_Documenttype
   {
      get {
         return sdt.gxTpr_Documenttype ;
      }

      set {
         sdt.gxTpr_Documenttype = value;
      }

   }

   /// <summary>
   /// Reads return the text with trailing blanks removed by StringUtil.RTrim. Writes store the
   /// value unchanged, so trimming happens only on the way out.
   /// </summary>
   [DataMember(Name="ToolWindowId", Order=1)]
   public  String gxTpr_Toolwindowid
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Toolwindowid) ;
      }

      set {
         sdt.gxTpr_Toolwindowid = value;
      }

   }

   [DataMember(Name="ObjectType", Order=2)]
   public  String gxTpr_Objecttype
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Objecttype) ;
      }

      set {
         sdt.gxTpr_Objecttype = value;
      }

   }

   [DataMember(Name="ObjectTypeName", Order=3)]
   public  String gxTpr_Objecttypename
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Objecttypename) ;
      }

      set {
         sdt.gxTpr_Objecttypename = value;
      }

   }

   /// <summary>
   /// Exposed as a string although the wrapped field is a long.
   /// </summary>
   [DataMember(Name="ObjectId", Order=4)]
   public  String gxTpr_Objectid
   {
      get {
         // Formats the id as a number 10 wide with no decimals, then LTrim strips the leading
         // padding. For example, 42 comes out as "42".
         return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Objectid), 10, 0)) ;
      }

      set {
         // Parses the text with "." as the decimal separator, and the cast to long drops any
         // fraction, so "42.9" stores 42.
         sdt.gxTpr_Objectid = (long)(NumberUtil.Val( value, "."));
      }

   }

   [DataMember(Name="ObjectVersionId", Order=5)]
   public  String gxTpr_Objectversionid
   {
      get {
         return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Objectversionid), 10, 0)) ;
      }

      set {
         sdt.gxTpr_Objectversionid = (long)(NumberUtil.Val( value, "."));
      }

   }

   /// <summary>
   /// ObjectName, KnowledgeBaseName and HeaderText are returned without RTrim, unlike the other
   /// strings in this wrapper.
   /// </summary>
   [DataMember(Name="ObjectName", Order=6)]
   public  String gxTpr_Objectname
   {
      get {
         return sdt.gxTpr_Objectname ;
      }

      set {
         sdt.gxTpr_Objectname = value;
      }

   }

   [DataMember(Name="DocumentIcon", Order=7)]
   public  String gxTpr_Documenticon
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Documenticon) ;
      }

      set {
         sdt.gxTpr_Documenticon = value;
      }

   }

   [DataMember(Name="KnowledgeBaseName", Order=8)]
   public  String gxTpr_Knowledgebasename
   {
      get {
         return sdt.gxTpr_Knowledgebasename ;
      }

      set {
         sdt.gxTpr_Knowledgebasename = value;
      }

   }

   [DataMember(Name="VersionName", Order=9)]
   public  String gxTpr_Versionname
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Versionname) ;
      }

      set {
         sdt.gxTpr_Versionname = value;
      }

   }

   [DataMember(Name="HasEditor", Order=10)]
   public bool gxTpr_Haseditor
   {
      get {
         return sdt.gxTpr_Haseditor ;
      }

      set {
         sdt.gxTpr_Haseditor = value;
      }

   }

   [DataMember(Name="Params", Order=11)]
   public  String gxTpr_Params
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Params) ;
      }

      set {
         sdt.gxTpr_Params = value;
      }

   }

   [DataMember(Name="HeaderText", Order=12)]
   public  String gxTpr_Headertext
   {
      get {
         return sdt.gxTpr_Headertext ;
      }

      set {
         sdt.gxTpr_Headertext = value;
      }

   }

   #endregion

   /// <summary>
   /// A typed view of the base Sdt slot. The getter's cast assumes the wrapped object is an
   /// SdtOpenDocumentMDI.
   /// </summary>
   public SdtOpenDocumentMDI sdt
   {
      get {
         return (SdtOpenDocumentMDI)Sdt ;
      }

      set {
         Sdt = value;
      }

   }

   /// <summary>
   /// Runs before the data-contract serializer assigns any members. That serializer does not run
   /// constructors, so sdt can be null here, and every property setter, which writes through sdt,
   /// would then throw a NullReferenceException.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      // Keeps an instance that is already present and creates an empty one only when none exists.
      if ( sdt == null )
      {
         sdt = new SdtOpenDocumentMDI() ;
      }
   }
}
#endregion
}
