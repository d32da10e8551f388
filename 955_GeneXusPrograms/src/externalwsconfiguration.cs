/*
 * Reports whether authentication through an external web service is turned on and, when it is,
 * whether that service also supplies user roles. execute returns both flags, executeUdp returns
 * the roles flag and passes the authentication flag out, and executeSubmit queues the work on the
 * thread pool. Each path sets both flags to false, calls initialize, then runs executePrivate.
 * executePrivate reads the settings from getauthenticationtypews and ends with cleanup.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
   public class externalwsconfiguration : GXProcedure
   {
      /// <summary>
      /// A standalone instance creates and owns its own GxContext and loads the data stores, so
      /// IsMain is true and cleanup closes its connections.
      /// </summary>
      public externalwsconfiguration( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves the caller's connections open.
      /// </summary>
      public externalwsconfiguration( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out bool aP0_IsExternalAuthentication ,
                           out bool aP1_ExternalRoles )
      {
         this.AV8IsExternalAuthentication = false ;
         this.AV10ExternalRoles = false ;
         initialize();
         executePrivate();
         aP0_IsExternalAuthentication=this.AV8IsExternalAuthentication;
         aP1_ExternalRoles=this.AV10ExternalRoles;
      }

      /// <summary>
      /// Returns the roles flag as the function result; the authentication flag leaves through the
      /// out parameter.
      /// </summary>
      public bool executeUdp( out bool aP0_IsExternalAuthentication )
      {
         this.AV8IsExternalAuthentication = false ;
         this.AV10ExternalRoles = false ;
         initialize();
         executePrivate();
         aP0_IsExternalAuthentication=this.AV8IsExternalAuthentication;
         aP1_ExternalRoles=this.AV10ExternalRoles;
         return AV10ExternalRoles ;
      }

      public void executeSubmit( out bool aP0_IsExternalAuthentication ,
                                 out bool aP1_ExternalRoles )
      {
         externalwsconfiguration objexternalwsconfiguration;
         objexternalwsconfiguration = new externalwsconfiguration();
         objexternalwsconfiguration.AV8IsExternalAuthentication = false ;
         objexternalwsconfiguration.AV10ExternalRoles = false ;
         objexternalwsconfiguration.context.SetSubmitInitialConfig(context);
         objexternalwsconfiguration.initialize();
         // executePrivateCatch runs the new instance's executePrivate on a pool thread, so this
         // method returns without waiting for it.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objexternalwsconfiguration);
         aP0_IsExternalAuthentication=this.AV8IsExternalAuthentication;
         aP1_ExternalRoles=this.AV10ExternalRoles;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((externalwsconfiguration)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log under a fixed source name and then thrown
            // again, so the pool thread still sees the failure.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         // The out argument goes through a temporary, and the result is then copied back into
         // AV9WS.
         GXt_SdtExternalAuthenticationWS1 = AV9WS;
         new getauthenticationtypews(context ).execute( out  GXt_SdtExternalAuthenticationWS1) ;
         AV9WS = GXt_SdtExternalAuthenticationWS1;
         AV8IsExternalAuthentication = AV9WS.gxTpr_Isenabled;
         if ( AV8IsExternalAuthentication )
         {
            // Roles count as external only when Function is exactly "AuthenticationAndRoles"; for
            // example, a value of "Authentication" gives false.
            AV10ExternalRoles = (StringUtil.StrCmp(AV9WS.gxTpr_Function, "AuthenticationAndRoles")==0);
         }
         else
         {
            // When external authentication is off, roles are false whatever Function holds.
            AV10ExternalRoles = false;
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

      /// <summary>
      /// Gives each run fresh settings objects and clears the context error code before
      /// executePrivate runs.
      /// </summary>
      public override void initialize( )
      {
         AV9WS = new SdtExternalAuthenticationWS(context);
         GXt_SdtExternalAuthenticationWS1 = new SdtExternalAuthenticationWS(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private bool AV10ExternalRoles ;
      private bool AV8IsExternalAuthentication ;
      private bool aP0_IsExternalAuthentication ;
      private bool aP1_ExternalRoles ;
      private SdtExternalAuthenticationWS AV9WS ;
      private SdtExternalAuthenticationWS GXt_SdtExternalAuthenticationWS1 ;
   }

}
