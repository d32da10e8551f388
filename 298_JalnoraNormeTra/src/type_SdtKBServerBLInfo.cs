/*
 * Models a record that holds a Guid Id and an optional collection of template items, where each
 * item carries Name, Description and Code strings. SdtKBServerBLInfo and
 * SdtKBServerBLInfo_KBTemplatesItem are GxUserTypes that store the values, serialise them through
 * XML/SOAP attributes and ToJSON, and report assignments to SetDirty. Each has a _RESTInterface
 * wrapper for data-contract serialisation that reads and writes the same fields. The collection is
 * created on demand, and whether it exists and holds items decides if KBTemplates appears in the
 * JSON output.
 */
namespace Jalnora.NormeTra
{
   using System;
   using System.Collections;
   using System.Runtime.Serialization;
   using System.ServiceModel;
   using System.Web.SessionState;
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Utils;

   [Serializable]
   [XmlSerializerFormat]
   [XmlType(TypeName = "KBServerBLInfo", Namespace = "GXM_Provisioning")]
   [XmlRoot(ElementName = "KBServerBLInfo")]
   public class SdtKBServerBLInfo : GxUserType
   {
      /// <summary>
      /// Static and created lazily by JsonMap, but never filled in this class, so JsonMap finds no
      /// mapping for any name.
      /// </summary>
      private static Hashtable mapper;
      protected Guid gxTv_SdtKBServerBLInfo_Id;
      /// <summary>
      /// Null marker for the collection. initialize() and the SetNull method set it to true, and
      /// the setter sets it to false. The parameterless constructor leaves it at the bool default
      /// of false.
      /// </summary>
      protected bool gxTv_SdtKBServerBLInfo_Kbtemplates_N;
      /// <summary>
      /// Stays null until the getter or the setter supplies a collection.
      /// </summary>
      protected GXBaseCollection<SdtKBServerBLInfo_KBTemplatesItem> gxTv_SdtKBServerBLInfo_Kbtemplates = null;

      /// <summary>
      /// Leaves context unset and the collection null. Unlike the context constructor, it does not
      /// call initialize().
      /// </summary>
      public SdtKBServerBLInfo( )
      {
      }

      public SdtKBServerBLInfo( IGxContext context )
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

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Id", gxTpr_Id, false);
         // Reads the field rather than the getter, so serialising never creates an empty
         // collection. A null collection is left out, while an empty collection that already
         // exists is still written.
         if ( gxTv_SdtKBServerBLInfo_Kbtemplates != null )
         {
            AddObjectProperty("KBTemplates", gxTv_SdtKBServerBLInfo_Kbtemplates, false);
         }
      }

      [XmlElement(ElementName = "Id")]
      [SoapElement(ElementName = "Id")]
      public Guid gxTpr_Id
      {
         get {
            return gxTv_SdtKBServerBLInfo_Id ;
         }
         set {
            gxTv_SdtKBServerBLInfo_Id = value;
            SetDirty("Id");
         }
      }

      [SoapElement(ElementName = "KBTemplates")]
      [XmlArray(ElementName = "KBTemplates")]
      [XmlArrayItem(ElementName = "KBTemplatesItem", IsNullable = false)]
      public GXBaseCollection<SdtKBServerBLInfo_KBTemplatesItem> gxTpr_Kbtemplates
      {
         get {
            // On first read, creates an empty collection bound to the current context and keeps
            // it, so IsNull reports false after any read. The item type name string matches the
            // XmlType name of SdtKBServerBLInfo_KBTemplatesItem.
            if ( gxTv_SdtKBServerBLInfo_Kbtemplates == null )
            {
               gxTv_SdtKBServerBLInfo_Kbtemplates = new GXBaseCollection<SdtKBServerBLInfo_KBTemplatesItem>( context, "KBServerBLInfo.KBTemplatesItem", "");
            }
            return gxTv_SdtKBServerBLInfo_Kbtemplates ;
         }
         set {
            gxTv_SdtKBServerBLInfo_Kbtemplates_N = false;
            gxTv_SdtKBServerBLInfo_Kbtemplates = value;
            SetDirty("Kbtemplates");
         }
      }

      /// <summary>
      /// Drops the collection and sets the null marker. A later read through gxTpr_Kbtemplates
      /// builds a new, empty collection.
      /// </summary>
      public void gxTv_SdtKBServerBLInfo_Kbtemplates_SetNull( )
      {
         gxTv_SdtKBServerBLInfo_Kbtemplates_N = true;
         gxTv_SdtKBServerBLInfo_Kbtemplates = null;
      }

      /// <summary>
      /// Tests only the reference, not the _N marker.
      /// </summary>
      public bool gxTv_SdtKBServerBLInfo_Kbtemplates_IsNull( )
      {
         return gxTv_SdtKBServerBLInfo_Kbtemplates == null ;
      }

      /// <summary>
      /// True only when the collection exists and holds at least one item. The REST wrapper uses
      /// this to decide whether to emit KBTemplates.
      /// </summary>
      public bool ShouldSerializegxTpr_Kbtemplates_GxSimpleCollection_Json( )
      {
         return gxTv_SdtKBServerBLInfo_Kbtemplates != null && gxTv_SdtKBServerBLInfo_Kbtemplates.Count > 0 ;
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         // Only sets the null marker; the collection stays null until it is first used.
         gxTv_SdtKBServerBLInfo_Kbtemplates_N = true;
      }
   }

   [DataContract(Name = "KBServerBLInfo", Namespace = "GXM_Provisioning")]
   [GxUnWrappedJson]
   public class SdtKBServerBLInfo_RESTInterface : GxGenericCollectionItem<SdtKBServerBLInfo>, IRequiresSessionState
   {
      public SdtKBServerBLInfo_RESTInterface( )
      {
      }

      public SdtKBServerBLInfo_RESTInterface( SdtKBServerBLInfo psdt ) : base(psdt)
      {
      }

      [DataMember(Name = "Id", Order = 0)]
      public Guid gxTpr_Id
      {
         get {
            return sdt.gxTpr_Id ;
         }
         set {
            sdt.gxTpr_Id = value;
         }
      }

      /// <summary>
      /// The getter returns null when there are no items, and EmitDefaultValue = false then drops
      /// the member from the output; otherwise it wraps the underlying collection. The setter
      /// obtains the target collection through the getter, which creates it if missing, and passes
      /// it to LoadCollection on the incoming value.
      /// </summary>
      [DataMember(Name = "KBTemplates", Order = 1, EmitDefaultValue = false)]
      public GxGenericCollection<SdtKBServerBLInfo_KBTemplatesItem_RESTInterface> gxTpr_Kbtemplates
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Kbtemplates_GxSimpleCollection_Json() )
               return new GxGenericCollection<SdtKBServerBLInfo_KBTemplatesItem_RESTInterface>( sdt.gxTpr_Kbtemplates) ;
            else
               return null ;
         }
         set {
            value.LoadCollection( sdt.gxTpr_Kbtemplates);
         }
      }

      public SdtKBServerBLInfo sdt
      {
         get {
            return (SdtKBServerBLInfo)Sdt ;
         }
         set {
            Sdt = value ;
         }
      }

      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         // The serializer skips constructors, so this supplies an empty SdtKBServerBLInfo before
         // any members are set. That instance has a null collection and a false null marker until
         // the KBTemplates setter runs.
         if ( sdt == null )
         {
            sdt = new SdtKBServerBLInfo() ;
         }
      }
   }

   [Serializable]
   [XmlType(TypeName = "KBServerBLInfo.KBTemplatesItem", Namespace = "GXM_Provisioning")]
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "KBServerBLInfo.KBTemplatesItem")]
   public class SdtKBServerBLInfo_KBTemplatesItem : GxUserType
   {
      private static Hashtable mapper;
      protected string gxTv_SdtKBServerBLInfo_KBTemplatesItem_Name;
      protected string gxTv_SdtKBServerBLInfo_KBTemplatesItem_Description;
      protected string gxTv_SdtKBServerBLInfo_KBTemplatesItem_Code;

      /// <summary>
      /// Strings start empty rather than null; context is left unset.
      /// </summary>
      public SdtKBServerBLInfo_KBTemplatesItem( )
      {
         gxTv_SdtKBServerBLInfo_KBTemplatesItem_Name = "";
         gxTv_SdtKBServerBLInfo_KBTemplatesItem_Description = "";
         gxTv_SdtKBServerBLInfo_KBTemplatesItem_Code = "";
      }

      public SdtKBServerBLInfo_KBTemplatesItem( IGxContext context )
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

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Writes the three strings in the same order as the REST DataMember orders 0 to 2.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Name", gxTpr_Name, false);
         AddObjectProperty("Description", gxTpr_Description, false);
         AddObjectProperty("Code", gxTpr_Code, false);
      }

      [XmlElement(ElementName = "Name")]
      [SoapElement(ElementName = "Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtKBServerBLInfo_KBTemplatesItem_Name ;
         }
         set {
            gxTv_SdtKBServerBLInfo_KBTemplatesItem_Name = value;
            SetDirty("Name");
         }
      }

      [XmlElement(ElementName = "Description")]
      [SoapElement(ElementName = "Description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtKBServerBLInfo_KBTemplatesItem_Description ;
         }
         set {
            gxTv_SdtKBServerBLInfo_KBTemplatesItem_Description = value;
            SetDirty("Description");
         }
      }

      [XmlElement(ElementName = "Code")]
      [SoapElement(ElementName = "Code")]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtKBServerBLInfo_KBTemplatesItem_Code ;
         }
         set {
            gxTv_SdtKBServerBLInfo_KBTemplatesItem_Code = value;
            SetDirty("Code");
         }
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtKBServerBLInfo_KBTemplatesItem_Name = "";
         gxTv_SdtKBServerBLInfo_KBTemplatesItem_Description = "";
         gxTv_SdtKBServerBLInfo_KBTemplatesItem_Code = "";
      }
   }

   /// <summary>
   /// Data-contract wrapper for one template item, used as the element type of the KBTemplates
   /// collection above. Its getters return strings as stored, without RTrim.
   /// </summary>
   [DataContract(Name = "KBServerBLInfo.KBTemplatesItem", Namespace = "GXM_Provisioning")]
   public class SdtKBServerBLInfo_KBTemplatesItem_RESTInterface : GxGenericCollectionItem<SdtKBServerBLInfo_KBTemplatesItem>, IRequiresSessionState
   {
      public SdtKBServerBLInfo_KBTemplatesItem_RESTInterface( )
      {
      }

      public SdtKBServerBLInfo_KBTemplatesItem_RESTInterface( SdtKBServerBLInfo_KBTemplatesItem psdt ) : base(psdt)
      {
      }

      [DataMember(Name = "Name", Order = 0)]
      public string gxTpr_Name
      {
         get {
            return sdt.gxTpr_Name ;
         }
         set {
            sdt.gxTpr_Name = value;
         }
      }

      [DataMember(Name = "Description", Order = 1)]
      public string gxTpr_Description
      {
         get {
            return sdt.gxTpr_Description ;
         }
         set {
            sdt.gxTpr_Description = value;
         }
      }

      [DataMember(Name = "Code", Order = 2)]
      public string gxTpr_Code
      {
         get {
            return sdt.gxTpr_Code ;
         }
         set {
            sdt.gxTpr_Code = value;
         }
      }

      public SdtKBServerBLInfo_KBTemplatesItem sdt
      {
         get {
            return (SdtKBServerBLInfo_KBTemplatesItem)Sdt ;
         }
         set {
            Sdt = value ;
         }
      }

      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         // Provides an empty item before deserialisation fills its members, because the serializer
         // does not run the constructor.
         if ( sdt == null )
         {
            sdt = new SdtKBServerBLInfo_KBTemplatesItem() ;
         }
      }
   }
}
