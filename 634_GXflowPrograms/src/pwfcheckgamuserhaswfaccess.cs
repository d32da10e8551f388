/*
 * Decides whether the user with a given login holds one specific role, matched by a fixed GUID
 * string. execute and executeUdp run the check synchronously on the caller's thread, while
 * executeSubmit runs it on a thread-pool worker using a separate instance. The check looks the
 * user up by login in the repository and reads that user's roles. It then scans them in order and
 * stops at the first GUID match. Any error from the user lookup leaves the answer false. Debug
 * entries for the input and for a negative result go to the "GXFLOW.RESOURCE_MANAGER" category.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Core.genexus.common;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GXflow.Programs {
   public class pwfcheckgamuserhaswfaccess : GXProcedure
   {
      /// <summary>
      /// Standalone use: owns a new context and loads its data stores; IsMain makes cleanup close
      /// that context's connections.
      /// </summary>
      public pwfcheckgamuserhaswfaccess( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested use: borrows the caller's context, and IsMain false keeps cleanup from closing the
      /// caller's connections.
      /// </summary>
      public pwfcheckgamuserhaswfaccess( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_WFUsrCod ,
                           out bool aP1_hasAccess )
      {
         // hasAccess is reset before each run; initialize must come before executePrivate because
         // it creates the user, repository, role and collection objects that executePrivate uses.
         this.AV8WFUsrCod = aP0_WFUsrCod;
         this.AV24hasAccess = false ;
         initialize();
         executePrivate();
         aP1_hasAccess=this.AV24hasAccess;
      }

      public bool executeUdp( string aP0_WFUsrCod )
      {
         this.AV8WFUsrCod = aP0_WFUsrCod;
         this.AV24hasAccess = false ;
         initialize();
         executePrivate();
         aP1_hasAccess=this.AV24hasAccess;
         return AV24hasAccess ;
      }

      public void executeSubmit( string aP0_WFUsrCod ,
                                 out bool aP1_hasAccess )
      {
         pwfcheckgamuserhaswfaccess objpwfcheckgamuserhaswfaccess;
         // A new instance carries the work so the queued run does not share this instance's
         // fields; it copies the submit configuration from this context.
         objpwfcheckgamuserhaswfaccess = new pwfcheckgamuserhaswfaccess();
         objpwfcheckgamuserhaswfaccess.AV8WFUsrCod = aP0_WFUsrCod;
         objpwfcheckgamuserhaswfaccess.AV24hasAccess = false ;
         objpwfcheckgamuserhaswfaccess.context.SetSubmitInitialConfig(context);
         objpwfcheckgamuserhaswfaccess.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch)),objpwfcheckgamuserhaswfaccess);
         aP1_hasAccess=this.AV24hasAccess;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         // Failures on the worker are written to the event log and then rethrown.
         try
         {
            ((pwfcheckgamuserhaswfaccess)stateInfo).executePrivate();
         }
         catch (Exception e)
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         new SdtLog(context).debug( AV28Pgmname+StringUtil.Format( "(WFUsrCod: %1)", StringUtil.Trim( AV8WFUsrCod), "", "", "", "", "", "", "", ""), "GXFLOW.RESOURCE_MANAGER");
         AV24hasAccess = false;
         // Errors are collected by reference into AV10GAMErrors; any entry there skips the role
         // scan, and the result stays false.
         AV15GAMUser = AV12GAMRepository.getuserbylogin("", AV8WFUsrCod, ref  AV10GAMErrors);
         if ( AV10GAMErrors.Count == 0 )
         {
            // The same error collection is passed to getroles, but its count is not checked again;
            // the scan runs over whatever roles come back.
            AV25GAMRoles = AV15GAMUser.getroles(ref  AV10GAMErrors);
            // Role items are 1-based: with three roles the loop reads Item(1), Item(2), Item(3),
            // then stops when the index reaches 4.
            AV29GXV1 = 1;
            while ( AV29GXV1 <= AV25GAMRoles.Count )
            {
               AV13GAMRole = ((SdtGAMRole)AV25GAMRoles.Item(AV29GXV1));
               // Exact string comparison of the role GUID; the first match grants access and
               // returns at once, so the "Result" debug line is written only when access is
               // denied.
               if ( StringUtil.StrCmp(AV13GAMRole.gxTpr_Guid, "0052c515-3d6f-4aca-a237-6fea92679131") == 0 )
               {
                  AV24hasAccess = true;
                  cleanup();
                  return;
               }
               AV29GXV1 = (int)(AV29GXV1+1);
            }
         }
         new SdtLog(context).debug( "Result: "+StringUtil.BoolToStr( AV24hasAccess), "GXFLOW.RESOURCE_MANAGER");
         cleanup();
      }

      /// <summary>
      /// Cursor closing does nothing here; connections close only for a standalone instance, and
      /// exitApplication runs in both cases.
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

      public override void initialize( )
      {
         AV28Pgmname = "";
         // Fresh objects on every initialize, so roles and errors from an earlier run on the same
         // instance are not reused.
         AV15GAMUser = new SdtGAMUser(context);
         AV10GAMErrors = new GXExternalCollection<SdtGAMError>( context, "SdtGAMError", "GXflow.Programs");
         AV12GAMRepository = new SdtGAMRepository(context);
         AV25GAMRoles = new GXExternalCollection<SdtGAMRole>( context, "SdtGAMRole", "GXflow.Programs");
         AV13GAMRole = new SdtGAMRole(context);
         // Program name used as the prefix of the first debug message.
         AV28Pgmname = "PWFCheckGAMUserHasWFAccess";
         AV28Pgmname = "PWFCheckGAMUserHasWFAccess";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Loop index over the role collection.
      /// </summary>
      private int AV29GXV1 ;
      static protected String _GXflowDataStore;
      private String GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null)
            {
               if (!(Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)))
                  _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }
      static protected String _GXflowDBSchema;
      private String GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null)
            {
               if (!(Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)))
                  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }
      static protected String _GXFlowDeclareRI;
      private String GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null)
            {
               if (!(Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)))
                  _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( (StringUtil.StrCmp(GXflowDBSchema,"")!=0) )
			   return GXflowDBSchema + "." ;
			return "";
         }
      }

      private string AV8WFUsrCod ;
      private string AV28Pgmname ;
      private bool AV24hasAccess ;
      private SdtGAMRepository AV12GAMRepository ;
      private bool aP1_hasAccess ;
      private GXExternalCollection<SdtGAMError> AV10GAMErrors ;
      private GXExternalCollection<SdtGAMRole> AV25GAMRoles ;
      private SdtGAMUser AV15GAMUser ;
      private SdtGAMRole AV13GAMRole ;
   }

}
