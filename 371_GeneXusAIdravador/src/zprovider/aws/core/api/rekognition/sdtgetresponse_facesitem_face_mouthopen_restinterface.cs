/*
 * Exposes a detected face's MouthOpen result, a numeric confidence and a boolean value, to the
 * JSON REST layer by wrapping the underlying object and converting its members to and from
 * data-contract fields. Every property reads and writes through the sdt accessor, so a wrapped
 * instance must exist before any member is touched. The deserialization hook makes sure one does.
 */
using GeneXus.Utils;
using GeneXus.Xml;
using System.Runtime.Serialization;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Http.Server;
using System.ServiceModel;
using GeneXus.Http.Client;
using System.Net.Http;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
   [DataContract(Name = @"GetResponse.FacesItem.Face.MouthOpen", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtGetResponse_FacesItem_Face_MouthOpen_RESTInterface : GxGenericCollectionItem<SdtGetResponse_FacesItem_Face_MouthOpen>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGetResponse_FacesItem_Face_MouthOpen_RESTInterface() : base()
      {
      }

      public SdtGetResponse_FacesItem_Face_MouthOpen_RESTInterface( SdtGetResponse_FacesItem_Face_MouthOpen psdt ) : base(psdt)
      {
      }
      #region Properties

      [DataMember( Name = "Confidence", Order = 0 )]
      public string gxTpr_Confidence
      {
         get {
            // Str pads the number to 10 characters with 5 decimals, and LTrim drops the padding,
            // so a confidence of 87.25 is sent as 87.25000.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5));
         }

         set {
            // Parses with a period as the decimal separator, so the client's text is read the same
            // whatever the server culture.
            sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
         }
      }

      [DataMember( Name = "Value", Order = 1 )]
      public bool gxTpr_Value
      {
         get {
            return sdt.gxTpr_Value;
         }

         set {
            sdt.gxTpr_Value = value;
         }
      }

      #endregion

      public SdtGetResponse_FacesItem_Face_MouthOpen sdt
      {
         get {
            return (SdtGetResponse_FacesItem_Face_MouthOpen)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // The data-contract serializer creates this object without running a constructor, so no
         // wrapped instance may exist yet. Creating one here lets the setters above forward
         // incoming values instead of failing on null.
         if ( sdt == null )
         {
            sdt = new SdtGetResponse_FacesItem_Face_MouthOpen() ;
         }
      }
   }
}
