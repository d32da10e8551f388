// Written for this build from its callers (pintegration_stock_repuestos_zalveno_impl, renvitro, renvitroccs): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class Sdtstock_repuestos_zalveno : GxUserType
   {
      public Sdtstock_repuestos_zalveno( )
      {
         initialize();
      }

      public Sdtstock_repuestos_zalveno( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public GXBaseCollection<Sdtstock_repuestos_zalveno_resultItem> gxTpr_Result
      {
         get {
            return gxTv_Sdtstock_repuestos_zalveno_Result ;
         }

         set {
            gxTv_Sdtstock_repuestos_zalveno_Result = value;
            SetDirty("Result");
         }

      }

      public void initialize( )
      {
         gxTv_Sdtstock_repuestos_zalveno_Result = new GXBaseCollection<Sdtstock_repuestos_zalveno_resultItem>( context, "resultItem", "");
         return  ;
      }

      protected GXBaseCollection<Sdtstock_repuestos_zalveno_resultItem> gxTv_Sdtstock_repuestos_zalveno_Result ;
   }
}
