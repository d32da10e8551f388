/*
 * Runs one action on a user-repository business component, chosen by a mode string, and reports
 * the outcome through a success flag and a message collection. Insert and Update both save the
 * component as given. Delete and Display first load it by its user GUID and repository ID, and
 * Clone reloads it through userrepositoryloader, sets the repository ID to 0 and saves it. The
 * component, mode and messages are passed by reference, so the caller gets back whatever the
 * chosen branch leaves in them, including a newly loaded object. Any other mode adds a message and
 * returns false.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Generate from 'userrepositorybc'
   /// </summary>
   public class userrepositorybc : GXProcedure
   {
      /// <summary>
      /// Standalone constructor that owns its context. IsMain is true, so cleanup closes the
      /// connections.
      /// </summary>
      public userrepositorybc( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context, and cleanup leaves its connections open.
      /// </summary>
      public userrepositorybc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies the by-ref arguments into fields, runs the procedure, then copies the fields back.
      /// This lets the caller see the loaded or replaced component and the message collection taken
      /// from it.
      /// </summary>
      public void execute( ref SdtUserRepository aP0_UserRepositoryBC ,
                           ref String aP1_APIMode ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out bool aP3_Return )
      {
         this.AV12UserRepositoryBC = aP0_UserRepositoryBC;
         this.AV9APIMode = aP1_APIMode;
         this.AV11Messages = aP2_Messages;
         this.AV8Return = false;
         initialize();
         ExecuteImpl();
         aP0_UserRepositoryBC=this.AV12UserRepositoryBC;
         aP1_APIMode=this.AV9APIMode;
         aP2_Messages=this.AV11Messages;
         aP3_Return=this.AV8Return;
      }

      /// <summary>
      /// Convenience form that returns the success flag directly instead of through an out
      /// argument.
      /// </summary>
      public bool executeUdp( ref SdtUserRepository aP0_UserRepositoryBC ,
                              ref String aP1_APIMode ,
                              ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         execute(ref aP0_UserRepositoryBC, ref aP1_APIMode, ref aP2_Messages, out aP3_Return);
         return AV8Return ;
      }

      /// <summary>
      /// Copies the arguments the same way as execute but runs through SubmitImpl.
      /// </summary>
      public void executeSubmit( ref SdtUserRepository aP0_UserRepositoryBC ,
                                 ref String aP1_APIMode ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out bool aP3_Return )
      {
         this.AV12UserRepositoryBC = aP0_UserRepositoryBC;
         this.AV9APIMode = aP1_APIMode;
         this.AV11Messages = aP2_Messages;
         this.AV8Return = false;
         SubmitImpl();
         aP0_UserRepositoryBC=this.AV12UserRepositoryBC;
         aP1_APIMode=this.AV9APIMode;
         aP2_Messages=this.AV11Messages;
         aP3_Return=this.AV8Return;
      }

      protected override void ExecutePrivate( )
      {
         // Mode names are matched as exact strings. Insert and Update run identical code here:
         // Save, then read Success and GetMessages.
         if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
         {
            AV12UserRepositoryBC.Save();
            AV8Return = AV12UserRepositoryBC.Success();
            AV11Messages = AV12UserRepositoryBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
         {
            AV12UserRepositoryBC.Save();
            AV8Return = AV12UserRepositoryBC.Success();
            AV11Messages = AV12UserRepositoryBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Delete") == 0 )
         {
            // Delete reads the stored record by its key first. If that load fails, Delete is not
            // called and the flag and messages returned are those of the failed load. For example,
            // an unknown GUID makes Success false after Load, so AV8Return is false and nothing is
            // deleted.
            AV12UserRepositoryBC.Load(AV12UserRepositoryBC.gxTpr_Userguid, AV12UserRepositoryBC.gxTpr_Repid);
            if ( AV12UserRepositoryBC.Success() )
            {
               AV12UserRepositoryBC.Delete();
            }
            AV8Return = AV12UserRepositoryBC.Success();
            AV11Messages = AV12UserRepositoryBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
         {
            // Display only loads. The loaded data reaches the caller through the by-ref component
            // argument.
            AV12UserRepositoryBC.Load(AV12UserRepositoryBC.gxTpr_Userguid, AV12UserRepositoryBC.gxTpr_Repid);
            AV8Return = AV12UserRepositoryBC.Success();
            AV11Messages = AV12UserRepositoryBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Clone") == 0 )
         {
            GXt_SdtUserRepository1 = AV12UserRepositoryBC;
            // The loader hands back a component for the same GUID and repository ID through its
            // out argument, and that object replaces the caller's.
            new userrepositoryloader(context ).execute(  AV12UserRepositoryBC.gxTpr_Userguid,  AV12UserRepositoryBC.gxTpr_Repid, out  GXt_SdtUserRepository1) ;
            AV12UserRepositoryBC = GXt_SdtUserRepository1;
            // Repository ID is part of the load key, so setting it to 0 before Save means the copy
            // is not saved under the original ID.
            AV12UserRepositoryBC.gxTpr_Repid = 0;
            AV12UserRepositoryBC.Save();
            AV8Return = AV12UserRepositoryBC.Success();
            AV11Messages = AV12UserRepositoryBC.GetMessages();
         }
         else
         {
            // An unsupported mode appends one message of type 1 with the localized text "Action
            // not supported." to the collection passed in, and returns false.
            AV8Return = false;
            AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV10Message.gxTpr_Type = 1;
            AV10Message.gxTpr_Description = context.GetMessage( "Action not supported.", "");
            AV11Messages.Add(AV10Message, 0);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Creates the temporary used by the Clone branch and the message object used by the
         // fallback branch.
         GXt_SdtUserRepository1 = new SdtUserRepository(context);
         AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
      }

      private String AV9APIMode ;
      private bool AV8Return ;
      private SdtUserRepository AV12UserRepositoryBC ;
      private SdtUserRepository aP0_UserRepositoryBC ;
      private String aP1_APIMode ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private SdtUserRepository GXt_SdtUserRepository1 ;
      private GeneXus.Utils.SdtMessages_Message AV10Message ;
      private bool aP3_Return ;
   }

}
