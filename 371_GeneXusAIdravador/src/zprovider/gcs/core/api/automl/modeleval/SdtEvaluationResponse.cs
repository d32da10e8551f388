/*
 * Holds an evaluation response with two members, a collection of SdtEvaluationResponse_item
 * entries under modelEvaluation and an SdtEvaluationResponse_error under error, and maps them to
 * JSON, XML and SOAP names. Both members stay null until a getter or setter touches them, and each
 * getter and setter marks its member dirty. ShouldSerializeSdtJson reports whether there is
 * anything to write: a non-empty collection or an error that itself wants to be written.
 * SdtEvaluationResponse_RESTInterface wraps an instance for data-contract serialization and uses
 * the same checks to return null, and so omit, members with nothing to write.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Server;
using System.ServiceModel;
using System.Xml;


namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.modeleval
{
   [XmlRoot(ElementName="EvalResponse")]
   [XmlType(TypeName="EvalResponse" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtEvaluationResponse : GxUserType
   {
      public SdtEvaluationResponse( )
      {
      }

      /// <summary>
      /// Only this constructor stores a context and runs initialize; the parameterless one does
      /// neither, and it is the one the REST wrapper uses when deserializing.
      /// </summary>
      public SdtEvaluationResponse( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      #region Json
      /// <summary>
      /// The map is static, shared by all instances, and created empty on first use; nothing in
      /// this class adds entries, so JsonMap returns null for every key.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// A member is written only when its field is non-null, and includeState is not consulted.
      /// Reading either property beforehand creates its field, so a read alone makes ToJSON emit
      /// that member empty.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_SdtEvaluationResponse_Modelevaluation != null )
         {
            AddObjectProperty("modelEvaluation", gxTv_SdtEvaluationResponse_Modelevaluation, false);
         }
         if ( gxTv_SdtEvaluationResponse_Error != null )
         {
            AddObjectProperty("error", gxTv_SdtEvaluationResponse_Error, false);
         }
         return  ;
      }
      #endregion

      #region Properties

      [XmlArray(ElementName="modelEvaluation")]
      [XmlArrayItemAttribute(ElementName="item", IsNullable=false)]
      [SoapElement(ElementName="modelEvaluation" )]
      public GXBaseCollection<SdtEvaluationResponse_item> gxTpr_Modelevaluation
      {
         // Reading creates an empty collection when none exists; unlike the error getter, it
         // leaves the _N flag as it is.
         get {
            if ( gxTv_SdtEvaluationResponse_Modelevaluation == null )
            {
               gxTv_SdtEvaluationResponse_Modelevaluation = new GXBaseCollection<SdtEvaluationResponse_item>( context, "EvaluationResponse.item", "");
            }
            SetDirty("Modelevaluation");
            return gxTv_SdtEvaluationResponse_Modelevaluation ;
         }
         set {
            gxTv_SdtEvaluationResponse_Modelevaluation_N = false;
            gxTv_SdtEvaluationResponse_Modelevaluation = value;
            SetDirty("Modelevaluation");
         }
      }

      /// <summary>
      /// The flag is set and the field dropped, but the next getter call creates a new empty
      /// collection again.
      /// </summary>
      public void gxTv_SdtEvaluationResponse_Modelevaluation_SetNull()
      {
         gxTv_SdtEvaluationResponse_Modelevaluation_N = true;
         gxTv_SdtEvaluationResponse_Modelevaluation = null;
      }

      /// <summary>
      /// Looks only at the field, not at the _N flag.
      /// </summary>
      public bool gxTv_SdtEvaluationResponse_Modelevaluation_IsNull()
      {
         return gxTv_SdtEvaluationResponse_Modelevaluation == null ;
      }
      public bool ShouldSerializegxTpr_Modelevaluation_GxSimpleCollection_Json()
      {
         // An allocated but empty collection counts as nothing to write: Count 0 gives false.
         return gxTv_SdtEvaluationResponse_Modelevaluation != null && gxTv_SdtEvaluationResponse_Modelevaluation.Count > 0 ;
      }


      [XmlElement(ElementName="error")]
      [SoapElement(ElementName="error" )]
      public SdtEvaluationResponse_error gxTpr_Error
      {
         get {
            if ( gxTv_SdtEvaluationResponse_Error == null )
            {
               gxTv_SdtEvaluationResponse_Error = new SdtEvaluationResponse_error(context);
            }
            // Reading the error marks it not null even when it was just created empty.
            gxTv_SdtEvaluationResponse_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtEvaluationResponse_Error ;
         }
         set {
            gxTv_SdtEvaluationResponse_Error_N = false;
            gxTv_SdtEvaluationResponse_Error = value;
            SetDirty("Error");
         }
      }

      public void gxTv_SdtEvaluationResponse_Error_SetNull()
      {
         gxTv_SdtEvaluationResponse_Error_N = true;
         gxTv_SdtEvaluationResponse_Error = null;
      }

      public bool gxTv_SdtEvaluationResponse_Error_IsNull()
      {
         return gxTv_SdtEvaluationResponse_Error == null ;
      }
      public bool ShouldSerializegxTpr_Error_Json()
      {
         // The error is written only if its own ShouldSerializeSdtJson reports content, so an
         // empty error object is skipped.
         return  gxTv_SdtEvaluationResponse_Error != null && gxTv_SdtEvaluationResponse_Error.ShouldSerializeSdtJson()  ;
      }

      #endregion

      public override bool ShouldSerializeSdtJson()
      {
         return (
          ShouldSerializegxTpr_Modelevaluation_GxSimpleCollection_Json() ||
          ShouldSerializegxTpr_Error_Json() )
         ;
      }

      #region Static Type Properties

      /// <summary>
      /// Type info is static, so setting TypeInfo on one instance changes it for all.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }
         set {
            _typeProps = value ;
         }
      }

      #endregion

      /// <summary>
      /// Sets both null flags; the fields themselves stay null until a getter or setter runs.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtEvaluationResponse_Modelevaluation_N = true;
         gxTv_SdtEvaluationResponse_Error_N = true;
         return  ;
      }

      #region Declaration
      protected GXBaseCollection<SdtEvaluationResponse_item> gxTv_SdtEvaluationResponse_Modelevaluation=null ;
      protected bool gxTv_SdtEvaluationResponse_Modelevaluation_N ;
      protected SdtEvaluationResponse_error gxTv_SdtEvaluationResponse_Error=null ;
      protected bool gxTv_SdtEvaluationResponse_Error_N ;
      #endregion
   }
   #region Rest interface
   [GxJsonSerialization("default")]
   [DataContract(Name=@"EvalResponse", Namespace="DravaDor")]
   public class SdtEvaluationResponse_RESTInterface : GxGenericCollectionItem<SdtEvaluationResponse>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtEvaluationResponse_RESTInterface( ) : base()
      {	
      }

      public SdtEvaluationResponse_RESTInterface( SdtEvaluationResponse psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      /// <summary>
      /// Order puts modelEvaluation before error; with EmitDefaultValue false, the null returned
      /// when there is nothing to write leaves the member out.
      /// </summary>
      [DataMember(Name="modelEvaluation" , Order=0 , EmitDefaultValue=false)]
      public GxGenericCollection<SdtEvaluationResponse_item_RESTInterface> gxTpr_Modelevaluation
      {
         get {
 			if (sdt.ShouldSerializegxTpr_Modelevaluation_GxSimpleCollection_Json()) return new GxGenericCollection<SdtEvaluationResponse_item_RESTInterface>(sdt.gxTpr_Modelevaluation) ; else return null;
         }
         // The SDT getter creates the target collection if needed before it is passed to
         // LoadCollection on the incoming value.
         set {
            value.LoadCollection(sdt.gxTpr_Modelevaluation);
         }
      }
	  
	  
      [DataMember(Name="error", Order=1, EmitDefaultValue=false)]
      public SdtEvaluationResponse_error_RESTInterface gxTpr_Error
      {
         get {
			if (sdt.ShouldSerializegxTpr_Error_Json()) return new SdtEvaluationResponse_error_RESTInterface(sdt.gxTpr_Error) ; else return null;
         }
         set {
     		// The incoming wrapper's SDT object is assigned by reference, not copied field by
     		// field.
     		sdt.gxTpr_Error = value.sdt;
         }
      }

      #endregion

      public SdtEvaluationResponse sdt
      {
         get { 
            return (SdtEvaluationResponse)Sdt;
         }
         set { 
            Sdt = value;
         }
      }
      
      /// <summary>
      /// Runs before members are set during deserialization and creates an SDT through the
      /// parameterless constructor when none exists, so the setters above have an object to write
      /// into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtEvaluationResponse() ;
         }
      }
   }
   #endregion
}
