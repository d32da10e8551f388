using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Sent when the user answers a message: the first parameter the message was raised with.
   /// </summary>
   [XmlRoot(ElementName="MessageResponseEventInfo")]
   [XmlType(TypeName="MessageResponseEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtMessageResponseEventInfo : GxUserType
   {
      public SdtMessageResponseEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtMessageResponseEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Parameter1", gxTpr_Parameter1, includeState);
      }

      [XmlElement(ElementName="Parameter1")]
      public string gxTpr_Parameter1
      {
         get {
            return gxTv_SdtMessageResponseEventInfo_Parameter1 ;
         }

         set {
            gxTv_SdtMessageResponseEventInfo_Parameter1 = value;
            SetDirty("Parameter1");
         }

      }

      public void initialize( )
      {
         gxTv_SdtMessageResponseEventInfo_Parameter1 = "";
      }

      protected string gxTv_SdtMessageResponseEventInfo_Parameter1 ;
   }

}
