/*
 * Holds the result of a transcription call in a serializable object with three parts: a
 * transcription job, an error and a DeleteSuccess flag. The main class keeps each nested part in a
 * backing field, and its getters create that part on first read. ToJSON and the ShouldSerialize
 * helpers check the backing fields directly, so a part that was never touched is left out of the
 * JSON. The companion REST interface class wraps an instance for DataContract serialization and
 * reads and writes through the same properties.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.transcribe
{
    [XmlRoot(ElementName="TranscribeResponse")]
    [XmlType(TypeName="TranscribeResponse" , Namespace="DravaDor" )]
    [Serializable]
    [XmlSerializerFormat]
    public class SdtTranscribeResponse : GxUserType
    {
       public SdtTranscribeResponse( )
       {
       }

       public SdtTranscribeResponse( IGxContext context )
       {
          this.context = context;
          initialize();
       }

       #region JsonMap
       /// <summary>
       /// Looks up the key in a static table that is created on first use. Nothing in this class
       /// adds entries, so every lookup here returns null.
       /// </summary>
       public override string JsonMap( string value )
       {
          if (mapper == null)
          {
             mapper = new Hashtable();
          }
          return (string)mapper[value];
       }

       #endregion
       public override void ToJSON( )
       {
          ToJSON( true) ;
          return;
       }

       /// <summary>
       /// Reads the backing fields, not the properties, because the property getters would create
       /// empty nested objects and push them into the output. DeleteSuccess has no null check and
       /// is written every time, as false when never set.
       /// </summary>
       public override void ToJSON(bool includeState)
       {
          if ( gxTv_SdtTranscribeResponse_Transcriptionjob != null )
          {
             AddObjectProperty("TranscriptionJob", gxTv_SdtTranscribeResponse_Transcriptionjob, false);
          }
          if ( gxTv_SdtTranscribeResponse_Error != null )
          {
             AddObjectProperty("error", gxTv_SdtTranscribeResponse_Error, false);
          }
          AddObjectProperty("DeleteSuccess", gxTpr_Deletesuccess, false);
          return  ;
       }

       #region Properties

       [ XmlElement(ElementName="TranscriptionJob")]
       [ SoapElement(ElementName="TranscriptionJob" )]
       public SdtTranscribeResponse_TranscriptionJob gxTpr_Transcriptionjob
       {
          // Reading this property is enough to create an empty job, clear its null flag and mark
          // it dirty. From then on the job counts as non-null, so it can appear in later JSON
          // output.
          get {
             if ( gxTv_SdtTranscribeResponse_Transcriptionjob == null )
             {
                gxTv_SdtTranscribeResponse_Transcriptionjob = new SdtTranscribeResponse_TranscriptionJob(context);
             }
             gxTv_SdtTranscribeResponse_Transcriptionjob_N = false;
             SetDirty("Transcriptionjob");
             return gxTv_SdtTranscribeResponse_Transcriptionjob;
          }
          set {
            gxTv_SdtTranscribeResponse_Transcriptionjob_N = false;
             gxTv_SdtTranscribeResponse_Transcriptionjob = value;
             SetDirty("Transcriptionjob");
          }
       }

       /// <summary>
       /// Sets the flag and clears the field together. A later read through gxTpr_Transcriptionjob
       /// builds a new empty instance and clears the flag again.
       /// </summary>
       public void gxTv_SdtTranscribeResponse_Transcriptionjob_SetNull()
       {
          gxTv_SdtTranscribeResponse_Transcriptionjob_N = true;
          gxTv_SdtTranscribeResponse_Transcriptionjob = null;
       }

       /// <summary>
       /// Checks only the field, not the _N flag. A response from the parameterless constructor has
       /// a false flag and a null field, and this still reports null.
       /// </summary>
       public bool gxTv_SdtTranscribeResponse_Transcriptionjob_IsNull()
       {
          return gxTv_SdtTranscribeResponse_Transcriptionjob == null ;
       }
        /// <summary>
        /// Requires both a non-null job and the job's own consent to serialization, so an existing
        /// but empty child can still be skipped.
        /// </summary>
        public bool ShouldSerializegxTpr_Transcriptionjob_Json()
        {
          return gxTv_SdtTranscribeResponse_Transcriptionjob != null && gxTv_SdtTranscribeResponse_Transcriptionjob.ShouldSerializeSdtJson() ;
        }

       [ SoapElement(ElementName="error")]
       [ XmlElement(ElementName="error")]
       public SdtTranscribeResponse_error gxTpr_Error
       {
          // Same lazy pattern as the job getter: any read creates an empty error object, so
          // callers can set its fields directly without a null check first.
          get {
             if ( gxTv_SdtTranscribeResponse_Error == null )
             {
                gxTv_SdtTranscribeResponse_Error = new SdtTranscribeResponse_error(context);
             }
             gxTv_SdtTranscribeResponse_Error_N = false;
             SetDirty("Error");
             return gxTv_SdtTranscribeResponse_Error;
          }
          set {
            gxTv_SdtTranscribeResponse_Error_N = false;
             gxTv_SdtTranscribeResponse_Error = value;
             SetDirty("Error");
          }
       }

       public void gxTv_SdtTranscribeResponse_Error_SetNull()
       {
          gxTv_SdtTranscribeResponse_Error_N = true;
          gxTv_SdtTranscribeResponse_Error = null;
       }

       public bool gxTv_SdtTranscribeResponse_Error_IsNull()
       {
          return gxTv_SdtTranscribeResponse_Error == null ;
       }
        public bool ShouldSerializegxTpr_Error_Json()
        {
          return gxTv_SdtTranscribeResponse_Error != null && gxTv_SdtTranscribeResponse_Error.ShouldSerializeSdtJson() ;
        }

       [ XmlElement(ElementName="DeleteSuccess")]
       [ SoapElement(ElementName="DeleteSuccess" )]
       public bool gxTpr_Deletesuccess
       {
          // A plain bool with no null flag. It defaults to false, so false cannot be told apart
          // from never assigned.
          get {
             return gxTv_SdtTranscribeResponse_Deletesuccess ;
          }
          set {
             gxTv_SdtTranscribeResponse_Deletesuccess = value;
             SetDirty("Deletesuccess");
          }
       }


       #endregion

       public override bool ShouldSerializeSdtJson( )
       {
          return true;
       }

       protected override GXTypeInfo TypeInfo
       {
          get { return _typeProps ; }
          set { _typeProps = value ; }
       }

       #region Initialization

       /// <summary>
       /// Only the context constructor calls this. With the parameterless constructor both _N flags
       /// keep their default of false.
       /// </summary>
       public void initialize( )
       {
             gxTv_SdtTranscribeResponse_Transcriptionjob_N = true;
             gxTv_SdtTranscribeResponse_Error_N = true;
          return  ;
       }

       #endregion

       #region Declaration

       /// <summary>
       /// Static, so all instances share one table.
       /// </summary>
       private static Hashtable mapper;
       [SoapIgnore]
       [XmlIgnore]
       private static GXTypeInfo _typeProps;
       protected bool gxTv_SdtTranscribeResponse_Transcriptionjob_N;
       protected bool gxTv_SdtTranscribeResponse_Error_N;
       protected bool gxTv_SdtTranscribeResponse_Deletesuccess;
       protected SdtTranscribeResponse_TranscriptionJob gxTv_SdtTranscribeResponse_Transcriptionjob=null ;
       protected SdtTranscribeResponse_error gxTv_SdtTranscribeResponse_Error=null ;

       #endregion
    }

    /// <summary>
    /// The DataMember Order values fix the JSON member sequence as TranscriptionJob, error,
    /// DeleteSuccess. The two nested parts use EmitDefaultValue=false, so a null wrapper is left
    /// out of the output.
    /// </summary>
    [DataContract(Name = @"TranscribeResponse", Namespace = "DravaDor")]
    [GxJsonSerialization("default")]
    public class SdtTranscribeResponse_RESTInterface : GxGenericCollectionItem<SdtTranscribeResponse>, System.Web.SessionState.IRequiresSessionState
    {
       public SdtTranscribeResponse_RESTInterface( ) : base()
       {
       }

       public SdtTranscribeResponse_RESTInterface( SdtTranscribeResponse psdt ) : base(psdt)
       {
       }

       #region Properties

       [DataMember(Name="TranscriptionJob", Order=0, EmitDefaultValue=false)]
      public SdtTranscribeResponse_TranscriptionJob_RESTInterface gxTpr_Transcriptionjob
       {
          get {
             // Builds a new wrapper on each read, or returns null when the job should not be
             // serialized. Together with EmitDefaultValue=false, a null return removes the member
             // entirely.
             return sdt.ShouldSerializegxTpr_Transcriptionjob_Json() ?  new SdtTranscribeResponse_TranscriptionJob_RESTInterface(sdt.gxTpr_Transcriptionjob) : null;
          }
          set {
             sdt.gxTpr_Transcriptionjob = value.sdt;
          }
       }

       [DataMember(Name="error", Order=1, EmitDefaultValue=false)]
      public SdtTranscribeResponse_error_RESTInterface gxTpr_Error
       {
          get {
             return sdt.ShouldSerializegxTpr_Error_Json() ?  new SdtTranscribeResponse_error_RESTInterface(sdt.gxTpr_Error) : null;
          }
          set {
             sdt.gxTpr_Error = value.sdt;
          }
       }

       /// <summary>
       /// EmitDefaultValue is not turned off here, so DeleteSuccess is emitted even when false.
       /// </summary>
       [DataMember(Name="DeleteSuccess", Order=2)]
      public  bool gxTpr_Deletesuccess
       {
          get {
             return sdt.gxTpr_Deletesuccess ;
          }
          set {
             sdt.gxTpr_Deletesuccess = value;
          }
       }


       #endregion

       /// <summary>
       /// Typed view of the base class's Sdt, cast to the concrete response type.
       /// </summary>
       public SdtTranscribeResponse sdt
       {
          get {
             return (SdtTranscribeResponse)Sdt ;
          }
          set {
             Sdt = value;
          }
       }

       /// <summary>
       /// DataContract deserialization does not run constructors, so the wrapper may have no inner
       /// object yet. Creating one here lets the property setters above write into it while members
       /// are read. The inner object is built without a context.
       /// </summary>
       [OnDeserializing]
       void checkSdt( StreamingContext ctx )
       {
          if ( sdt == null )
          {
             sdt = new SdtTranscribeResponse() ;
          }
       }

    }
}
