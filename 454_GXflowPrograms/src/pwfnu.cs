/*
               File: pwfnu
        Description: Protection WS: Nominate User
       Program type: Callable routine
          Main DBMS: SQL Server
*/
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Core.genexus.common;
namespace GXflow.Programs {
   /// <summary>
   /// Protection procedure for one workflow user code. It looks up the licensed product, asks
   /// SdtWFProtection to nominate the user only for product 121, clears the protection cache for
   /// that user, and logs the entry and the resulting error text under GXFLOW.LICENSE_MANAGER.
   /// </summary>
   public class pwfnu : GeneXus.Procedure.GXProcedure
   {
      private int AV34product ;
      /// <summary>
      /// Temporary needed because pwfgetlicenseauthorizedproduct returns the product through an out
      /// parameter.
      /// </summary>
      private int GXt_int1 ;
      private string AV35Pgmname ;
      /// <summary>
      /// Stays false unless the nomination branch runs and reports no error.
      /// </summary>
      private bool AV32result ;
      private string AV25WFUsrCod ;
      private SdtWFProtection AV33WFProtection ;
      private bool aP1_result ;
      #region Class specific methods

      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               // Cached in a static field after the first read; "Default" is used when the setting
               // is absent.
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI) )
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            // A non-empty schema name such as "s" becomes "s."; otherwise the prefix is empty.
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      #endregion

      public pwfnu( )
      {
         // Owns its context (IsMain=true), so cleanup closes the connections.
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme( "GXflowDS", true);
      }

      public pwfnu( IGxContext context )
      {
         // Shares the caller's context and leaves its connections open at cleanup.
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_WFUsrCod ,
                           out bool aP1_result )
      {
         this.AV25WFUsrCod = aP0_WFUsrCod;
         this.AV32result = false ;
         initialize();
         ExecutePrivate();
         aP1_result=this.AV32result;
      }

      public bool executeUdp( string aP0_WFUsrCod )
      {
         execute(aP0_WFUsrCod, out aP1_result);
         return AV32result ;
      }

      public void executeSubmit( string aP0_WFUsrCod ,
                                 out bool aP1_result )
      {
         this.AV25WFUsrCod = aP0_WFUsrCod;
         this.AV32result = false ;
         SubmitImpl();
         aP1_result=this.AV32result;
      }

      protected override void ExecutePrivate( )
      {
         // The trimmed user code is logged on entry, prefixed by AV35Pgmname, which initialize
         // sets to "PWFNU".
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV35Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV25WFUsrCod)+")", "GXFLOW.LICENSE_MANAGER");
         GXt_int1 = AV34product;
         new GXflow.Programs.pwfgetlicenseauthorizedproduct(context ).execute( out  GXt_int1) ;
         AV34product = GXt_int1;
         // For any other product the nomination is skipped and the result stays false.
         if ( AV34product == 121 )
         {
            AV33WFProtection.nominateuser(AV34product, 29, AV25WFUsrCod);
            // Success is judged only by the right-trimmed error text being empty after
            // nominateuser.
            AV32result = (bool)(((StringUtil.StrCmp(StringUtil.RTrim( AV33WFProtection.gxTpr_Error), "")==0)));
         }
         // Runs whether or not a nomination was attempted, so the user's cached protection data is
         // always cleared.
         new GXflow.Programs.pwfclearprotectioncache(context ).execute(  AV25WFUsrCod) ;
         // The error text is logged in every case; it is empty after a successful nomination.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV35Pgmname+" Error: "+AV33WFProtection.gxTpr_Error, "GXFLOW.LICENSE_MANAGER");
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
         AV35Pgmname = "" ;
         // Created before ExecutePrivate so the error property can be read even when the
         // nomination branch is skipped.
         AV33WFProtection = new SdtWFProtection(context);
         /* GeneXus formulas */
         AV35Pgmname = "PWFNU" ;
      }

      private static string _GXflowDataStore=null ;

      private static string _GXflowDBSchema=null ;

      private static string _GXFlowDeclareRI=null ;
   }

}
