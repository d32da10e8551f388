/*
 * Describes one entry in a model response's error details: a type string, carried in JSON as
 * "_type", and a list of field violations, each holding a field name and a description. Each data
 * class has a companion REST wrapper that forwards its members to a wrapped instance for
 * DataContract JSON. The data class itself writes JSON through ToJSON and XML or SOAP through its
 * attributes. The violations list is created lazily on first read and is written only when
 * present, so the output depends on whether that list was ever read.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using System.ServiceModel;
using System.Runtime.Serialization;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models
{
   /// <summary>
   /// The XML type and element names match the DataContract name on the REST wrapper below, so
   /// every serialization labels this type the same way.
   /// </summary>
   [XmlRoot(ElementName="ModelResponse.error.detailsItem")]
   [XmlType(TypeName="ModelResponse.error.detailsItem" , Namespace="DravaDor" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtModelResponse_error_detailsItem : GxUserType
   {
      /// <summary>
      /// Leaves the violations list null, and its null flag keeps the default false; the context
      /// constructor runs initialize instead, which sets the flag to true.
      /// </summary>
      public SdtModelResponse_error_detailsItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtModelResponse_error_detailsItem_Item_0 = "";

      }

      /// <summary>
      /// Keeps the context that a lazily created violations list will receive, then resets the
      /// fields through initialize.
      /// </summary>
      public SdtModelResponse_error_detailsItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Shared by every instance of the class; it is built on the first JsonMap call and not
      /// changed afterwards.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Translates a JSON member name into the property name it fills. Only "_type" is mapped, to
      /// Item_0, so any other name, such as "fieldViolations", gets null from the Hashtable lookup.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
            mapper["_type"] = "Item_0";
         }
         return (string)mapper[value];
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// includeState is not consulted. "_type" is always written, even when empty.
      /// "fieldViolations" is written whenever the list object exists, even with zero items, so
      /// just reading gxTpr_Fieldviolations beforehand makes the member appear.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("_type", gxTpr_Item_0, false);
         if (gxTv_SdtModelResponse_error_detailsItem_Fieldviolations != null)
         {
            AddObjectProperty("fieldViolations", gxTv_SdtModelResponse_error_detailsItem_Fieldviolations, false);
         }
         return  ;
      }


      /// <summary>
      /// Named "Item_0" in XML and SOAP but "_type" in JSON, through JsonMap and the REST wrapper.
      /// </summary>
      [SoapElement(ElementName="Item_0")]
      [XmlElement(ElementName="Item_0")]
      public string gxTpr_Item_0
      {
         get {
            return gxTv_SdtModelResponse_error_detailsItem_Item_0 ;
         }

         set {
            gxTv_SdtModelResponse_error_detailsItem_Item_0 = value;
            SetDirty("Item_0");
         }

      }

      /// <summary>
      /// True only when the list exists and holds at least one item. The REST wrapper uses this
      /// check to return null, which omits the member for a missing or empty list. This is stricter
      /// than the null-only test in ToJSON.
      /// </summary>
      public bool ShouldSerializegxTpr_Fieldviolations_GxSimpleCollection_Json()
      {
         if ( ( gxTv_SdtModelResponse_error_detailsItem_Fieldviolations != null ) && ( gxTv_SdtModelResponse_error_detailsItem_Fieldviolations.Count > 0 ) )
         {
            return true;
         }
         return false ;
      }

      [SoapElement(ElementName="fieldViolations" )]
      [XmlArray(ElementName="fieldViolations"  )]
      [XmlArrayItemAttribute(ElementName="fieldViolationsItem" , IsNullable=false )]
      public GXBaseCollection<SdtModelResponse_error_detailsItem_fieldViolationsItem> gxTpr_Fieldviolations
      {
         get {
            if ( gxTv_SdtModelResponse_error_detailsItem_Fieldviolations == null )
            {
               gxTv_SdtModelResponse_error_detailsItem_Fieldviolations = new GXBaseCollection<SdtModelResponse_error_detailsItem_fieldViolationsItem>(context, "ModelResponse.error.detailsItem.fieldViolationsItem", "");
            }
            SetDirty("Fieldviolations");
            return gxTv_SdtModelResponse_error_detailsItem_Fieldviolations ;
         }

         // Assigning clears the null flag whatever the value is. IsNull looks only at the list
         // reference, not at this flag.
         set {
            gxTv_SdtModelResponse_error_detailsItem_Fieldviolations_N = false;
            gxTv_SdtModelResponse_error_detailsItem_Fieldviolations = value;
            SetDirty("Fieldviolations");
         }

      }

      /// <summary>
      /// Sets the flag and drops the list together; the next read of gxTpr_Fieldviolations creates
      /// a new, empty list.
      /// </summary>
      public void gxTv_SdtModelResponse_error_detailsItem_Fieldviolations_SetNull()
      {
         gxTv_SdtModelResponse_error_detailsItem_Fieldviolations_N = true;
         gxTv_SdtModelResponse_error_detailsItem_Fieldviolations = null;
      }

      /// <summary>
      /// Checks only the list reference and ignores the separate null flag, so reading the property
      /// once is enough to make this false.
      /// </summary>
      public bool gxTv_SdtModelResponse_error_detailsItem_Fieldviolations_IsNull()
      {
         return (gxTv_SdtModelResponse_error_detailsItem_Fieldviolations==null) ;
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      #region GxUnknownProperties
      /// <summary>
      /// Backed by a static field, so a value set through one instance applies to every instance of
      /// this class.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      protected override GXTypeInfo TypeInfo
      {
         get { return _typeProps; }
         set { _typeProps = value; }
      }


      #endregion
      #region Initialization

      /// <summary>
      /// Empties the type string and raises the null flag, but leaves the list reference as it is.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtModelResponse_error_detailsItem_Item_0 = "";
         gxTv_SdtModelResponse_error_detailsItem_Fieldviolations_N = true;

         return  ;
      }



      #endregion

      #region Static and private

      [XmlIgnore]
      [SoapIgnore]
      static GXTypeInfo _typeProps;

      #endregion

      #region Declaration

      protected string gxTv_SdtModelResponse_error_detailsItem_Item_0  ;
      protected bool gxTv_SdtModelResponse_error_detailsItem_Fieldviolations_N;
      protected GXBaseCollection<SdtModelResponse_error_detailsItem_fieldViolationsItem> gxTv_SdtModelResponse_error_detailsItem_Fieldviolations = null;
      #endregion
   }

   /// <summary>
   /// DataContract wrapper that stores no values of its own; each member reads and writes straight
   /// through to the wrapped data object.
   /// </summary>
   [DataContract(Name = @"ModelResponse.error.detailsItem", Namespace = "DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtModelResponse_error_detailsItem_RESTInterface : GxGenericCollectionItem<SdtModelResponse_error_detailsItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtModelResponse_error_detailsItem_RESTInterface( ) : base()
      {
      }

      public SdtModelResponse_error_detailsItem_RESTInterface( SdtModelResponse_error_detailsItem psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "_type", Order = 0 )]
      public  string gxTpr_Item_0
      {
         get {
            return sdt.gxTpr_Item_0 ;
         }

         set {
            sdt.gxTpr_Item_0 = value;
         }

      }

      /// <summary>
      /// EmitDefaultValue=false, together with the null the getter returns, leaves an absent or
      /// empty list out of the JSON.
      /// </summary>
      [DataMember(Name="fieldViolations", Order=1, EmitDefaultValue=false)]
      public GxGenericCollection<SdtModelResponse_error_detailsItem_fieldViolationsItem_RESTInterface> gxTpr_Fieldviolations
      {
         // Builds a new wrapper collection around the data list on every read.
         get {
            if (sdt.ShouldSerializegxTpr_Fieldviolations_GxSimpleCollection_Json())
			{
               return new GxGenericCollection<SdtModelResponse_error_detailsItem_fieldViolationsItem_RESTInterface>(sdt.gxTpr_Fieldviolations) ;
            }
            else
			{
               return null ;
            }
         }

         // The incoming value must not be null, because LoadCollection is called on it. Its items
         // are loaded into the data object's list, which the getter creates if it is missing.
         set {
            value.LoadCollection(sdt.gxTpr_Fieldviolations);
         }

      }

      public SdtModelResponse_error_detailsItem sdt
      {
         get {
            return (SdtModelResponse_error_detailsItem)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so this hook creates a data object
      /// without a context before any member is assigned. Without it, the property setters would
      /// dereference a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtModelResponse_error_detailsItem() ;
         }
      }

      #region Required logic to avoid EntityAdapter problems

      #endregion
   }

   /// <summary>
   /// A single field violation: a field name and a description, both strings that start out empty.
   /// </summary>
   [XmlRoot(ElementName="ModelResponse.error.detailsItem.fieldViolationsItem")]
   [XmlType(TypeName="ModelResponse.error.detailsItem.fieldViolationsItem" , Namespace="DravaDor" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtModelResponse_error_detailsItem_fieldViolationsItem : GxUserType
   {
      public SdtModelResponse_error_detailsItem_fieldViolationsItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtModelResponse_error_detailsItem_fieldViolationsItem_Field = "";

         gxTv_SdtModelResponse_error_detailsItem_fieldViolationsItem_Description = "";

      }

      public SdtModelResponse_error_detailsItem_fieldViolationsItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      private static Hashtable mapper;
      /// <summary>
      /// The map is created but never filled, so every lookup returns null.
      /// </summary>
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
         ToJSON(true) ;
      }

      /// <summary>
      /// Writes both members every time, including empty strings; includeState is not consulted.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("field", gxTpr_Field, false);

         AddObjectProperty("description", gxTpr_Description, false);
         return  ;
      }


      [SoapElement(ElementName="field")]
      [XmlElement(ElementName="field")]
      public string gxTpr_Field
      {
         get {
            return gxTv_SdtModelResponse_error_detailsItem_fieldViolationsItem_Field ;
         }

         set {
            gxTv_SdtModelResponse_error_detailsItem_fieldViolationsItem_Field = value;
            SetDirty("Field");
         }

      }


      [SoapElement(ElementName="description")]
      [XmlElement(ElementName="description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtModelResponse_error_detailsItem_fieldViolationsItem_Description ;
         }

         set {
            gxTv_SdtModelResponse_error_detailsItem_fieldViolationsItem_Description = value;
            SetDirty("Description");
         }

      }



      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      #region GxUnknownProperties
      [SoapIgnore]
      [XmlIgnore]
      protected override GXTypeInfo TypeInfo
      {
         get { return _typeProps; }
         set { _typeProps = value; }
      }


      #endregion
      #region Initialization

      public void initialize( )
      {
         gxTv_SdtModelResponse_error_detailsItem_fieldViolationsItem_Field = "";

         gxTv_SdtModelResponse_error_detailsItem_fieldViolationsItem_Description = "";

         return  ;
      }



      #endregion

      #region Static and private

      [XmlIgnore]
      [SoapIgnore]
      static GXTypeInfo _typeProps;

      #endregion

      #region Declaration

      protected string gxTv_SdtModelResponse_error_detailsItem_fieldViolationsItem_Field  ;
      protected string gxTv_SdtModelResponse_error_detailsItem_fieldViolationsItem_Description  ;

      #endregion
   }

   /// <summary>
   /// DataContract wrapper for one violation; it forwards field (Order 0) and description (Order 1)
   /// to the wrapped object.
   /// </summary>
   [DataContract(Name = @"ModelResponse.error.detailsItem.fieldViolationsItem", Namespace = "DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtModelResponse_error_detailsItem_fieldViolationsItem_RESTInterface : GxGenericCollectionItem<SdtModelResponse_error_detailsItem_fieldViolationsItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtModelResponse_error_detailsItem_fieldViolationsItem_RESTInterface( ) : base()
      {
      }

      public SdtModelResponse_error_detailsItem_fieldViolationsItem_RESTInterface( SdtModelResponse_error_detailsItem_fieldViolationsItem psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "field", Order = 0 )]
      public  string gxTpr_Field
      {
         get {
            return sdt.gxTpr_Field ;
         }

         set {
            sdt.gxTpr_Field = value;
         }

      }

      [DataMember( Name = "description", Order = 1 )]
      public  string gxTpr_Description
      {
         get {
            return sdt.gxTpr_Description ;
         }

         set {
            sdt.gxTpr_Description = value;
         }

      }

      public SdtModelResponse_error_detailsItem_fieldViolationsItem sdt
      {
         get {
            return (SdtModelResponse_error_detailsItem_fieldViolationsItem)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Same role as the outer wrapper's hook: it supplies a blank violation object before the
      /// deserialized values are assigned.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtModelResponse_error_detailsItem_fieldViolationsItem() ;
         }
      }

      #region Required logic to avoid EntityAdapter problems

      #endregion
   }
}
