/*
 * Decides whether a service request may go ahead under integrated security. If the configuration
 * leaves integrated security off, every request passes. Otherwise it loads the security level and
 * permission prefix, from dashboard info when the service is "dashboardspec" or from object info
 * for any other service. Unless the level is "SecurityNone", gxpl_checkgamsecurity then makes the
 * decision. The result is a flag plus an error description, which is set when the metadata is not
 * found or by the security check.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System;
using System.Xml.Serialization;
namespace QueryViewer.Services
{
   public class gxpl_securitylevelok : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; IsMain makes cleanup close its connections.
      /// </summary>
      public gxpl_securitylevelok( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX", false);
      }

      /// <summary>
      /// Nested entry sharing the caller's context; cleanup leaves its connections open.
      /// </summary>
      public gxpl_securitylevelok( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_PostInfo aP0_PostInfo ,
                           String aP1_PrivateFolder ,
                           String aP2_Service ,
                           out bool aP3_SecurityLevelOK ,
                           out String aP4_ErrDsc )
      {
         this.AV18PostInfo = aP0_PostInfo;
         this.AV16PrivateFolder = aP1_PrivateFolder;
         this.AV19Service = aP2_Service;
         this.AV15SecurityLevelOK = false ;
         this.AV11ErrDsc = "" ;
         initialize();
         executePrivate();
         aP3_SecurityLevelOK=this.AV15SecurityLevelOK;
         aP4_ErrDsc=this.AV11ErrDsc;
      }

      /// <summary>
      /// Returns the error description; the security flag comes back through the out parameter.
      /// </summary>
      public String executeUdp( Sdtgxpl_PostInfo aP0_PostInfo ,
                                String aP1_PrivateFolder ,
                                String aP2_Service ,
                                out bool aP3_SecurityLevelOK )
      {
         execute(aP0_PostInfo, aP1_PrivateFolder, aP2_Service, out aP3_SecurityLevelOK, out aP4_ErrDsc);
         return AV11ErrDsc ;
      }

      public void executeSubmit( Sdtgxpl_PostInfo aP0_PostInfo ,
                                 String aP1_PrivateFolder ,
                                 String aP2_Service ,
                                 out bool aP3_SecurityLevelOK ,
                                 out String aP4_ErrDsc )
      {
         gxpl_securitylevelok objgxpl_securitylevelok;
         objgxpl_securitylevelok = new gxpl_securitylevelok();
         objgxpl_securitylevelok.AV18PostInfo = aP0_PostInfo;
         objgxpl_securitylevelok.AV16PrivateFolder = aP1_PrivateFolder;
         objgxpl_securitylevelok.AV19Service = aP2_Service;
         objgxpl_securitylevelok.AV15SecurityLevelOK = false ;
         objgxpl_securitylevelok.AV11ErrDsc = "" ;
         objgxpl_securitylevelok.context.SetSubmitInitialConfig(context);
         objgxpl_securitylevelok.initialize();
         Submit( executePrivateCatch,objgxpl_securitylevelok);
         aP3_SecurityLevelOK=this.AV15SecurityLevelOK;
         aP4_ErrDsc=this.AV11ErrDsc;
      }

      /// <summary>
      /// Logs any failure of a submitted run to the event log and rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_securitylevelok)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // With integrated security disabled, no metadata is read and the request is allowed.
         AV10EnableIntegratedSecurity = AV13gxpl_Config.getenableintegratedsecurity();
         if ( AV10EnableIntegratedSecurity )
         {
            // Only the exact value "dashboardspec" selects dashboard metadata. Any other service
            // value, including an empty one, reads object metadata, which also uses the parent
            // panel and alternate object type.
            if ( StringUtil.StrCmp(AV19Service, "dashboardspec") == 0 )
            {
               // The temporary receives the out flag, which is then copied into AV12Found.
               GXt_boolean1 = AV12Found;
               new QueryViewer.Services.metadata.gxpl_getdashboardinfo(context ).execute(  AV18PostInfo.gxTpr_Applicationnamespace,  AV16PrivateFolder,  AV18PostInfo.gxTpr_Objectname,  AV18PostInfo.gxTpr_Alt_objectid, out  AV20DashboardInfo, out  GXt_boolean1) ;
               AV12Found = GXt_boolean1;
               AV21IntegratedSecurityLevel = AV20DashboardInfo.gxTpr_Integratedsecuritylevel;
               AV22PermissionPrefix = AV20DashboardInfo.gxTpr_Permissionprefix;
            }
            else
            {
               GXt_boolean1 = AV12Found;
               new QueryViewer.Services.metadata.gxpl_getobjectinfo(context ).execute(  AV18PostInfo.gxTpr_Applicationnamespace,  AV18PostInfo.gxTpr_Parentpanel,  AV16PrivateFolder,  AV18PostInfo.gxTpr_Objectname,  AV18PostInfo.gxTpr_Alt_objecttype,  AV18PostInfo.gxTpr_Alt_objectid, out  AV17ObjectInfo, out  GXt_boolean1) ;
               AV12Found = GXt_boolean1;
               AV21IntegratedSecurityLevel = AV17ObjectInfo.gxTpr_Integratedsecuritylevel;
               AV22PermissionPrefix = AV17ObjectInfo.gxTpr_Permissionprefix;
            }
            if ( AV12Found )
            {
               // "SecurityNone" allows access without consulting gxpl_checkgamsecurity. Any other
               // level, including an empty one, goes to that check with the permission prefix, and
               // its flag and description become the outputs.
               if ( StringUtil.StrCmp(AV21IntegratedSecurityLevel, "SecurityNone") != 0 )
               {
                  GXt_boolean1 = AV15SecurityLevelOK;
                  new gxpl_checkgamsecurity(context ).execute(  AV21IntegratedSecurityLevel,  AV22PermissionPrefix, out  AV11ErrDsc, out  GXt_boolean1) ;
                  AV15SecurityLevelOK = GXt_boolean1;
               }
               else
               {
                  AV15SecurityLevelOK = true;
               }
            }
            else
            {
               // Metadata that was not found denies access and loads the "SecurityInfoNotFound"
               // message as the description.
               AV15SecurityLevelOK = false;
               GXt_char2 = AV11ErrDsc;
               new gxpl_getmessage(context ).execute(  "SecurityInfoNotFound", out  GXt_char2) ;
               AV11ErrDsc = GXt_char2;
            }
         }
         else
         {
            AV15SecurityLevelOK = true;
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for an instance built with its own context, then exits.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates the configuration object read at the start of executePrivate and empty metadata
      /// objects, and clears the error text so that a passing run returns an empty description.
      /// </summary>
      public override void initialize( )
      {
         AV11ErrDsc = "";
         AV13gxpl_Config = new Sdtgxpl_Config(context);
         AV20DashboardInfo = new Sdtgxpl_DashboardInfo(context);
         AV21IntegratedSecurityLevel = "";
         AV22PermissionPrefix = "";
         AV17ObjectInfo = new Sdtgxpl_ObjectInfo(context);
         GXt_char2 = "";
      }

      private bool AV15SecurityLevelOK ;
      private bool AV10EnableIntegratedSecurity ;
      private bool AV12Found ;
      private bool GXt_boolean1 ;
      private String AV16PrivateFolder ;
      private String AV19Service ;
      private String AV11ErrDsc ;
      private String AV21IntegratedSecurityLevel ;
      private String AV22PermissionPrefix ;
      private String GXt_char2 ;
      private bool aP3_SecurityLevelOK ;
      private String aP4_ErrDsc ;
      private Sdtgxpl_Config AV13gxpl_Config ;
      private Sdtgxpl_ObjectInfo AV17ObjectInfo ;
      private Sdtgxpl_PostInfo AV18PostInfo ;
      private Sdtgxpl_DashboardInfo AV20DashboardInfo ;
   }

}
