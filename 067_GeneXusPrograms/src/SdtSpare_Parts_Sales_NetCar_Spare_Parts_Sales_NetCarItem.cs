// Written for this build from its callers (pintegration_spare_parts_sales_netcar, renvitro, renvitroccs): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtSpare_Parts_Sales_NetCar_Spare_Parts_Sales_NetCarItem : GxUserType
   {
      public SdtSpare_Parts_Sales_NetCar_Spare_Parts_Sales_NetCarItem( )
      {
         initialize();
      }

      public SdtSpare_Parts_Sales_NetCar_Spare_Parts_Sales_NetCarItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public void initialize( )
      {
         return  ;
      }

   }
}
