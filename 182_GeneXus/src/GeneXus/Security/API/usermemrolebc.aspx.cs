/*
 * Carries out one operation on a user-membership-role business component, chosen by a mode string.
 * Insert and Update both call Save. Delete loads the record by user GUID, repository id and role
 * id, and deletes it only if the load succeeded. Display only loads. Clone reloads the record
 * through usermemroleloader, sets its role id to 0 and saves it. Each supported mode sets the
 * return flag from Success() and replaces the message list with the component's messages. Any
 * other mode appends an "Action not supported." message and returns false. All ref parameters are
 * copied back, so the caller sees the reloaded or cloned component.
 */
namespace GeneXus.Security.API {
   using System;
   using System.Web;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.UI.HtmlControls;
   using System.Xml.Serialization;
   using GeneXus.Data;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Search;
   using GeneXus.Storage;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using Jalnora.Security.API;

   public class usermemrolebc : GXProcedure
   {
      string AV9APIMode ;
      bool AV8Return ;
      bool aP3_Return ;
      SdtUserMemRole AV12UserMemRoleBC ;
      SdtUserMemRole GXt_SdtUserMemRole1 ;
      GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
      GeneXus.Utils.SdtMessages_Message AV10Message ;

      /// <summary>
      /// Standalone entry point: it owns a new context, and cleanup closes its connections.
      /// </summary>
      public usermemrolebc( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context. Because IsMain is false, the connections are left open for
      /// the caller.
      /// </summary>
      public usermemrolebc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtUserMemRole aP0_UserMemRoleBC ,
                           ref string aP1_APIMode ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out bool aP3_Return )
      {
         this.AV12UserMemRoleBC = aP0_UserMemRoleBC;
         this.AV9APIMode = aP1_APIMode;
         this.AV11Messages = aP2_Messages;
         // The result starts as false, and every branch below sets it again.
         this.AV8Return = false ;
         initialize();
         ExecutePrivate();
         // Copying back matters for Clone and the load modes, where AV12UserMemRoleBC ends up
         // holding loaded data or a different object.
         aP0_UserMemRoleBC=this.AV12UserMemRoleBC;
         aP1_APIMode=this.AV9APIMode;
         aP2_Messages=this.AV11Messages;
         aP3_Return=this.AV8Return;
      }

      public bool executeUdp( ref SdtUserMemRole aP0_UserMemRoleBC ,
                              ref string aP1_APIMode ,
                              ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         execute(ref aP0_UserMemRoleBC, ref aP1_APIMode, ref aP2_Messages, out aP3_Return);
         return AV8Return ;
      }

      public void executeSubmit( ref SdtUserMemRole aP0_UserMemRoleBC ,
                                 ref string aP1_APIMode ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out bool aP3_Return )
      {
         this.AV12UserMemRoleBC = aP0_UserMemRoleBC;
         this.AV9APIMode = aP1_APIMode;
         this.AV11Messages = aP2_Messages;
         this.AV8Return = false ;
         SubmitImpl();
         aP0_UserMemRoleBC=this.AV12UserMemRoleBC;
         aP1_APIMode=this.AV9APIMode;
         aP2_Messages=this.AV11Messages;
         aP3_Return=this.AV8Return;
      }

      protected override void ExecutePrivate( )
      {
         // The mode names are compared with StringUtil.StrCmp. Any value that matches none of them
         // falls through to the final branch.
         if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
         {
            // Insert and Update make the same Save call. This procedure does not tell them apart.
            AV12UserMemRoleBC.Save();
            AV8Return = AV12UserMemRoleBC.Success();
            // The caller's message collection is replaced with the component's own collection, not
            // appended to.
            AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12UserMemRoleBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
         {
            AV12UserMemRoleBC.Save();
            AV8Return = AV12UserMemRoleBC.Success();
            AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12UserMemRoleBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Delete") == 0 )
         {
            // Load uses the three key fields already set on the component and overwrites its other
            // fields with the stored values.
            AV12UserMemRoleBC.Load(AV12UserMemRoleBC.gxTpr_Userguid, AV12UserMemRoleBC.gxTpr_Repid, AV12UserMemRoleBC.gxTpr_Usermemroleroleid);
            // Delete runs only after a successful load. Otherwise Success stays false and the
            // load's messages are returned.
            if ( AV12UserMemRoleBC.Success() )
            {
               AV12UserMemRoleBC.Delete();
            }
            AV8Return = AV12UserMemRoleBC.Success();
            AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12UserMemRoleBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
         {
            AV12UserMemRoleBC.Load(AV12UserMemRoleBC.gxTpr_Userguid, AV12UserMemRoleBC.gxTpr_Repid, AV12UserMemRoleBC.gxTpr_Usermemroleroleid);
            AV8Return = AV12UserMemRoleBC.Success();
            AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12UserMemRoleBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Clone") == 0 )
         {
            GXt_SdtUserMemRole1 = AV12UserMemRoleBC;
            // The loader writes its result into the GXt_SdtUserMemRole1 temporary, and that object
            // then replaces the component.
            new Jalnora.Security.API.usermemroleloader(context ).execute(  AV12UserMemRoleBC.gxTpr_Userguid,  AV12UserMemRoleBC.gxTpr_Repid,  AV12UserMemRoleBC.gxTpr_Usermemroleroleid, out  GXt_SdtUserMemRole1) ;
            AV12UserMemRoleBC = GXt_SdtUserMemRole1;
            // The loaded copy is saved with its role id set to 0 instead of the source record's
            // value.
            AV12UserMemRoleBC.gxTpr_Usermemroleroleid = 0;
            AV12UserMemRoleBC.Save();
            AV8Return = AV12UserMemRoleBC.Success();
            AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12UserMemRoleBC.GetMessages();
         }
         else
         {
            // An unsupported mode returns false and leaves the component unchanged.
            AV8Return = false ;
            AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV10Message.gxTpr_Type = 1;
            AV10Message.gxTpr_Description = context.GetMessage( "Action not supported.", "");
            // The message is added to the collection the caller passed in, so any messages already
            // there are kept.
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
         // The clone temporary and the message holder are created fresh on each run. The component
         // and messages passed in are not touched.
         GXt_SdtUserMemRole1 = new SdtUserMemRole(context);
         AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
      }

   }

}
