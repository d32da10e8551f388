// Written for this build from its callers (the work-with exports): an item of the WorkWithPlus base
// objects' column list that no part holds. Its members are those its callers read and write:
// the column's key, its header text, whether it is shown and its place.
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   [Serializable]
   public class SdtWWPColumnsSelector_Column : GxUserType
   {
      public SdtWWPColumnsSelector_Column( )
      {
         initialize();
      }

      public SdtWWPColumnsSelector_Column( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Columnname
      {
         get {
            return gxTv_SdtWWPColumnsSelector_Column_Columnname ;
         }

         set {
            gxTv_SdtWWPColumnsSelector_Column_Columnname = value;
            SetDirty("Columnname");
         }

      }

      public string gxTpr_Displayname
      {
         get {
            return gxTv_SdtWWPColumnsSelector_Column_Displayname ;
         }

         set {
            gxTv_SdtWWPColumnsSelector_Column_Displayname = value;
            SetDirty("Displayname");
         }

      }

      public bool gxTpr_Isvisible
      {
         get {
            return gxTv_SdtWWPColumnsSelector_Column_Isvisible ;
         }

         set {
            gxTv_SdtWWPColumnsSelector_Column_Isvisible = value;
            SetDirty("Isvisible");
         }

      }

      public short gxTpr_Order
      {
         get {
            return gxTv_SdtWWPColumnsSelector_Column_Order ;
         }

         set {
            gxTv_SdtWWPColumnsSelector_Column_Order = value;
            SetDirty("Order");
         }

      }

      public void initialize( )
      {
         gxTv_SdtWWPColumnsSelector_Column_Columnname = "";
         gxTv_SdtWWPColumnsSelector_Column_Displayname = "";
         return  ;
      }

      protected string gxTv_SdtWWPColumnsSelector_Column_Columnname ;
      protected string gxTv_SdtWWPColumnsSelector_Column_Displayname ;
      protected bool gxTv_SdtWWPColumnsSelector_Column_Isvisible ;
      protected short gxTv_SdtWWPColumnsSelector_Column_Order ;
   }
}
