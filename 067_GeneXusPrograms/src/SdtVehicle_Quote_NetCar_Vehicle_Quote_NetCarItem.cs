// Written for this build from its callers (atareaotabiertas, pintegration_vehicle_quote_netcar, renvitro, renvitroccs): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtVehicle_Quote_NetCar_Vehicle_Quote_NetCarItem : GxUserType
   {
      public SdtVehicle_Quote_NetCar_Vehicle_Quote_NetCarItem( )
      {
         initialize();
      }

      public SdtVehicle_Quote_NetCar_Vehicle_Quote_NetCarItem( IGxContext context )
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
