// Written for this build from its callers (pintegration_services_sales_details_netcar, renvitro, renvitroccs): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtServices_Sales_Details_NetCar_Services_Sales_Details_NetCarItem : GxUserType
   {
      public SdtServices_Sales_Details_NetCar_Services_Sales_Details_NetCarItem( )
      {
         initialize();
      }

      public SdtServices_Sales_Details_NetCar_Services_Sales_Details_NetCarItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public long gxTpr_Recordparentid
      {
         get {
            return gxTv_SdtServices_Sales_Details_NetCar_Services_Sales_Details_NetCarItem_Recordparentid ;
         }

         set {
            gxTv_SdtServices_Sales_Details_NetCar_Services_Sales_Details_NetCarItem_Recordparentid = value;
            SetDirty("Recordparentid");
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected long gxTv_SdtServices_Sales_Details_NetCar_Services_Sales_Details_NetCarItem_Recordparentid ;
   }
}
