/*
 * Writes a deadline time into the WFInsPrcDlnTime column of the WFInstPrc row chosen by instance
 * id. execute stores both inputs, and initialize builds a provider around the single UPDATE
 * statement of pwfdtpisetdlntime__default. ExecutePrivate runs that statement, marks WFInstPrc as
 * changed in the smart cache, and calls pwfcommit on the same context before cleanup. Nothing is
 * returned, and an id that matches no row changes nothing.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Data.SqlTypes;
using GeneXus.Services;
using System.Xml.Serialization;
using GeneXus.Metadata;
using GeneXus.Data.ADO;
namespace GXflow.Programs
{
   public class pwfdtpisetdlntime : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Stand-alone entry point that owns its context, so IsMain is true and cleanup closes the
      /// connections.
      /// </summary>
      public pwfdtpisetdlntime( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves the connections open for the caller.
      /// </summary>
      public pwfdtpisetdlntime( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// The id goes straight into the key field A242WFInsPrcId, which ExecutePrivate passes as the
      /// WHERE value.
      /// </summary>
      public void execute( long aP0_WFInsPrcId ,
                           DateTime aP1_deadlineTime )
      {
         this.AV9deadlineTime = aP1_deadlineTime;
         this.A242WFInsPrcId = aP0_WFInsPrcId;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Takes the same inputs as execute but goes through SubmitImpl from the base class instead
      /// of running initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( long aP0_WFInsPrcId ,
                                 DateTime aP1_deadlineTime )
      {
         this.AV9deadlineTime = aP1_deadlineTime;
         this.A242WFInsPrcId = aP0_WFInsPrcId;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // The flag is passed just ahead of the nullable deadline parameter. false marks the
         // deadline as a real value, so the column receives the given time rather than NULL.
         n447WFInsPrcDlnTime = false;
         /* Using cursor P002D2 */
         pr_default.execute(0, new Object[] {n447WFInsPrcDlnTime, AV9deadlineTime, A242WFInsPrcId});
         // The update cursor yields no rows, so it is closed right after it runs.
         pr_default.close(0);
         // Records WFInstPrc as changed in the provider's smart cache, after the statement has
         // run.
         pr_default.SmartCacheProvider.SetUpdated("WFInstPrc") ;
         // pwfcommit receives this procedure's context, so it works with the same connections that
         // carried the update; it runs before cleanup.
         new pwfcommit(context ).execute(  0) ;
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

      /// <summary>
      /// The provider gets one empty buffer list because its only cursor is an update with no
      /// result columns. A447WFInsPrcDlnTime is only reset here.
      /// </summary>
      public override void initialize( )
      {
         A447WFInsPrcDlnTime = (DateTime)(DateTime.MinValue);
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GXflow.Programs.pwfdtpisetdlntime__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// The data store name is read once from configuration, with "Default" as the fallback, and
      /// cached in a static field shared by all instances.
      /// </summary>
      private string GXflowDataStore { get {
         if ( _GXflowDataStore == null) { if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default" ;} return _GXflowDataStore ;} }
      private string GXflowDBSchema { get {
         if ( _GXflowDBSchema == null) { if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "" ;} return _GXflowDBSchema;} }
      private string GXFlowDeclareRI { get {
         if ( _GXFlowDeclareRI == null) { if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "" ;} return _GXFlowDeclareRI;} }
      /// <summary>
      /// A non-empty schema such as "wf" turns the table name into "wf.[WFInstPrc]"; an empty
      /// schema leaves it unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix{
         get {
            if (GXflowDBSchema != String.Empty) return GXflowDBSchema+"." ;
            return String.Empty ;
         }
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private long A242WFInsPrcId ;
      private DateTime AV9deadlineTime ;
      private DateTime A447WFInsPrcDlnTime ;
      private bool n447WFInsPrcDlnTime ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Supplies the single UPDATE statement and its parameter definitions to the provider built in
   /// initialize.
   /// </summary>
   public class pwfdtpisetdlntime__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
      private string GXflowDataStore { get {
         if ( _GXflowDataStore == null) { if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default" ;} return _GXflowDataStore ;} }
      private string GXflowDBSchema { get {
         if ( _GXflowDBSchema == null) { if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "" ;} return _GXflowDBSchema;} }
      private string GXFlowDeclareRI { get {
         if ( _GXFlowDeclareRI == null) { if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "" ;} return _GXFlowDeclareRI;} }
      private string GXflowDBSchemaPrefix{
         get {
            if (GXflowDBSchema != String.Empty) return GXflowDBSchema+"." ;
            return String.Empty ;
         }
      }

      /// <summary>
      /// Only index 0 exists, an UpdateCursor, which matches pr_default.execute(0, …).
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[1];
         cursors[0] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[0]);
         return cursors;
      }

      private void cursorDefinitions( )
      {
         // Built once into the static def; the schema prefix in effect at the first call is kept
         // for every later call.
         if ( def == null ) {
            Object[] prmP002D2;
            // The deadline is a nullable DateTime and the id a 10-digit decimal; the UPDATE
            // filters on the id alone.
            prmP002D2 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@WFInsPrcDlnTime",GeneXus.Data.GXType.DateTime,8,5){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@WFInsPrcId",GeneXus.Data.GXType.Decimal,10,0)
            } ;
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P002D2", "UPDATE " + GXflowDBSchemaPrefix + "[WFInstPrc] SET [WFInsPrcDlnTime]=@WFInsPrcDlnTime  WHERE [WFInsPrcId] = @WFInsPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002D2)
            };
         }
      }

      /// <summary>
      /// Left empty because the update returns no columns to copy.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
      {
         base.setParameters(cursor, stmt, parms); return ;
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
