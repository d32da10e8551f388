// Written for this build from its callers (the work-with panels and their export and filter-data helpers): a record of the WorkWithPlus base
// objects that no part holds. Its members are those its callers read and write, typed as the
// variables they are copied to; its XML and JSON are read and written through them (the names
// without their gxTpr_ prefix).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   [Serializable]
   public class SdtWWPGridState_DynamicFilter : GxUserType
   {
      public SdtWWPGridState_DynamicFilter( )
      {
         initialize();
      }

      public SdtWWPGridState_DynamicFilter( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Selected
      {
         get {
            return gxTv_SdtWWPGridState_DynamicFilter_Selected ;
         }

         set {
            gxTv_SdtWWPGridState_DynamicFilter_Selected = value;
            SetDirty("Selected");
         }

      }

      public string gxTpr_Dsc
      {
         get {
            return gxTv_SdtWWPGridState_DynamicFilter_Dsc ;
         }

         set {
            gxTv_SdtWWPGridState_DynamicFilter_Dsc = value;
            SetDirty("Dsc");
         }

      }

      public short gxTpr_Operator
      {
         get {
            return gxTv_SdtWWPGridState_DynamicFilter_Operator ;
         }

         set {
            gxTv_SdtWWPGridState_DynamicFilter_Operator = value;
            SetDirty("Operator");
         }

      }

      public string gxTpr_Value
      {
         get {
            return gxTv_SdtWWPGridState_DynamicFilter_Value ;
         }

         set {
            gxTv_SdtWWPGridState_DynamicFilter_Value = value;
            SetDirty("Value");
         }

      }

      public string gxTpr_Valueto
      {
         get {
            return gxTv_SdtWWPGridState_DynamicFilter_Valueto ;
         }

         set {
            gxTv_SdtWWPGridState_DynamicFilter_Valueto = value;
            SetDirty("Valueto");
         }

      }

      public void initialize( )
      {
         gxTv_SdtWWPGridState_DynamicFilter_Selected = "";
         gxTv_SdtWWPGridState_DynamicFilter_Dsc = "";
         gxTv_SdtWWPGridState_DynamicFilter_Value = "";
         gxTv_SdtWWPGridState_DynamicFilter_Valueto = "";
         return  ;
      }

      protected string gxTv_SdtWWPGridState_DynamicFilter_Selected ;
      protected string gxTv_SdtWWPGridState_DynamicFilter_Dsc ;
      protected short gxTv_SdtWWPGridState_DynamicFilter_Operator ;
      protected string gxTv_SdtWWPGridState_DynamicFilter_Value ;
      protected string gxTv_SdtWWPGridState_DynamicFilter_Valueto ;
   }
}
