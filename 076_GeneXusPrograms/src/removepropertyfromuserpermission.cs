namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using Jalnora.GXquery.SD;
   /// <summary>
   /// Removes the property whose Id is given from a user's permission and writes the permission
   /// back, as removepropertyfromrolepermission does for a role. If no property matches, nothing is
   /// written and the error list stays empty.
   /// </summary>
   public class removepropertyfromuserpermission : GXProcedure
   {
      public removepropertyfromuserpermission( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtGAMUser aP0_GAMUser ,
                           SdtGAMPermission aP1_GAMPermission ,
                           string aP2_PropertyId ,
                           out IGxCollection aP3_GXqueryErrors )
      {
         AV17GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         context.Gx_err = 0;
         short i = 1;
         while ( i <= aP1_GAMPermission.gxTpr_Properties.Count )
         {
            if ( StringUtil.StrCmp(((SdtGAMProperty)aP1_GAMPermission.gxTpr_Properties.Item((int)(i))).gxTpr_Id, aP2_PropertyId) == 0 )
            {
               aP1_GAMPermission.gxTpr_Properties.RemoveItem((int)(i));
               IGxCollection GAMErrors;
               if ( aP0_GAMUser.updatepermission(aP1_GAMPermission, out  GAMErrors) )
               {
                  context.CommitDataStores( "RemovePropertyFromUserPermission");
               }
               else
               {
                  new gamerrorstogxqueryerrors(context ).execute( GAMErrors, out  AV17GXqueryErrors) ;
               }
               break;
            }
            i = (short)(i+1);
         }
         aP3_GXqueryErrors=AV17GXqueryErrors;
         exitApplication();
      }

      public override void initialize( )
      {
      }

      private IGxCollection AV17GXqueryErrors ;
   }

}
