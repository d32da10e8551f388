// Written for this build from its callers (pgetotfacturadateltara_zalveno, renvitro): a record of the business
// application that no part holds. Its members are those its callers read and write, typed as the
// attributes and variables they are copied to; its JSON is read and written through them (the
// names without their gxTpr_ prefix, matched whatever their case).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [Serializable]
   public class SdtSdtZalvenoCerradas : GxUserType
   {
      public SdtSdtZalvenoCerradas( )
      {
         initialize();
      }

      public SdtSdtZalvenoCerradas( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public GXBaseCollection<SdtSdtZalvenoCerradas_datosItem> gxTpr_Datos
      {
         get {
            return gxTv_SdtSdtZalvenoCerradas_Datos ;
         }

         set {
            gxTv_SdtSdtZalvenoCerradas_Datos = value;
            SetDirty("Datos");
         }

      }

      public void initialize( )
      {
         gxTv_SdtSdtZalvenoCerradas_Datos = new GXBaseCollection<SdtSdtZalvenoCerradas_datosItem>( context, "datosItem", "");
         return  ;
      }

      protected GXBaseCollection<SdtSdtZalvenoCerradas_datosItem> gxTv_SdtSdtZalvenoCerradas_Datos ;
   }
}
