/*
 * Holds a speech-to-text recognition result as a list of result items plus an optional error
 * object, and converts it to and from JSON, XML and SOAP. Both members start as null and are
 * created on first read of their properties, which also marks them dirty. ToJSON writes only the
 * members that exist. The nested REST wrapper exposes the same data through data-contract
 * serialization. For a member whose ShouldSerialize check fails it returns null, so with
 * EmitDefaultValue false that member is left out. On deserialization the wrapper first creates an
 * empty result, so its setters always have an object to write into.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Application;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.speechtotext
{
   [XmlRoot(ElementName="RecognitionResult")]
   [XmlType(TypeName="RecognitionResult" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtRecognitionResult : GxUserType
   {
      public SdtRecognitionResult( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context before initialize runs, so members created later receive it; the
      /// parameterless constructor leaves the context unset.
      /// </summary>
      public SdtRecognitionResult( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Shared by all instances and created empty on first use, so JsonMap returns null for every
      /// name and no JSON name is renamed for this type.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // Null members are skipped, but a collection created just by reading gxTpr_Results is
         // non-null and is written even when it has no items.
         if ( gxTv_SdtRecognitionResult_Results != null )
         {
            AddObjectProperty("results", gxTv_SdtRecognitionResult_Results, false);
         }
         if ( gxTv_SdtRecognitionResult_Error != null )
         {
            AddObjectProperty("error", gxTv_SdtRecognitionResult_Error, false);
         }
         return;
      }
      #endregion

      #region Properties

      [SoapElement(ElementName = "results" )]
      [XmlArray(ElementName = "results"   )]
      [XmlArrayItemAttribute( ElementName= "resultsItem" , IsNullable=false )]
      public GXBaseCollection<SdtRecognitionResult_resultsItem> gxTpr_Results
      {
         // Reading creates an empty collection bound to the item type name and context, and marks
         // Results dirty even on a plain read; unlike the Error getter it leaves the null flag as
         // it is.
         get {
            if ( gxTv_SdtRecognitionResult_Results == null )
            {
               gxTv_SdtRecognitionResult_Results = new GXBaseCollection<SdtRecognitionResult_resultsItem>(context, "RecognitionResult.resultsItem", "");
            }
            SetDirty("Results");
            return gxTv_SdtRecognitionResult_Results ;
         }

         // Any assignment, null included, clears the null flag.
         set {
            gxTv_SdtRecognitionResult_Results_N = false;
            gxTv_SdtRecognitionResult_Results = value;
            SetDirty("Results");
         }

      }
      /// <summary>
      /// Sets the null flag and drops the collection, so the next read of gxTpr_Results starts a
      /// new empty one.
      /// </summary>
      public void gxTv_SdtRecognitionResult_Results_SetNull()
      {
         gxTv_SdtRecognitionResult_Results_N = true;
         gxTv_SdtRecognitionResult_Results = null;
      }

      public bool gxTv_SdtRecognitionResult_Results_IsNull()
      {
         return gxTv_SdtRecognitionResult_Results == null;
      }
      /// <summary>
      /// True only for a collection with at least one item; an empty or absent list is left out of
      /// REST JSON.
      /// </summary>
      public bool ShouldSerializegxTpr_Results_GxSimpleCollection_Json()
      {
         return gxTv_SdtRecognitionResult_Results != null && gxTv_SdtRecognitionResult_Results.Count > 0;
      }


      [SoapElement(ElementName = "error" )]
      [XmlElement(ElementName = "error"   )]
      public SdtRecognitionResult_error gxTpr_Error
      {
         get {
            if ( gxTv_SdtRecognitionResult_Error == null )
            {
               gxTv_SdtRecognitionResult_Error = new SdtRecognitionResult_error(context);
            }
            // Any read, even one made only to inspect the error, creates the object and clears the
            // null flag, so later ToJSON calls will emit it.
            gxTv_SdtRecognitionResult_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtRecognitionResult_Error ;
         }

         set {
            gxTv_SdtRecognitionResult_Error_N = false;
            gxTv_SdtRecognitionResult_Error = value;
            SetDirty("Error");
         }

      }
      public void gxTv_SdtRecognitionResult_Error_SetNull()
      {
         gxTv_SdtRecognitionResult_Error_N = true;
         gxTv_SdtRecognitionResult_Error = null;
      }

      public bool gxTv_SdtRecognitionResult_Error_IsNull()
      {
         return gxTv_SdtRecognitionResult_Error == null;
      }
      /// <summary>
      /// Requires an existing error whose own ShouldSerializeSdtJson also returns true.
      /// </summary>
      public bool ShouldSerializegxTpr_Error_Json()
      {
         return gxTv_SdtRecognitionResult_Error != null && gxTv_SdtRecognitionResult_Error.ShouldSerializeSdtJson();
      }
      #endregion

      /// <summary>
      /// The result is worth serializing when it holds at least one result item or its error passes
      /// its own check; with no items and no error this gives false.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return ShouldSerializegxTpr_Results_GxSimpleCollection_Json() || ShouldSerializegxTpr_Error_Json();
      }
      #region GXSoapAttributes
      #endregion

      #region Mode

      /// <summary>
      /// Backed by a static field, so every instance shares the same type info.
      /// </summary>
      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get{
            return _typeProps;
         }
         set{
            _typeProps = value;
         }
      }
      #endregion

      #region Initialization

      /// <summary>
      /// Marks both members as null without creating them; the getters build them on demand.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtRecognitionResult_Results_N = true;
         gxTv_SdtRecognitionResult_Error_N = true;
         return  ;
      }
      #endregion

      #region Declaration

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;

      protected  bool gxTv_SdtRecognitionResult_Results_N;
      protected GXBaseCollection<SdtRecognitionResult_resultsItem> gxTv_SdtRecognitionResult_Results = null ;

      protected  bool gxTv_SdtRecognitionResult_Error_N;
      protected SdtRecognitionResult_error gxTv_SdtRecognitionResult_Error = null;
      #endregion
   }

   [DataContract(Name = @"RecognitionResult", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtRecognitionResult_RESTInterface : GxGenericCollectionItem<SdtRecognitionResult>, IRequiresSessionState
   {
      public SdtRecognitionResult_RESTInterface( ) : base()
      {	
      }

      public SdtRecognitionResult_RESTInterface( SdtRecognitionResult psdt ) : base(psdt)
      {	
      }

      #region Properties
      [DataMember( Name = "results", Order = 0, EmitDefaultValue = false )]
      public GxGenericCollection<SdtRecognitionResult_resultsItem_RESTInterface> gxTpr_Results
      {
         get {
               // Wraps the existing collection only when it has items, otherwise returns null so
               // the data contract omits results.
               return sdt.ShouldSerializegxTpr_Results_GxSimpleCollection_Json()?new GxGenericCollection<SdtRecognitionResult_resultsItem_RESTInterface>((IGxCollection)(sdt.gxTpr_Results)) : null;
         }

         set {
            // Hands the wrapped result's collection, which its getter creates if absent, to the
            // incoming value to be loaded.
            value.LoadCollection((IGxCollection)(sdt.gxTpr_Results));
         }

      }

      [DataMember( Name = "error", Order = 1, EmitDefaultValue = false )]
      public SdtRecognitionResult_error_RESTInterface gxTpr_Error
      {
         get { 
            return sdt.ShouldSerializegxTpr_Error_Json() ? new SdtRecognitionResult_error_RESTInterface(sdt.gxTpr_Error) : null;
         }

         set { 
            // Stores the incoming wrapper's inner error object directly on the wrapped result.
            sdt.gxTpr_Error = value.sdt;
         }

      }

      #endregion

      public SdtRecognitionResult sdt
      {
         get { 
            // Casts the object stored by the base class to this result type.
            return (SdtRecognitionResult)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Data-contract deserialization does not run constructors, so without this the property
         // setters above would find no result object; the one created here has no context.
         if ( sdt == null )
         {
            sdt = new SdtRecognitionResult() ;
         }
      }

   }
}
