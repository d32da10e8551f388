/*
 * Wraps a SdtFaceDetectionResponse_data for data-contract REST serialization under the names
 * image_width, image_height and face_list, in that order. Every property reads or writes straight
 * through to the wrapped object held by the base class, so changes land in it at once. Numbers
 * travel as text, and the face list travels as a collection of item wrappers.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Services;
using System.Runtime.Serialization;
namespace GeneXus.AI.dravador.zprovider.tcn.core.api.facerecognition {
   [DataContract(Name="FaceDetectionResponse.data", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtFaceDetectionResponse_data_RESTInterface : GxGenericCollectionItem<SdtFaceDetectionResponse_data>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtFaceDetectionResponse_data_RESTInterface( ) : base()
      {
      }

      public SdtFaceDetectionResponse_data_RESTInterface( SdtFaceDetectionResponse_data psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name="image_width", Order=0)]
      public String gxTpr_Imgwidth
      {
         get {
            // Formats through StringUtil.Str with 10 and 5 as its length and decimals arguments,
            // then LTrim drops the leading padding. The setter parses with an explicit '.'
            // separator to match this output under any locale.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Imgwidth, 10, 5));
         }

         set {
            sdt.gxTpr_Imgwidth = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name="image_height", Order=1)]
      public String gxTpr_Imgheight
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Imgheight, 10, 5));
         }

         set {
            sdt.gxTpr_Imgheight = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name="face_list", Order=2, EmitDefaultValue = false)]
      public GxGenericCollection<SdtFaceDetectionResponse_data_iFace_RESTInterface> gxTpr_Face_list
      {
         get {
            // Returns null for a missing or empty list, and EmitDefaultValue=false then omits
            // face_list instead of writing an empty array. Checking first also avoids calling the
            // sdt getter, which would create the list.
            if ( sdt.ShouldSerializegxTpr_Face_list_GxSimpleCollection_Json() )
               return new GxGenericCollection<SdtFaceDetectionResponse_data_iFace_RESTInterface>(sdt.gxTpr_Face_list);
            else
               return null ;
         }

         set {
            // Loads the incoming items into the wrapped object's list; going through
            // gxTpr_Face_list creates that list first if it does not exist.
            value.LoadCollection(sdt.gxTpr_Face_list);
         }

      }

      #endregion

      #region Properties

      public SdtFaceDetectionResponse_data sdt
      {
         get {
            return (SdtFaceDetectionResponse_data)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContractSerializer does not run constructors, so without this hook the wrapped object
      /// would still be null when the property setters run during deserialization.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFaceDetectionResponse_data() ;
         }
      }
      #endregion
   }
}
