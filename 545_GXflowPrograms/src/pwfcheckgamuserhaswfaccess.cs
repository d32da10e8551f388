/*
 * Decides whether a GAM user has workflow access by scanning the user's roles for one fixed role
 * GUID. execute stores the user, calls initialize to create the role and error collections, runs
 * executePrivate and copies the resulting flag to its out parameter. executeUdp returns the same
 * flag directly, and executeSubmit runs the check on a thread pool. The flag starts false and
 * becomes true only when a role's GUID equals the fixed value.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
namespace GXflow.Programs {
   public class pwfcheckgamuserhaswfaccess : GXProcedure
   {
      /// <summary>
      /// Standalone constructor. IsMain is true, so cleanup closes the connections of the context
      /// created here.
      /// </summary>
      public pwfcheckgamuserhaswfaccess( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested constructor: it shares the caller's context. IsMain is false, so cleanup leaves
      /// those connections open.
      /// </summary>
      public pwfcheckgamuserhaswfaccess( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// hasAccess is reset to false before the run, so a value left from an earlier call cannot
      /// leak into this result.
      /// </summary>
      public void execute( SdtGAMUser aP0_GAMUser ,
                           out bool aP1_hasAccess )
      {
         this.AV15GAMUser = aP0_GAMUser;
         this.AV24hasAccess = false ;
         initialize();
         executePrivate();
         aP1_hasAccess=this.AV24hasAccess;
      }

      /// <summary>
      /// Function form of execute. The out value lands in a field, and the same flag is returned.
      /// </summary>
      public bool executeUdp( SdtGAMUser aP0_GAMUser )
      {
         execute(aP0_GAMUser, out aP1_hasAccess);
         return AV24hasAccess ;
      }

      public void executeSubmit( SdtGAMUser aP0_GAMUser ,
                                 out bool aP1_hasAccess )
      {
         pwfcheckgamuserhaswfaccess objpwfcheckgamuserhaswfaccess;
         objpwfcheckgamuserhaswfaccess = new pwfcheckgamuserhaswfaccess();
         objpwfcheckgamuserhaswfaccess.AV15GAMUser = aP0_GAMUser;
         objpwfcheckgamuserhaswfaccess.AV24hasAccess = false ;
         objpwfcheckgamuserhaswfaccess.context.SetSubmitInitialConfig(context);
         objpwfcheckgamuserhaswfaccess.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwfcheckgamuserhaswfaccess);
         aP1_hasAccess=this.AV24hasAccess;
      }

      /// <summary>
      /// Thread-pool callback. The exception is logged under "RaltaVia" and then rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfcheckgamuserhaswfaccess)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "RaltaVia", e);
            throw e;
         }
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

      private static string _GXflowDataStore = null ;
      private static string GXflowDataStore
      {
         get { 
           if ( _GXflowDataStore == null )
           {
             if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
             {
               _GXflowDataStore = "Default";
             }
           }
           return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null ;
      private static string GXflowDBSchema
      {
         get { 
           if ( _GXflowDBSchema == null )
           {
             if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
             {
               _GXflowDBSchema = "";
             }
           }
           return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Prefix for qualifying table names: "WF" gives "WF.", and an empty schema gives no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get { 
           if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + "." ; else return string.Empty ;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      private static string GXFlowDeclareRI
      {
         get { 
           if ( _GXFlowDeclareRI == null )
           {
             if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
             {
               _GXFlowDeclareRI = "";
             }
           }
           return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Roles are fetched with getroles, which collects any errors in AV10GAMErrors. The
      /// collection is read by 1-based index from 1 up to Count, so an empty role list leaves the
      /// result false.
      /// </summary>
      void executePrivate( )
      {
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV28Pgmname+"(GAMUser: "+StringUtil.Trim( AV15GAMUser.gxTpr_Login)+")", "GXFLOW.RESOURCE_MANAGER");
         AV24hasAccess = false;
         AV25GAMRoles = AV15GAMUser.getroles(out  AV10GAMErrors);
         AV29GXV1 = 1;
         while ( AV29GXV1 <= AV25GAMRoles.Count )
         {
            AV13GAMRole = ((SdtGAMRole)AV25GAMRoles.Item(AV29GXV1));
            // Compares each role's GUID with a fixed GUID. The first match sets access, runs
            // cleanup and returns, so the result log below is written only when no role matched.
            if ( StringUtil.StrCmp(AV13GAMRole.gxTpr_Guid, "0052c515-3d6f-4aca-a237-6fea92679131") == 0 )
            {
               AV24hasAccess = true;
               cleanup();
               if (true) return;
            }
            AV29GXV1 = (int)(AV29GXV1+1);
         }
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Result: "+StringUtil.BoolToStr( AV24hasAccess), "GXFLOW.RESOURCE_MANAGER");
         cleanup();
      }

      /// <summary>
      /// Creates empty role and error collections, which executePrivate then replaces or fills.
      /// </summary>
      public override void initialize( )
      {
         AV28Pgmname = "";
         AV25GAMRoles = new GXExternalCollection<SdtGAMRole>( context, "GeneXus.Programs.genexussecurity.SdtGAMRole", "GXflow.Programs");
         AV10GAMErrors = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
         AV13GAMRole = new SdtGAMRole(context);
         /* GeneXus formulas. */
         AV28Pgmname = "PWFCheckGAMUserHasWFAccess";
         /* GeneXus formulas. */
         AV28Pgmname = "PWFCheckGAMUserHasWFAccess";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Loop index over AV25GAMRoles, starting at 1.
      /// </summary>
      private int AV29GXV1 ;
      private string AV28Pgmname ;
      private bool AV24hasAccess ;
      private bool aP1_hasAccess ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV10GAMErrors ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMRole> AV25GAMRoles ;
      private SdtGAMUser AV15GAMUser ;
      private SdtGAMRole AV13GAMRole ;
   }

}
