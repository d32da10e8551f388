/*
 * Decides whether a GAM user may use the workflow by checking whether any of the user's roles
 * carries one fixed GUID. execute stores the user, resets the result to false, calls initialize to
 * create the collections and the program name, then ExecutePrivate walks the roles. executeUdp
 * returns the result directly. Debug entries go to the "GXFLOW.RESOURCE_MANAGER" log category,
 * prefixed with the program name.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Procedure;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfcheckgamuserhaswfaccess : GXProcedure
   {
      /// <summary>
      /// Looks up the data store name once from configuration into a static cache, defaulting to
      /// "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Schema name followed by a dot, or an empty string when no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }
      /// <summary>
      /// Owns a fresh context, so IsMain is true and cleanup closes its connections.
      /// </summary>
      public pwfcheckgamuserhaswfaccess( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false the caller's connections stay open after
      /// cleanup.
      /// </summary>
      public pwfcheckgamuserhaswfaccess( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GeneXus.Programs.genexussecurity.SdtGAMUser aP0_GAMUser ,
                           out bool aP1_hasAccess )
      {
         this.AV15GAMUser = aP0_GAMUser;
         this.AV24hasAccess = false ;
         initialize();
         ExecutePrivate();
         aP1_hasAccess=this.AV24hasAccess;
      }

      /// <summary>
      /// Uses the aP1_hasAccess field as the out target and returns AV24hasAccess, which carries
      /// the same value.
      /// </summary>
      public bool executeUdp( GeneXus.Programs.genexussecurity.SdtGAMUser aP0_GAMUser )
      {
         execute(aP0_GAMUser, out aP1_hasAccess);
         return AV24hasAccess ;
      }

      public void executeSubmit( GeneXus.Programs.genexussecurity.SdtGAMUser aP0_GAMUser ,
                                 out bool aP1_hasAccess )
      {
         this.AV15GAMUser = aP0_GAMUser;
         this.AV24hasAccess = false ;
         SubmitImpl();
         aP1_hasAccess=this.AV24hasAccess;
      }

      protected override void ExecutePrivate( )
      {
         // Logs the trimmed login before the check, prefixed with the program name set in
         // initialize.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV26Pgmname+"(GAMUser.Login: "+StringUtil.Trim( AV15GAMUser.gxTpr_Login)+")", "GXFLOW.RESOURCE_MANAGER");
         AV24hasAccess = false;
         // Errors from getroles land in AV10GAMErrors; the loop below only inspects the returned
         // roles.
         AV25GAMRoles = AV15GAMUser.getroles( out  AV10GAMErrors);
         // GAM collections are indexed from 1, so the loop runs from 1 to Count inclusive; an
         // empty role list leaves hasAccess false.
         AV27GXV1 = 1;
         while ( (AV27GXV1 <= AV25GAMRoles.Count) )
         {
            AV13GAMRole = ((GeneXus.Programs.genexussecurity.SdtGAMRole)AV25GAMRoles.Item(AV27GXV1));
            // Compares each role's GUID exactly against the fixed value; the first match is
            // enough.
            if ( StringUtil.StrCmp(AV13GAMRole.gxTpr_Guid, "0052c515-3d6f-4aca-a237-6fea92679131") == 0 )
            {
               // On a match the procedure cleans up and returns at once, so the result log line
               // below is written only when access is denied.
               AV24hasAccess = true;
               cleanup();
               if (true) return;
            }
            AV27GXV1 = (int)(AV27GXV1+1);
         }
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV26Pgmname+" Result: "+StringUtil.BoolToStr( AV24hasAccess), "GXFLOW.RESOURCE_MANAGER");
         cleanup();
      }

      public override void cleanup( )
      {

         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Creates empty role and error collections and a role holder, and sets the program name used
      /// in log messages.
      /// </summary>
      public override void initialize( )
      {
         AV26Pgmname = "";
         AV25GAMRoles = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMRole>( context, "GeneXus.Programs.genexussecurity.SdtGAMRole", "GXflow.Programs");
         AV10GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
         AV13GAMRole = new GeneXus.Programs.genexussecurity.SdtGAMRole(context);
         AV26Pgmname = "PWFCheckGAMUserHasWFAccess";
         /* GeneXus formulas. */
         AV26Pgmname = "PWFCheckGAMUserHasWFAccess";
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;

      private int AV27GXV1 ;
      private string AV26Pgmname ;
      private bool AV24hasAccess ;
      private GeneXus.Programs.genexussecurity.SdtGAMUser AV15GAMUser ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMRole> AV25GAMRoles ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV10GAMErrors ;
      private GeneXus.Programs.genexussecurity.SdtGAMRole AV13GAMRole ;
      private bool aP1_hasAccess ;
   }

}
