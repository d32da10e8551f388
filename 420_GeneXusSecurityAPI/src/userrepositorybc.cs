/*
 * Carries out one requested action on a user-repository record and reports the outcome. The caller
 * passes the record, a mode string and a message collection by reference. execute copies them into
 * fields, ExecutePrivate picks a branch by matching the mode, and the possibly replaced record,
 * the messages and the success flag are copied back out. Insert and Update save the record as
 * given, Delete and Display first load it by user GUID and repository id, and Clone saves a loaded
 * copy under repository id zero.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data;


using System.Xml.Serialization;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
namespace GeneXus.Security.API
{
   public class userrepositorybc : GXProcedure
   {
      /// <summary>
      /// Owns a new context, so cleanup closes its connections.
      /// </summary>
      public userrepositorybc( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Reuses the caller's context and leaves its connections open.
      /// </summary>
      public userrepositorybc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Return is reset to false before running, so a caller never sees a value left from an
      /// earlier call.
      /// </summary>
      public void execute( ref SdtUserRepository aP0_UserRepositoryBC ,
                           ref string aP1_APIMode ,
                           ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                           out bool aP3_Return )
      {
         this.AV12UserRepositoryBC = aP0_UserRepositoryBC;
         this.AV9APIMode = aP1_APIMode;
         this.AV11Messages = aP2_Messages;
         this.AV8Return = false ;
         initialize();
         ExecuteImpl();
         aP0_UserRepositoryBC=this.AV12UserRepositoryBC;
         aP1_APIMode=this.AV9APIMode;
         aP2_Messages=this.AV11Messages;
         aP3_Return=this.AV8Return;
      }

      /// <summary>
      /// Returns the success flag instead of using an out parameter; it goes through execute and so
      /// does the same work.
      /// </summary>
      public bool executeUdp( ref SdtUserRepository aP0_UserRepositoryBC ,
                              ref string aP1_APIMode ,
                              ref GXBaseCollection<SdtMessages_Message> aP2_Messages )
      {
         execute(ref aP0_UserRepositoryBC, ref aP1_APIMode, ref aP2_Messages, out aP3_Return);
         return AV8Return ;
      }

      /// <summary>
      /// Copies values in and out like execute but runs through SubmitImpl without calling
      /// initialize itself. The values copied back are whatever the fields hold when SubmitImpl
      /// returns.
      /// </summary>
      public void executeSubmit( ref SdtUserRepository aP0_UserRepositoryBC ,
                                 ref string aP1_APIMode ,
                                 ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                                 out bool aP3_Return )
      {
         this.AV12UserRepositoryBC = aP0_UserRepositoryBC;
         this.AV9APIMode = aP1_APIMode;
         this.AV11Messages = aP2_Messages;
         this.AV8Return = false ;
         SubmitImpl();
         aP0_UserRepositoryBC=this.AV12UserRepositoryBC;
         aP1_APIMode=this.AV9APIMode;
         aP2_Messages=this.AV11Messages;
         aP3_Return=this.AV8Return;
      }

      protected override void ExecutePrivate( )
      {
         // The mode is compared against fixed words. For example "Delete" takes the
         // load-then-delete branch, while a value matching none of them falls to the final else.
         if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
         {
            // Insert and Update take identical steps here; the mode only selects the branch.
            AV12UserRepositoryBC.Save();
            AV8Return = AV12UserRepositoryBC.Success() ;
            // The caller's collection is replaced by the record's own message list, not appended
            // to.
            AV11Messages = AV12UserRepositoryBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
         {
            AV12UserRepositoryBC.Save();
            AV8Return = AV12UserRepositoryBC.Success() ;
            AV11Messages = AV12UserRepositoryBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Delete") == 0 )
         {
            // Loads by key so Delete acts on the stored row. If loading fails, Delete is skipped
            // and the load failure becomes the result.
            AV12UserRepositoryBC.Load(AV12UserRepositoryBC.gxTpr_Userguid, AV12UserRepositoryBC.gxTpr_Repid);
            if ( AV12UserRepositoryBC.Success() )
            {
               AV12UserRepositoryBC.Delete();
            }
            AV8Return = AV12UserRepositoryBC.Success() ;
            AV11Messages = AV12UserRepositoryBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
         {
            AV12UserRepositoryBC.Load(AV12UserRepositoryBC.gxTpr_Userguid, AV12UserRepositoryBC.gxTpr_Repid);
            AV8Return = AV12UserRepositoryBC.Success() ;
            AV11Messages = AV12UserRepositoryBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Clone") == 0 )
         {
            GXt_SdtUserRepository1 = AV12UserRepositoryBC;
            // The loader's out result replaces the caller's record, so the caller gets back the
            // copy rather than the object it passed.
            new userrepositoryloader(context ).execute( AV12UserRepositoryBC.gxTpr_Userguid, AV12UserRepositoryBC.gxTpr_Repid, out  GXt_SdtUserRepository1) ;
            AV12UserRepositoryBC = GXt_SdtUserRepository1;
            // The copy is saved with repository id 0 instead of the source's id.
            AV12UserRepositoryBC.gxTpr_Repid = 0;
            AV12UserRepositoryBC.Save();
            AV8Return = AV12UserRepositoryBC.Success() ;
            AV11Messages = AV12UserRepositoryBC.GetMessages();
         }
         else
         {
            AV8Return = false ;
            // Unlike the other branches, this one adds its error to the caller's existing
            // collection and does not replace it.
            AV10Message = new SdtMessages_Message(context);
            AV10Message.gxTpr_Type = 1;
            AV10Message.gxTpr_Description = context.GetMessage( "Action not supported.", "");
            AV11Messages.Add(AV10Message, 0);
         }
         // Runs for every branch, closing cursors and, for a standalone instance, the connections.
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
         // Allocates the temporary record and message object fresh on each execute call.
         GXt_SdtUserRepository1 = new SdtUserRepository(context);
         AV10Message = new SdtMessages_Message(context);
      }

      private bool AV8Return ;
      private SdtUserRepository AV12UserRepositoryBC ;
      private SdtUserRepository GXt_SdtUserRepository1 ;
      private SdtMessages_Message AV10Message ;
      private SdtUserRepository aP0_UserRepositoryBC ;
      private string aP1_APIMode ;
      private string AV9APIMode ;
      private GXBaseCollection<SdtMessages_Message> AV11Messages ;
      private GXBaseCollection<SdtMessages_Message> aP2_Messages ;
      private bool aP3_Return ;
   }

}
