/*
 * Describes the optional settings of a video request: a list of segments plus four detection or
 * transcription configurations. SdtVideoContext carries them for XML, SOAP and JSON output, and
 * SdtVideoContext_RESTInterface wraps it for data-contract serialization. Each member has a field,
 * a null flag, a property that creates the child on first read and marks it dirty, and helpers to
 * clear it, test it and decide whether it should be serialized. ToJSON writes every member whose
 * field is non-null, while the REST wrapper applies the ShouldSerialize checks. Reading a member
 * without filling it therefore adds an empty entry to ToJSON output, while the REST wrapper still
 * leaves out an empty segments list.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mime;
using GeneXus.Notifications;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System.Data.SqlTypes;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence
{
   [XmlRoot(ElementName="VideoContext")]
   [XmlType(TypeName="VideoContext" , Namespace="DravaDor" )]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtVideoContext : GxUserType
   {
      private static Hashtable mapper;
      [System.Xml.Serialization.XmlIgnore]  [System.Xml.Serialization.SoapIgnore]
      private static GXTypeInfo _typeProps;
      /// <summary>
      /// The _N flags record that a member is null. initialize sets all of them, the setters and
      /// the four config getters clear them, and the SetNull methods set them again.
      /// </summary>
      protected bool gxTv_SdtVideoContext_Segments_N ;
      protected bool gxTv_SdtVideoContext_Labeldetectionconfig_N ;
      protected bool gxTv_SdtVideoContext_Shotchangedetectionconfig_N ;
      protected bool gxTv_SdtVideoContext_Explicitcontentdetectionconfig_N ;
      protected bool gxTv_SdtVideoContext_Speechtranscriptionconfig_N ;

      public SdtVideoContext( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// The context is kept for the lazy getters, which pass it to the child constructors.
      /// initialize then marks every member null.
      /// </summary>
      public SdtVideoContext(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// mapper is shared by all instances and created empty on the first call. Nothing in this
      /// class adds entries, so JsonMap returns null for every name.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[(object)value];
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// A member is written only when its field is non-null, so members that were never touched
      /// are left out. Because reading a property creates the child, a member that was only read is
      /// written even if nothing was set on it. The strings passed here are the JSON keys.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_SdtVideoContext_Segments != null )
         {
            AddObjectProperty("segments", gxTv_SdtVideoContext_Segments, false);
         }
         if ( gxTv_SdtVideoContext_Labeldetectionconfig != null )
         {
            AddObjectProperty("labelDetectionConfig", gxTv_SdtVideoContext_Labeldetectionconfig, false);
         }
         if ( gxTv_SdtVideoContext_Shotchangedetectionconfig != null )
         {
            AddObjectProperty("shotChangeDetectionConfig", gxTv_SdtVideoContext_Shotchangedetectionconfig, false);
         }
         if ( gxTv_SdtVideoContext_Explicitcontentdetectionconfig != null )
         {
            AddObjectProperty("explicitContentDetectionConfig", gxTv_SdtVideoContext_Explicitcontentdetectionconfig, false);
         }
         if ( gxTv_SdtVideoContext_Speechtranscriptionconfig != null )
         {
            AddObjectProperty("speechTranscriptionConfig", gxTv_SdtVideoContext_Speechtranscriptionconfig, false);
         }
      }


      [SoapElement(ElementName="segments" )]
      [XmlArray(ElementName="segments"  )]
      [XmlArrayItemAttribute(ElementName="segmentsItem"  , IsNullable=false )]
      public GXBaseCollection<SdtVideoContext_segmentsItem> gxTpr_Segments
      {
         // Reading creates an empty collection on demand and always marks the member dirty, even
         // when nothing changes. Unlike the config getters below, it leaves the _N flag unchanged.
         get {
            if ( gxTv_SdtVideoContext_Segments == null )
            {
               gxTv_SdtVideoContext_Segments = new GXBaseCollection<SdtVideoContext_segmentsItem>(context, "VideoContext.segmentsItem", "");
            }
            SetDirty("Segments");
            return gxTv_SdtVideoContext_Segments ;
         }
         set {
            gxTv_SdtVideoContext_Segments_N = false;
            gxTv_SdtVideoContext_Segments = value;
            SetDirty("Segments");
         }

      }

      /// <summary>
      /// Sets the null flag and drops the collection; a later read creates a new empty one.
      /// </summary>
      public void gxTv_SdtVideoContext_Segments_SetNull()
      {
         gxTv_SdtVideoContext_Segments_N = true;
         gxTv_SdtVideoContext_Segments = null;
      }

      /// <summary>
      /// Looks only at the field, not the _N flag, so it returns false right after any read of
      /// gxTpr_Segments.
      /// </summary>
      public bool gxTv_SdtVideoContext_Segments_IsNull()
      {
         return (gxTv_SdtVideoContext_Segments==null) ;
      }

      /// <summary>
      /// True only for a non-null collection with at least one item, so an empty list created by a
      /// read counts as absent.
      /// </summary>
      public bool ShouldSerializegxTpr_Segments_GxSimpleCollection_Json()
      {
         return (gxTv_SdtVideoContext_Segments != null) && (gxTv_SdtVideoContext_Segments.Count > 0);
      }


      [SoapElement(ElementName="labelDetectionConfig" )]
      [XmlElement(ElementName="labelDetectionConfig"   )]
      public SdtVideoContext_labelDetectionConfig gxTpr_Labeldetectionconfig
      {
         // Follows the same lazy pattern as segments, but reading also clears the null flag, so a
         // read alone makes the member count as set.
         get {
            if ( gxTv_SdtVideoContext_Labeldetectionconfig == null )
            {
               gxTv_SdtVideoContext_Labeldetectionconfig = new SdtVideoContext_labelDetectionConfig(context);
            }
            gxTv_SdtVideoContext_Labeldetectionconfig_N = false;
            SetDirty("Labeldetectionconfig");
            return gxTv_SdtVideoContext_Labeldetectionconfig ;
         }
         set {
            gxTv_SdtVideoContext_Labeldetectionconfig_N = false;
            gxTv_SdtVideoContext_Labeldetectionconfig = value;
            SetDirty("Labeldetectionconfig");
         }

      }

      public void gxTv_SdtVideoContext_Labeldetectionconfig_SetNull()
      {
         gxTv_SdtVideoContext_Labeldetectionconfig_N = true;
         gxTv_SdtVideoContext_Labeldetectionconfig = null;
      }

      public bool gxTv_SdtVideoContext_Labeldetectionconfig_IsNull()
      {
         return (gxTv_SdtVideoContext_Labeldetectionconfig==null) ;
      }

      /// <summary>
      /// Delegates to the child's own ShouldSerializeSdtJson, so the REST wrapper emits this config
      /// only when that check on the child passes.
      /// </summary>
      public bool ShouldSerializegxTpr_Labeldetectionconfig_Json()
      {
         return  (gxTv_SdtVideoContext_Labeldetectionconfig != null && gxTv_SdtVideoContext_Labeldetectionconfig.ShouldSerializeSdtJson()) ;
      }


      /// <summary>
      /// Works like labelDetectionConfig: lazy creation on read, the null flag cleared by both the
      /// getter and the setter, and the dirty mark set on every access.
      /// </summary>
      [SoapElement(ElementName="shotChangeDetectionConfig" )]
      [XmlElement(ElementName="shotChangeDetectionConfig"   )]
      public SdtVideoContext_shotChangeDetectionConfig gxTpr_Shotchangedetectionconfig
      {
         get {
            if ( gxTv_SdtVideoContext_Shotchangedetectionconfig == null )
            {
               gxTv_SdtVideoContext_Shotchangedetectionconfig = new SdtVideoContext_shotChangeDetectionConfig(context);
            }
            gxTv_SdtVideoContext_Shotchangedetectionconfig_N = false;
            SetDirty("Shotchangedetectionconfig");
            return gxTv_SdtVideoContext_Shotchangedetectionconfig ;
         }
         set {
            gxTv_SdtVideoContext_Shotchangedetectionconfig_N = false;
            gxTv_SdtVideoContext_Shotchangedetectionconfig = value;
            SetDirty("Shotchangedetectionconfig");
         }

      }

      public void gxTv_SdtVideoContext_Shotchangedetectionconfig_SetNull()
      {
         gxTv_SdtVideoContext_Shotchangedetectionconfig_N = true;
         gxTv_SdtVideoContext_Shotchangedetectionconfig = null;
      }

      public bool gxTv_SdtVideoContext_Shotchangedetectionconfig_IsNull()
      {
         return (gxTv_SdtVideoContext_Shotchangedetectionconfig==null) ;
      }

      public bool ShouldSerializegxTpr_Shotchangedetectionconfig_Json()
      {
         return  (gxTv_SdtVideoContext_Shotchangedetectionconfig != null && gxTv_SdtVideoContext_Shotchangedetectionconfig.ShouldSerializeSdtJson()) ;
      }


      /// <summary>
      /// Works like labelDetectionConfig: lazy creation on read, the null flag cleared by both the
      /// getter and the setter, and the dirty mark set on every access.
      /// </summary>
      [SoapElement(ElementName="explicitContentDetectionConfig" )]
      [XmlElement(ElementName="explicitContentDetectionConfig"   )]
      public SdtVideoContext_explicitContentDetectionConfig gxTpr_Explicitcontentdetectionconfig
      {
         get {
            if ( gxTv_SdtVideoContext_Explicitcontentdetectionconfig == null )
            {
               gxTv_SdtVideoContext_Explicitcontentdetectionconfig = new SdtVideoContext_explicitContentDetectionConfig(context);
            }
            gxTv_SdtVideoContext_Explicitcontentdetectionconfig_N = false;
            SetDirty("Explicitcontentdetectionconfig");
            return gxTv_SdtVideoContext_Explicitcontentdetectionconfig ;
         }
         set {
            gxTv_SdtVideoContext_Explicitcontentdetectionconfig_N = false;
            gxTv_SdtVideoContext_Explicitcontentdetectionconfig = value;
            SetDirty("Explicitcontentdetectionconfig");
         }

      }

      public void gxTv_SdtVideoContext_Explicitcontentdetectionconfig_SetNull()
      {
         gxTv_SdtVideoContext_Explicitcontentdetectionconfig_N = true;
         gxTv_SdtVideoContext_Explicitcontentdetectionconfig = null;
      }

      public bool gxTv_SdtVideoContext_Explicitcontentdetectionconfig_IsNull()
      {
         return (gxTv_SdtVideoContext_Explicitcontentdetectionconfig==null) ;
      }

      public bool ShouldSerializegxTpr_Explicitcontentdetectionconfig_Json()
      {
         return  (gxTv_SdtVideoContext_Explicitcontentdetectionconfig != null && gxTv_SdtVideoContext_Explicitcontentdetectionconfig.ShouldSerializeSdtJson()) ;
      }


      /// <summary>
      /// Works like labelDetectionConfig: lazy creation on read, the null flag cleared by both the
      /// getter and the setter, and the dirty mark set on every access.
      /// </summary>
      [SoapElement(ElementName="speechTranscriptionConfig" )]
      [XmlElement(ElementName="speechTranscriptionConfig"   )]
      public SdtVideoContext_speechTranscriptionConfig gxTpr_Speechtranscriptionconfig
      {
         get {
            if ( gxTv_SdtVideoContext_Speechtranscriptionconfig == null )
            {
               gxTv_SdtVideoContext_Speechtranscriptionconfig = new SdtVideoContext_speechTranscriptionConfig(context);
            }
            gxTv_SdtVideoContext_Speechtranscriptionconfig_N = false;
            SetDirty("Speechtranscriptionconfig");
            return gxTv_SdtVideoContext_Speechtranscriptionconfig ;
         }
         set {
            gxTv_SdtVideoContext_Speechtranscriptionconfig_N = false;
            gxTv_SdtVideoContext_Speechtranscriptionconfig = value;
            SetDirty("Speechtranscriptionconfig");
         }

      }

      public void gxTv_SdtVideoContext_Speechtranscriptionconfig_SetNull()
      {
         gxTv_SdtVideoContext_Speechtranscriptionconfig_N = true;
         gxTv_SdtVideoContext_Speechtranscriptionconfig = null;
      }

      public bool gxTv_SdtVideoContext_Speechtranscriptionconfig_IsNull()
      {
         return (gxTv_SdtVideoContext_Speechtranscriptionconfig==null) ;
      }

      public bool ShouldSerializegxTpr_Speechtranscriptionconfig_Json()
      {
         return  (gxTv_SdtVideoContext_Speechtranscriptionconfig != null && gxTv_SdtVideoContext_Speechtranscriptionconfig.ShouldSerializeSdtJson()) ;
      }

      /// <summary>
      /// The whole context counts as worth serializing when any one of the five member checks
      /// passes. For example, a single item in segments is enough even if every config is empty.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return (	  ShouldSerializegxTpr_Segments_GxSimpleCollection_Json() || ShouldSerializegxTpr_Labeldetectionconfig_Json() || ShouldSerializegxTpr_Shotchangedetectionconfig_Json() || ShouldSerializegxTpr_Explicitcontentdetectionconfig_Json() || ShouldSerializegxTpr_Speechtranscriptionconfig_Json())  ;
      }

      #region GeneXus exclusive methods
      protected override GXTypeInfo TypeInfo
      {
         get {return _typeProps;}
         set {_typeProps = value; }
      }

      #endregion

      /// <summary>
      /// Called only from the context constructor. An instance made with the parameterless
      /// constructor keeps all flags at their default of false.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtVideoContext_Segments_N = true;
         gxTv_SdtVideoContext_Labeldetectionconfig_N = true;
         gxTv_SdtVideoContext_Shotchangedetectionconfig_N = true;
         gxTv_SdtVideoContext_Explicitcontentdetectionconfig_N = true;
         gxTv_SdtVideoContext_Speechtranscriptionconfig_N = true;
      }

      /// <summary>
      /// All five members start null and are filled only through the lazy getters or the setters.
      /// </summary>
      protected GXBaseCollection<SdtVideoContext_segmentsItem> gxTv_SdtVideoContext_Segments=null ;
      protected SdtVideoContext_labelDetectionConfig gxTv_SdtVideoContext_Labeldetectionconfig=null ;
      protected SdtVideoContext_shotChangeDetectionConfig gxTv_SdtVideoContext_Shotchangedetectionconfig=null ;
      protected SdtVideoContext_explicitContentDetectionConfig gxTv_SdtVideoContext_Explicitcontentdetectionconfig=null ;
      protected SdtVideoContext_speechTranscriptionConfig gxTv_SdtVideoContext_Speechtranscriptionconfig=null ;
   }
   /// <summary>
   /// Exposes SdtVideoContext to data-contract serialization, keeping the wrapped instance in the
   /// base class's Sdt slot.
   /// </summary>
   [DataContract(Name = @"VideoContext", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtVideoContext_RESTInterface : GxGenericCollectionItem<SdtVideoContext>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtVideoContext_RESTInterface( ) : base()
      {
      }

      public SdtVideoContext_RESTInterface( SdtVideoContext psdt ) : base(psdt)
      {
      }

      #region Rest Properties

      /// <summary>
      /// The getter returns a new wrapper collection only when the list has items; with
      /// EmitDefaultValue false, a null result omits "segments". The setter copies the incoming
      /// items into sdt's collection through LoadCollection, and that collection is created by the
      /// getter it reads.
      /// </summary>
      [DataMemberAttribute(Name="segments", Order=0, EmitDefaultValue=false)]
      public GxGenericCollection<SdtVideoContext_segmentsItem_RESTInterface> gxTpr_Segments
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Segments_GxSimpleCollection_Json())
               return new GxGenericCollection<SdtVideoContext_segmentsItem_RESTInterface>(sdt.gxTpr_Segments);
			else return null;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Segments);
         }
      }

      /// <summary>
      /// The getter returns a fresh wrapper around the child only when the child's own check
      /// passes, and a null result omits the member. The setter stores the wrapped child object
      /// itself, which clears its null flag.
      /// </summary>
      [DataMemberAttribute(Name="labelDetectionConfig", Order=1, EmitDefaultValue=false)]
      public SdtVideoContext_labelDetectionConfig_RESTInterface gxTpr_Labeldetectionconfig
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Labeldetectionconfig_Json())
               return new SdtVideoContext_labelDetectionConfig_RESTInterface(sdt.gxTpr_Labeldetectionconfig);
			else return null;
         }

         set {
            sdt.gxTpr_Labeldetectionconfig = value.sdt;
         }
      }

      /// <summary>
      /// Same rule as labelDetectionConfig: the getter wraps the child only when its check passes,
      /// and the setter stores the wrapped object.
      /// </summary>
      [DataMemberAttribute(Name="shotChangeDetectionConfig", Order=2, EmitDefaultValue=false)]
      public SdtVideoContext_shotChangeDetectionConfig_RESTInterface gxTpr_Shotchangedetectionconfig
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Shotchangedetectionconfig_Json())
               return new SdtVideoContext_shotChangeDetectionConfig_RESTInterface(sdt.gxTpr_Shotchangedetectionconfig);
			else return null;
         }

         set {
            sdt.gxTpr_Shotchangedetectionconfig = value.sdt;
         }
      }

      /// <summary>
      /// Same rule as labelDetectionConfig: the getter wraps the child only when its check passes,
      /// and the setter stores the wrapped object.
      /// </summary>
      [DataMemberAttribute(Name="explicitContentDetectionConfig", Order=3, EmitDefaultValue=false)]
      public SdtVideoContext_explicitContentDetectionConfig_RESTInterface gxTpr_Explicitcontentdetectionconfig
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Explicitcontentdetectionconfig_Json())
               return new SdtVideoContext_explicitContentDetectionConfig_RESTInterface(sdt.gxTpr_Explicitcontentdetectionconfig);
			else return null;
         }

         set {
            sdt.gxTpr_Explicitcontentdetectionconfig = value.sdt;
         }
      }

      /// <summary>
      /// Same rule as labelDetectionConfig: the getter wraps the child only when its check passes,
      /// and the setter stores the wrapped object.
      /// </summary>
      [DataMemberAttribute(Name="speechTranscriptionConfig", Order=4, EmitDefaultValue=false)]
      public SdtVideoContext_speechTranscriptionConfig_RESTInterface gxTpr_Speechtranscriptionconfig
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Speechtranscriptionconfig_Json())
               return new SdtVideoContext_speechTranscriptionConfig_RESTInterface(sdt.gxTpr_Speechtranscriptionconfig);
			else return null;
         }

         set {
            sdt.gxTpr_Speechtranscriptionconfig = value.sdt;
         }
      }

      #endregion
      #region Rest Attributes
      /// <summary>
      /// Typed view of the base class's Sdt slot; the cast assumes that slot holds a
      /// SdtVideoContext.
      /// </summary>
      public SdtVideoContext sdt
      {
         get {
            return (SdtVideoContext)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Data-contract deserialization skips constructors, so this supplies an instance before the
      /// property setters run. It uses the parameterless constructor, so no context is attached and
      /// initialize is not run.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtVideoContext() ;
         }
      }
      #endregion
   }
}
