/*
 * Runs a GXflow timer pass that looks for due warnings, deadlines and timer events, and hands each
 * due item to the workflow procedures. The pass works in three phases over three cursors in order:
 * process instances, then workitems, then timer-event workitems. Each phase commits after every
 * row and can stop early once a time limit in seconds has run out. The helper class supplies a
 * dynamic SQL Server query over WFPrcIns rows for one process instance. When the compatibility
 * value is 9, that query is also narrowed to a list of codes. Configuration values are read lazily
 * and cached in static fields.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Threading;
using GeneXus.Core.genexus.common;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Controller;
using GeneXus.Resources;

namespace GXflow.Programs {
   /// <summary>
   /// Data store helper for cursor P00AV2: builds its SQL text, binds its one parameter and reads
   /// its three result columns into caller buffers.
   /// </summary>
   public class pwfuserourolematchprocessinstance__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Reads the GXflowDataStore setting once and caches it in a static field shared by every
      /// instance of this class; falls back to "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Cached the same way; an absent key yields an empty schema.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Cached the same way; an absent key yields an empty string.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Qualifies table names only when a schema is set: schema "wf" gives "wf.", so the query
      /// reads wf.[WFPrcIns]; an empty schema leaves the name bare.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get{
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// Selects which configured data store this helper's cursors run against.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      protected Object[] conditional_P00AV2( IGxContext context ,
                                             String A442WFRstCod ,
                                             GxSimpleCollection<string> AV22OUDefinitions ,
                                             short AV8compatiblity ,
                                             long AV18WFInsPrcId ,
                                             long A242WFInsPrcId )
      {
         // Stays empty unless compatibility is 9, so by default the query filters on the instance
         // id alone.
         string sWhereString = "" ;
         string scmdbuf ;
         scmdbuf = "SELECT [WFInsPrcId], [WFRstCod], [WFRstValue] FROM " + GXflowDBSchemaPrefix + "[WFPrcIns] WITH (NOLOCK)" ;
         scmdbuf = scmdbuf + " WHERE ([WFInsPrcId] = @AV18WFInsPrcId)" ;
         // With compatibility 9, ValueList turns the collection into a clause wrapped in
         // "[WFRstCod] IN (" and ")", appended with " and (...)".
         if ( AV8compatiblity == 9 )
         {
            sWhereString = sWhereString + " and (" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV22OUDefinitions, "[WFRstCod] IN (", ")") + ")";
         }
         scmdbuf = scmdbuf + sWhereString;
         // Orders rows by id, code and value, so a given set of rows always comes back in the same
         // order.
         scmdbuf = scmdbuf + " ORDER BY [WFInsPrcId], [WFRstCod], [WFRstValue]" ;
         return new Object[] {scmdbuf,new short[ 1]} ;
      }

      /// <summary>
      /// Maps cursor 0 to the builder, casting dynConstraints positions 0 to 4 in exactly that
      /// order. Wrong types or order raise an InvalidCastException. Other cursor numbers go to the
      /// base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00AV2(context, (String)dynConstraints[0] , (GxSimpleCollection<string>)dynConstraints[1] , (short)dynConstraints[2] , (long)dynConstraints[3] , (long)dynConstraints[4] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Ensures the cursor definitions exist, then wraps the single definition in a
      /// forward-reading ForEachCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so it is built on the first cursorDefinitions call and then reused by all
      /// instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // One parameter, declared as decimal with precision 10 and scale 0, to carry the long
            // instance id.
            Object[] prmP00AV2;
            prmP00AV2 = new Object[] {
            new Object[] {"@AV18WFInsPrcId",SqlDbType.Decimal,10,0}
            };
            // The statement text here is the literal "scmdbuf". The SQL for this cursor is
            // produced by conditional_P00AV2 through getDynamicStatement.
            def= new CursorDef[] {
                new CursorDef("P00AV2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00AV2, 100,0, true, false )
            };
         }
      }

      /// <summary>
      /// Copies one fetched row into single-element buffers: column 1 as a long id, and columns 2
      /// and 3 as strings of length 40.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((String[]) buf[1])[0] = rslt.getString(2, 40);
                     ((String[]) buf[2])[0] = rslt.getString(3, 40);
                     return;
         }
      }

      /// <summary>
      /// Binds the instance id from parms[1] only when the short in parms[0] is zero; otherwise no
      /// parameter is set.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                     if ( (short)parms[0] == 0 )
                     {
                        stmt.SetParameter(1, (long)parms[1]);
                     }
                     return;
         }
      }

      /// <summary>
      /// Static caches behind the lazy configuration properties above.
      /// </summary>
      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
   }

   /// <summary>
   /// Procedure that checks due warnings, deadlines and timers. It can run standalone through Main,
   /// inline through execute, or on a pool thread through executeSubmit.
   /// </summary>
   public class apwfdeadlinechecker : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Same lazy configuration lookups as the helper class, cached in this class's own static
      /// fields.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Same rule as the helper: a non-empty schema "wf" yields the prefix "wf.".
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get{
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// Console entry point. Arguments starting with "\config:" set the configuration file name
      /// from the text after those 8 characters, so "\config:app.config" selects app.config. The
      /// first remaining argument is the time limit. Returns 0 on success, or 1 after logging an
      /// exception to the event log and the console.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            ArrayList argList = new ArrayList();
            foreach ( string arg in args )
            {
               if ( arg.StartsWith("\\config:") )
                  Config.ConfigFileName = arg.Substring(8);
               else
                  argList.Add(arg);
            }
            // Rebuilds args without the config switches, so args[0] is the first ordinary
            // argument.
            args = (string[])argList.ToArray(typeof(string));
            long aP0_limitSeconds ;
            if ( 0 < args.Length )
            {
               // Parses with "." as the decimal separator; the cast to long truncates, so "30.7"
               // gives 30.
               aP0_limitSeconds = (long)(NumberUtil.Val( (String)(args[0]), "."));
            }
            else
            {
               // No argument means a limit of 0, which disables the early stop in executePrivate.
               aP0_limitSeconds = 0;
            }
            new apwfdeadlinechecker().execute(aP0_limitSeconds);
            return 0 ;
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            Console.WriteLine( e.ToString() );
            return 1 ;
         }
      }

      /// <summary>
      /// Same limit parsing as Main, but without stripping config switches or catching exceptions.
      /// </summary>
      public void executeCmdLine( string[] args )
      {
         long aP0_limitSeconds ;
         if ( 0 < args.Length )
         {
            aP0_limitSeconds = (long)(NumberUtil.Val( (String)(args[0]), "."));
         }
         else
         {
            aP0_limitSeconds = 0;
         }
         execute(aP0_limitSeconds);
      }

      /// <summary>
      /// Standalone constructor: creates its own context and loads data stores. IsMain is true, so
      /// cleanup later closes the connections.
      /// </summary>
      public apwfdeadlinechecker( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Runs inside a caller's context. IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public apwfdeadlinechecker( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run before executePrivate, because it allocates the fetch buffers and data
      /// store providers the loops read.
      /// </summary>
      public void execute( long aP0_limitSeconds )
      {
         this.AV23limitSeconds = aP0_limitSeconds;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the pass asynchronously in a fresh instance with its own context, seeded from this
      /// context's submit configuration. The caller returns at once, and failures are only logged
      /// by executePrivateCatch.
      /// </summary>
      public void executeSubmit( long aP0_limitSeconds )
      {
         apwfdeadlinechecker objapwfdeadlinechecker;
         objapwfdeadlinechecker = new apwfdeadlinechecker();
         objapwfdeadlinechecker.AV23limitSeconds = aP0_limitSeconds;
         objapwfdeadlinechecker.context.SetSubmitInitialConfig(context);
         objapwfdeadlinechecker.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objapwfdeadlinechecker);
      }

      /// <summary>
      /// Thread-pool callback; catches and logs every exception, because nothing else observes
      /// errors from the pool thread.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apwfdeadlinechecker)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            Console.WriteLine( e.ToString() );
         }
      }

      /// <summary>
      /// Runs the three phases in order. Every early return closes the open cursor and calls
      /// cleanup, which skips the remaining phases.
      /// </summary>
      void executePrivate( )
      {
         new GeneXus.Core.genexus.common.SdtLog(context).debug(AV27Pgmname, "GXFLOW.TIMER_SCHEDULER") ;
         // One timestamp serves as "now" for the first two phases and as the start of the time
         // limit.
         AV12now = DateTimeUtil.Now( context);
         AV23start = AV12now;
         AV22nulldtime = (DateTime)(DateTime.MinValue);
         new GeneXus.Core.genexus.common.SdtLog(context).debug("Check Warning/Deadlines of Process Instances", "GXFLOW.TIMER_SCHEDULER") ;
         // Opens cursor 0 with now; status 101 marks the end of rows.
         pr_default.execute(0, new Object[] {AV12now});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the provider's single-element buffers, filled on each fetch, into the working
            // attributes for this row.
            A148WFInsPrcDeadline = P002V2_A148WFInsPrcDeadline[0];
            A214WFInsPrcWrnTime = P002V2_A214WFInsPrcWrnTime[0];
            n214WFInsPrcWrnTime = P002V2_n214WFInsPrcWrnTime[0];
            A147WFInsPrcWarn = P002V2_A147WFInsPrcWarn[0];
            A215WFInsPrcDlnTime = P002V2_A215WFInsPrcDlnTime[0];
            n215WFInsPrcDlnTime = P002V2_n215WFInsPrcDlnTime[0];
            A195WFInsPrcOSta = P002V2_A195WFInsPrcOSta[0];
            A149WFInsPrcId = P002V2_A149WFInsPrcId[0];
            // Reset per row so an error count from one row is not reported for the next.
            AV19WFError = 0;
            // A warning fires only while its flag is still "N" and its time has passed. The flag
            // is set to "WRN" before the event fires, and the same row can also meet the deadline
            // test below.
            if ( ( StringUtil.StrCmp(A147WFInsPrcWarn, "N") == 0 ) && ( A214WFInsPrcWrnTime <= AV12now ) )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug("Warning condition satisfied for Process Instance: !"+StringUtil.Trim( StringUtil.Str( (decimal)(A149WFInsPrcId), 10, 0)), "GXFLOW.TIMER_SCHEDULER") ;
               GXt_char1 = "WRN";
               new pwfsetpiwrndlnflg(context ).execute( ref  A149WFInsPrcId, ref  GXt_char1) ;
               new pwffirepiwrnevent(context ).execute(  A149WFInsPrcId) ;
            }
            // Deadline test on the same row: flag "N" and deadline time at or before now, marked
            // "DLN" and then fired.
            if ( ( StringUtil.StrCmp(A148WFInsPrcDeadline, "N") == 0 ) && ( A215WFInsPrcDlnTime <= AV12now ) )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug("Deadline condition satisfied for Process Instance: !"+StringUtil.Trim( StringUtil.Str( (decimal)(A149WFInsPrcId), 10, 0)), "GXFLOW.TIMER_SCHEDULER") ;
               GXt_char1 = "DLN";
               new pwfsetpiwrndlnflg(context ).execute( ref  A149WFInsPrcId, ref  GXt_char1) ;
               new pwffirepidlnevent(context ).execute(  A149WFInsPrcId) ;
            }
            // Reports a positive error through pwffireerrorevent with level 3, using the program
            // description as the source.
            if ( AV19WFError > 0 )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug("error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV19WFError), 10, 0)), "GXFLOW.TIMER_SCHEDULER") ;
               new pwffireerrorevent(context ).execute(  AV29Pgmdesc,  3,  AV19WFError,  "WFENGINE") ;
            }
            // Commits after each instance, so rows already flagged stay flagged if a later row
            // fails or the time limit stops the run.
            context.CommitDataStores("pwfdeadlinechecker",pr_default);
            // Early stop: with a limit of 60 and a start at 10:00:00, a check at 10:01:00 gives a
            // TDiff of 60, which is >= 60, so the run ends. A limit of 0 or less never stops
            // early.
            if ( ( AV23limitSeconds > 0 ) && ( DateTimeUtil.TDiff( DateTimeUtil.Now( context), AV23start) >= AV23limitSeconds ) )
            {
               pr_default.close(0);
               this.cleanup();
               return;
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         new GeneXus.Core.genexus.common.SdtLog(context).debug("Check Warning/Deadlines of Workitems", "GXFLOW.TIMER_SCHEDULER") ;
         // Phase two reuses the same now, so workitems are judged against the same moment as
         // process instances.
         pr_default.execute(1, new Object[] {AV12now});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A164WFPrcId = P002V3_A164WFPrcId[0];
            A177WFTaskCod = P002V3_A177WFTaskCod[0];
            A199WFItemDln = P002V3_A199WFItemDln[0];
            n199WFItemDln = P002V3_n199WFItemDln[0];
            A217WFItemWrnTime = P002V3_A217WFItemWrnTime[0];
            n217WFItemWrnTime = P002V3_n217WFItemWrnTime[0];
            A198WFItemWrn = P002V3_A198WFItemWrn[0];
            n198WFItemWrn = P002V3_n198WFItemWrn[0];
            A218WFItemDlnTime = P002V3_A218WFItemDlnTime[0];
            n218WFItemDlnTime = P002V3_n218WFItemDlnTime[0];
            A180WFTaskCls = P002V3_A180WFTaskCls[0];
            A196WFItemStsAct = P002V3_A196WFItemStsAct[0];
            A100WFItemId = P002V3_A100WFItemId[0];
            A180WFTaskCls = P002V3_A180WFTaskCls[0];
            AV19WFError = 0;
            // Workitem warning follows the same rule as instances, but through the workitem flag
            // and event procedures.
            if ( ( StringUtil.StrCmp(A198WFItemWrn, "N") == 0 ) && ( A217WFItemWrnTime <= AV12now ) )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug("Warning condition satisfied for Workitem: !"+StringUtil.Trim( StringUtil.Str( (decimal)(A100WFItemId), 10, 0)), "GXFLOW.TIMER_SCHEDULER") ;
               GXt_char1 = "WRN";
               new pwfsetwiwrndlnflg(context ).execute( ref  A100WFItemId, ref  GXt_char1) ;
               new pwffirewiwrnevent(context ).execute(  A100WFItemId) ;
            }
            // A workitem deadline also drives pwfstatemachine with "D", whose out parameter is the
            // only source of AV19WFError in this phase.
            if ( ( StringUtil.StrCmp(A199WFItemDln, "N") == 0 ) && ( A218WFItemDlnTime <= AV12now ) )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug("Deadline condition satisfied for Workitem: !"+StringUtil.Trim( StringUtil.Str( (decimal)(A100WFItemId), 10, 0)), "GXFLOW.TIMER_SCHEDULER") ;
               GXt_char1 = "DLN";
               new pwfsetwiwrndlnflg(context ).execute( ref  A100WFItemId, ref  GXt_char1) ;
               new pwffirewidlnevent(context ).execute(  A100WFItemId) ;
               GXt_char2 = "";
               GXt_char3 = "";
               GXt_int4 = 0;
               GXt_int5 = 0;
               new pwfstatemachine(context ).execute( ref  A100WFItemId,  "D",  "WFENGINE",  "", out  GXt_char2, out  GXt_char3, ref  GXt_int4,  0, ref  GXt_int5, out  AV19WFError) ;
            }
            if ( AV19WFError > 0 )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug("error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV19WFError), 10, 0)), "GXFLOW.TIMER_SCHEDULER") ;
               // Workitem errors are reported with level 3 under a fixed source text.
               new pwffireerrorevent(context ).execute(  "Workflow Process Manager",  3,  AV19WFError,  "WFENGINE") ;
            }
            // Per-row commit, for the same reason as in phase one.
            context.CommitDataStores("pwfdeadlinechecker",pr_default);
            if ( ( AV23limitSeconds > 0 ) && ( DateTimeUtil.TDiff( DateTimeUtil.Now( context), AV23start) >= AV23limitSeconds ) )
            {
               pr_default.close(1);
               this.cleanup();
               return;
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
         new GeneXus.Core.genexus.common.SdtLog(context).debug("Check Timer Events", "GXFLOW.TIMER_SCHEDULER") ;
         // Refreshes now, so timer events are judged against the time after the first two phases
         // finished.
         AV12now = DateTimeUtil.Now( context);
         pr_default.execute(2, new Object[] {AV12now});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A164WFPrcId = P002V4_A164WFPrcId[0];
            A177WFTaskCod = P002V4_A177WFTaskCod[0];
            A218WFItemDlnTime = P002V4_A218WFItemDlnTime[0];
            n218WFItemDlnTime = P002V4_n218WFItemDlnTime[0];
            A273WFTaskEvnType = P002V4_A273WFTaskEvnType[0];
            A180WFTaskCls = P002V4_A180WFTaskCls[0];
            A196WFItemStsAct = P002V4_A196WFItemStsAct[0];
            A100WFItemId = P002V4_A100WFItemId[0];
            A273WFTaskEvnType = P002V4_A273WFTaskEvnType[0];
            A180WFTaskCls = P002V4_A180WFTaskCls[0];
            // Every row of cursor 2 is treated as a due timer; the filtering is left to the
            // cursor.
            new GeneXus.Core.genexus.common.SdtLog(context).debug("Timer condition satisfied for : !"+StringUtil.Trim( StringUtil.Str( (decimal)(A100WFItemId), 10, 0)), "GXFLOW.TIMER_SCHEDULER") ;
            GXt_char3 = "";
            GXt_char2 = "";
            GXt_int4 = 0;
            GXt_int5 = 0;
            // Advances each timer workitem through pwfstatemachine with "C"; the error comes back
            // through the out parameter.
            new pwfstatemachine(context ).execute( ref  A100WFItemId,  "C",  "WFENGINE",  "", out  GXt_char3, out  GXt_char2, ref  GXt_int4,  0, ref  GXt_int5, out  AV19WFError) ;
            // On success the row's work is committed. On failure it is rolled back, the error is
            // logged and fired with level 1, and then a commit follows the error event.
            if ( AV19WFError == 0 )
            {
               context.CommitDataStores("pwfdeadlinechecker",pr_default);
            }
            else
            {
               context.RollbackDataStores("pwfdeadlinechecker",pr_default);
               new GeneXus.Core.genexus.common.SdtLog(context).debug("error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV19WFError), 10, 0)), "GXFLOW.TIMER_SCHEDULER") ;
               new pwffireerrorevent(context ).execute(  "Workflow Deadine Scheduler",  1,  AV19WFError,  "WFENGINE") ;
               context.CommitDataStores("pwfdeadlinechecker",pr_default);
            }
            if ( ( AV23limitSeconds > 0 ) && ( DateTimeUtil.TDiff( DateTimeUtil.Now( context), AV23start) >= AV23limitSeconds ) )
            {
               pr_default.close(2);
               this.cleanup();
               return;
            }
            pr_default.readNext(2);
         }
         // Normal end after all three phases; cleanup closes connections only for standalone runs.
         pr_default.close(2);
         this.cleanup();
      }

      /// <summary>
      /// Logs the current error and fires an error event with level 1, attributed to AV24WFUsrCod
      /// (which initialize sets empty). It then sets returnInSub.
      /// </summary>
      protected void S111( )
      {
         new GeneXus.Core.genexus.common.SdtLog(context).debug("error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV19WFError), 10, 0)), "GXFLOW.TIMER_SCHEDULER") ;
         new pwffireerrorevent(context ).execute(  "Workflow State Machine",  1,  AV19WFError,  AV24WFUsrCod) ;
         returnInSub = true;
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then exits the application.
      /// </summary>
      override public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets all state and allocates the one-element fetch buffers. The buffer groups passed to
      /// pr_default must follow cursors 0, 1 and 2 and each cursor's column order, because the
      /// loops read element [0] of each array.
      /// </summary>
      public override void initialize( )
      {
         AV27Pgmname = "";
         AV12now = (DateTime)(DateTime.MinValue);
         AV23start = (DateTime)(DateTime.MinValue);
         AV22nulldtime = (DateTime)(DateTime.MinValue);
         A215WFInsPrcDlnTime = (DateTime)(DateTime.MinValue);
         scmdbuf = "";
         P002V2_A148WFInsPrcDeadline = new string[] {""} ;
         P002V2_A214WFInsPrcWrnTime = new DateTime[] {DateTime.MinValue} ;
         P002V2_n214WFInsPrcWrnTime = new bool[] {false} ;
         P002V2_A147WFInsPrcWarn = new string[] {""} ;
         P002V2_A215WFInsPrcDlnTime = new DateTime[] {DateTime.MinValue} ;
         P002V2_n215WFInsPrcDlnTime = new bool[] {false} ;
         P002V2_A195WFInsPrcOSta = new short[1] ;
         P002V2_A149WFInsPrcId = new long[1] ;
         A148WFInsPrcDeadline = "";
         A214WFInsPrcWrnTime = (DateTime)(DateTime.MinValue);
         A147WFInsPrcWarn = "";
         AV29Pgmdesc = "";
         P002V3_A164WFPrcId = new int[1] ;
         P002V3_A177WFTaskCod = new short[1] ;
         P002V3_A199WFItemDln = new string[] {""} ;
         P002V3_n199WFItemDln = new bool[] {false} ;
         P002V3_A217WFItemWrnTime = new DateTime[] {DateTime.MinValue} ;
         P002V3_n217WFItemWrnTime = new bool[] {false} ;
         P002V3_A198WFItemWrn = new string[] {""} ;
         P002V3_n198WFItemWrn = new bool[] {false} ;
         P002V3_A218WFItemDlnTime = new DateTime[] {DateTime.MinValue} ;
         P002V3_n218WFItemDlnTime = new bool[] {false} ;
         P002V3_A180WFTaskCls = new string[] {""} ;
         P002V3_A196WFItemStsAct = new short[1] ;
         P002V3_A100WFItemId = new long[1] ;
         A199WFItemDln = "";
         A217WFItemWrnTime = (DateTime)(DateTime.MinValue);
         A198WFItemWrn = "";
         A218WFItemDlnTime = (DateTime)(DateTime.MinValue);
         A180WFTaskCls = "";
         GXt_char1 = "";
         P002V4_A164WFPrcId = new int[1] ;
         P002V4_A177WFTaskCod = new short[1] ;
         P002V4_A218WFItemDlnTime = new DateTime[] {DateTime.MinValue} ;
         P002V4_n218WFItemDlnTime = new bool[] {false} ;
         P002V4_A273WFTaskEvnType = new string[] {""} ;
         P002V4_A180WFTaskCls = new string[] {""} ;
         P002V4_A196WFItemStsAct = new short[1] ;
         P002V4_A100WFItemId = new long[1] ;
         A273WFTaskEvnType = "";
         GXt_char3 = "";
         GXt_char2 = "";
         AV24WFUsrCod = "";
         // The GAM provider is created with no buffer groups.
         pr_gam = new DataStoreProvider(context, new apwfdeadlinechecker__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new apwfdeadlinechecker__default(),
            new Object[][] {
                new Object[] {
               P002V2_A148WFInsPrcDeadline, P002V2_A214WFInsPrcWrnTime, P002V2_n214WFInsPrcWrnTime, P002V2_A147WFInsPrcWarn, P002V2_A215WFInsPrcDlnTime, P002V2_n215WFInsPrcDlnTime, P002V2_A195WFInsPrcOSta, P002V2_A149WFInsPrcId
               }
               , new Object[] {
               P002V3_A164WFPrcId, P002V3_A177WFTaskCod, P002V3_A199WFItemDln, P002V3_n199WFItemDln, P002V3_A217WFItemWrnTime, P002V3_n217WFItemWrnTime, P002V3_A198WFItemWrn, P002V3_n198WFItemWrn, P002V3_A218WFItemDlnTime, P002V3_n218WFItemDlnTime,
               P002V3_A180WFTaskCls, P002V3_A196WFItemStsAct, P002V3_A100WFItemId
               }
               , new Object[] {
               P002V4_A164WFPrcId, P002V4_A177WFTaskCod, P002V4_A218WFItemDlnTime, P002V4_n218WFItemDlnTime, P002V4_A273WFTaskEvnType, P002V4_A180WFTaskCls, P002V4_A196WFItemStsAct, P002V4_A100WFItemId
               }
            }
         );
         /* GeneXus formulas */
         AV29Pgmdesc = context.GetMessage( "Deadline Checker", "");
         AV27Pgmname = "APWFDeadlineChecker";
         AV29Pgmdesc = context.GetMessage( "Deadline Checker", "");
         AV27Pgmname = "APWFDeadlineChecker";
         // Clears the context's error code before the run begins.
         context.Gx_err = 0;
      }

      private short A195WFInsPrcOSta ;
      /// <summary>
      /// Error count returned by pwfstatemachine; positive values trigger an error event.
      /// </summary>
      private short AV19WFError ;
      private short A177WFTaskCod ;
      private short A196WFItemStsAct ;
      private int A164WFPrcId ;
      private int GXt_int4 ;
      /// <summary>
      /// Run time limit in seconds; 0 or less means no limit.
      /// </summary>
      private long AV23limitSeconds ;
      private long A149WFInsPrcId ;
      private long A100WFItemId ;
      private long GXt_int5 ;
      private string AV27Pgmname ;
      private string scmdbuf ;
      private string A148WFInsPrcDeadline ;
      private string A147WFInsPrcWarn ;
      private string AV29Pgmdesc ;
      private string A199WFItemDln ;
      private string A198WFItemWrn ;
      private string A180WFTaskCls ;
      private string GXt_char1 ;
      private string A273WFTaskEvnType ;
      private string GXt_char3 ;
      private string GXt_char2 ;
      private string AV24WFUsrCod ;
      /// <summary>
      /// Reference time for due checks: set at the start, then refreshed before the timer phase.
      /// </summary>
      private DateTime AV12now ;
      /// <summary>
      /// Start of the run, used with AV23limitSeconds for the early stop.
      /// </summary>
      private DateTime AV23start ;
      private DateTime AV22nulldtime ;
      private DateTime A215WFInsPrcDlnTime ;
      private DateTime A214WFInsPrcWrnTime ;
      private DateTime A217WFItemWrnTime ;
      private DateTime A218WFItemDlnTime ;
      /// <summary>
      /// Null indicators that arrive with the matching nullable date and flag columns.
      /// </summary>
      private bool n214WFInsPrcWrnTime ;
      private bool n215WFInsPrcDlnTime ;
      private bool n199WFItemDln ;
      private bool n217WFItemWrnTime ;
      private bool n198WFItemWrn ;
      private bool n218WFItemDlnTime ;
      /// <summary>
      /// Set by S111.
      /// </summary>
      private bool returnInSub ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers for cursor 0, one element per column.
      /// </summary>
      private string[] P002V2_A148WFInsPrcDeadline ;
      private DateTime[] P002V2_A214WFInsPrcWrnTime ;
      private bool[] P002V2_n214WFInsPrcWrnTime ;
      private string[] P002V2_A147WFInsPrcWarn ;
      private DateTime[] P002V2_A215WFInsPrcDlnTime ;
      private bool[] P002V2_n215WFInsPrcDlnTime ;
      private short[] P002V2_A195WFInsPrcOSta ;
      private long[] P002V2_A149WFInsPrcId ;
      /// <summary>
      /// Fetch buffers for cursor 1.
      /// </summary>
      private int[] P002V3_A164WFPrcId ;
      private short[] P002V3_A177WFTaskCod ;
      private string[] P002V3_A199WFItemDln ;
      private bool[] P002V3_n199WFItemDln ;
      private DateTime[] P002V3_A217WFItemWrnTime ;
      private bool[] P002V3_n217WFItemWrnTime ;
      private string[] P002V3_A198WFItemWrn ;
      private bool[] P002V3_n198WFItemWrn ;
      private DateTime[] P002V3_A218WFItemDlnTime ;
      private bool[] P002V3_n218WFItemDlnTime ;
      private string[] P002V3_A180WFTaskCls ;
      private short[] P002V3_A196WFItemStsAct ;
      private long[] P002V3_A100WFItemId ;
      /// <summary>
      /// Fetch buffers for cursor 2.
      /// </summary>
      private int[] P002V4_A164WFPrcId ;
      private short[] P002V4_A177WFTaskCod ;
      private DateTime[] P002V4_A218WFItemDlnTime ;
      private bool[] P002V4_n218WFItemDlnTime ;
      private string[] P002V4_A273WFTaskEvnType ;
      private string[] P002V4_A180WFTaskCls ;
      private short[] P002V4_A196WFItemStsAct ;
      private long[] P002V4_A100WFItemId ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// Static caches for this class's configuration properties.
      /// </summary>
      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
   }

}
