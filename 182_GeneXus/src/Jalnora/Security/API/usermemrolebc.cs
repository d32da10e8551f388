/*
 * Runs one operation, chosen by a mode string, on a UserMemRole business component, whose record
 * is keyed by user GUID, repository id and role id. Insert and Update save it. Delete and Display
 * load it by the three-part key, and Delete removes it only after a successful load. Clone loads a
 * stored copy, sets its role id to 0 and saves it. The outcome comes from Success() and the
 * messages from the component. Any unrecognized mode yields false plus an error appended to the
 * caller's collection. execute and executeUdp run synchronously, while executeSubmit hands a
 * separate instance to the thread pool.
 */
namespace Jalnora.Security.API {
   using System;
   using System.Threading;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   public class usermemrolebc : GXProcedure
   {
      /// <summary>
      /// Builds a private context and loads data stores. IsMain = true means cleanup will close
      /// this context's connections.
      /// </summary>
      public usermemrolebc( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Shares the given context, and IsMain = false leaves its connections open after cleanup.
      /// </summary>
      public usermemrolebc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Stores the arguments, sets the result to false, resets state through initialize, runs the
      /// operation, and copies the fields back through the ref and out arguments.
      /// </summary>
      public void execute( ref SdtUserMemRole aP0_UserMemRoleBC ,
                           ref string aP1_APIMode ,
                           ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                           out bool aP3_Return )
      {
         this.AV12UserMemRoleBC = aP0_UserMemRoleBC;
         this.AV9APIMode = aP1_APIMode;
         this.AV11Messages = aP2_Messages;
         this.AV8Return = false ;
         initialize();
         executePrivate();
         aP0_UserMemRoleBC=this.AV12UserMemRoleBC;
         aP1_APIMode=this.AV9APIMode;
         aP2_Messages=this.AV11Messages;
         aP3_Return=this.AV8Return;
      }

      /// <summary>
      /// Identical flow to execute, but the result is returned directly.
      /// </summary>
      public bool executeUdp( ref SdtUserMemRole aP0_UserMemRoleBC ,
                              ref string aP1_APIMode ,
                              ref GXBaseCollection<SdtMessages_Message> aP2_Messages )
      {
         this.AV12UserMemRoleBC = aP0_UserMemRoleBC;
         this.AV9APIMode = aP1_APIMode;
         this.AV11Messages = aP2_Messages;
         this.AV8Return = false ;
         initialize();
         executePrivate();
         aP0_UserMemRoleBC=this.AV12UserMemRoleBC;
         aP1_APIMode=this.AV9APIMode;
         aP2_Messages=this.AV11Messages;
         aP3_Return=this.AV8Return;
         return AV8Return ;
      }

      /// <summary>
      /// The new instance gets its own context configured from this one and is initialized before
      /// queuing. The ref and out arguments are then set from this instance's fields, not from the
      /// queued run.
      /// </summary>
      public void executeSubmit( ref SdtUserMemRole aP0_UserMemRoleBC ,
                                 ref string aP1_APIMode ,
                                 ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                                 out bool aP3_Return )
      {
         usermemrolebc objusermemrolebc;
         objusermemrolebc = new usermemrolebc();
         objusermemrolebc.AV12UserMemRoleBC = aP0_UserMemRoleBC;
         objusermemrolebc.AV9APIMode = aP1_APIMode;
         objusermemrolebc.AV11Messages = aP2_Messages;
         objusermemrolebc.AV8Return = false ;
         objusermemrolebc.context.SetSubmitInitialConfig(context);
         objusermemrolebc.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objusermemrolebc);
         aP0_UserMemRoleBC=this.AV12UserMemRoleBC;
         aP1_APIMode=this.AV9APIMode;
         aP2_Messages=this.AV11Messages;
         aP3_Return=this.AV8Return;
      }

      /// <summary>
      /// Runs the queued instance. An exception is written to the event log and then rethrown
      /// unchanged.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((usermemrolebc)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Only the five exact mode strings select an operation. cleanup runs after every branch.
      /// </summary>
      private void executePrivate( )
      {
         if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
         {
            AV12UserMemRoleBC.Save();
            AV8Return = AV12UserMemRoleBC.Success() ;
            AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12UserMemRoleBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
         {
            AV12UserMemRoleBC.Save();
            AV8Return = AV12UserMemRoleBC.Success() ;
            AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12UserMemRoleBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Delete") == 0 )
         {
            // All three key parts must be set on the component before the call. A failed load
            // leaves Delete unexecuted and the result false.
            AV12UserMemRoleBC.Load(AV12UserMemRoleBC.gxTpr_Userguid, AV12UserMemRoleBC.gxTpr_Repid, AV12UserMemRoleBC.gxTpr_Usermemroleroleid);
            if ( AV12UserMemRoleBC.Success() )
            {
               AV12UserMemRoleBC.Delete();
            }
            AV8Return = AV12UserMemRoleBC.Success() ;
            AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12UserMemRoleBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
         {
            AV12UserMemRoleBC.Load(AV12UserMemRoleBC.gxTpr_Userguid, AV12UserMemRoleBC.gxTpr_Repid, AV12UserMemRoleBC.gxTpr_Usermemroleroleid);
            AV8Return = AV12UserMemRoleBC.Success() ;
            AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12UserMemRoleBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Clone") == 0 )
         {
            // The loader reads the record matching the component's current three-part key into the
            // temporary, which then replaces the component. Only the role id is set to 0 before
            // saving, so the user GUID and repository id carry over unchanged.
            GXt_SdtUserMemRole1 = AV12UserMemRoleBC;
            new usermemroleloader(context ).execute(  AV12UserMemRoleBC.gxTpr_Userguid,  AV12UserMemRoleBC.gxTpr_Repid,  AV12UserMemRoleBC.gxTpr_Usermemroleroleid, out  GXt_SdtUserMemRole1) ;
            AV12UserMemRoleBC = GXt_SdtUserMemRole1;
            AV12UserMemRoleBC.gxTpr_Usermemroleroleid = 0;
            AV12UserMemRoleBC.Save();
            AV8Return = AV12UserMemRoleBC.Success() ;
            AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12UserMemRoleBC.GetMessages();
         }
         else
         {
            // Appends a type-1 message to the existing collection, which therefore has to be
            // non-null here.
            AV8Return = false ;
            AV10Message = new SdtMessages_Message(context);
            AV10Message.gxTpr_Type = 1;
            AV10Message.gxTpr_Description = context.GetMessage( "Action not supported.", "");
            AV11Messages.Add(AV10Message, 0);
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a self-created context, then calls exitApplication.
      /// </summary>
      public override void cleanup( )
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

      /// <summary>
      /// Creates the temporary used by Clone and a fresh message object, and sets the context error
      /// code to 0.
      /// </summary>
      public override void initialize( )
      {
         GXt_SdtUserMemRole1 = new SdtUserMemRole(context);
         AV10Message = new SdtMessages_Message(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV9APIMode ;
      private bool AV8Return ;
      private GXBaseCollection<SdtMessages_Message> aP2_Messages ;
      private bool aP3_Return ;
      private GXBaseCollection<SdtMessages_Message> AV11Messages ;
      private SdtMessages_Message AV10Message ;
      private SdtUserMemRole AV12UserMemRoleBC ;
      private SdtUserMemRole GXt_SdtUserMemRole1 ;
      private SdtUserMemRole aP0_UserMemRoleBC ;
      private string aP1_APIMode ;
   }

}
