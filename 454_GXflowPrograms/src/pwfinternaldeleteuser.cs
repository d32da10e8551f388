/*
 * Runs two user-removal steps in order for one user code and reports a single short error code,
 * where 0 means success. pwfinternaldeletewfuser always runs first, and pwfinternaldeletegamuser
 * runs only if the first step returned 0 and pwfisgamauthentication returns true. Both helpers are
 * given this procedure's context. cleanup closes connections only when this instance created that
 * context itself.
 */
using System;

using System.Web;

using GeneXus;

using GeneXus.Application;

using GeneXus.Configuration;

using GeneXus.Utils;

using GeneXus.Web;

using GeneXus.Http;

using GeneXus.Http.Client;

using GeneXus.Procedure;

using GeneXus.XML;

using GeneXus.Search;

using GxClasses.Web;

using GeneXus.Data;



using GeneXus.Data.NTier;

using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs {

public class pwfinternaldeleteuser : GXProcedure
{
   /// <summary>
   /// Standalone constructor: it creates and owns a new context, so IsMain is true and cleanup
   /// closes the connections at the end.
   /// </summary>
   public pwfinternaldeleteuser( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores(context);

      IsMain = true;
      context.SetDefaultTheme("GXflowDS", true);
   }

   /// <summary>
   /// Used when called from another procedure: the caller's context is reused and IsMain is false,
   /// so cleanup leaves the caller's connections open.
   /// </summary>
   public pwfinternaldeleteuser( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void execute( String aP0_WFUsrCod ,
                        out short aP1_WFError )
   {
      this.AV17WFUsrCod = aP0_WFUsrCod;
      this.AV16WFError = 0 ;
      initialize();
      ExecutePrivate();
      aP1_WFError=this.AV16WFError;
   }

   /// <summary>
   /// Function-style entry: the out value lands in the aP1_WFError field, and the same code is
   /// returned.
   /// </summary>
   public short executeUdp( String aP0_WFUsrCod )
   {
      execute(aP0_WFUsrCod, out aP1_WFError);
      return AV16WFError ;
   }

   /// <summary>
   /// Goes through SubmitImpl instead of initialize and ExecutePrivate, and the caller receives
   /// AV16WFError as it stands when SubmitImpl returns.
   /// </summary>
   public void executeSubmit( String aP0_WFUsrCod ,
                              out short aP1_WFError )
   {
      this.AV17WFUsrCod = aP0_WFUsrCod;
      this.AV16WFError = 0 ;
      SubmitImpl();
      aP1_WFError=this.AV16WFError;
   }

   protected override void ExecutePrivate( )
   {
      // GXt_int1 carries the code through the helper's out parameter and is copied back into
      // AV16WFError afterwards.
      GXt_int1 = AV16WFError;
      new pwfinternaldeletewfuser(context ).execute(  AV17WFUsrCod,  false, out  GXt_int1) ;
      AV16WFError = GXt_int1;
      // && short-circuits, so after a nonzero code from the first step the authentication check is
      // skipped and that code is returned unchanged. For example, a first-step code of 3 stays 3.
      if ( ( AV16WFError == 0 ) && new pwfisgamauthentication(context).executeUdp( ) )
      {
         GXt_int1 = AV16WFError;
         new pwfinternaldeletegamuser(context ).execute(  AV17WFUsrCod, out  GXt_int1) ;
         AV16WFError = GXt_int1;
      }
      cleanup();
   }

   /// <summary>
   /// Cursors are closed first. Connections are closed only for a standalone run, and ExitApp comes
   /// last.
   /// </summary>
   public override void cleanup( )
   {
      CloseCursors();
      if ( IsMain )
      {
         context.CloseConnections() ;
      }
      ExitApp();
   }

   public override void initialize( )
   {
   }

   private short AV16WFError ;
   private short GXt_int1 ;
   private string AV17WFUsrCod ;
   private short aP1_WFError ;
   string GXflowDataStore
   {
      get {
         if ( _GXflowDataStore == null )
         {
            if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
            {
               _GXflowDataStore = "Default";
            }
         }
         return _GXflowDataStore;
      }
   }
   private static string _GXflowDataStore = null;
   string GXflowDBSchema
   {
      get {
         if ( _GXflowDBSchema == null )
         {
            if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
            {
               _GXflowDBSchema = "";
            }
         }
         return _GXflowDBSchema;
      }
   }
   private static string _GXflowDBSchema = null;
   string GXFlowDeclareRI
   {
      get {
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
            {
               _GXFlowDeclareRI = "";
            }
         }
         return _GXFlowDeclareRI;
      }
   }
   private static string _GXFlowDeclareRI = null;

   string GXflowDBSchemaPrefix
   {
      get {
         if ( GXflowDBSchema != String.Empty )
         {
            return GXflowDBSchema + ".";
         }
         return String.Empty;
      }
   }
}

}
