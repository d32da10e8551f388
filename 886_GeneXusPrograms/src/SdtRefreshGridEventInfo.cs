using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Asks the grid of the given type to refresh.
   /// </summary>
   [XmlRoot(ElementName="RefreshGridEventInfo")]
   [XmlType(TypeName="RefreshGridEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtRefreshGridEventInfo : GxUserType
   {
      public SdtRefreshGridEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtRefreshGridEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("GridType", gxTpr_Gridtype, includeState);
      }

      [XmlElement(ElementName="GridType")]
      public string gxTpr_Gridtype
      {
         get {
            return gxTv_SdtRefreshGridEventInfo_Gridtype ;
         }

         set {
            gxTv_SdtRefreshGridEventInfo_Gridtype = value;
            SetDirty("Gridtype");
         }

      }

      public void initialize( )
      {
         gxTv_SdtRefreshGridEventInfo_Gridtype = "";
      }

      protected string gxTv_SdtRefreshGridEventInfo_Gridtype ;
   }

}
