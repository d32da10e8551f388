// Written for this build from its callers (the work-with exports): a record of the WorkWithPlus base
// objects that no part holds, the grid's column list that an export writes. Its members are those
// its callers read and write; its XML, which the panels keep in the session, is read and written
// through them (the names without their gxTpr_ prefix).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   [Serializable]
   public class SdtWWPColumnsSelector : GxUserType
   {
      public SdtWWPColumnsSelector( )
      {
         initialize();
      }

      public SdtWWPColumnsSelector( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public GXBaseCollection<SdtWWPColumnsSelector_Column> gxTpr_Columns
      {
         get {
            return gxTv_SdtWWPColumnsSelector_Columns ;
         }

         set {
            gxTv_SdtWWPColumnsSelector_Columns = value;
            SetDirty("Columns");
         }

      }

      public void initialize( )
      {
         gxTv_SdtWWPColumnsSelector_Columns = new GXBaseCollection<SdtWWPColumnsSelector_Column>( context, "Column", "");
         return  ;
      }

      protected GXBaseCollection<SdtWWPColumnsSelector_Column> gxTv_SdtWWPColumnsSelector_Columns ;
   }
}
