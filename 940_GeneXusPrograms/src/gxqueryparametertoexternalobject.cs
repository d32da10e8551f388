using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// A query's parameter as the query viewer's parameter (its name, description, type, whether it
   /// takes a collection, and value), as executeselect binds it; the run-time parameters' converter
   /// (813's gxqueryruntimeparametertoexternalobject) passes a name and value alone.
   /// </summary>
   public class gxqueryparametertoexternalobject : GXProcedure
   {
      public gxqueryparametertoexternalobject( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtGXqueryParameter aP0_GXqueryParameter ,
                           out SdtSdtgxpl_Parameter aP1_Sdtgxpl_Parameter )
      {
         aP1_Sdtgxpl_Parameter = new SdtSdtgxpl_Parameter(context);
         aP1_Sdtgxpl_Parameter.gxTpr_Gxtpr_name = aP0_GXqueryParameter.gxTpr_Name;
         aP1_Sdtgxpl_Parameter.gxTpr_Gxtpr_description = aP0_GXqueryParameter.gxTpr_Description;
         aP1_Sdtgxpl_Parameter.gxTpr_Gxtpr_type = aP0_GXqueryParameter.gxTpr_Type;
         aP1_Sdtgxpl_Parameter.gxTpr_Gxtpr_iscollection = aP0_GXqueryParameter.gxTpr_Iscollection;
         aP1_Sdtgxpl_Parameter.gxTpr_Gxtpr_value = aP0_GXqueryParameter.gxTpr_Value;
      }

      public override void initialize( )
      {
      }
   }
}
