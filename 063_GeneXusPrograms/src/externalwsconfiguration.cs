/*
 * Reports whether external web-service authentication is enabled and, if so, whether that service
 * also supplies roles. executePrivate gets an SdtExternalAuthenticationWS from
 * getauthenticationtypews and copies its Isenabled flag. It sets the roles flag only when the
 * service's Function equals "AuthenticationAndRoles", so a disabled service always gives false for
 * roles. execute returns both flags as out parameters, and executeUdp returns the roles flag while
 * giving the authentication flag as its out parameter. executeSubmit runs a new instance on the
 * thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class externalwsconfiguration : GXProcedure
   {
      public externalwsconfiguration( )
      {
         context = new GeneXus.Application.GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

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
      /// The return value is the roles flag; the authentication flag comes back only through the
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
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objexternalwsconfiguration);
         aP0_IsExternalAuthentication=this.AV8IsExternalAuthentication;
         // Both out values are read from this instance, not from the queued one, so they are the
         // false values this instance already holds.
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
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The temporary receives the out result, and the value is then copied into AV9WS.
         GXt_SdtExternalAuthenticationWS1 = AV9WS;
         new getauthenticationtypews(context ).execute(  out GXt_SdtExternalAuthenticationWS1) ;
         AV9WS = GXt_SdtExternalAuthenticationWS1;
         AV8IsExternalAuthentication = AV9WS.gxTpr_Isenabled;
         if ( AV8IsExternalAuthentication )
         {
            // Any other Function value under StrCmp, for example "Authentication", leaves roles
            // false even when authentication is enabled.
            AV10ExternalRoles = (bool)(((StringUtil.StrCmp(AV9WS.gxTpr_Function, "AuthenticationAndRoles")==0)));
         }
         else
         {
            // Roles are forced to false whenever external authentication is off, whatever Function
            // holds.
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

      public override void initialize( )
      {
         // initialize allocates both objects, so neither is null before getauthenticationtypews
         // replaces the temporary.
         AV9WS = new SdtExternalAuthenticationWS(context);
         GXt_SdtExternalAuthenticationWS1 = new SdtExternalAuthenticationWS(context);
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
