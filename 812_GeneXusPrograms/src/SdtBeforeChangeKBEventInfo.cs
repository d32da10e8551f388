using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Sent before the user changes knowledge base: the metadata open at the time, and whether a listener cancels the change.
   /// </summary>
   [XmlRoot(ElementName="BeforeChangeKBEventInfo")]
   [XmlType(TypeName="BeforeChangeKBEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtBeforeChangeKBEventInfo : GxUserType
   {
      public SdtBeforeChangeKBEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtBeforeChangeKBEventInfo( IGxContext context )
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
            return gxTv_SdtBeforeChangeKBEventInfo_Metaid ;
         }

         set {
            gxTv_SdtBeforeChangeKBEventInfo_Metaid = value;
            SetDirty("Metaid");
         }

      }

      [XmlElement(ElementName="CancelEvent")]
      public bool gxTpr_Cancelevent
      {
         get {
            return gxTv_SdtBeforeChangeKBEventInfo_Cancelevent ;
         }

         set {
            gxTv_SdtBeforeChangeKBEventInfo_Cancelevent = value;
            SetDirty("Cancelevent");
         }

      }

      public void initialize( )
      {
         gxTv_SdtBeforeChangeKBEventInfo_Metaid = "";
         gxTv_SdtBeforeChangeKBEventInfo_Cancelevent = false;
      }

      protected string gxTv_SdtBeforeChangeKBEventInfo_Metaid ;
      protected bool gxTv_SdtBeforeChangeKBEventInfo_Cancelevent ;
   }

}
