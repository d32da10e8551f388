// Written for this build from its callers (pintegration_vehicle_sales_siga, renvitro, renvitroccs): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtSIGA_Vehicle_Sales : GxUserType
   {
      public SdtSIGA_Vehicle_Sales( )
      {
         initialize();
      }

      public SdtSIGA_Vehicle_Sales( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public GXBaseCollection<SdtSIGA_Vehicle_Sales_DataItem> gxTpr_Data
      {
         get {
            return gxTv_SdtSIGA_Vehicle_Sales_Data ;
         }

         set {
            gxTv_SdtSIGA_Vehicle_Sales_Data = value;
            SetDirty("Data");
         }

      }

      public void initialize( )
      {
         gxTv_SdtSIGA_Vehicle_Sales_Data = new GXBaseCollection<SdtSIGA_Vehicle_Sales_DataItem>( context, "DataItem", "");
         return  ;
      }

      protected GXBaseCollection<SdtSIGA_Vehicle_Sales_DataItem> gxTv_SdtSIGA_Vehicle_Sales_Data ;
   }
}
