// Written for this build from its callers (pintegration_stock_vehicle_siga, renvitro, renvitroccs): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtSIGA_Stock_Vehicle : GxUserType
   {
      public SdtSIGA_Stock_Vehicle( )
      {
         initialize();
      }

      public SdtSIGA_Stock_Vehicle( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public GXBaseCollection<SdtSIGA_Stock_Vehicle_DataItem> gxTpr_Data
      {
         get {
            return gxTv_SdtSIGA_Stock_Vehicle_Data ;
         }

         set {
            gxTv_SdtSIGA_Stock_Vehicle_Data = value;
            SetDirty("Data");
         }

      }

      public void initialize( )
      {
         gxTv_SdtSIGA_Stock_Vehicle_Data = new GXBaseCollection<SdtSIGA_Stock_Vehicle_DataItem>( context, "DataItem", "");
         return  ;
      }

      protected GXBaseCollection<SdtSIGA_Stock_Vehicle_DataItem> gxTv_SdtSIGA_Stock_Vehicle_Data ;
   }
}
