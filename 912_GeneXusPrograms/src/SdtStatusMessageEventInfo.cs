using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// A status message to show, and whether the form is disabled while it shows.
   /// </summary>
   [XmlRoot(ElementName="StatusMessageEventInfo")]
   [XmlType(TypeName="StatusMessageEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtStatusMessageEventInfo : GxUserType
   {
      public SdtStatusMessageEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtStatusMessageEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Message", gxTpr_Message, includeState);
         AddObjectProperty("EnableAndDisableForm", gxTpr_Enableanddisableform, includeState);
      }

      [XmlElement(ElementName="Message")]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtStatusMessageEventInfo_Message ;
         }

         set {
            gxTv_SdtStatusMessageEventInfo_Message = value;
            SetDirty("Message");
         }

      }

      [XmlElement(ElementName="EnableAndDisableForm")]
      public bool gxTpr_Enableanddisableform
      {
         get {
            return gxTv_SdtStatusMessageEventInfo_Enableanddisableform ;
         }

         set {
            gxTv_SdtStatusMessageEventInfo_Enableanddisableform = value;
            SetDirty("Enableanddisableform");
         }

      }

      public void initialize( )
      {
         gxTv_SdtStatusMessageEventInfo_Message = "";
         gxTv_SdtStatusMessageEventInfo_Enableanddisableform = false;
      }

      protected string gxTv_SdtStatusMessageEventInfo_Message ;
      protected bool gxTv_SdtStatusMessageEventInfo_Enableanddisableform ;
   }

}
