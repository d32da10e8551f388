/*
 * Models a sentiment response made of a documents list, an errors list and one inner error.
 * SdtMSSentiment_RESTInterface exposes it to REST by reading and writing the same object through
 * its sdt property. Each part is created on the first read of its property, and each has an _N
 * flag plus SetNull and IsNull helpers. The ShouldSerialize methods decide whether a part is
 * emitted: a list must be non-empty, and the inner error must report itself serializable. ToJSON
 * tests only for a non-null reference, so an empty list that has been created is written there but
 * omitted by the REST wrapper.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GxClasses.Web;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics
{
   [XmlRoot(ElementName="MSSentiment")]
   [XmlType(TypeName="MSSentiment" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtMSSentiment : GxUserType
   {
      public SdtMSSentiment( )
      {
      }

      public SdtMSSentiment( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Created empty on first use, and this class adds no entries, so JsonMap yields null for
      /// every key.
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

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // Tests the backing fields rather than the properties, so writing JSON neither creates
         // empty parts nor calls SetDirty as the getters would.
         if ( gxTv_SdtMSSentiment_Documents != null )
         {
            AddObjectProperty("documents", gxTv_SdtMSSentiment_Documents, false);
         }
         if ( gxTv_SdtMSSentiment_Errors != null )
         {
            AddObjectProperty("errors", gxTv_SdtMSSentiment_Errors, false);
         }
         if ( gxTv_SdtMSSentiment_Innererror != null )
         {
            AddObjectProperty("innerError", gxTv_SdtMSSentiment_Innererror, false);
         }
         return;
      }
      #endregion

      #region GxUnknownElement
      #endregion

      #region Properties

      [  SoapElement( ElementName = "documents" )]
      [  XmlArray( ElementName = "documents"  )]
      [  XmlArrayItem(ElementName="documentsItem", IsNullable=false )]
      public GXBaseCollection<SdtMSSentiment_documentsItem> gxTpr_Documents
      {
         // Reading this property creates an empty collection when none exists and marks Documents
         // dirty even on a plain read; it leaves the _N flag unchanged.
         get {
            if ( gxTv_SdtMSSentiment_Documents == null )
            {
               gxTv_SdtMSSentiment_Documents = new GXBaseCollection<SdtMSSentiment_documentsItem>(context, "MSSentiment.documentsItem", "");
            }
            SetDirty("Documents");
            return gxTv_SdtMSSentiment_Documents ;
         }
         set {
            gxTv_SdtMSSentiment_Documents_N = false;
            gxTv_SdtMSSentiment_Documents = value;
            SetDirty("Documents");
         }
      }

      /// <summary>
      /// Sets the flag and drops the reference. The next read of gxTpr_Documents creates a new
      /// empty collection but does not clear the flag.
      /// </summary>
      public void gxTv_SdtMSSentiment_Documents_SetNull()
      {
         gxTv_SdtMSSentiment_Documents_N = true;
         gxTv_SdtMSSentiment_Documents = null;
      }

      public bool gxTv_SdtMSSentiment_Documents_IsNull()
      {
         return (gxTv_SdtMSSentiment_Documents == null) ;
      }

      /// <summary>
      /// An empty collection counts the same as null, so a list with zero items is left out of the
      /// REST output and does not make ShouldSerializeSdtJson true.
      /// </summary>
      public bool ShouldSerializegxTpr_Documents_GxSimpleCollection_Json()
      {
         return (gxTv_SdtMSSentiment_Documents != null) && (gxTv_SdtMSSentiment_Documents.Count > 0);
      }

      [  SoapElement( ElementName = "errors" )]
      [  XmlArray( ElementName = "errors"  )]
      [  XmlArrayItem(ElementName="errorsItem", IsNullable=false )]
      public GXBaseCollection<SdtMSSentiment_errorsItem> gxTpr_Errors
      {
         // Uses the same lazy creation and dirty marking as gxTpr_Documents, applied to the errors
         // list.
         get {
            if ( gxTv_SdtMSSentiment_Errors == null )
            {
               gxTv_SdtMSSentiment_Errors = new GXBaseCollection<SdtMSSentiment_errorsItem>(context, "MSSentiment.errorsItem", "");
            }
            SetDirty("Errors");
            return gxTv_SdtMSSentiment_Errors ;
         }
         set {
            gxTv_SdtMSSentiment_Errors_N = false;
            gxTv_SdtMSSentiment_Errors = value;
            SetDirty("Errors");
         }
      }

      public void gxTv_SdtMSSentiment_Errors_SetNull()
      {
         gxTv_SdtMSSentiment_Errors_N = true;
         gxTv_SdtMSSentiment_Errors = null;
      }

      public bool gxTv_SdtMSSentiment_Errors_IsNull()
      {
         return (gxTv_SdtMSSentiment_Errors == null) ;
      }

      public bool ShouldSerializegxTpr_Errors_GxSimpleCollection_Json()
      {
         return (gxTv_SdtMSSentiment_Errors != null) && (gxTv_SdtMSSentiment_Errors.Count > 0);
      }

      [ SoapElement(ElementName="innerError")]
      [ XmlElement(ElementName="innerError")]
      public SdtMSSentiment_innerError gxTpr_Innererror
      {
         // Unlike the list getters, this one also clears the _N flag, because reading the property
         // materializes an inner error.
         get {
            if ( gxTv_SdtMSSentiment_Innererror == null )
            {
               gxTv_SdtMSSentiment_Innererror = new SdtMSSentiment_innerError(context);
            }
            gxTv_SdtMSSentiment_Innererror_N = false;
            SetDirty("Innererror");
            return gxTv_SdtMSSentiment_Innererror ;
         }
         set {
            gxTv_SdtMSSentiment_Innererror_N = false;
            gxTv_SdtMSSentiment_Innererror = value;
            SetDirty("Innererror");
         }
      }

      public void gxTv_SdtMSSentiment_Innererror_SetNull()
      {
         gxTv_SdtMSSentiment_Innererror_N = true;
         gxTv_SdtMSSentiment_Innererror = null;
      }

      public bool gxTv_SdtMSSentiment_Innererror_IsNull()
      {
         return (gxTv_SdtMSSentiment_Innererror == null) ;
      }

      /// <summary>
      /// Requires both a reference and the inner error's own ShouldSerializeSdtJson. Because
      /// SdtMSSentiment_innerError always returns true there, a non-null reference is enough.
      /// </summary>
      public bool ShouldSerializegxTpr_Innererror_Json()
      {
         return (gxTv_SdtMSSentiment_Innererror != null) && gxTv_SdtMSSentiment_Innererror.ShouldSerializeSdtJson()  ;
      }

      /// <summary>
      /// The whole object is worth serializing if any one part is: a non-empty documents list, a
      /// non-empty errors list, or an inner error.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return ShouldSerializegxTpr_Documents_GxSimpleCollection_Json()  || ShouldSerializegxTpr_Errors_GxSimpleCollection_Json()  || ShouldSerializegxTpr_Innererror_Json()   ;
      }


      #endregion

      #region Declaration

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
      /// Run only by the context constructor, it marks all three parts as null. The parameterless
      /// constructor skips it, so there the flags keep their default of false.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtMSSentiment_Documents_N = true;
         gxTv_SdtMSSentiment_Errors_N = true;
         gxTv_SdtMSSentiment_Innererror_N = true;
         return  ;
      }
      [NonSerialized]
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected bool gxTv_SdtMSSentiment_Documents_N;
      protected bool gxTv_SdtMSSentiment_Errors_N;
      protected bool gxTv_SdtMSSentiment_Innererror_N;
      protected GXBaseCollection<SdtMSSentiment_documentsItem> gxTv_SdtMSSentiment_Documents = null ;
      protected GXBaseCollection<SdtMSSentiment_errorsItem> gxTv_SdtMSSentiment_Errors = null ;
      protected SdtMSSentiment_innerError gxTv_SdtMSSentiment_Innererror = null ;
      #endregion
   }
   #region Rest interface
   /// <summary>
   /// Data-contract view of SdtMSSentiment used for REST; every property reads from or writes into
   /// the wrapped sdt.
   /// </summary>
   [DataContract(Name=@"MSSentiment", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtMSSentiment_RESTInterface : GxGenericCollectionItem<SdtMSSentiment>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtMSSentiment_RESTInterface( ) : base()
      {
      }

      public SdtMSSentiment_RESTInterface( SdtMSSentiment psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name="documents", Order=0, EmitDefaultValue=false)]
      public GxGenericCollection<SdtMSSentiment_documentsItem_RESTInterface> gxTpr_Documents
      {
         // Returns null when the list is missing or empty, and EmitDefaultValue=false then drops
         // the documents member entirely.
         get {
            if (sdt.ShouldSerializegxTpr_Documents_GxSimpleCollection_Json())
               return new GxGenericCollection<SdtMSSentiment_documentsItem_RESTInterface>(sdt.gxTpr_Documents);
            return null;
         }

         // Loads the incoming items into the wrapped object's collection; reading
         // sdt.gxTpr_Documents first creates that collection if it was null.
         set {
            value.LoadCollection(sdt.gxTpr_Documents);
         }
      }

      [DataMember( Name="errors", Order=1, EmitDefaultValue=false)]
      public GxGenericCollection<SdtMSSentiment_errorsItem_RESTInterface> gxTpr_Errors
      {
         get {
            if (sdt.ShouldSerializegxTpr_Errors_GxSimpleCollection_Json())
               return new GxGenericCollection<SdtMSSentiment_errorsItem_RESTInterface>(sdt.gxTpr_Errors);
            return null;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Errors);
         }
      }

      [DataMember( Name="innerError", Order=2, EmitDefaultValue=false)]
      public SdtMSSentiment_innerError_RESTInterface gxTpr_Innererror
      {
         get {
            if (sdt.ShouldSerializegxTpr_Innererror_Json())
               return new SdtMSSentiment_innerError_RESTInterface(sdt.gxTpr_Innererror) ;
            return null;
         }

         // Stores the object held by the incoming wrapper, so the wrapper and sdt then share the
         // same SdtMSSentiment_innerError.
         set {
            sdt.gxTpr_Innererror = value.sdt;
         }
      }

      #endregion

      #region Rest Sdts
      /// <summary>
      /// The data-contract serializer does not run constructors, so sdt can be null when members
      /// start arriving. This hook creates one beforehand so the property setters have a target.
      /// The parameterless constructor used here does not call initialize.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtMSSentiment() ;
         }
      }
      public SdtMSSentiment sdt
      {
         get {
            return (SdtMSSentiment)Sdt ;
         }

         set {
            Sdt = value ;
         }
      }

      #endregion
   }
   #endregion
}
