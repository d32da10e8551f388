/*
 * Exposes a face-shape object to the REST layer as a data contract wrapper around
 * SdtFaceDetectionResponse_data_iFace_faceShape, which is held in the base class's Sdt slot. Each
 * of the seven collection properties reads one collection from that object and wraps it in a
 * GxGenericCollection of the matching per-point wrapper type. On input, each setter passes the
 * wrapped object's collection to the incoming value's LoadCollection. The wrapper keeps no data of
 * its own, so every read and write goes through sdt. During deserialization checkSdt runs first
 * and creates an empty face-shape object, so the setters have a target to write into.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Secure;
using GeneXus.XML;

namespace GeneXus.AI.dravador.zprovider.tcn.core.api.facerecognition
{
   [DataContract(Name = @"FaceDetectionResponse.data.iFace.faceShape", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   [GxJsonName("face_shape")]
   public class SdtFaceDetectionResponse_data_iFace_faceShape_RESTInterface : GxGenericCollectionItem<SdtFaceDetectionResponse_data_iFace_faceShape>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The wrapped object is left to the base class default here; during data contract
      /// deserialization, checkSdt supplies one.
      /// </summary>
      public SdtFaceDetectionResponse_data_iFace_faceShape_RESTInterface( ) : base()
      {	
      }

      /// <summary>
      /// Wraps an existing face-shape object, so serializing this wrapper reads that object's
      /// current collections.
      /// </summary>
      public SdtFaceDetectionResponse_data_iFace_faceShape_RESTInterface( SdtFaceDetectionResponse_data_iFace_faceShape psdt ) : base(psdt)
      {	
      }

      #region Json
      /// <summary>
      /// Emitted as face_profile first (Order 0). Because EmitDefaultValue is false, a null from
      /// the getter leaves the member out of the JSON instead of writing null.
      /// </summary>
      [DataMember(Name="face_profile", Order=0, EmitDefaultValue=false)]
      public GxGenericCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iFaceProf_RESTInterface> gxTpr_Faceprof
      {
         get {
             // Every read builds a new wrapper collection from sdt.gxTpr_Faceprof, but only when
             // the wrapped object asks for that collection to be serialized; otherwise the getter
             // returns null and the member is dropped.
             if (sdt.ShouldSerializegxTpr_Faceprof_GxSimpleCollection_Json())
             {
                 return new GxGenericCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iFaceProf_RESTInterface>(sdt.gxTpr_Faceprof);
             }
             else
             {
                 return null;
             }
          }

         set {
             // The setter never assigns sdt.gxTpr_Faceprof itself; it hands that collection to the
             // incoming value's LoadCollection, so deserialized items reach the wrapped object
             // only through that call.
             value.LoadCollection(sdt.gxTpr_Faceprof);
         }
      }

      /// <summary>
      /// Follows the same pattern at Order 1. The Order values fix the output sequence:
      /// face_profile, left_eye, right_eye, left_eyebrow, right_eyebrow, mouth, nose.
      /// </summary>
      [DataMember(Name="left_eye", Order=1, EmitDefaultValue=false)]
      public GxGenericCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEye_RESTInterface> gxTpr_Lefteye
      {
         get {
             if (sdt.ShouldSerializegxTpr_Lefteye_GxSimpleCollection_Json())
             {
                 return new GxGenericCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEye_RESTInterface>(sdt.gxTpr_Lefteye);
             }
             else
             {
                 return null;
             }
          }

         set {
             value.LoadCollection(sdt.gxTpr_Lefteye);
         }
      }

      /// <summary>
      /// right_eye comes third; its getter and setter route through sdt.gxTpr_Righteye exactly as
      /// face_profile does.
      /// </summary>
      [DataMember(Name="right_eye", Order=2, EmitDefaultValue=false)]
      public GxGenericCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iRightEye_RESTInterface> gxTpr_Righteye
      {
         get {
             if (sdt.ShouldSerializegxTpr_Righteye_GxSimpleCollection_Json())
             {
                 return new GxGenericCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iRightEye_RESTInterface>(sdt.gxTpr_Righteye);
             }
             else
             {
                 return null;
             }
          }

         set {
             value.LoadCollection(sdt.gxTpr_Righteye);
         }
      }

      /// <summary>
      /// The wire name left_eyebrow comes from this attribute, not from the property name, so
      /// renaming the property does not change the JSON.
      /// </summary>
      [DataMember(Name="left_eyebrow", Order=3, EmitDefaultValue=false)]
      public GxGenericCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEyebr_RESTInterface> gxTpr_Leftteyebr
      {
         get {
             if (sdt.ShouldSerializegxTpr_Leftteyebr_GxSimpleCollection_Json())
             {
                 return new GxGenericCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEyebr_RESTInterface>(sdt.gxTpr_Leftteyebr);
             }
             else
             {
                 return null;
             }
          }

         set {
             value.LoadCollection(sdt.gxTpr_Leftteyebr);
         }
      }

      [DataMember(Name="right_eyebrow", Order=4, EmitDefaultValue=false)]
      public GxGenericCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iRightEyebr_RESTInterface> gxTpr_Righteyebr
      {
         get {
             if (sdt.ShouldSerializegxTpr_Righteyebr_GxSimpleCollection_Json())
             {
                 return new GxGenericCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iRightEyebr_RESTInterface>(sdt.gxTpr_Righteyebr);
             }
             else
             {
                 return null;
             }
          }

         set {
             value.LoadCollection(sdt.gxTpr_Righteyebr);
         }
      }

      [DataMember(Name="mouth", Order=5, EmitDefaultValue=false)]
      public GxGenericCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iMouth_RESTInterface> gxTpr_Mouth
      {
         get {
             if (sdt.ShouldSerializegxTpr_Mouth_GxSimpleCollection_Json())
             {
                 return new GxGenericCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iMouth_RESTInterface>(sdt.gxTpr_Mouth);
             }
             else
             {
                 return null;
             }
          }

         set {
             value.LoadCollection(sdt.gxTpr_Mouth);
         }
      }

      /// <summary>
      /// This is the last member at Order 6; a part added after it needs the next Order value to
      /// keep the sequence stable.
      /// </summary>
      [DataMember(Name="nose", Order=6, EmitDefaultValue=false)]
      public GxGenericCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iNose_RESTInterface> gxTpr_Nose
      {
         get {
             if (sdt.ShouldSerializegxTpr_Nose_GxSimpleCollection_Json())
             {
                 return new GxGenericCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iNose_RESTInterface>(sdt.gxTpr_Nose);
             }
             else
             {
                 return null;
             }
          }

         set {
             value.LoadCollection(sdt.gxTpr_Nose);
         }
      }

      #endregion

      /// <summary>
      /// Typed view of the base class's Sdt slot. The getter casts, so any other object type stored
      /// in Sdt would make this cast throw InvalidCastException.
      /// </summary>
      public SdtFaceDetectionResponse_data_iFace_faceShape sdt
      {
         get { 
            return (SdtFaceDetectionResponse_data_iFace_faceShape)Sdt;
         }

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Data contract deserialization skips constructors, so Sdt can be null when members start
      /// arriving. This hook runs before any setter and creates an empty object for them to fill.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // An object that is already present is kept; only a missing one is created.
         if ( sdt == null )
         {
            sdt = new SdtFaceDetectionResponse_data_iFace_faceShape() ;
         }
      }
   }
}
