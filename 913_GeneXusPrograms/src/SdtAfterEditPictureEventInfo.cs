using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// The data of the AfterEditPicture event sent between the panels through the dispatcher (picture).
   /// </summary>
   [XmlRoot(ElementName="AfterEditPictureEventInfo")]
   [XmlType(TypeName="AfterEditPictureEventInfo" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtAfterEditPictureEventInfo : GxUserType
   {
      public SdtAfterEditPictureEventInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtAfterEditPictureEventInfo_Picture = "";
      }

      public SdtAfterEditPictureEventInfo(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="Picture")]
      [XmlElement(ElementName="Picture")]
      public string gxTpr_Picture
      {
         get {
            return gxTv_SdtAfterEditPictureEventInfo_Picture ;
         }

         set {
            gxTv_SdtAfterEditPictureEventInfo_Picture = value;
            SetDirty("Picture");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtAfterEditPictureEventInfo_Picture = "";
      }

      protected string gxTv_SdtAfterEditPictureEventInfo_Picture ;
   }

}
