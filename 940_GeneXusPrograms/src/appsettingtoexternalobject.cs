using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// A setting for a SQL execution (getappsettingsforsqlexecution's key and value) as the query
   /// viewer's setting, as executeselect hands it on.
   /// </summary>
   public class appsettingtoexternalobject : GXProcedure
   {
      public appsettingtoexternalobject( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_AppSetting aP0_AppSetting ,
                           out SdtSdtgxpl_AppSetting aP1_Sdtgxpl_AppSetting )
      {
         aP1_Sdtgxpl_AppSetting = new SdtSdtgxpl_AppSetting(context);
         aP1_Sdtgxpl_AppSetting.gxTpr_Gxtpr_key = aP0_AppSetting.gxTpr_Key;
         aP1_Sdtgxpl_AppSetting.gxTpr_Gxtpr_value = aP0_AppSetting.gxTpr_Value;
      }

      public override void initialize( )
      {
      }
   }
}
