using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The parameters of the message popup: the message it shows.
   /// </summary>
   [XmlRoot(ElementName="MessagePopupParameters")]
   [XmlType(TypeName="MessagePopupParameters" , Namespace="GXquery" )]
   [Serializable]
   public class SdtMessagePopupParameters : GxUserType
   {
      public SdtMessagePopupParameters( )
      {
         /* Constructor for serialization */
         gxTv_SdtMessagePopupParameters_Messageinfo = new SdtMessageInfo();
      }

      public SdtMessagePopupParameters( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("MessageInfo", gxTpr_Messageinfo, includeState);
      }

      [XmlElement(ElementName="MessageInfo")]
      public SdtMessageInfo gxTpr_Messageinfo
      {
         get {
            return gxTv_SdtMessagePopupParameters_Messageinfo ;
         }

         set {
            gxTv_SdtMessagePopupParameters_Messageinfo = value;
            SetDirty("Messageinfo");
         }

      }

      public void initialize( )
      {
         gxTv_SdtMessagePopupParameters_Messageinfo = new SdtMessageInfo(context);
      }

      protected SdtMessageInfo gxTv_SdtMessagePopupParameters_Messageinfo ;
   }

}
