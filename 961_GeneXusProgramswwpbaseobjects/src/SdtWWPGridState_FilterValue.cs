// Written for this build from its callers (the work-with panels and their export and filter-data helpers): a record of the WorkWithPlus base
// objects that no part holds. Its members are those its callers read and write, typed as the
// variables they are copied to; its XML and JSON are read and written through them (the names
// without their gxTpr_ prefix).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   [Serializable]
   public class SdtWWPGridState_FilterValue : GxUserType
   {
      public SdtWWPGridState_FilterValue( )
      {
         initialize();
      }

      public SdtWWPGridState_FilterValue( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWWPGridState_FilterValue_Name ;
         }

         set {
            gxTv_SdtWWPGridState_FilterValue_Name = value;
            SetDirty("Name");
         }

      }

      public string gxTpr_Value
      {
         get {
            return gxTv_SdtWWPGridState_FilterValue_Value ;
         }

         set {
            gxTv_SdtWWPGridState_FilterValue_Value = value;
            SetDirty("Value");
         }

      }

      public string gxTpr_Valueto
      {
         get {
            return gxTv_SdtWWPGridState_FilterValue_Valueto ;
         }

         set {
            gxTv_SdtWWPGridState_FilterValue_Valueto = value;
            SetDirty("Valueto");
         }

      }

      public void initialize( )
      {
         gxTv_SdtWWPGridState_FilterValue_Name = "";
         gxTv_SdtWWPGridState_FilterValue_Value = "";
         gxTv_SdtWWPGridState_FilterValue_Valueto = "";
         return  ;
      }

      protected string gxTv_SdtWWPGridState_FilterValue_Name ;
      protected string gxTv_SdtWWPGridState_FilterValue_Value ;
      protected string gxTv_SdtWWPGridState_FilterValue_Valueto ;
   }
}
