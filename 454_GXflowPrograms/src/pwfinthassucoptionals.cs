/*
               File: PWFINTHASSUCOPTIONALS
        Description: WF_INT_HasSucOptionals
       Generated on: April 30, 2019 18:41:2.18
       Program type: ExternalProcedure
          Main DBMS: SQL Server 2017
*/
using System;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Mail;
using GeneXus.Application;
using GeneXus.Procedure;
using GxMail = GeneXus.Mail;

#pragma warning disable CA1001
#pragma warning disable SYSLIB0011
#pragma warning disable CA1861

namespace GXflow.Programs
{
   /// <summary>
   /// Reports whether a task in a process has any related activities that pass a fixed set of
   /// filters, by counting them.
   /// </summary>
   public class pwfinthassucoptionals : GXProcedure
   {
      /// <summary>
      /// Standalone constructor that owns its context, so cleanup closes its connections.
      /// </summary>
      public pwfinthassucoptionals( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open.
      /// </summary>
      public pwfinthassucoptionals( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// The result starts as false. initialize runs before ExecutePrivate to allocate the count
      /// buffer, and the result is copied out afterwards.
      /// </summary>
      public void execute( int aP0_WFPrcId ,
                           short aP1_WFTaskCod ,
                           out bool aP2_hasOptionals )
      {
         this.AV19WFPrcId = aP0_WFPrcId;
         this.AV20WFTaskCod = aP1_WFTaskCod;
         this.AV10hasOptionals = false ;
         initialize();
         ExecutePrivate();
         aP2_hasOptionals=this.AV10hasOptionals;
      }

      /// <summary>
      /// Returns the boolean directly; the out value is written into the aP2_hasOptionals field
      /// only to fit the execute signature.
      /// </summary>
      public bool executeUdp( int aP0_WFPrcId ,
                              short aP1_WFTaskCod )
      {
         execute(aP0_WFPrcId, aP1_WFTaskCod, out aP2_hasOptionals);
         return AV10hasOptionals ;
      }

      /// <summary>
      /// Sets up the arguments as execute does, runs through SubmitImpl, and copies the result as
      /// soon as it returns.
      /// </summary>
      public void executeSubmit( int aP0_WFPrcId ,
                                 short aP1_WFTaskCod ,
                                 out bool aP2_hasOptionals )
      {
         this.AV19WFPrcId = aP0_WFPrcId;
         this.AV20WFTaskCod = aP1_WFTaskCod;
         this.AV10hasOptionals = false ;
         SubmitImpl();
         aP2_hasOptionals=this.AV10hasOptionals;
      }

      protected override void ExecutePrivate( )
      {
         // The counter starts at 0 and the query's count is added to it, so the total comes only
         // from this one query.
         AV23count = 0;
         /* Using cursor P00DA2 */
         pr_default.execute(0, new Object[] {AV19WFPrcId, AV20WFTaskCod});
         // A COUNT(*) with no GROUP BY returns one row, so the buffer is read right after execute
         // with no loop or status check.
         cV23count = P00DA2_AV23count[0];
         // Closed right after the single value is read.
         pr_default.close(0);
         AV23count = (long)(AV23count+cV23count);
         // Example: a count of 2 gives true and a count of 0 gives false.
         if ( AV23count > 0 )
         {
            AV10hasOptionals = true;
         }
         else
         {
            AV10hasOptionals = false;
         }
         cleanup();
      }

      /// <summary>
      /// Data store name from configuration, or "Default", cached in a static field shared by
      /// instances.
      /// </summary>
      private static string _GXflowDataStore=null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Schema name, or empty when not configured.
      /// </summary>
      private static string _GXflowDBSchema=null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Value of the GXflowDeclareRI key, or empty.
      /// </summary>
      private static string _GXFlowDeclareRI=null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Schema name followed by a dot, or empty when no schema is set.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only for a main program, then exits.
      /// </summary>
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
      /// Allocates the one-element long buffer that the helper's getResults fills with the count.
      /// </summary>
      public override void initialize( )
      {
         P00DA2_AV23count = new long[1] ;
         pr_default = new DataStoreProvider(context, new pwfinthassucoptionals__default(),
            new Object[][] {
                new Object[] {
               P00DA2_AV23count
               }
            }
         );
      }

      private short AV20WFTaskCod ;
      private int AV19WFPrcId ;
      /// <summary>
      /// Running total; cV23count holds the value read from the query.
      /// </summary>
      private long AV23count ;
      private long cV23count ;
      private bool AV10hasOptionals ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00DA2_AV23count ;
      /// <summary>
      /// Serves only as the out target in executeUdp.
      /// </summary>
      private bool aP2_hasOptionals ;
   }

   /// <summary>
   /// Supplies the counting SQL and its result mapping.
   /// </summary>
   public class pwfinthassucoptionals__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once and shared, with the schema prefix fixed at first use.
      /// </summary>
      private static CursorDef[] def;


      /// <summary>
      /// This helper's own lazy lookup of the data store name, falling back to "Default".
      /// </summary>
      private String GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private String GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private String GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Prefix placed before [WFPrcActRel] in the count query.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      /// <summary>
      /// Reports the configured data store that runs the cursor.
      /// </summary>
      public override String getDataStoreName()
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// One cursor at index 0, matching pr_default.execute(0).
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions()
      {
         if ( def == null )
         {
            Object[] prmP00DA2;
            // Process id (Int32) first, then task code (Int16), in the order the values are passed
            // to execute.
            prmP00DA2 = new Object[] {
            new ParDef("@AV19WFPrcId",GXType.Int32,6,0) ,
            new ParDef("@AV20WFTaskCod",GXType.Int16,4,0)
            };
            // Joins WFPrcActRel with WFActivities on WFActId for the given process and task. It
            // keeps activities with WFActEnb 1, positive WFActCod and WFActId, and WFActDragWA,
            // WFActTimWai and WFActTimVig all 0, and caching is OFF so every call queries again.
            def= new CursorDef[] {
                new CursorDef("P00DA2", "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFPrcActRel] WITH (NOLOCK),  [WFActivities] WITH (NOLOCK) WHERE ([WFPrcActRel].[WFPrcId] = @AV19WFPrcId and [WFPrcActRel].[WFTaskCod] = @AV20WFTaskCod and [WFActivities].[WFActEnb] = 1) AND ([WFActivities].[WFActId] = [WFPrcActRel].[WFActId]) AND ([WFActivities].[WFActCod] > 0) AND ([WFActivities].[WFActDragWA] = 0) AND ([WFActivities].[WFActTimWai] = 0) AND ([WFActivities].[WFActTimVig] = 0) AND ([WFActivities].[WFActId] > 0) ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DA2, 1,GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads the count from column 1 as a long into buffer 0.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] buf )
      {
         // Binding is left to the base class.
         base.setParameters( cursor, stmt, buf);
      }

      /// <summary>
      /// Configuration caches separate from the procedure class's own.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
