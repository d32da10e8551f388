/*
 * Checks whether the user with a given GUID holds the role with a given GUID. executePrivate loads
 * an SdtGAMUser by GUID, fetches its roles with getroles, and scans them in order, comparing each
 * role's Guid to the requested one. The scan stops at the first match. As in the other procedures,
 * execute, executeUdp and executeSubmit set the inputs, call initialize, and run executePrivate,
 * which finishes with cleanup.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using Jalnora.GXquery.SD;

namespace GeneXus.Programs {
   public class userhasrole : GXProcedure
   {
      public userhasrole( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public userhasrole( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_UserGUID ,
                           string aP1_RoleGUID ,
                           out bool aP2_HasRole )
      {
         this.AV14UserGUID = aP0_UserGUID;
         this.AV13RoleGUID = aP1_RoleGUID;
         this.AV15HasRole = false ;
         initialize();
         executePrivate();
         aP2_HasRole=this.AV15HasRole;
      }

      /// <summary>
      /// Returns the membership result directly instead of through an out parameter.
      /// </summary>
      public bool executeUdp( string aP0_UserGUID ,
                              string aP1_RoleGUID )
      {
         this.AV14UserGUID = aP0_UserGUID;
         this.AV13RoleGUID = aP1_RoleGUID;
         this.AV15HasRole = false ;
         initialize();
         executePrivate();
         aP2_HasRole=this.AV15HasRole;
         return AV15HasRole ;
      }

      public void executeSubmit( string aP0_UserGUID ,
                                 string aP1_RoleGUID ,
                                 out bool aP2_HasRole )
      {
         userhasrole objuserhasrole;
         objuserhasrole = new userhasrole();
         objuserhasrole.AV14UserGUID = aP0_UserGUID;
         objuserhasrole.AV13RoleGUID = aP1_RoleGUID;
         objuserhasrole.AV15HasRole = false ;
         objuserhasrole.context.SetSubmitInitialConfig(context);
         objuserhasrole.initialize();
         // The queued instance carries both GUIDs and does the role scan on a pool thread.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objuserhasrole);
         aP2_HasRole=this.AV15HasRole;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((userhasrole)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the failure under a fixed source name and rethrows it.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         // Starts from false, so a user with no roles, or no matching role, reports false.
         AV15HasRole = false;
         AV9GAMUser.load( AV14UserGUID);
         // Any errors from fetching the roles are placed in AV8GAMErrors; the scan below runs over
         // whatever roles came back.
         AV12GAMRoles = AV9GAMUser.getroles(out  AV8GAMErrors);
         // The collection is indexed from 1 to Count. For example, with roles A, B, C and a search
         // for B: index 1 does not match, index 2 matches and the loop breaks, so C is never read.
         // With an empty collection the loop body never runs.
         AV18GXV1 = 1;
         while ( AV18GXV1 <= AV12GAMRoles.Count )
         {
            AV11GAMRole = ((SdtGAMRole)AV12GAMRoles.Item(AV18GXV1));
            if ( StringUtil.StrCmp(AV11GAMRole.gxTpr_Guid, AV13RoleGUID) == 0 )
            {
               AV15HasRole = true;
               // Leaves the loop at the first match; the index is not advanced after it.
               if (true) break;
            }
            AV18GXV1 = (int)(AV18GXV1+1);
         }
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Each run gets a fresh user, role list, error list and role object, so roles from an
         // earlier call do not carry over.
         AV9GAMUser = new SdtGAMUser(context);
         AV12GAMRoles = new GxExternalCollection( context, "SdtGAMRole", "GeneXus.Programs");
         AV8GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
         AV11GAMRole = new SdtGAMRole(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV18GXV1 ;
      private string AV14UserGUID ;
      private string AV13RoleGUID ;
      private bool AV15HasRole ;
      private bool aP2_HasRole ;
      /// <summary>
      /// Declares SdtGAMError as the element type of this untyped collection.
      /// </summary>
      [GeneXus.Utils.ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV8GAMErrors ;
      /// <summary>
      /// Declares SdtGAMRole as the element type; executePrivate casts each item to that type.
      /// </summary>
      [GeneXus.Utils.ObjectCollection(ItemType=typeof( SdtGAMRole ))]
      private IGxCollection AV12GAMRoles ;
      private SdtGAMRole AV11GAMRole ;
      private SdtGAMUser AV9GAMUser ;
   }

}
