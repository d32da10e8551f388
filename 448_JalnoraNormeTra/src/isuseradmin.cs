/*
 * Decides whether a GAM user holds the role whose id is 2. executePrivate reads all of the user's
 * roles with getallroles, walks them from index 1 to Count, and sets the flag when any role id
 * converted to decimal equals 2. The flag comes back through the out parameter of execute or as
 * the return value of executeUdp. A user with no roles gives false, and errors returned by
 * getallroles do not change the result.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace Jalnora.NormeTra{
   public class isuseradmin : GXProcedure
   {
      public isuseradmin( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public isuseradmin (IGxContext context )
      {
         this.context = context;	
         IsMain = false;
      }

      public void execute( GeneXus.Programs.genexussecurity.SdtGAMUser aP0_GAMUser ,
                           out bool aP1_isOK )
      {
         // The passed user object is used as given, and the flag is reset to false before each
         // run.
         this.AV10GAMUser = aP0_GAMUser;
         this.AV11isOK = false ;
         initialize();
         executePrivate();
         aP1_isOK=this.AV11isOK;
      }

      public bool executeUdp( GeneXus.Programs.genexussecurity.SdtGAMUser aP0_GAMUser )
      {
         execute(aP0_GAMUser, out aP1_isOK);
         return AV11isOK ;
      }

      public void executeSubmit( GeneXus.Programs.genexussecurity.SdtGAMUser aP0_GAMUser ,
                                 out bool aP1_isOK )
      {
         isuseradmin objisuseradmin;
         objisuseradmin = new isuseradmin();
         objisuseradmin.AV10GAMUser = aP0_GAMUser;
         objisuseradmin.AV11isOK = false ;
         objisuseradmin.context.SetSubmitInitialConfig(context);
         objisuseradmin.initialize();
         Submit( executePrivateCatch,objisuseradmin);
         aP1_isOK=this.AV11isOK;
      }

      void executePrivateCatch(object stateInfo)
      {
         try
         {
            ((isuseradmin)stateInfo).executePrivate();
         }
         catch (Exception exception)
         {
            GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", exception);
            throw ;
         }
      }

      void executePrivate( )
      {
         // getallroles fills AV8GAMError through its out parameter, but only the returned role
         // collection decides the result.
         AV9GAMRoles = AV10GAMUser.getallroles(out  AV8GAMError);
         AV11isOK = false;
         AV13GXV1 = 1;
         // The collection is 1-based, so the index runs from 1 to Count inclusive.
         while ( AV13GXV1 <= AV9GAMRoles.Count )
         {
            AV12GAMRole = ((GeneXus.Programs.genexussecurity.SdtGAMRole)AV9GAMRoles.Item(AV13GXV1));
            // The role id and the constant are both compared as decimals; for roles with ids 1, 2
            // and 5 the flag turns true at the second role and stays true, because the loop never
            // resets it.
            if ( Convert.ToDecimal(AV12GAMRole.gxTpr_Id) == NumberUtil.Val( "2", ".") )
            {
               AV11isOK = true;
            }
            AV13GXV1 = (int)(AV13GXV1+1);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Collections and the role holder are recreated for every run, so no roles carry over
         // between calls.
         AV9GAMRoles = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMRole>( context, "GeneXus.Programs.genexussecurity.SdtGAMRole", "Jalnora.NormeTra");
         AV8GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV12GAMRole = new GeneXus.Programs.genexussecurity.SdtGAMRole(context);
      }

      private int AV13GXV1 ;
      private bool AV11isOK ;
      private bool aP1_isOK ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV8GAMError ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMRole> AV9GAMRoles ;
      private GeneXus.Programs.genexussecurity.SdtGAMRole AV12GAMRole ;
      private GeneXus.Programs.genexussecurity.SdtGAMUser AV10GAMUser ;
   }

}
