/*
 * Runs one action on an application business component, chosen by a mode string, and hands back
 * the component, the mode, its messages and a success flag. execute copies the by-ref arguments
 * into fields, calls initialize and ExecutePrivate, and then copies the fields back to the
 * caller's variables, so any object the action replaced reaches the caller. Insert and Update both
 * save. Delete and Display first reload by repository and application id. Clone fetches a copy
 * through applicationloader, clears its application id and saves it.
 */
using GeneXus.Utils;
using GeneXus.Http.Client;
using System;
using System.Data.SqlTypes;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.XML;
using Jalnora.Security.API;
namespace GeneXus.Security.API{
   public class applicationbc : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: builds its own context and loads the data stores, and IsMain makes
      /// cleanup close the connections this instance opened.
      /// </summary>
      public applicationbc( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry: shares the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public applicationbc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Return starts false, so a branch that never sets it reports failure; the refs are written
      /// back after ExecutePrivate, which is how Clone's new object and the component's message
      /// list reach the caller.
      /// </summary>
      public void execute( ref SdtApplication aP0_ApplicationBC ,
                           ref string aP1_APIMode ,
                           ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                           out bool aP3_Return )
      {
         this.AV12ApplicationBC = aP0_ApplicationBC;
         this.AV9APIMode = aP1_APIMode;
         this.AV11Messages = aP2_Messages;
         this.AV8Return = false ;
         initialize();
         ExecutePrivate();
         aP0_ApplicationBC=this.AV12ApplicationBC;
         aP1_APIMode=this.AV9APIMode;
         aP2_Messages=this.AV11Messages;
         aP3_Return=this.AV8Return;
      }

      /// <summary>
      /// Forwards to execute and returns the success flag, read back from AV8Return.
      /// </summary>
      public bool executeUdp( ref SdtApplication aP0_ApplicationBC ,
                              ref string aP1_APIMode ,
                              ref GXBaseCollection<SdtMessages_Message> aP2_Messages )
      {
         execute(ref aP0_ApplicationBC, ref aP1_APIMode, ref aP2_Messages, out aP3_Return);
         return AV8Return ;
      }

      /// <summary>
      /// Same copy-in and copy-out as execute, but runs through SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( ref SdtApplication aP0_ApplicationBC ,
                                 ref string aP1_APIMode ,
                                 ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                                 out bool aP3_Return )
      {
         this.AV12ApplicationBC = aP0_ApplicationBC;
         this.AV9APIMode = aP1_APIMode;
         this.AV11Messages = aP2_Messages;
         this.AV8Return = false ;
         SubmitImpl();
         aP0_ApplicationBC=this.AV12ApplicationBC;
         aP1_APIMode=this.AV9APIMode;
         aP2_Messages=this.AV11Messages;
         aP3_Return=this.AV8Return;
      }

      protected override void ExecutePrivate( )
      {
         // Modes are matched with StringUtil.StrCmp against fixed names; any other value falls
         // through to the unsupported-action branch at the end.
         if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
         {
            // Insert and Update make the same Save call; Success and GetMessages report the
            // component's state after it.
            AV12ApplicationBC.Save();
            AV8Return = AV12ApplicationBC.Success();
            AV11Messages = AV12ApplicationBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
         {
            AV12ApplicationBC.Save();
            AV8Return = AV12ApplicationBC.Success();
            AV11Messages = AV12ApplicationBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Delete") == 0 )
         {
            // The component's own ids pick the record, and loading replaces its in-memory fields;
            // Delete runs only if that load succeeded, so a missing record returns the load's
            // messages instead.
            AV12ApplicationBC.Load(AV12ApplicationBC.gxTpr_Repid, AV12ApplicationBC.gxTpr_Appid);
            if ( AV12ApplicationBC.Success() )
            {
               AV12ApplicationBC.Delete();
            }
            AV8Return = AV12ApplicationBC.Success();
            AV11Messages = AV12ApplicationBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
         {
            // Display only loads; the caller receives the loaded data through the by-ref
            // component.
            AV12ApplicationBC.Load(AV12ApplicationBC.gxTpr_Repid, AV12ApplicationBC.gxTpr_Appid);
            AV8Return = AV12ApplicationBC.Success();
            AV11Messages = AV12ApplicationBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Clone") == 0 )
         {
            // The temporary starts as the current component, is overwritten through the out
            // parameter with the loader's result, and that result replaces AV12ApplicationBC.
            GXt_SdtApplication1 = AV12ApplicationBC;
            new GeneXus.Security.API.applicationloader(context ).execute(  AV12ApplicationBC.gxTpr_Repid,  AV12ApplicationBC.gxTpr_Appid, out  GXt_SdtApplication1) ;
            AV12ApplicationBC = GXt_SdtApplication1;
            // Clearing the application id before Save keeps the copy from carrying the source
            // record's id.
            AV12ApplicationBC.gxTpr_Appid = 0;
            AV12ApplicationBC.Save();
            AV8Return = AV12ApplicationBC.Success();
            AV11Messages = AV12ApplicationBC.GetMessages();
         }
         else
         {
            AV8Return = false;
            // Unsupported mode: the message is appended to the collection the caller passed in,
            // while the other branches replace it with the component's list.
            AV10Message = new SdtMessages_Message(context);
            AV10Message.gxTpr_Type = 1;
            AV10Message.gxTpr_Description = context.GetMessage( "Action not supported.", "");
            AV11Messages.Add(AV10Message, 0);
         }
         // cleanup is reached after every branch.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns the context, and then
      /// calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Creates the Clone temporary and the message object before ExecutePrivate uses them.
      /// </summary>
      public override void initialize( )
      {
         GXt_SdtApplication1 = new SdtApplication(context);
         AV10Message = new SdtMessages_Message(context);
      }

      private string AV9APIMode ;
      private bool AV8Return ;
      private SdtApplication AV12ApplicationBC ;
      private SdtApplication aP0_ApplicationBC ;
      private string aP1_APIMode ;
      private GXBaseCollection<SdtMessages_Message> AV11Messages ;
      private GXBaseCollection<SdtMessages_Message> aP2_Messages ;
      private SdtApplication GXt_SdtApplication1 ;
      private SdtMessages_Message AV10Message ;
      private bool aP3_Return ;
   }

}
