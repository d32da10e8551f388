/*
 * Returns the users of one GAM role, found by its GUID, as a collection of WFSDTUser items.
 * executePrivate looks the role up through a role filter on the GAM repository, takes the first
 * role found, asks it for its users and converts each one into a workflow user record. When no
 * role matches, the collection is returned empty. initialize creates the GAM objects that
 * executePrivate then fills or uses, and executeSubmit runs a separate instance on the thread
 * pool.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwflistgamroleusers : GXProcedure
   {
      public pwflistgamroleusers( )
      {
         // Data stores are loaded for the new context, but none is kept in a field, since the work
         // goes through GAM objects; IsMain lets cleanup close the connections.
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwflistgamroleusers( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_WFRolUID ,
                           out GeneXus.Utils.IGxCollection aP1_users )
      {
         this.AV11WFRolUID = aP0_WFRolUID;
         // A fresh empty collection per call, so users from an earlier call on this instance are
         // not returned again.
         this.AV46users = new GxObjectCollection( context, "WFSDTUsers.WFSDTUser", "GXflowKB_f71c6687-1c7c-4336-9785-76114b222634", "SdtWFSDTUsers_WFSDTUser", "GXflow.Programs") ;
         initialize();
         executePrivate();
         aP1_users=this.AV46users;
      }

      public GeneXus.Utils.IGxCollection executeUdp( string aP0_WFRolUID )
      {
         this.AV11WFRolUID = aP0_WFRolUID;
         this.AV46users = new GxObjectCollection( context, "WFSDTUsers.WFSDTUser", "GXflowKB_f71c6687-1c7c-4336-9785-76114b222634", "SdtWFSDTUsers_WFSDTUser", "GXflow.Programs") ;
         initialize();
         executePrivate();
         aP1_users=this.AV46users;
         return AV46users ;
      }

      public void executeSubmit( string aP0_WFRolUID ,
                                 out GeneXus.Utils.IGxCollection aP1_users )
      {
         pwflistgamroleusers objpwflistgamroleusers;
         objpwflistgamroleusers = new pwflistgamroleusers();
         objpwflistgamroleusers.AV11WFRolUID = aP0_WFRolUID;
         objpwflistgamroleusers.AV46users = new GxObjectCollection( context, "WFSDTUsers.WFSDTUser", "GXflowKB_f71c6687-1c7c-4336-9785-76114b222634", "SdtWFSDTUsers_WFSDTUser", "GXflow.Programs") ;
         objpwflistgamroleusers.context.SetSubmitInitialConfig(context);
         objpwflistgamroleusers.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),(object)(objpwflistgamroleusers));
         // The out value comes from this instance's field, not from the queued instance, so it
         // does not hold the background result.
         aP1_users=this.AV46users;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwflistgamroleusers)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Background failures are logged under "Design" and rethrown on the pool thread.
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV9GAMRoleFilter.gxTpr_Guid = AV11WFRolUID;
         // Errors from this call and from getusers are collected in AV21GAMErrors.
         AV52GAMRoles = AV8GAMRepository.getroles(AV9GAMRoleFilter, ref  AV21GAMErrors);
         if ( AV52GAMRoles.Count > 0 )
         {
            // GAM collections are indexed from 1, so Item(1) is the first role; when several roles
            // match, only this one is used.
            AV53GAMRole = ((SdtGAMRole)AV52GAMRoles.Item(1));
         }
         else
         {
            // With no role, cleanup runs and the method returns at once, leaving the output
            // collection empty.
            cleanup();
            if (true) return;
         }
         AV23GAMUsers = AV53GAMRole.getusers(ref  AV21GAMErrors);
         AV56GXV1 = 1;
         // Walks positions 1 through Count; an empty user list adds nothing.
         while ( AV56GXV1 <= AV23GAMUsers.Count )
         {
            AV10GAMUser = ((SdtGAMUser)AV23GAMUsers.Item(AV56GXV1));
            // A new item is created on each pass, so every added entry is a separate object.
            AV45user = new SdtWFSDTUsers_WFSDTUser(context);
            // The id is the trimmed login name in upper case, so " jdoe " becomes "JDOE".
            AV45user.gxTpr_Id = StringUtil.Upper( StringUtil.Trim( AV10GAMUser.gxTpr_Name));
            // Joins the trimmed first and last names with one space: "Ann " and "Lee" give "Ann
            // Lee", and an empty first name gives " Lee".
            AV45user.gxTpr_Name = StringUtil.Trim( AV10GAMUser.gxTpr_Firstname)+" "+StringUtil.Trim( AV10GAMUser.gxTpr_Lastname);
            AV45user.gxTpr_Email = StringUtil.Trim( AV10GAMUser.gxTpr_Email);
            // The GAM blocked flag is stored as 1 for true and 0 for false.
            AV45user.gxTpr_Blocked = (short)(AV10GAMUser.gxTpr_Isblocked ? 1 : 0);
            AV46users.Add(AV45user, 0);
            AV56GXV1 = (int)(AV56GXV1+1);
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
         AV9GAMRoleFilter = new SdtGAMRoleFilter(context);
         AV52GAMRoles = new GxExternalCollection( context, "SdtGAMRole", "GXflow.Programs");
         AV21GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GXflow.Programs");
         AV8GAMRepository = new SdtGAMRepository(context);
         AV53GAMRole = new SdtGAMRole(context);
         AV23GAMUsers = new GxExternalCollection( context, "SdtGAMUser", "GXflow.Programs");
         AV10GAMUser = new SdtGAMUser(context);
         AV45user = new SdtWFSDTUsers_WFSDTUser(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV56GXV1 ;
      private string AV11WFRolUID ;
      private SdtGAMRepository AV8GAMRepository ;
      private GeneXus.Utils.IGxCollection aP1_users ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private GeneXus.Utils.IGxCollection AV21GAMErrors ;
      [ObjectCollection(ItemType=typeof( SdtGAMUser ))]
      private GeneXus.Utils.IGxCollection AV23GAMUsers ;
      [ObjectCollection(ItemType=typeof( SdtGAMRole ))]
      private GeneXus.Utils.IGxCollection AV52GAMRoles ;
      [ObjectCollection(ItemType=typeof( SdtWFSDTUsers_WFSDTUser ))]
      private GeneXus.Utils.IGxCollection AV46users ;
      private SdtGAMUser AV10GAMUser ;
      private SdtGAMRole AV53GAMRole ;
      private SdtGAMRoleFilter AV9GAMRoleFilter ;
      private SdtWFSDTUsers_WFSDTUser AV45user ;
   }

}
