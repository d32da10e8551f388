using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// The query data type (I, R, C, D, T or B) of an attribute found by name in the design model:
   /// its Type property as strtoattdatatype reads it, a numeric one split by its Decimals ("0"
   /// gives I, any other R), as the query editor splits it. A missing attribute is reported by
   /// getattribute's errors and gives an empty type.
   /// </summary>
   public class getattgxtype : GXProcedure
   {
      public getattgxtype( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtGxKBModel aP0_DesignModel ,
                           string aP1_AttName ,
                           out IGxCollection aP2_GXqueryErrors ,
                           out string aP3_GXType )
      {
         this.AV11DesignModel = aP0_DesignModel;
         this.AV9AttName = aP1_AttName;
         this.AV10GXType = "" ;
         initialize();
         executePrivate();
         aP2_GXqueryErrors=this.AV8GXqueryErrors;
         aP3_GXType=this.AV10GXType;
      }

      void executePrivate( )
      {
         new getattribute(context ).execute(  AV11DesignModel,  AV9AttName, out  AV8GXqueryErrors, out  GxKBObject) ;
         if ( AV8GXqueryErrors.Count == 0 )
         {
            new strtoattdatatype(context ).execute(  GxKBObject.gxTpr_Properties.getpropertyvaluestring(  "Type"), out  AV10GXType) ;
            if ( StringUtil.StrCmp(AV10GXType, "N") == 0 )
            {
               AV10GXType = ((NumberUtil.Val( GxKBObject.gxTpr_Properties.getpropertyvaluestring(  "Decimals"), ".")==Convert.ToDecimal(0)) ? "I" : "R");
            }
         }
         cleanup();
      }

      public void cleanup( )
      {
         exitApplication();
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private string AV9AttName ;
      private string AV10GXType ;
      private IGxCollection AV8GXqueryErrors ;
      private SdtGxKBModel AV11DesignModel ;
      private SdtGxKBObject GxKBObject ;
   }

}
