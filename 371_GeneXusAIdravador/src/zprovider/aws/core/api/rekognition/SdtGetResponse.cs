/*
 * Holds a result made of three item collections (faces, labels, moderation labels), three strings
 * (JobStatus, NextToken, StatusMessage), a VideoMetadata object and an Error object, and exposes
 * it for XML, SOAP, GeneXus JSON and REST data-contract serialization. SdtGetResponse keeps the
 * values in protected fields, and each nullable part has a paired _N flag. Its gxTpr_ properties
 * create a missing part on first read and call SetDirty. SdtGetResponse_RESTInterface wraps one
 * SdtGetResponse and forwards each data member to it. It asks the wrapped object's ShouldSerialize
 * methods whether a part should be emitted, and returns null when it should not.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Metadata;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Transactions;
using GeneXus.Utils;
using System.Reflection;

namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
   [XmlRoot(ElementName = "GetResponse")]
   [XmlType(TypeName = "GetResponse" , Namespace = "DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtGetResponse : GeneXus.Utils.GxUserType
   {      public SdtGetResponse( )
      {
         /* Constructor for serialization */
         gxTv_SdtGetResponse_Jobstatus = "";
         gxTv_SdtGetResponse_Nexttoken = "";
         gxTv_SdtGetResponse_Statusmessage = "";
      }

      /// <summary>
      /// The context is stored before initialize, so the collections and sub-objects that getters
      /// create later are built with it.
      /// </summary>
      public SdtGetResponse( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Static, so one table is shared by every instance.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         // The table starts empty and nothing here adds entries, so a lookup on it yields null,
         // which is what a Hashtable indexer returns for a missing key.
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         // The includeState flag is not read by the overload below.
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // Fields are read directly rather than through the gxTpr_ getters, because a getter would
         // create an empty collection or sub-object and mark it dirty. Absent parts are therefore
         // skipped, while the three strings are always written, as "" when unset.
         if ( gxTv_SdtGetResponse_Faces != null )
         {
            AddObjectProperty("Faces", gxTv_SdtGetResponse_Faces, false);
         }
         if ( gxTv_SdtGetResponse_Labels != null )
         {
            AddObjectProperty("Labels", gxTv_SdtGetResponse_Labels, false);
         }
         if ( gxTv_SdtGetResponse_Moderationlabels != null )
         {
            AddObjectProperty("ModerationLabels", gxTv_SdtGetResponse_Moderationlabels, false);
         }
         AddObjectProperty("JobStatus", gxTpr_Jobstatus, false);

         AddObjectProperty("NextToken", gxTpr_Nexttoken, false);

         AddObjectProperty("StatusMessage", gxTpr_Statusmessage, false);

         if ( gxTv_SdtGetResponse_Videometadata != null )
         {
            AddObjectProperty("VideoMetadata", gxTv_SdtGetResponse_Videometadata, false);
         }
         if ( gxTv_SdtGetResponse_Error != null )
         {
            AddObjectProperty("Error", gxTv_SdtGetResponse_Error, false);
         }
         return;
      }
      #endregion

      #region GeneXus methods
      [SoapElement(ElementName="Faces" )]
      [XmlArray(ElementName="Faces"  )]
      [XmlArrayItemAttribute(ElementName="FacesItem" , IsNullable=false )]
      public GXBaseCollection<GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_FacesItem> gxTpr_Faces
      {
         get {
            // Reading creates an empty collection when none exists, so after any read Faces_IsNull
            // returns false and the member is marked dirty even though nothing was assigned.
            if ( gxTv_SdtGetResponse_Faces == null )
            {
               gxTv_SdtGetResponse_Faces = new GXBaseCollection<GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_FacesItem>( context, "GetResponse.FacesItem", "");
            }
            SetDirty("Faces");
            return gxTv_SdtGetResponse_Faces ;
         }

         set {
            // The flag is cleared even when value is null, in which case IsNull still reports true
            // because it tests the reference.
            gxTv_SdtGetResponse_Faces_N = false;
            gxTv_SdtGetResponse_Faces = value;
            SetDirty("Faces");
         }
      }

      /// <summary>
      /// Drops the collection; the next read of gxTpr_Faces creates a fresh empty one.
      /// </summary>
      public void gxTv_SdtGetResponse_Faces_SetNull( )
      {
         gxTv_SdtGetResponse_Faces_N = true;
         gxTv_SdtGetResponse_Faces = null;
      }

      public bool gxTv_SdtGetResponse_Faces_IsNull( )
      {
         // Tests only the reference; the _N flag is not consulted.
         if (gxTv_SdtGetResponse_Faces == null)
            return true;
         return false ;
      }
      public bool ShouldSerializegxTpr_Faces_GxSimpleCollection_Json()
      {
         // Example: a collection created by a getter read but never filled has Count 0, so this
         // returns false and the REST wrapper emits no Faces member.
         if ( gxTv_SdtGetResponse_Faces != null && gxTv_SdtGetResponse_Faces.Count > 0 )
         return true ;
         return false ;
      }

      [SoapElement(ElementName="Labels" )]
      [XmlArray(ElementName="Labels"  )]
      [XmlArrayItemAttribute(ElementName="LabelsItem" , IsNullable=false )]
      public GXBaseCollection<GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_LabelsItem> gxTpr_Labels
      {
         get {
            // Same lazy pattern as Faces: creation on read, SetDirty on both read and write, and
            // no change to the _N flag in the getter.
            if ( gxTv_SdtGetResponse_Labels == null )
            {
               gxTv_SdtGetResponse_Labels = new GXBaseCollection<GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_LabelsItem>( context, "GetResponse.LabelsItem", "");
            }
            SetDirty("Labels");
            return gxTv_SdtGetResponse_Labels ;
         }

         set {
            gxTv_SdtGetResponse_Labels_N = false;
            gxTv_SdtGetResponse_Labels = value;
            SetDirty("Labels");
         }
      }

      public void gxTv_SdtGetResponse_Labels_SetNull( )
      {
         gxTv_SdtGetResponse_Labels_N = true;
         gxTv_SdtGetResponse_Labels = null;
      }

      public bool gxTv_SdtGetResponse_Labels_IsNull( )
      {
         if (gxTv_SdtGetResponse_Labels == null)
            return true;
         return false ;
      }
      public bool ShouldSerializegxTpr_Labels_GxSimpleCollection_Json()
      {
         if ( gxTv_SdtGetResponse_Labels != null && gxTv_SdtGetResponse_Labels.Count > 0 )
         return true ;
         return false ;
      }

      [SoapElement(ElementName="ModerationLabels" )]
      [XmlArray(ElementName="ModerationLabels"  )]
      [XmlArrayItemAttribute(ElementName="ModerationLabelsItem" , IsNullable=false )]
      public GXBaseCollection<GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_ModerationLabelsItem> gxTpr_Moderationlabels
      {
         get {
            // Same lazy pattern as Faces and Labels, with "Moderationlabels" as the name passed to
            // SetDirty.
            if ( gxTv_SdtGetResponse_Moderationlabels == null )
            {
               gxTv_SdtGetResponse_Moderationlabels = new GXBaseCollection<GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_ModerationLabelsItem>( context, "GetResponse.ModerationLabelsItem", "");
            }
            SetDirty("Moderationlabels");
            return gxTv_SdtGetResponse_Moderationlabels ;
         }

         set {
            gxTv_SdtGetResponse_Moderationlabels_N = false;
            gxTv_SdtGetResponse_Moderationlabels = value;
            SetDirty("Moderationlabels");
         }
      }

      public void gxTv_SdtGetResponse_Moderationlabels_SetNull( )
      {
         gxTv_SdtGetResponse_Moderationlabels_N = true;
         gxTv_SdtGetResponse_Moderationlabels = null;
      }

      public bool gxTv_SdtGetResponse_Moderationlabels_IsNull( )
      {
         if (gxTv_SdtGetResponse_Moderationlabels == null)
            return true;
         return false ;
      }
      public bool ShouldSerializegxTpr_Moderationlabels_GxSimpleCollection_Json()
      {
         if ( gxTv_SdtGetResponse_Moderationlabels != null && gxTv_SdtGetResponse_Moderationlabels.Count > 0 )
         return true ;
         return false ;
      }

      [SoapElement(ElementName="JobStatus" )]
      [XmlElement(ElementName="JobStatus"   )]
      public string gxTpr_Jobstatus
      {
         // The string getters only return the field and do not mark anything dirty; the setters
         // store the value as given, null included.
         get {
            return gxTv_SdtGetResponse_Jobstatus ;
         }

         set {
            gxTv_SdtGetResponse_Jobstatus = (string)(value);
            SetDirty("Jobstatus");
         }

      }

      [SoapElement(ElementName="NextToken" )]
      [XmlElement(ElementName="NextToken"   )]
      public string gxTpr_Nexttoken
      {
         get {
            return gxTv_SdtGetResponse_Nexttoken ;
         }

         set {
            gxTv_SdtGetResponse_Nexttoken = (string)(value);
            SetDirty("Nexttoken");
         }

      }

      [SoapElement(ElementName="StatusMessage" )]
      [XmlElement(ElementName="StatusMessage"   )]
      public string gxTpr_Statusmessage
      {
         get {
            return gxTv_SdtGetResponse_Statusmessage ;
         }

         set {
            gxTv_SdtGetResponse_Statusmessage = (string)(value);
            SetDirty("Statusmessage");
         }

      }

      [SoapElement(ElementName="VideoMetadata" )]
      [XmlElement(ElementName="VideoMetadata"  )]
      public GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_VideoMetadata gxTpr_Videometadata
      {
         get {
            // Unlike the collection getters, this getter also clears the _N flag when it hands out
            // the object.
            if ( gxTv_SdtGetResponse_Videometadata == null )
            {
               gxTv_SdtGetResponse_Videometadata = new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_VideoMetadata(context);
            }
            gxTv_SdtGetResponse_Videometadata_N = false;
            SetDirty("Videometadata");
            return gxTv_SdtGetResponse_Videometadata ;
         }

         set {
            gxTv_SdtGetResponse_Videometadata_N = false;
            gxTv_SdtGetResponse_Videometadata = value;
            SetDirty("Videometadata");
         }

      }

      public void gxTv_SdtGetResponse_Videometadata_SetNull( )
      {
         gxTv_SdtGetResponse_Videometadata_N = true;
         gxTv_SdtGetResponse_Videometadata = null;
      }

      public bool gxTv_SdtGetResponse_Videometadata_IsNull( )
      {
         if (gxTv_SdtGetResponse_Videometadata == null)
            return true;
         return false ;
      }
      public bool ShouldSerializegxTpr_Videometadata_Json( )
      {
         // Emission depends on the sub-object's own ShouldSerializeSdtJson as well as on the
         // object existing.
         return (gxTv_SdtGetResponse_Videometadata != null) && (gxTv_SdtGetResponse_Videometadata.ShouldSerializeSdtJson()) ;
      }

      [SoapElement(ElementName="Error" )]
      [XmlElement(ElementName="Error"   )]
      public GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_Error gxTpr_Error
      {
         get {
            // Error follows the same pattern as VideoMetadata: created on first read, with the
            // flag cleared and the member marked dirty.
            if ( gxTv_SdtGetResponse_Error == null )
            {
               gxTv_SdtGetResponse_Error = new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_Error(context);
            }
            gxTv_SdtGetResponse_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtGetResponse_Error ;
         }

         set {
            gxTv_SdtGetResponse_Error_N = false;
            gxTv_SdtGetResponse_Error = value;
            SetDirty("Error");
         }

      }

      public void gxTv_SdtGetResponse_Error_SetNull( )
      {
         gxTv_SdtGetResponse_Error_N = true;
         gxTv_SdtGetResponse_Error = null;
      }

      public bool gxTv_SdtGetResponse_Error_IsNull( )
      {
         if (gxTv_SdtGetResponse_Error == null)
            return true;
         return false ;
      }
      public bool ShouldSerializegxTpr_Error_Json( )
      {
         return (gxTv_SdtGetResponse_Error != null) && (gxTv_SdtGetResponse_Error.ShouldSerializeSdtJson()) ;
      }

      public override bool ShouldSerializeSdtJson( )
      {
         // Always true, so a response object is serialized even when every part is empty.
         return true ;
      }

      #endregion

      #region Declaration

      [SoapIgnore]
      [XmlIgnore]
      protected override GXTypeInfo TypeInfo
      {
         // Backed by a static field, so a value set through one instance is seen by all instances
         // of this type.
         get { return _typeProps ; }
         set { _typeProps = value ; }
      }

      private static GXTypeInfo _typeProps ;

      /// <summary>
      /// The _N flags are set true by initialize and the SetNull methods and false by the setters
      /// and by the VideoMetadata and Error getters; none of the IsNull methods reads them.
      /// </summary>
      protected bool gxTv_SdtGetResponse_Faces_N ;
      protected GXBaseCollection<GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_FacesItem> gxTv_SdtGetResponse_Faces=null ;
      protected bool gxTv_SdtGetResponse_Labels_N ;
      protected GXBaseCollection<GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_LabelsItem> gxTv_SdtGetResponse_Labels=null ;
      protected bool gxTv_SdtGetResponse_Moderationlabels_N ;
      protected GXBaseCollection<GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_ModerationLabelsItem> gxTv_SdtGetResponse_Moderationlabels=null ;
      protected string gxTv_SdtGetResponse_Jobstatus ;
      protected string gxTv_SdtGetResponse_Nexttoken ;
      protected string gxTv_SdtGetResponse_Statusmessage ;
      protected bool gxTv_SdtGetResponse_Videometadata_N ;
      protected GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_VideoMetadata gxTv_SdtGetResponse_Videometadata=null ;
      protected bool gxTv_SdtGetResponse_Error_N ;
      protected GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_Error gxTv_SdtGetResponse_Error=null ;
      #endregion
      /// <summary>
      /// After this call every object part is still null and is built only when its getter is first
      /// read.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGetResponse_Faces_N = true;
         gxTv_SdtGetResponse_Labels_N = true;
         gxTv_SdtGetResponse_Moderationlabels_N = true;
         gxTv_SdtGetResponse_Jobstatus = "";
         gxTv_SdtGetResponse_Nexttoken = "";
         gxTv_SdtGetResponse_Statusmessage = "";
         gxTv_SdtGetResponse_Videometadata_N = true;
         gxTv_SdtGetResponse_Error_N = true;
         return  ;
      }


   }

   /// <summary>
   /// DataContract view of SdtGetResponse: each property reads from or writes to the wrapped sdt,
   /// and Order fixes the member sequence 0 to 7.
   /// </summary>
   [DataContract(Name = @"GetResponse", Namespace = "DravaDor")]
   
   [GxJsonSerialization("default")]
   public class SdtGetResponse_RESTInterface : GxGenericCollectionItem<SdtGetResponse>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGetResponse_RESTInterface( ) : base()
      {
      }

      public SdtGetResponse_RESTInterface( SdtGetResponse psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember(Name="Faces", Order=0, EmitDefaultValue=false)]
      public GxGenericCollection<GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_FacesItem_RESTInterface> gxTpr_Faces
      {
         get {
            // The check runs before sdt.gxTpr_Faces is touched, so serializing does not create an
            // empty collection. When the check passes, a new wrapper collection is built over the
            // same items on each read; when it fails, null together with EmitDefaultValue=false
            // leaves the member out.
            if (sdt.ShouldSerializegxTpr_Faces_GxSimpleCollection_Json())
               return new GxGenericCollection<GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_FacesItem_RESTInterface>( sdt.gxTpr_Faces );
            else
               return null ;
         }

         set {
            // The right-hand side reads sdt.gxTpr_Faces, which creates the target collection if it
            // is missing, before it is passed to the incoming value's LoadCollection.
            value.LoadCollection(sdt.gxTpr_Faces);
         }

      }

      [DataMember(Name="Labels", Order=1, EmitDefaultValue=false)]
      public GxGenericCollection<GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_LabelsItem_RESTInterface> gxTpr_Labels
      {
         get {
            if (sdt.ShouldSerializegxTpr_Labels_GxSimpleCollection_Json())
               return new GxGenericCollection<GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_LabelsItem_RESTInterface>( sdt.gxTpr_Labels );
            else
               return null ;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Labels);
         }

      }

      [DataMember(Name="ModerationLabels", Order=2, EmitDefaultValue=false)]
      public GxGenericCollection<GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_ModerationLabelsItem_RESTInterface> gxTpr_Moderationlabels
      {
         get {
            if (sdt.ShouldSerializegxTpr_Moderationlabels_GxSimpleCollection_Json())
               return new GxGenericCollection<GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_ModerationLabelsItem_RESTInterface>( sdt.gxTpr_Moderationlabels );
            else
               return null ;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Moderationlabels);
         }

      }

      /// <summary>
      /// The strings carry no EmitDefaultValue=false, so they are written even when empty or null.
      /// </summary>
      [DataMember(Name="JobStatus", Order=3, IsRequired=false)]
      public  string gxTpr_Jobstatus
      {
         get {

            return sdt.gxTpr_Jobstatus;

         }
         set {
            sdt.gxTpr_Jobstatus = value;
         }
      }

      [DataMember(Name="NextToken", Order=4, IsRequired=false)]
      public  string gxTpr_Nexttoken
      {
         get {

            return sdt.gxTpr_Nexttoken;

         }
         set {
            sdt.gxTpr_Nexttoken = value;
         }
      }

      [DataMember(Name="StatusMessage", Order=5, IsRequired=false)]
      public  string gxTpr_Statusmessage
      {
         get {

            return sdt.gxTpr_Statusmessage;

         }
         set {
            sdt.gxTpr_Statusmessage = value;
         }
      }

      [DataMember(Name="VideoMetadata", Order=6, EmitDefaultValue=false)]
      public GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_VideoMetadata_RESTInterface gxTpr_Videometadata
      {
         get {
            // sdt.gxTpr_Videometadata is read only after the check confirms the object exists, so
            // serialization never creates one.
            if (sdt.ShouldSerializegxTpr_Videometadata_Json())
               return new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_VideoMetadata_RESTInterface(sdt.gxTpr_Videometadata );
            else
               return null ;
         }

         set {
            // Stores the incoming wrapper's own sdt object, so the response and that wrapper share
            // one VideoMetadata instance.
            sdt.gxTpr_Videometadata = value.sdt;
         }

      }

      [DataMember(Name="Error", Order=7, EmitDefaultValue=false)]
      public GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_Error_RESTInterface gxTpr_Error
      {
         get {
            if (sdt.ShouldSerializegxTpr_Error_Json())
               return new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_Error_RESTInterface(sdt.gxTpr_Error );
            else
               return null ;
         }

         set {
            sdt.gxTpr_Error = value.sdt;
         }

      }
      #endregion

      [OnDeserializing]
      private void checkSdt(StreamingContext ctx)
      {
         // Data-contract deserialization does not run constructors, so sdt would be null when the
         // property setters run. This creates it beforehand, using the parameterless constructor,
         // which skips initialize.
         if (sdt == null)
         {
            sdt = new SdtGetResponse() ;
         }
      }


      public SdtGetResponse sdt
      {
         get {
            // Casts the base class's Sdt, so assigning an object of another type through Sdt would
            // make this getter throw an InvalidCastException.
            return (SdtGetResponse)Sdt;
         }
         set {
            Sdt = value;
         }
      }


   }
}
