/*
 * Applies one API action to a UserMemRole business component, chosen by a mode string. Insert and
 * Update save the component, Delete loads and then deletes it, Display loads it, and Clone saves a
 * loaded copy with its role id cleared. Each known mode sets the Return flag from the component's
 * Success and replaces the caller's message collection with the component's messages. An unknown
 * mode instead adds an error message to the existing collection. The component, mode, messages and
 * result all flow back through ref and out parameters.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XMLSerialize;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using System.Data.Common;
using System.Web.Services.Protocols;
using System.Security;
using System.Web;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class usermemrolebc : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and marks itself as main, so cleanup closes the
      /// connections.
      /// </summary>
      public usermemrolebc( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context, and cleanup leaves that context's connections open.
      /// </summary>
      public usermemrolebc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies the arguments into fields, runs ExecutePrivate through ExecuteImpl, then writes the
      /// fields back. The caller therefore sees the reloaded or replaced component, the new
      /// messages and the result.
      /// </summary>
      public void execute( ref SdtUserMemRole aP0_UserMemRoleBC ,
                           ref string aP1_APIMode ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out bool aP3_Return )
      {
         this.AV12UserMemRoleBC = aP0_UserMemRoleBC;
         this.AV9APIMode = aP1_APIMode;
         this.AV11Messages = aP2_Messages;
         this.AV8Return = false ;
         initialize();
         ExecuteImpl();
         aP0_UserMemRoleBC=this.AV12UserMemRoleBC;
         aP1_APIMode=this.AV9APIMode;
         aP2_Messages=this.AV11Messages;
         aP3_Return=this.AV8Return;
      }

      /// <summary>
      /// Same as execute, but returns the result flag instead of passing it through an out
      /// parameter.
      /// </summary>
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
         // Mode names are compared as whole strings, and anything that matches none of them falls
         // through to the final branch.
         if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
         {
            // Insert and Update run the same Save call; the mode string only picks the branch.
            AV12UserMemRoleBC.Save();
            AV8Return = AV12UserMemRoleBC.Success();
            AV11Messages = AV12UserMemRoleBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
         {
            AV12UserMemRoleBC.Save();
            AV8Return = AV12UserMemRoleBC.Success();
            AV11Messages = AV12UserMemRoleBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Delete") == 0 )
         {
            // Loads the record by its three-part key, read from the passed component, so the
            // caller only has to set those key fields.
            AV12UserMemRoleBC.Load(AV12UserMemRoleBC.gxTpr_Userguid, AV12UserMemRoleBC.gxTpr_Repid, AV12UserMemRoleBC.gxTpr_Usermemroleroleid);
            // Delete runs only if the load succeeded. Otherwise Return is false and the messages
            // are the ones from the failed load.
            if ( AV12UserMemRoleBC.Success() )
            {
               AV12UserMemRoleBC.Delete();
            }
            AV8Return = AV12UserMemRoleBC.Success();
            AV11Messages = AV12UserMemRoleBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
         {
            // The load fills the same component that is handed back to the caller.
            AV12UserMemRoleBC.Load(AV12UserMemRoleBC.gxTpr_Userguid, AV12UserMemRoleBC.gxTpr_Repid, AV12UserMemRoleBC.gxTpr_Usermemroleroleid);
            AV8Return = AV12UserMemRoleBC.Success();
            AV11Messages = AV12UserMemRoleBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Clone") == 0 )
         {
            GXt_SdtUserMemRole1 = AV12UserMemRoleBC;
            // The loader fills GXt_SdtUserMemRole1 through its out parameter with the record
            // stored under the passed key, replacing the instance assigned just above.
            new usermemroleloader(context ).execute(  AV12UserMemRoleBC.gxTpr_Userguid,  AV12UserMemRoleBC.gxTpr_Repid,  AV12UserMemRoleBC.gxTpr_Usermemroleroleid, out  GXt_SdtUserMemRole1) ;
            AV12UserMemRoleBC = GXt_SdtUserMemRole1;
            // Setting the role id to 0 changes one part of the three-part key, so Save does not
            // target the row that was loaded.
            AV12UserMemRoleBC.gxTpr_Usermemroleroleid = 0;
            AV12UserMemRoleBC.Save();
            AV8Return = AV12UserMemRoleBC.Success();
            AV11Messages = AV12UserMemRoleBC.GetMessages();
         }
         else
         {
            // Unsupported mode: unlike the other branches, this one adds to the caller's Messages
            // instead of replacing it, so that collection must not be null here.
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
         // Fresh instances are created before each run, so no state carries over from a previous
         // call.
         GXt_SdtUserMemRole1 = new SdtUserMemRole(context);
         AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
      }

      private bool AV8Return ;
      private string AV9APIMode ;
      private SdtUserMemRole AV12UserMemRoleBC ;
      private SdtUserMemRole GXt_SdtUserMemRole1 ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
      private GeneXus.Utils.SdtMessages_Message AV10Message ;
      private bool aP3_Return ;
      private SdtUserMemRole aP0_UserMemRoleBC ;
      private string aP1_APIMode ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
   }

}
