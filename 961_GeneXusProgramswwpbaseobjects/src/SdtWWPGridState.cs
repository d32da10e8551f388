// Written for this build from its callers (the work-with panels and their export and filter-data helpers): a record of the WorkWithPlus base
// objects that no part holds. Its members are those its callers read and write, typed as the
// variables they are copied to; its XML and JSON are read and written through them (the names
// without their gxTpr_ prefix).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   [Serializable]
   public class SdtWWPGridState : GxUserType
   {
      public SdtWWPGridState( )
      {
         initialize();
      }

      public SdtWWPGridState( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public short gxTpr_Currentpage
      {
         get {
            return gxTv_SdtWWPGridState_Currentpage ;
         }

         set {
            gxTv_SdtWWPGridState_Currentpage = value;
            SetDirty("Currentpage");
         }

      }

      public short gxTpr_Orderedby
      {
         get {
            return gxTv_SdtWWPGridState_Orderedby ;
         }

         set {
            gxTv_SdtWWPGridState_Orderedby = value;
            SetDirty("Orderedby");
         }

      }

      public bool gxTpr_Ordereddsc
      {
         get {
            return gxTv_SdtWWPGridState_Ordereddsc ;
         }

         set {
            gxTv_SdtWWPGridState_Ordereddsc = value;
            SetDirty("Ordereddsc");
         }

      }

      public string gxTpr_Pagesize
      {
         get {
            return gxTv_SdtWWPGridState_Pagesize ;
         }

         set {
            gxTv_SdtWWPGridState_Pagesize = value;
            SetDirty("Pagesize");
         }

      }

      public GXBaseCollection<SdtWWPGridState_FilterValue> gxTpr_Filtervalues
      {
         get {
            return gxTv_SdtWWPGridState_Filtervalues ;
         }

         set {
            gxTv_SdtWWPGridState_Filtervalues = value;
            SetDirty("Filtervalues");
         }

      }

      public GXBaseCollection<SdtWWPGridState_DynamicFilter> gxTpr_Dynamicfilters
      {
         get {
            return gxTv_SdtWWPGridState_Dynamicfilters ;
         }

         set {
            gxTv_SdtWWPGridState_Dynamicfilters = value;
            SetDirty("Dynamicfilters");
         }

      }

      public void initialize( )
      {
         gxTv_SdtWWPGridState_Pagesize = "";
         gxTv_SdtWWPGridState_Filtervalues = new GXBaseCollection<SdtWWPGridState_FilterValue>( context, "FilterValue", "");
         gxTv_SdtWWPGridState_Dynamicfilters = new GXBaseCollection<SdtWWPGridState_DynamicFilter>( context, "DynamicFilter", "");
         return  ;
      }

      protected short gxTv_SdtWWPGridState_Currentpage ;
      protected short gxTv_SdtWWPGridState_Orderedby ;
      protected bool gxTv_SdtWWPGridState_Ordereddsc ;
      protected string gxTv_SdtWWPGridState_Pagesize ;
      protected GXBaseCollection<SdtWWPGridState_FilterValue> gxTv_SdtWWPGridState_Filtervalues ;
      protected GXBaseCollection<SdtWWPGridState_DynamicFilter> gxTv_SdtWWPGridState_Dynamicfilters ;
   }
}
