/*
 * Represents a translation response as two optional child objects, result and error, each paired
 * with a null flag, and serializes them to XML, JSON and a DataContract REST form. Reading either
 * child through its property creates it on demand with this object's context, clears its flag and
 * calls SetDirty. Whether a child is written for REST depends on the child's own
 * ShouldSerializeSdtJson, so an empty child is left out there, while ToJSON writes any child that
 * exists. The REST wrapper builds a new child wrapper on each read and unwraps the child on write.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.Serialization;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.translatortext
{
   [XmlRoot(ElementName="Translation")]
   [XmlType(TypeName="Translation" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtTranslation : GxUserType
   {
      /// <summary>
      /// Does not call initialize, so both _N flags stay false and context is not assigned in this
      /// constructor.
      /// </summary>
      public SdtTranslation( )
      {
      }

      public SdtTranslation( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Allocated on demand and shared by all instances; no entries are added, so every lookup
      /// returns null.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Writes a child whenever its reference is non-null, even if that child would report no
      /// content; the REST path applies the stricter ShouldSerialize checks instead.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_SdtTranslation_Result != null )
         {
            AddObjectProperty("result", gxTv_SdtTranslation_Result, false);
         }
         if ( gxTv_SdtTranslation_Error != null )
         {
            AddObjectProperty("error", gxTv_SdtTranslation_Error, false);
         }
         return;
      }

      [SoapElement(ElementName="result" )]
      [XmlElement(ElementName="result"   )]
      public SdtTranslation_result gxTpr_Result
      {
         // Lazily builds the result with this object's context; merely reading it clears the null
         // flag and calls SetDirty, since callers may change the child in place.
         get {
            if ( gxTv_SdtTranslation_Result == null )
            {
               gxTv_SdtTranslation_Result = new SdtTranslation_result(context);
            }
            gxTv_SdtTranslation_Result_N = false;
            SetDirty("Result");
            return gxTv_SdtTranslation_Result ;
         }

         set {
            gxTv_SdtTranslation_Result_N = false;
            gxTv_SdtTranslation_Result = value;
            SetDirty("Result");
         }

      }

      /// <summary>
      /// Sets the flag and drops the reference together; the next read of gxTpr_Result creates a
      /// fresh result.
      /// </summary>
      public void gxTv_SdtTranslation_Result_SetNull( )
      {
         gxTv_SdtTranslation_Result_N = true;
         gxTv_SdtTranslation_Result = null;
         return  ;
      }

      /// <summary>
      /// Checks only the reference, not gxTv_SdtTranslation_Result_N.
      /// </summary>
      public bool gxTv_SdtTranslation_Result_IsNull( )
      {
         if ( gxTv_SdtTranslation_Result == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Requires both a non-null result and content inside it, as decided by the child's
      /// ShouldSerializeSdtJson.
      /// </summary>
      public bool ShouldSerializegxTpr_Result_Json()
      {
         return gxTv_SdtTranslation_Result != null && gxTv_SdtTranslation_Result.ShouldSerializeSdtJson();
      }

      [SoapElement(ElementName="error" )]
      [XmlElement(ElementName="error"   )]
      public SdtTranslation_error gxTpr_Error
      {
         // Same lazy pattern as result: the first read creates an error with this object's context
         // and marks it present and dirty.
         get {
            if ( gxTv_SdtTranslation_Error == null )
            {
               gxTv_SdtTranslation_Error = new SdtTranslation_error(context);
            }
            gxTv_SdtTranslation_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtTranslation_Error ;
         }

         set {
            gxTv_SdtTranslation_Error_N = false;
            gxTv_SdtTranslation_Error = value;
            SetDirty("Error");
         }

      }

      public void gxTv_SdtTranslation_Error_SetNull( )
      {
         gxTv_SdtTranslation_Error_N = true;
         gxTv_SdtTranslation_Error = null;
         return  ;
      }

      public bool gxTv_SdtTranslation_Error_IsNull( )
      {
         if ( gxTv_SdtTranslation_Error == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// An error object that exists but reports no content is treated as absent for REST output.
      /// </summary>
      public bool ShouldSerializegxTpr_Error_Json()
      {
         return gxTv_SdtTranslation_Error != null && gxTv_SdtTranslation_Error.ShouldSerializeSdtJson();
      }

      /// <summary>
      /// True when at least one child has content; with neither, this whole object reports nothing
      /// to serialize.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return ShouldSerializegxTpr_Result_Json( ) || ShouldSerializegxTpr_Error_Json( );
      }

      override protected GXTypeInfo TypeInfo
      {
         get{
            return _typeProps ;
         }

         set{
            _typeProps = value;
         }

      }

      /// <summary>
      /// Marks both children null; the objects themselves are only created when first read.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTranslation_Result_N = true;
         gxTv_SdtTranslation_Error_N = true;
         return  ;
      }

      [SoapIgnore]
      [XmlIgnore]
      private  static GXTypeInfo _typeProps;
      protected bool gxTv_SdtTranslation_Result_N ;
      protected bool gxTv_SdtTranslation_Error_N ;
      protected SdtTranslation_result gxTv_SdtTranslation_Result=null ;
      protected SdtTranslation_error gxTv_SdtTranslation_Error=null ;
   }

   [DataContract(Name="Translation", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtTranslation_RESTInterface : GxGenericCollectionItem<SdtTranslation>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTranslation_RESTInterface() : base()
      {
      }
      public SdtTranslation_RESTInterface( SdtTranslation psdt ) : base(psdt)
      {
      }
      #region Properties

      [DataMember( Name="result", Order=0 , EmitDefaultValue=false)]
      public  SdtTranslation_result_RESTInterface gxTpr_Result
      {
         get {
            // Returns a new wrapper around the same result object, or null so
            // EmitDefaultValue=false omits it; calling gxTpr_Result here also marks result dirty
            // during serialization.
            if ( sdt.ShouldSerializegxTpr_Result_Json())  return new SdtTranslation_result_RESTInterface(sdt.gxTpr_Result) ;  else return null;
         }

         set {
            // Reads value.sdt, so a non-null wrapper is required; the unwrapped object replaces
            // any existing result.
            sdt.gxTpr_Result = value.sdt;
         }

      }

      [DataMember( Name="error", Order=1 , EmitDefaultValue=false)]
      public  SdtTranslation_error_RESTInterface gxTpr_Error
      {
         get {
            // Same as result: a fresh wrapper when the error has content, otherwise null and the
            // member is omitted.
            if ( sdt.ShouldSerializegxTpr_Error_Json())  return new SdtTranslation_error_RESTInterface(sdt.gxTpr_Error) ;  else return null;
         }

         set {
            // Stores the wrapped error object, which requires value to be non-null, and marks
            // error present and dirty.
            sdt.gxTpr_Error = value.sdt;
         }

      }

      public   SdtTranslation sdt
      {
         get {
            return (SdtTranslation)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      #endregion

      /// <summary>
      /// Runs before members are set during DataContract deserialization, so the result and error
      /// setters always have a SdtTranslation to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTranslation() ;
         }
      }
   }
}
