/*
 * Runs insert, update, delete, display or clone on a security policy business component, chosen by
 * a mode string. It reports success and the component's messages back to the caller. All
 * parameters are passed by ref, so the policy object and the message collection that
 * executePrivate ends with are written back to the caller. Each known mode replaces the message
 * collection with the component's own messages. Any other mode adds a single "Action not
 * supported." message to the collection passed in and returns false.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Xml.Serialization;
namespace Jalnora.Security.API
{
   public class securitypolicybc : GXProcedure
   {
      public securitypolicybc( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public securitypolicybc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the ref inputs into fields, runs, and copies them back; after Clone the caller's
      /// policy variable refers to a different object.
      /// </summary>
      public void execute( ref SdtSecurityPolicy aP0_SecurityPolicyBC ,
                           ref string aP1_APIMode ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out bool aP3_Return )
      {
         this.AV12SecurityPolicyBC = aP0_SecurityPolicyBC;
         this.AV9APIMode = aP1_APIMode;
         this.AV11Messages = aP2_Messages;
         this.AV8Return = false ;
         initialize();
         executePrivate();
         aP0_SecurityPolicyBC=this.AV12SecurityPolicyBC;
         aP1_APIMode=this.AV9APIMode;
         aP2_Messages=this.AV11Messages;
         aP3_Return=this.AV8Return;
      }

      /// <summary>
      /// Same sequence as execute, but success is returned rather than written to an out parameter.
      /// </summary>
      public bool executeUdp( ref SdtSecurityPolicy aP0_SecurityPolicyBC ,
                              ref string aP1_APIMode ,
                              ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         this.AV12SecurityPolicyBC = aP0_SecurityPolicyBC;
         this.AV9APIMode = aP1_APIMode;
         this.AV11Messages = aP2_Messages;
         this.AV8Return = false ;
         initialize();
         executePrivate();
         aP0_SecurityPolicyBC=this.AV12SecurityPolicyBC;
         aP1_APIMode=this.AV9APIMode;
         aP2_Messages=this.AV11Messages;
         aP3_Return=this.AV8Return;
         return AV8Return ;
      }

      /// <summary>
      /// Queues the operation on a thread-pool thread using a fresh instance; the ref values are
      /// copied back from this instance without waiting for that work.
      /// </summary>
      public void executeSubmit( ref SdtSecurityPolicy aP0_SecurityPolicyBC ,
                                 ref string aP1_APIMode ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out bool aP3_Return )
      {
         securitypolicybc objsecuritypolicybc;
         objsecuritypolicybc = new securitypolicybc();
         objsecuritypolicybc.AV12SecurityPolicyBC = aP0_SecurityPolicyBC;
         objsecuritypolicybc.AV9APIMode = aP1_APIMode;
         objsecuritypolicybc.AV11Messages = aP2_Messages;
         objsecuritypolicybc.AV8Return = false ;
         objsecuritypolicybc.context.SetSubmitInitialConfig(context);
         objsecuritypolicybc.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objsecuritypolicybc);;
         aP0_SecurityPolicyBC=this.AV12SecurityPolicyBC;
         aP1_APIMode=this.AV9APIMode;
         aP2_Messages=this.AV11Messages;
         aP3_Return=this.AV8Return;
      }

      /// <summary>
      /// Thread-pool callback: it logs any exception to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((securitypolicybc)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Insert and Update run the same Save call; the mode string itself is never passed to the
         // component.
         if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
         {
            AV12SecurityPolicyBC.Save();
            AV8Return = AV12SecurityPolicyBC.Success();
            AV11Messages = AV12SecurityPolicyBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
         {
            AV12SecurityPolicyBC.Save();
            AV8Return = AV12SecurityPolicyBC.Success();
            AV11Messages = AV12SecurityPolicyBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Delete") == 0 )
         {
            // Delete first reloads the policy by Repid and Secpolid and deletes only if that load
            // succeeded, so a missing policy returns false with the load's messages.
            AV12SecurityPolicyBC.Load(AV12SecurityPolicyBC.gxTpr_Repid, AV12SecurityPolicyBC.gxTpr_Secpolid);
            if ( AV12SecurityPolicyBC.Success() )
            {
               AV12SecurityPolicyBC.Delete();
            }
            AV8Return = AV12SecurityPolicyBC.Success();
            AV11Messages = AV12SecurityPolicyBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
         {
            // Display loads into the same object, which reaches the caller through the ref
            // parameter.
            AV12SecurityPolicyBC.Load(AV12SecurityPolicyBC.gxTpr_Repid, AV12SecurityPolicyBC.gxTpr_Secpolid);
            AV8Return = AV12SecurityPolicyBC.Success();
            AV11Messages = AV12SecurityPolicyBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Clone") == 0 )
         {
            // Clone takes the object securitypolicyloader returns for the same Repid and Secpolid
            // and sets its Secpolid to 0 before saving it.
            GXt_SdtSecurityPolicy1 = AV12SecurityPolicyBC;
            new Jalnora.Security.securitypolicyloader(context).execute(  AV12SecurityPolicyBC.gxTpr_Repid,  AV12SecurityPolicyBC.gxTpr_Secpolid, out  GXt_SdtSecurityPolicy1) ;
            AV12SecurityPolicyBC = GXt_SdtSecurityPolicy1;
            AV12SecurityPolicyBC.gxTpr_Secpolid = 0;
            AV12SecurityPolicyBC.Save();
            AV8Return = AV12SecurityPolicyBC.Success();
            AV11Messages = AV12SecurityPolicyBC.GetMessages();
         }
         else
         {
            // For an unknown mode, the message is added to the collection the caller passed in, so
            // that collection must not be null.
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
      /// Creates the clone holder and the message object used by the unsupported-mode branch.
      /// </summary>
      public override void initialize( )
      {
         GXt_SdtSecurityPolicy1 = new SdtSecurityPolicy(context);
         AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Success flag returned to the caller; false unless the chosen operation succeeds.
      /// </summary>
      private bool AV8Return ;
      private string AV9APIMode ;
      private SdtSecurityPolicy aP0_SecurityPolicyBC ;
      private string aP1_APIMode ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private bool aP3_Return ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
      private GeneXus.Utils.SdtMessages_Message AV10Message ;
      private SdtSecurityPolicy AV12SecurityPolicyBC ;
      private SdtSecurityPolicy GXt_SdtSecurityPolicy1 ;
   }

}
