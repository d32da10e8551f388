/*
 * Holds one entry of an error's details list: a type tag stored in Item_0 and written to JSON
 * under the key "_type", plus an optional list of field violations. Like its parent types it
 * serializes through ToJSON, through XML/SOAP attributes and through a REST wrapper over the same
 * instance. That wrapper is marked for "wrapped" JSON serialization, where the response and error
 * wrappers use "default". Field violations are created on first read and left out of REST output
 * when the list is empty.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Security;
using System.ServiceModel;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.dataset
{
   [XmlRoot(ElementName="DatasetResponse.error.detailsItem")]
   [XmlType(TypeName="DatasetResponse.error.detailsItem" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDatasetResponse_error_detailsItem : GxUserType
   {
      public SdtDatasetResponse_error_detailsItem( )
      {
        gxTv_SdtDatasetResponse_error_detailsItem_Item_0 = "";

      }

      public SdtDatasetResponse_error_detailsItem(IGxContext context)
         : this()
      {
         this.context = context;
         initialize();
      }

      #region JsonMapper 
      /// <summary>
      /// Unlike the sibling types, this static table gets one entry when first built, mapping the
      /// JSON key "_type" to Item_0. Other keys return null, and all instances share the table.
      /// </summary>
      public override string JsonMap( string value )
      {
        if ( mapper == null )
        {
          mapper = new Hashtable();
          mapper["_type"] = "Item_0";
        }
        return (string)mapper[value] ;
      }

      #endregion
      #region Json

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON( bool includeState )
      {
         // JSON uses the key "_type", while XML/SOAP use the element name Item_0, so the two
         // formats name the same value differently.
         AddObjectProperty("_type", gxTpr_Item_0, false);
         // Reads the field rather than the getter, so no list is created here; an existing empty
         // list is still written.
         if (gxTv_SdtDatasetResponse_error_detailsItem_Fieldviolations != null)
         {
            AddObjectProperty("fieldViolations", gxTv_SdtDatasetResponse_error_detailsItem_Fieldviolations, false);
         }
         return  ;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="Item_0")]
      [XmlElement(ElementName="Item_0")]
      public string gxTpr_Item_0
      {
         get {
            return gxTv_SdtDatasetResponse_error_detailsItem_Item_0 ;
         }
         set {
            gxTv_SdtDatasetResponse_error_detailsItem_Item_0 = value;
            SetDirty("Item_0");
         }
      }

      [SoapElement(ElementName="fieldViolations")]
      [XmlArray(ElementName="fieldViolations"), XmlArrayItem(ElementName="fieldViolationsItem", IsNullable=false)]
      public GXBaseCollection<SdtDatasetResponse_error_detailsItem_fieldViolationsItem> gxTpr_Fieldviolations
      {
         // Creates the collection on first read with the context and the item type name
         // "DatasetResponse.error.detailsItem.fieldViolationsItem", and marks it dirty on each
         // read. The _N flag is left unchanged.
         get {
            if ( gxTv_SdtDatasetResponse_error_detailsItem_Fieldviolations == null )
            {
               gxTv_SdtDatasetResponse_error_detailsItem_Fieldviolations = new GXBaseCollection<SdtDatasetResponse_error_detailsItem_fieldViolationsItem>( context, "DatasetResponse.error.detailsItem.fieldViolationsItem", "");
            }
            SetDirty("Fieldviolations");
            return gxTv_SdtDatasetResponse_error_detailsItem_Fieldviolations ;
         }
         set {
            gxTv_SdtDatasetResponse_error_detailsItem_Fieldviolations_N = false;
            gxTv_SdtDatasetResponse_error_detailsItem_Fieldviolations = value;
            SetDirty("Fieldviolations");
         }
      }

      public void gxTv_SdtDatasetResponse_error_detailsItem_Fieldviolations_SetNull()
      {
         gxTv_SdtDatasetResponse_error_detailsItem_Fieldviolations_N = true;
         gxTv_SdtDatasetResponse_error_detailsItem_Fieldviolations = null;
      }

      public bool gxTv_SdtDatasetResponse_error_detailsItem_Fieldviolations_IsNull()
      {
         return (gxTv_SdtDatasetResponse_error_detailsItem_Fieldviolations==null) ;
      }

      /// <summary>
      /// Requires at least one violation, so the REST wrapper omits both a missing list and an
      /// empty one.
      /// </summary>
      public bool ShouldSerializegxTpr_Fieldviolations_GxSimpleCollection_Json()
      {
         return gxTv_SdtDatasetResponse_error_detailsItem_Fieldviolations != null && gxTv_SdtDatasetResponse_error_detailsItem_Fieldviolations.Count > 0;
      }

      #endregion
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }
      #region Initialization

      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }
         set {
            _typeProps = value ;
         }
      }

      /// <summary>
      /// Item_0 starts empty, and the violations list is only flagged as null, not created.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDatasetResponse_error_detailsItem_Item_0 = "";
         gxTv_SdtDatasetResponse_error_detailsItem_Fieldviolations_N = true;
         return  ;
      }

      #endregion

      protected static Hashtable mapper;
      [SoapIgnore]
      [XmlIgnore]
      static private GXTypeInfo _typeProps;

      #region Declaration
      
      protected string gxTv_SdtDatasetResponse_error_detailsItem_Item_0;
      protected bool gxTv_SdtDatasetResponse_error_detailsItem_Fieldviolations_N;
      protected GXBaseCollection<SdtDatasetResponse_error_detailsItem_fieldViolationsItem> gxTv_SdtDatasetResponse_error_detailsItem_Fieldviolations = null;

      #endregion
   }
   [DataContract(Name = @"DatasetResponse.error.detailsItem", Namespace = "DravaDor")]
   [GxJsonSerialization(@"wrapped")]
   public class SdtDatasetResponse_error_detailsItem_RESTInterface : GxGenericCollectionItem<SdtDatasetResponse_error_detailsItem> , System.Web.SessionState.IRequiresSessionState
   {
      public SdtDatasetResponse_error_detailsItem_RESTInterface() :base()
      {	
      }

      public SdtDatasetResponse_error_detailsItem_RESTInterface( SdtDatasetResponse_error_detailsItem psdt ) : base(psdt)
      {	
      }

      /// <summary>
      /// The REST member name is "_type" as in ToJSON, not the Item_0 used by XML/SOAP.
      /// </summary>
      [DataMember( Name = "_type" , Order = 0 )]
      public  string gxTpr_Item_0
      {
         get { 
            return sdt.gxTpr_Item_0;

         }
         set { 
            sdt.gxTpr_Item_0 = value;
         }
      
      }

      /// <summary>
      /// Returns null for a missing or empty list so EmitDefaultValue=false drops it. The setter
      /// hands the inner collection, created on demand, to the incoming wrapper's LoadCollection.
      /// </summary>
      [DataMember( Name = "fieldViolations", EmitDefaultValue = false, Order = 1 )]
      public GxGenericCollection<SdtDatasetResponse_error_detailsItem_fieldViolationsItem_RESTInterface> gxTpr_Fieldviolations
      {
         get {
            if (sdt.ShouldSerializegxTpr_Fieldviolations_GxSimpleCollection_Json())
               return new GxGenericCollection<SdtDatasetResponse_error_detailsItem_fieldViolationsItem_RESTInterface>(sdt.gxTpr_Fieldviolations);
            return null;
         }
         set {
            value.LoadCollection(sdt.gxTpr_Fieldviolations);
         }
      }

        public SdtDatasetResponse_error_detailsItem sdt
      {
         get { 
            return (SdtDatasetResponse_error_detailsItem)Sdt;
         }
         set { 
            Sdt = value;
         }
      
      }

      /// <summary>
      /// Creates the inner object before DataContract deserialization assigns members, since no
      /// constructor runs on that path.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDatasetResponse_error_detailsItem() ;
         }
      }
   }
}
