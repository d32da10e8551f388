/*
 * Data type pairing a language-detection result with an error, each held in a lazily created child
 * object, plus a REST wrapper for data-contract serialization. Reading either property creates the
 * child if needed, clears its null flag and marks it dirty; SetNull clears it again. ToJSON adds
 * only children that exist. The REST wrapper exposes a child only when that child reports it
 * should serialize.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.translatortext
{
   /// <summary>
   /// Result of a language detection: an optional result and an optional error, serialized as XML
   /// element "Detection" in namespace "DravaDor".
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "Detection")]
   [XmlType(TypeName = "Detection" , Namespace = "DravaDor" )]
   [Serializable]
   public class SdtDetection : GxUserType
   {
      /// <summary>
      /// Leaves context null and skips initialize; checkSdt in the REST wrapper uses this form.
      /// </summary>
      public SdtDetection( )
      {
      }

      /// <summary>
      /// Stores the context that lazily created children receive, then sets both null flags.
      /// </summary>
      public SdtDetection( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Shared by all instances and never filled, so JsonMap returns null for every name.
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
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Adds only non-null children; includeState is not used. A prior read of gxTpr_Result or
      /// gxTpr_Error creates that child, so it then appears in the output.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         if ( gxTv_SdtDetection_Result != null )
         {
            AddObjectProperty("result", gxTv_SdtDetection_Result, false);
         }
         if ( gxTv_SdtDetection_Error != null )
         {
            AddObjectProperty("error", gxTv_SdtDetection_Error, false);
         }
         return  ;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName = "result" )]
      [XmlElement(ElementName = "result" )]
      public SdtDetection_result gxTpr_Result
      {
         // Getter side effect: a read creates an empty SdtDetection_result, marks it non-null and
         // calls SetDirty, so even inspecting the value adds it to the JSON.
         get {
            if ( gxTv_SdtDetection_Result == null )
            {
               gxTv_SdtDetection_Result = new SdtDetection_result(context);
            }
            gxTv_SdtDetection_Result_N = false;
            SetDirty("Result");
            return gxTv_SdtDetection_Result ;
         }

         set {
            gxTv_SdtDetection_Result_N = false;
            gxTv_SdtDetection_Result = value;
            SetDirty("Result");
         }

      }
      /// <summary>
      /// Resets the child to null and raises the null flag; ToJSON then leaves out "result".
      /// </summary>
      public void gxTv_SdtDetection_Result_SetNull( )
      {
         gxTv_SdtDetection_Result_N = true;
         gxTv_SdtDetection_Result = null;
         return  ;
      }

      /// <summary>
      /// Tests the reference only, not the _N flag.
      /// </summary>
      public bool gxTv_SdtDetection_Result_IsNull( )
      {
         if (gxTv_SdtDetection_Result == null)
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// True only when the child exists and itself has something to serialize.
      /// </summary>
      public bool ShouldSerializegxTpr_Result_Json( )
      {
         return (gxTv_SdtDetection_Result != null) && (gxTv_SdtDetection_Result.ShouldSerializeSdtJson()) ;
      }

      [SoapElement(ElementName = "error" )]
      [XmlElement(ElementName = "error" )]
      public SdtDetection_error gxTpr_Error
      {
         // Same lazy creation and dirty marking as gxTpr_Result, applied to SdtDetection_error.
         get {
            if ( gxTv_SdtDetection_Error == null )
            {
               gxTv_SdtDetection_Error = new SdtDetection_error(context);
            }
            gxTv_SdtDetection_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtDetection_Error ;
         }

         set {
            gxTv_SdtDetection_Error_N = false;
            gxTv_SdtDetection_Error = value;
            SetDirty("Error");
         }

      }
      public void gxTv_SdtDetection_Error_SetNull( )
      {
         gxTv_SdtDetection_Error_N = true;
         gxTv_SdtDetection_Error = null;
         return  ;
      }

      public bool gxTv_SdtDetection_Error_IsNull( )
      {
         if (gxTv_SdtDetection_Error == null)
         {
            return true ;
         }
         return false ;
      }

      public bool ShouldSerializegxTpr_Error_Json( )
      {
         return (gxTv_SdtDetection_Error != null) && (gxTv_SdtDetection_Error.ShouldSerializeSdtJson()) ;
      }

      #endregion

      #region Initialization

      /// <summary>
      /// True when at least one child would serialize.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return ShouldSerializegxTpr_Result_Json() || ShouldSerializegxTpr_Error_Json();

      }

      /// <summary>
      /// Both flags start as null; the children stay null until first read or assignment.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDetection_Result_N = true;
         gxTv_SdtDetection_Error_N = true;
         return  ;
      }

      #endregion

      #region Declaration

      /// <summary>
      /// The _N flags follow SetNull and assignments, while the IsNull methods look at these
      /// references instead.
      /// </summary>
      protected SdtDetection_result gxTv_SdtDetection_Result=null ;
      protected bool gxTv_SdtDetection_Result_N ;
      protected SdtDetection_error gxTv_SdtDetection_Error=null ;
      protected bool gxTv_SdtDetection_Error_N ;

      /// <summary>
      /// Backed by a static field, so every instance shares the same type info.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get { return _typeProps; }
         set { _typeProps = value; }
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;

      #endregion

   }

   #region Rest interface
   /// <summary>
   /// Data-contract view over an SdtDetection held in the base class's Sdt; its properties wrap and
   /// unwrap the child types.
   /// </summary>
   [GxJsonSerialization("default")]
   [System.Runtime.Serialization.DataContractAttribute(Name="Detection", Namespace = "DravaDor")]
   public class SdtDetection_RESTInterface : GxGenericCollectionItem<SdtDetection>,System.Web.SessionState.IRequiresSessionState
   {
      public SdtDetection_RESTInterface( ) : base( )
      {
      }

      public SdtDetection_RESTInterface( SdtDetection psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [System.Runtime.Serialization.DataMemberAttribute(Name="result", Order=0 , EmitDefaultValue=false)]
      public SdtDetection_result_RESTInterface gxTpr_Result
      {
         get {
            // Returns null when the child should not serialize, which together with
            // EmitDefaultValue=false drops "result" from the output.
            if (sdt.ShouldSerializegxTpr_Result_Json())
               return new SdtDetection_result_RESTInterface(sdt.gxTpr_Result) ;
            else return null;
         }

         set {
            // Stores the wrapper's inner SdtDetection_result into the underlying object.
            sdt.gxTpr_Result = value.sdt;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="error", Order=1 , EmitDefaultValue=false)]
      public SdtDetection_error_RESTInterface gxTpr_Error
      {
         get {
            // Same rule for "error": no wrapper unless the error child would serialize.
            if (sdt.ShouldSerializegxTpr_Error_Json())
               return new SdtDetection_error_RESTInterface(sdt.gxTpr_Error) ;
            else return null;
         }

         set {
            sdt.gxTpr_Error = value.sdt;
         }

      }


      #endregion

      public SdtDetection sdt
      {
         get {
            return (SdtDetection)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before data-contract deserialization fills the members, so the property setters have
      /// an SdtDetection to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDetection() ;
         }
      }
   }
   #endregion
}
