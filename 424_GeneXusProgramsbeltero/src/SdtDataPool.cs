/*
 * Holds a tabular data pool: a list of header strings plus a collection of SdtDataPoolRow rows.
 * The *_GxSimpleCollection and *_GXBaseCollection properties carry the data for XML and SOAP, and
 * ToJSON writes it as JSON. Each collection field is paired with a _N flag: initialize and SetNull
 * set it to true, and the setters clear it. The getters create both collections lazily, so reading
 * a property never yields null. SdtDataPool_RESTInterface wraps an instance for DataContract
 * serialization and hides empty collections by returning null for them.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.ServiceModel;
namespace GeneXus.Programs.beltero {
   [Serializable]
   [XmlType(TypeName="DataPool", Namespace="BelteRo")]
   [XmlRoot(ElementName="DataPool")]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtDataPool : GxUserType
   {
      public SdtDataPool( )
      {
      }

      /// <summary>
      /// Only this constructor runs initialize, so an instance made by the parameterless one starts
      /// with both _N flags false and a null context.
      /// </summary>
      public SdtDataPool( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Shared by all instances and created empty on first use; nothing here adds entries, so
      /// JsonMap returns null for every key.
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

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// The includeState flag does not change the output here. A collection is written whenever
      /// its field is non-null, even if it is empty, whereas ShouldSerialize...Json also requires
      /// Count &gt; 0.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         if ( gxTv_SdtDataPool_Headers != null )
         {
            AddObjectProperty("Headers", gxTv_SdtDataPool_Headers, false);
         }
         if ( gxTv_SdtDataPool_Rows != null )
         {
            AddObjectProperty("Rows", gxTv_SdtDataPool_Rows, false);
         }
         return  ;
      }

      #endregion

      #region Properties

      /// <summary>
      /// XML-facing accessor: unlike gxTpr_Headers, its getter leaves the _N flag as it is and its
      /// setter does not call SetDirty.
      /// </summary>
      [SoapElement(ElementName="Headers")]
      [XmlArray(ElementName="Headers")]
      [XmlArrayItem(ElementName="Header", IsNullable=false)]
      public GxSimpleCollection<string> gxTpr_Headers_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtDataPool_Headers == null )
            {
               gxTv_SdtDataPool_Headers = new GxSimpleCollection<string>();
            }
            return gxTv_SdtDataPool_Headers ;
         }

         set {
            gxTv_SdtDataPool_Headers_N = false;
            gxTv_SdtDataPool_Headers = value;
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Headers
      {
         // Reading through this getter clears the _N flag, even when the collection was only just
         // created empty here.
         get {
            if ( gxTv_SdtDataPool_Headers == null )
            {
               gxTv_SdtDataPool_Headers = new GxSimpleCollection<string>();
            }
            gxTv_SdtDataPool_Headers_N = false;
            return gxTv_SdtDataPool_Headers ;
         }

         set {
            gxTv_SdtDataPool_Headers_N = false;
            gxTv_SdtDataPool_Headers = value;
            SetDirty("Headers");
         }

      }

      public void gxTv_SdtDataPool_Headers_SetNull( )
      {
         gxTv_SdtDataPool_Headers_N = true;
         gxTv_SdtDataPool_Headers = null;
         return  ;
      }

      /// <summary>
      /// Checks only the field reference, not the _N flag. After a getter has lazily created the
      /// collection, this returns false even if the _N flag is still true.
      /// </summary>
      public bool gxTv_SdtDataPool_Headers_IsNull( )
      {
         if ( gxTv_SdtDataPool_Headers == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// True only for a non-null collection with at least one element, so an empty list counts the
      /// same as null.
      /// </summary>
      public bool ShouldSerializegxTpr_Headers_GxSimpleCollection_Json( )
      {
         if ( gxTv_SdtDataPool_Headers != null && gxTv_SdtDataPool_Headers.Count > 0 )
         {
            return true ;
         }
         return false ;
      }


      [SoapElement(ElementName="Rows")]
      [XmlArray(ElementName="Rows")]
      [XmlArrayItem(ElementName="Row", IsNullable=false)]
      public GXBaseCollection<SdtDataPoolRow> gxTpr_Rows_GXBaseCollection
      {
         get {
            if ( gxTv_SdtDataPool_Rows == null )
            {
               // The context passed here is null for instances built by the parameterless
               // constructor, such as the one created in checkSdt below.
               gxTv_SdtDataPool_Rows = new GXBaseCollection<SdtDataPoolRow>( context, "DataPoolRow", "");
            }
            return gxTv_SdtDataPool_Rows ;
         }

         set {
            gxTv_SdtDataPool_Rows_N = false;
            gxTv_SdtDataPool_Rows = value;
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public GXBaseCollection<SdtDataPoolRow> gxTpr_Rows
      {
         get {
            if ( gxTv_SdtDataPool_Rows == null )
            {
               gxTv_SdtDataPool_Rows = new GXBaseCollection<SdtDataPoolRow>( context, "DataPoolRow", "");
            }
            gxTv_SdtDataPool_Rows_N = false;
            return gxTv_SdtDataPool_Rows ;
         }

         set {
            gxTv_SdtDataPool_Rows_N = false;
            gxTv_SdtDataPool_Rows = value;
            SetDirty("Rows");
         }

      }

      public void gxTv_SdtDataPool_Rows_SetNull( )
      {
         gxTv_SdtDataPool_Rows_N = true;
         gxTv_SdtDataPool_Rows = null;
         return  ;
      }

      public bool gxTv_SdtDataPool_Rows_IsNull( )
      {
         if ( gxTv_SdtDataPool_Rows == null )
         {
            return true ;
         }
         return false ;
      }

      public bool ShouldSerializegxTpr_Rows_GXBaseCollection_Json( )
      {
         if ( gxTv_SdtDataPool_Rows != null && gxTv_SdtDataPool_Rows.Count > 0 )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Returns true if either collection has elements; when both are null or empty, the whole
      /// object is reported as having nothing to serialize.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         bool ret0 = false ;
         ret0 = (bool)(ret0 || ShouldSerializegxTpr_Headers_GxSimpleCollection_Json()) ;
         ret0 = (bool)(ret0 || ShouldSerializegxTpr_Rows_GXBaseCollection_Json()) ;
         return ret0 ;
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtDataPool_Headers_N = true;
         gxTv_SdtDataPool_Rows_N = true;
         return  ;
      }

      #endregion

      #region Declaration

      protected bool gxTv_SdtDataPool_Headers_N;
      protected bool gxTv_SdtDataPool_Rows_N;
      protected GxSimpleCollection<string> gxTv_SdtDataPool_Headers=null ;
      protected GXBaseCollection<SdtDataPoolRow> gxTv_SdtDataPool_Rows=null ;
      #endregion

   }
   [DataContract(Name="DataPool", Namespace="BelteRo")]
   [GxUnWrappedJson()]
   public class SdtDataPool_RESTInterface : GxGenericCollectionItem<SdtDataPool>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDataPool_RESTInterface()
      {
      }

      public SdtDataPool_RESTInterface( SdtDataPool psdt ) : base(psdt)
      {
      }
      /// <summary>
      /// Returning null for an empty or missing list, together with EmitDefaultValue = false, drops
      /// the Headers member from the output. Going through gxTpr_Headers also clears the wrapped
      /// object's _N flag.
      /// </summary>
      [DataMember(Name="Headers", EmitDefaultValue = false, Order=0)]
      public GxSimpleCollection<string> gxTpr_Headers
      {
         get {
            if ( ((SdtDataPool)sdt).ShouldSerializegxTpr_Headers_GxSimpleCollection_Json() )
            {
               return ((SdtDataPool)sdt).gxTpr_Headers ;
            }
            else
            {
               return null ;
            }
         }

         set {
            ((SdtDataPool)sdt).gxTpr_Headers = value;
         }

      }

      [DataMember(Name="Rows", EmitDefaultValue = false, Order=1)]
      public GxGenericCollection<SdtDataPoolRow_RESTInterface> gxTpr_Rows
      {
         // Each read builds a new GxGenericCollection over the current rows; an empty or missing
         // rows list yields null and is omitted.
         get {
            if ( ((SdtDataPool)sdt).ShouldSerializegxTpr_Rows_GXBaseCollection_Json() )
            {
               return new GxGenericCollection<SdtDataPoolRow_RESTInterface>(((SdtDataPool)sdt).gxTpr_Rows) ;
            }
            else
            {
               return null ;
            }
         }

         // value must be non-null, since LoadCollection is called on it. The rows are loaded into
         // the wrapped object's Rows collection, which the gxTpr_Rows getter creates first if
         // needed.
         set {
            value.LoadCollection(((SdtDataPool)sdt).gxTpr_Rows);
         }

      }


      public SdtDataPool sdt
      {
         get { 
            return (SdtDataPool)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so the wrapped SdtDataPool would
      /// still be null when the property setters are called; this creates one first. It uses the
      /// parameterless constructor, so the new object has no context and initialize is not run.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDataPool() ;
         }
      }
   }
}
