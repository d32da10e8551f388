/*
 * Holds the list of tracked faces returned for a video and serializes it to JSON, XML/SOAP and
 * REST. The faces collection is created on first read. It counts as serializable only when it
 * holds at least one item, and the whole response follows that same test. The REST wrapper returns
 * the collection only when that test passes, so an empty response produces no "faces" member.
 * Incoming REST data is loaded into the response's own collection, which the getter creates when
 * needed.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Application;


namespace GeneXus.AI.dravador.zprovider.bdu.wrap.video
{
   /// <summary>
   /// The XML root element is FaceTrackResponse. Items appear as "facesItem" under a "faces" array
   /// element.
   /// </summary>
   [XmlType(TypeName =  "FaceTrackResponse" , Namespace = "DravaDor" )]
   [XmlRoot(ElementName = "FaceTrackResponse")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtFaceTrackResponse : GxUserType
   {
      public SdtFaceTrackResponse( )
      {
         /* Constructor for serialization */

      }

      /// <summary>
      /// The stored context is passed on to the collection when `gxTpr_Faces` first creates it.
      /// </summary>
      public SdtFaceTrackResponse(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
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
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // `ToJSON` checks only for null, so an empty but created collection is still written as
         // "faces". The REST path omits an empty one.
         if (gxTv_SdtFaceTrackResponse_Faces != null)
         {
            AddObjectProperty("faces", gxTv_SdtFaceTrackResponse_Faces, false);
         }
         return;
      }
      #endregion

      #region Properties

      [SoapElement(ElementName="faces")]
      [XmlArray(ElementName="faces")]
      [XmlArrayItem(ElementName="facesItem", IsNullable=false)]
      public GXBaseCollection<SdtFaceTrackResponse_facesItem> gxTpr_Faces
      {
         // Reading creates an empty collection named "FaceTrackResponse.facesItem" on first access
         // and marks "Faces" dirty on every read.
         get {
            if (gxTv_SdtFaceTrackResponse_Faces == null)
            {
               gxTv_SdtFaceTrackResponse_Faces = new GXBaseCollection<SdtFaceTrackResponse_facesItem>( context, "FaceTrackResponse.facesItem", "");
            }
            SetDirty("Faces");
            return gxTv_SdtFaceTrackResponse_Faces ;
         }

         set {
            gxTv_SdtFaceTrackResponse_Faces_N = false;
            gxTv_SdtFaceTrackResponse_Faces = value;
            SetDirty("Faces");
         }

      }

      /// <summary>
      /// After this call the next `gxTpr_Faces` read creates a new empty collection.
      /// </summary>
      public void gxTv_SdtFaceTrackResponse_Faces_SetNull()
      {
         gxTv_SdtFaceTrackResponse_Faces_N = true;
         gxTv_SdtFaceTrackResponse_Faces = null;
      }

      public bool gxTv_SdtFaceTrackResponse_Faces_IsNull()
      {
         return gxTv_SdtFaceTrackResponse_Faces == null ;
      }
      /// <summary>
      /// A null list gives false, an empty list gives false, and a list with one face gives true.
      /// </summary>
      public bool ShouldSerializegxTpr_Faces_GxSimpleCollection_Json()
      {
         bool state = false;
         state = gxTv_SdtFaceTrackResponse_Faces != null && gxTv_SdtFaceTrackResponse_Faces.Count > 0;

         return state;
      }

      /// <summary>
      /// The response is serialized only when at least one face is present.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return ShouldSerializegxTpr_Faces_GxSimpleCollection_Json();
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // Only the null flag is set here. The collection stays null until it is first read.
         gxTv_SdtFaceTrackResponse_Faces_N = true;





         return  ;
      }



      #endregion

      #region Declaration

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected bool gxTv_SdtFaceTrackResponse_Faces_N;
      protected GXBaseCollection<SdtFaceTrackResponse_facesItem> gxTv_SdtFaceTrackResponse_Faces=null ;







      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
           _typeProps = value;
         }

      }

      #endregion
   }
   #region Rest interface
   [GxJsonSerialization("default")]
   [System.Runtime.Serialization.DataContractAttribute(Name = @"FaceTrackResponse", Namespace = @"DravaDor")]
   public class SdtFaceTrackResponse_RESTInterface : GxGenericCollectionItem<SdtFaceTrackResponse>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtFaceTrackResponse_RESTInterface( ) : base()
      {
      }

      public SdtFaceTrackResponse_RESTInterface( SdtFaceTrackResponse psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      /// <summary>
      /// Returning null omits the member, because `EmitDefaultValue` is false.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="faces", Order=0, EmitDefaultValue=false)]
      public GxGenericCollection<SdtFaceTrackResponse_facesItem_RESTInterface> gxTpr_Faces
      {
         get {
            if (sdt.ShouldSerializegxTpr_Faces_GxSimpleCollection_Json())
               return  new GxGenericCollection<SdtFaceTrackResponse_facesItem_RESTInterface>(sdt.gxTpr_Faces);
            else
               return null;
         }

         set {
            // Goes through the `gxTpr_Faces` getter, which creates the collection if it is
            // missing, before the items are loaded.
            value.LoadCollection(sdt.gxTpr_Faces);
         }

      }

      #endregion

      #region Rest REST_IPSDT
      public SdtFaceTrackResponse sdt
      {
         get {
            return (SdtFaceTrackResponse)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Ensures a response object exists before the serializer sets "faces".
      /// </summary>
      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFaceTrackResponse() ;
         }
      }
      #endregion
   }
   #endregion
}
