using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// The texts of the question a toolbar button asks before it acts: title, message and the captions of its OK and Cancel buttons.
   /// </summary>
   [XmlRoot(ElementName="gxuiButton.Confirmation")]
   [XmlType(TypeName="gxuiButton.Confirmation" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtgxuiButton_Confirmation : GxUserType
   {
      public SdtgxuiButton_Confirmation( )
      {
         /* Constructor for serialization */
         gxTv_SdtgxuiButton_Confirmation_Title = "";
         gxTv_SdtgxuiButton_Confirmation_Message = "";
         gxTv_SdtgxuiButton_Confirmation_Okbuttontext = "";
         gxTv_SdtgxuiButton_Confirmation_Cancelbuttontext = "";
      }

      public SdtgxuiButton_Confirmation(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="Title")]
      [XmlElement(ElementName="Title")]
      public string gxTpr_Title
      {
         get {
            return gxTv_SdtgxuiButton_Confirmation_Title ;
         }

         set {
            gxTv_SdtgxuiButton_Confirmation_Title = value;
            SetDirty("Title");
         }

      }

      [SoapElement(ElementName="Message")]
      [XmlElement(ElementName="Message")]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtgxuiButton_Confirmation_Message ;
         }

         set {
            gxTv_SdtgxuiButton_Confirmation_Message = value;
            SetDirty("Message");
         }

      }

      [SoapElement(ElementName="OkButtonText")]
      [XmlElement(ElementName="OkButtonText")]
      public string gxTpr_Okbuttontext
      {
         get {
            return gxTv_SdtgxuiButton_Confirmation_Okbuttontext ;
         }

         set {
            gxTv_SdtgxuiButton_Confirmation_Okbuttontext = value;
            SetDirty("Okbuttontext");
         }

      }

      [SoapElement(ElementName="CancelButtonText")]
      [XmlElement(ElementName="CancelButtonText")]
      public string gxTpr_Cancelbuttontext
      {
         get {
            return gxTv_SdtgxuiButton_Confirmation_Cancelbuttontext ;
         }

         set {
            gxTv_SdtgxuiButton_Confirmation_Cancelbuttontext = value;
            SetDirty("Cancelbuttontext");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtgxuiButton_Confirmation_Title = "";
         gxTv_SdtgxuiButton_Confirmation_Message = "";
         gxTv_SdtgxuiButton_Confirmation_Okbuttontext = "";
         gxTv_SdtgxuiButton_Confirmation_Cancelbuttontext = "";
      }

      protected string gxTv_SdtgxuiButton_Confirmation_Title ;
      protected string gxTv_SdtgxuiButton_Confirmation_Message ;
      protected string gxTv_SdtgxuiButton_Confirmation_Okbuttontext ;
      protected string gxTv_SdtgxuiButton_Confirmation_Cancelbuttontext ;
   }

}
