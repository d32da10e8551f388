using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Asks the components to refresh a combo box: the kind of combo to refresh (e.g. "Folders").
   /// </summary>
   [XmlRoot(ElementName="RefreshComboEventInfo")]
   [XmlType(TypeName="RefreshComboEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtRefreshComboEventInfo : GxUserType
   {
      public SdtRefreshComboEventInfo( )
      {
         /* Constructor for serialization */
      }

      public SdtRefreshComboEventInfo( IGxContext context )
      {
         this.context = context;
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("ComboType", gxTpr_Combotype, includeState);
      }

      [XmlElement(ElementName="ComboType")]
      public string gxTpr_Combotype
      {
         get {
            return gxTv_SdtRefreshComboEventInfo_Combotype ;
         }

         set {
            gxTv_SdtRefreshComboEventInfo_Combotype = value;
            SetDirty("Combotype");
         }

      }

      protected string gxTv_SdtRefreshComboEventInfo_Combotype = "" ;
   }

}
