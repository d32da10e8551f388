using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Sent before the user signs out: the metadata (knowledge base model) open at the time, and whether a listener cancels the sign-out.
   /// </summary>
   [XmlRoot(ElementName="BeforeLogoutEventInfo")]
   [XmlType(TypeName="BeforeLogoutEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtBeforeLogoutEventInfo : GxUserType
   {
      public SdtBeforeLogoutEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtBeforeLogoutEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("MetaId", gxTpr_Metaid, includeState);
         AddObjectProperty("CancelEvent", gxTpr_Cancelevent, includeState);
      }

      [XmlElement(ElementName="MetaId")]
      public string gxTpr_Metaid
      {
         get {
            return gxTv_SdtBeforeLogoutEventInfo_Metaid ;
         }

         set {
            gxTv_SdtBeforeLogoutEventInfo_Metaid = value;
            SetDirty("Metaid");
         }

      }

      [XmlElement(ElementName="CancelEvent")]
      public bool gxTpr_Cancelevent
      {
         get {
            return gxTv_SdtBeforeLogoutEventInfo_Cancelevent ;
         }

         set {
            gxTv_SdtBeforeLogoutEventInfo_Cancelevent = value;
            SetDirty("Cancelevent");
         }

      }

      public void initialize( )
      {
         gxTv_SdtBeforeLogoutEventInfo_Metaid = "";
         gxTv_SdtBeforeLogoutEventInfo_Cancelevent = false;
      }

      protected string gxTv_SdtBeforeLogoutEventInfo_Metaid ;
      protected bool gxTv_SdtBeforeLogoutEventInfo_Cancelevent ;
   }

}
