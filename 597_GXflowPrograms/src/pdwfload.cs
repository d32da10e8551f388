/*
 * Loads workflow run data into summary tables. First it copies user-role pairs, users and roles
 * that the summary side does not yet have. Then it folds each work item and each process instance
 * into per-day totals, keyed by start date, process, user, status and instance, and for items also
 * by task and role. One parameter row supplies the cut-off date that bounds both aggregation
 * passes, and the server time taken at the start is handed to the final statement. Every pass
 * follows a probe-then-insert or read-then-update pattern through pr_default, whose cursor numbers
 * match the output buffers built in initialize. That is why initialize must run before
 * executePrivate, which ends by committing in cleanup.
 */
using System;
using System.Xml.Serialization;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GXflow.Programs {
   /// <summary>
   /// Runs as a GXProcedure with one in-out language code. The constructor used decides whether the
   /// instance owns its context and connections. Every pass of executePrivate shares the A-, AV-
   /// and buffer fields declared below, so one instance serves one run at a time.
   /// </summary>
   public class pdwfload : GXProcedure
   {
      /// <summary>
      /// Data store name read from the GXflowDataStore configuration key and cached in the static
      /// field. When the key is absent the name falls back to Default. Both constructors use it to
      /// pick dsDefault, and executePrivate passes it to ServerNow.
      /// </summary>
      private static string GXflowDataStore
      {
         get
         {
            // The null test limits the configuration lookup to first use. An empty configured
            // value is kept as it is, because only null triggers the lookup.
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }

      }

      /// <summary>
      /// Schema name from the GXflowDBSchema key, cached the same way. A missing key yields the
      /// empty string rather than null, so later reads skip the lookup.
      /// </summary>
      private static string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }

      }

      /// <summary>
      /// Value of the GXflowDeclareRI key, cached like the properties above and set to empty when
      /// the key is missing.
      /// </summary>
      private static string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }

      }

      /// <summary>
      /// Builds a schema prefix for qualified names. Schema S gives S followed by a dot, and an
      /// empty schema gives an empty prefix, so callers can concatenate the result unconditionally.
      /// </summary>
      private static string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty;
         }

      }

      /// <summary>
      /// Standalone entry. It creates and owns a fresh context and registers its data stores before
      /// looking up GAM and the GXflow store. It sets IsMain so that cleanup also closes the
      /// connections.
      /// </summary>
      public pdwfload( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry that shares the caller's context. IsMain stays false, so cleanup leaves the
      /// caller's connections open and only commits.
      /// </summary>
      public pdwfload( IGxContext context )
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
      /// Copies the language code into AV30WflngId, builds buffers and cursors in initialize, runs
      /// the load, and writes the field back through the ref parameter. initialize has to come
      /// first because executePrivate reads every buffer and the pr_default provider that
      /// initialize creates.
      /// </summary>
      public void execute( ref string aP0_WflngId )
      {
         this.AV30WflngId = aP0_WflngId;
         initialize();
         executePrivate();
         aP0_WflngId=this.AV30WflngId;
      }

      /// <summary>
      /// Same sequence as execute, except that the language comes from the aP0_WflngId field and
      /// the final value is also returned.
      /// </summary>
      public string executeUdp( )
      {
         this.AV30WflngId = aP0_WflngId;
         initialize();
         executePrivate();
         aP0_WflngId=this.AV30WflngId;
         return AV30WflngId ;
      }

      /// <summary>
      /// Starts the load on a thread-pool thread and returns without waiting. A second instance
      /// gets its own context, seeded from this one by SetSubmitInitialConfig, and is initialized
      /// here, so only executePrivate runs in the background.
      /// </summary>
      public void executeSubmit( ref string aP0_WflngId )
      {
         pdwfload objpdwfload;
         objpdwfload = new pdwfload();
         objpdwfload.AV30WflngId = aP0_WflngId;
         objpdwfload.context.SetSubmitInitialConfig(context);
         objpdwfload.initialize();
         // The queued instance is passed as the state object, which executePrivateCatch casts back
         // to pdwfload.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpdwfload);
         // The value written back is read from this instance's field, which this method does not
         // set, so it carries nothing from the background run.
         aP0_WflngId=this.AV30WflngId;
      }

      /// <summary>
      /// Background body. It runs the load on the queued instance, and on any exception it records
      /// the exception in the event log before rethrowing it on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pdwfload)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e;
         }
      }

      /// <summary>
      /// Main load, in a fixed order. It captures the run time and the cut-off date, syncs the
      /// three lookup sets, aggregates items and then instances, and finally hands the run time to
      /// cursor 22. The cleanup call at the end holds this procedure's only commit.
      /// </summary>
      void executePrivate( )
      {
         // Taken before any cursor opens, and used again only as the parameter of cursor 22 at the
         // very end.
         AV20FechaHora = DateTimeUtil.ServerNow( context, GXflowDataStore);
         // Records whether cursor 0 returned a row. It stays 0 on an empty parameter table, which
         // selects the insert branch below.
         AV42GXLvl3 = 0;
         /* Using cursor P00CQ2 */
         pr_default.execute(0);
         // Cursor 0 reads the parameter row. The loop keeps the first row and breaks, so if there
         // are several rows AV15DWParFch takes the first one's date and the rest are ignored.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A264DWFParId = P00CQ2_A264DWFParId[0];
            A265DWFParFch = P00CQ2_A265DWFParFch[0];
            AV42GXLvl3 = 1;
            AV15DWParFch = A265DWFParFch;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         // No parameter row exists. The cut-off falls back to DateTime.MinValue and cursor 1
         // inserts a row with id 1 and that date, so the item and instance passes later receive
         // DateTime.MinValue as their bound.
         if ( AV42GXLvl3 == 0 )
         {
            AV15DWParFch = DateTime.MinValue;
            A264DWFParId = 1;
            A265DWFParFch = DateTime.MinValue;
            /* Using cursor P00CQ3 */
            pr_default.execute(1, new Object[] {A264DWFParId, A265DWFParFch});
            pr_default.close(1);
            // Tells the smart cache that DWFParam changed. This runs whether or not the insert
            // succeeded.
            dsDefault.SmartCacheProvider.SetUpdated("DWFParam") ;
            // Status 1 from an insert cursor sets Gx_err to 1 with the GXM_noupdate message, and
            // any other status clears both. Each later insert repeats this, so Gx_err reflects the
            // most recent insert of the run.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         /* Using cursor P00CQ4 */
         pr_default.execute(2);
         // Pass over cursor 2, one row per user and role pair. For each pair, cursor 3 probes the
         // target with the same role and user, and cursor 4 inserts the pair only when that probe
         // saw no row, so a pair already present is left alone.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A80WFUsrCod = P00CQ4_A80WFUsrCod[0];
            A86WFRolCod = P00CQ4_A86WFRolCod[0];
            // The flag is reset for every source row. Without the reset, a hit for one pair would
            // suppress the insert for every later pair.
            AV44GXLvl18 = 0;
            /* Using cursor P00CQ5 */
            pr_default.execute(3, new Object[] {A86WFRolCod, A80WFUsrCod});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A236DWFRolCod = P00CQ5_A236DWFRolCod[0];
               A224DWFUsrCod = P00CQ5_A224DWFUsrCod[0];
               AV44GXLvl18 = 1;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(3);
            // Insert branch for a pair the probe did not find. The key values are copied from the
            // source row into A236DWFRolCod and A224DWFUsrCod, which cursor 4 takes as parameters
            // in that order.
            if ( AV44GXLvl18 == 0 )
            {
               A236DWFRolCod = A86WFRolCod;
               A224DWFUsrCod = A80WFUsrCod;
               /* Using cursor P00CQ6 */
               pr_default.execute(4, new Object[] {A236DWFRolCod, A224DWFUsrCod});
               pr_default.close(4);
               dsDefault.SmartCacheProvider.SetUpdated("DWFUsrRoles") ;
               if ( (pr_default.getStatus(4) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            // The outer cursor advances only after the inner probe and insert are closed, so
            // cursor 2 stays open across the whole pass.
            pr_default.readNext(2);
         }
         pr_default.close(2);
         /* Using cursor P00CQ7 */
         pr_default.execute(5);
         // Same probe-then-insert pass for users. Cursor 5 yields code and name, cursor 6 probes
         // by code, and cursor 7 inserts code and name. A user already present keeps its stored
         // name; a different source name is not copied over.
         while ( (pr_default.getStatus(5) != 101) )
         {
            A240WFUsrName = P00CQ7_A240WFUsrName[0];
            A80WFUsrCod = P00CQ7_A80WFUsrCod[0];
            AV46GXLvl32 = 0;
            /* Using cursor P00CQ8 */
            pr_default.execute(6, new Object[] {A80WFUsrCod});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A224DWFUsrCod = P00CQ8_A224DWFUsrCod[0];
               A267DWFUsrName = P00CQ8_A267DWFUsrName[0];
               AV46GXLvl32 = 1;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(6);
            // Only users missing from the target are inserted, with the name read from the source
            // row on this iteration.
            if ( AV46GXLvl32 == 0 )
            {
               A224DWFUsrCod = A80WFUsrCod;
               A267DWFUsrName = A240WFUsrName;
               /* Using cursor P00CQ9 */
               pr_default.execute(7, new Object[] {A224DWFUsrCod, A267DWFUsrName});
               pr_default.close(7);
               dsDefault.SmartCacheProvider.SetUpdated("DWFUsers") ;
               if ( (pr_default.getStatus(7) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            pr_default.readNext(5);
         }
         pr_default.close(5);
         /* Using cursor P00CQ10 */
         pr_default.execute(8);
         // Same pattern for roles. Cursor 8 yields code and description, cursor 9 probes by code
         // only, and cursor 10 inserts code and description. As with users, an existing role keeps
         // its stored description.
         while ( (pr_default.getStatus(8) != 101) )
         {
            A244WFRolDsc = P00CQ10_A244WFRolDsc[0];
            A86WFRolCod = P00CQ10_A86WFRolCod[0];
            AV48GXLvl46 = 0;
            /* Using cursor P00CQ11 */
            pr_default.execute(9, new Object[] {A86WFRolCod});
            while ( (pr_default.getStatus(9) != 101) )
            {
               A236DWFRolCod = P00CQ11_A236DWFRolCod[0];
               AV48GXLvl46 = 1;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(9);
            if ( AV48GXLvl46 == 0 )
            {
               A236DWFRolCod = A86WFRolCod;
               A266DWFRolDsc = A244WFRolDsc;
               /* Using cursor P00CQ12 */
               pr_default.execute(10, new Object[] {A236DWFRolCod, A266DWFRolDsc});
               pr_default.close(10);
               dsDefault.SmartCacheProvider.SetUpdated("DWFRoles") ;
               if ( (pr_default.getStatus(10) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            pr_default.readNext(8);
         }
         pr_default.close(8);
         // Counts the items processed in this run for the status message, starting from zero.
         AV10Cont = 0;
         /* Using cursor P00CQ13 */
         pr_default.execute(11, new Object[] {AV15DWParFch});
         while ( (pr_default.getStatus(11) != 101) )
         {
            // Copies the current row out of the buffers. The n-prefixed flags carry null
            // indicators for end time, user, deadline and warning; this pass reads them but does
            // not test them.
            A258WFItemStsAct = P00CQ13_A258WFItemStsAct[0];
            A245WFTaskCls = P00CQ13_A245WFTaskCls[0];
            A246WFItemEnd = P00CQ13_A246WFItemEnd[0];
            n246WFItemEnd = P00CQ13_n246WFItemEnd[0];
            A243WFPrcId = P00CQ13_A243WFPrcId[0];
            A239WFPrcName = P00CQ13_A239WFPrcName[0];
            A256WFPrcVerId = P00CQ13_A256WFPrcVerId[0];
            A81WFItemId = P00CQ13_A81WFItemId[0];
            A257WFItemInit = P00CQ13_A257WFItemInit[0];
            A251WFStsCod = P00CQ13_A251WFStsCod[0];
            A249WFItemUsrCod = P00CQ13_A249WFItemUsrCod[0];
            n249WFItemUsrCod = P00CQ13_n249WFItemUsrCod[0];
            A241WFTaskCod = P00CQ13_A241WFTaskCod[0];
            A242WFInsPrcId = P00CQ13_A242WFInsPrcId[0];
            A250WFItemRolCod = P00CQ13_A250WFItemRolCod[0];
            A263WFItemDln = P00CQ13_A263WFItemDln[0];
            n263WFItemDln = P00CQ13_n263WFItemDln[0];
            A260WFItemWrn = P00CQ13_A260WFItemWrn[0];
            n260WFItemWrn = P00CQ13_n260WFItemWrn[0];
            A245WFTaskCls = P00CQ13_A245WFTaskCls[0];
            A239WFPrcName = P00CQ13_A239WFPrcName[0];
            A256WFPrcVerId = P00CQ13_A256WFPrcVerId[0];
            // AV33WFPrcName and AV34WFPrcVerId form part of the aggregate key and are also passed
            // to pdwfloadprocess.
            AV31WFprcId = A243WFPrcId;
            AV33WFPrcName = A239WFPrcName;
            AV34WFPrcVerId = A256WFPrcVerId;
            /* Using cursor P00CQ14 */
            pr_default.execute(12, new Object[] {AV33WFPrcName});
            // Cursor 12 finds the project for the process name and runs to the end, so with
            // several projects the last row wins. With none, AV35WFPrjName keeps the value from
            // the previous item, or the empty string set in initialize on the first item.
            while ( (pr_default.getStatus(12) != 101) )
            {
               A262WFPrjPrcName = P00CQ14_A262WFPrjPrcName[0];
               A248WFPrjName = P00CQ14_A248WFPrjName[0];
               AV35WFPrjName = A248WFPrjName;
               pr_default.readNext(12);
            }
            pr_default.close(12);
            // The item end time, with its time part cleared, is passed with the language code to
            // pdwfloadtime. Both helpers share this context and take their arguments by ref.
            AV19Fecha = DateTimeUtil.ResetTime( A246WFItemEnd ) ;
            new pdwfloadtime(context ).execute( ref  AV19Fecha, ref  AV30WflngId) ;
            new pdwfloadprocess(context ).execute( ref  AV33WFPrcName, ref  AV34WFPrcVerId) ;
            // The counter increments before the message is built, so the first item shows 1.
            AV10Cont = (decimal)(AV10Cont+1);
            // The SPA code picks Spanish text, while ENG, POR and ITA all use the English text.
            // Any other code leaves Gx_msg as it was, so the previous message, or an empty one, is
            // shown. Count and item id are formatted by StringUtil.Str with length 10 and no
            // decimals.
            if ( StringUtil.StrCmp(AV30WflngId, context.GetMessage( "SPA", "")) == 0 )
            {
               Gx_msg = context.GetMessage( "Cantidad de registros: ", "") + StringUtil.Str( AV10Cont, 10, 0) + " " + StringUtil.Str( A81WFItemId, 10, 0);
            }
            else
            {
               if ( StringUtil.StrCmp(AV30WflngId, context.GetMessage( "ENG", "")) == 0 )
               {
                  Gx_msg = context.GetMessage( "Record Amount: ", "") + StringUtil.Str( AV10Cont, 10, 0) + " " + StringUtil.Str( A81WFItemId, 10, 0);
               }
               else
               {
                  if ( StringUtil.StrCmp(AV30WflngId, context.GetMessage( "POR", "")) == 0 )
                  {
                     Gx_msg = context.GetMessage( "Record Amount: ", "") + StringUtil.Str( AV10Cont, 10, 0) + " " + StringUtil.Str( A81WFItemId, 10, 0);
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV30WflngId, context.GetMessage( "ITA", "")) == 0 )
                     {
                        Gx_msg = context.GetMessage( "Record Amount: ", "") + StringUtil.Str( AV10Cont, 10, 0) + " " + StringUtil.Str( A81WFItemId, 10, 0);
                     }
                  }
               }
            }
            context.StatusMessage( (string)(Gx_msg));
            // Year, month, day and day of week come from the item start time, not its end. An item
            // that finishes days later therefore still counts on the day it began.
            AV8AnioId = (short)(DateTimeUtil.Year( A257WFItemInit));
            AV25MesId = (short)(DateTimeUtil.Month( A257WFItemInit));
            AV11DiaId = (short)(DateTimeUtil.Day( A257WFItemInit));
            AV16DWStsId = A251WFStsCod;
            AV39WfUsrCod = A249WFItemUsrCod;
            AV17DWTaskCod = A241WFTaskCod;
            AV28Wfinsprcid = A242WFInsPrcId;
            AV12DiaSemId = DateTimeUtil.Dow( A257WFItemInit);
            AV36WfRolCod = A250WFItemRolCod;
            AV26SegDia = 86400;
            AV13DwDL = 0;
            AV18DWWr = 0;
            // The deadline and warning increments are each 0 or 1 per item. The warning counts
            // only when the deadline flag is also Y: an item with deadline N and warning Y adds 0
            // to both, while Y and Y adds 1 to each.
            if ( StringUtil.StrCmp(A263WFItemDln, context.GetMessage( "Y", "")) == 0 )
            {
               AV13DwDL = 1;
               if ( StringUtil.StrCmp(A260WFItemWrn, context.GetMessage( "Y", "")) == 0 )
               {
                  AV18DWWr = 1;
               }
            }
            // Duration is TDiff of end and start divided by AV26SegDia (86400); a difference of
            // 129600 gives 1.5. It is rounded to six decimals only where it is stored.
            AV14DwDur = (decimal)(DateTimeUtil.TDiff(A246WFItemEnd, A257WFItemInit));
            AV14DwDur = (decimal)(AV14DwDur/(decimal)(AV26SegDia));
            // Marks whether an existing aggregate row was updated. If it stays 0 after the loop, a
            // new row is inserted.
            AV52GXLvl127 = 0;
            /* Using cursor P00CQ16 */
            pr_default.execute(14, new Object[] {AV8AnioId, AV25MesId, AV11DiaId, AV8AnioId, AV25MesId, AV11DiaId, AV33WFPrcName, AV34WFPrcVerId, AV39WfUsrCod, AV16DWStsId, AV28Wfinsprcid, AV17DWTaskCod, AV36WfRolCod});
            while ( (pr_default.getStatus(14) != 101) )
            {
               A221DWFPrjName = P00CQ16_A221DWFPrjName[0];
               A222DWFPrcName = P00CQ16_A222DWFPrcName[0];
               A223DWFPrcVerId = P00CQ16_A223DWFPrcVerId[0];
               A224DWFUsrCod = P00CQ16_A224DWFUsrCod[0];
               A225DWFStsId = P00CQ16_A225DWFStsId[0];
               A234DWFInsPrcId = P00CQ16_A234DWFInsPrcId[0];
               A235DWFTaskCod = P00CQ16_A235DWFTaskCod[0];
               A236DWFRolCod = P00CQ16_A236DWFRolCod[0];
               A215DWFYearId = P00CQ16_A215DWFYearId[0];
               A216DWFMonthId = P00CQ16_A216DWFMonthId[0];
               A217DWFDayId = P00CQ16_A217DWFDayId[0];
               /* Using cursor P00CQ15 */
               pr_default.execute(13, new Object[] {A215DWFYearId, A216DWFMonthId, A217DWFDayId, A221DWFPrjName, A222DWFPrcName, A223DWFPrcVerId, A224DWFUsrCod, A225DWFStsId, A234DWFInsPrcId, A235DWFTaskCod, A236DWFRolCod});
               if ( (pr_default.getStatus(13) != 101) )
               {
                  A236DWFRolCod = P00CQ15_A236DWFRolCod[0];
                  A235DWFTaskCod = P00CQ15_A235DWFTaskCod[0];
                  A234DWFInsPrcId = P00CQ15_A234DWFInsPrcId[0];
                  A225DWFStsId = P00CQ15_A225DWFStsId[0];
                  A224DWFUsrCod = P00CQ15_A224DWFUsrCod[0];
                  A223DWFPrcVerId = P00CQ15_A223DWFPrcVerId[0];
                  A222DWFPrcName = P00CQ15_A222DWFPrcName[0];
                  A217DWFDayId = P00CQ15_A217DWFDayId[0];
                  A216DWFMonthId = P00CQ15_A216DWFMonthId[0];
                  A215DWFYearId = P00CQ15_A215DWFYearId[0];
                  A229DWFDur = P00CQ15_A229DWFDur[0];
                  A227DWFCnt = P00CQ15_A227DWFCnt[0];
                  A233DWFDL = P00CQ15_A233DWFDL[0];
                  A231DWFWr = P00CQ15_A231DWFWr[0];
                  A221DWFPrjName = P00CQ15_A221DWFPrjName[0];
                  // A row is updated only when name, version, user, status, instance, task and
                  // role all equal this item's values. Project name is not part of this
                  // comparison.
                  if ( StringUtil.StrCmp(A222DWFPrcName, AV33WFPrcName) == 0 )
                  {
                     if ( A223DWFPrcVerId == AV34WFPrcVerId )
                     {
                        if ( StringUtil.StrCmp(A224DWFUsrCod, AV39WfUsrCod) == 0 )
                        {
                           if ( StringUtil.StrCmp(A225DWFStsId, AV16DWStsId) == 0 )
                           {
                              if ( A234DWFInsPrcId == AV28Wfinsprcid )
                              {
                                 if ( A235DWFTaskCod == AV17DWTaskCod )
                                 {
                                    if ( A236DWFRolCod == AV36WfRolCod )
                                    {
                                       AV52GXLvl127 = 1;
                                       // Adds this item to the totals: the duration rounded to six
                                       // places, one to the count, and the 0 or 1 deadline and
                                       // warning flags. With a stored duration of 2.25 and a count
                                       // of 4, an item of 1.5 days gives 3.75 and 5.
                                       A229DWFDur = (decimal)(A229DWFDur+NumberUtil.Round( AV14DwDur, 6));
                                       A227DWFCnt = (short)(A227DWFCnt+1);
                                       A233DWFDL = (short)(A233DWFDL+AV13DwDL);
                                       A231DWFWr = (short)(A231DWFWr+AV18DWWr);
                                       /* Using cursor P00CQ17 */
                                       pr_default.execute(15, new Object[] {A229DWFDur, A227DWFCnt, A233DWFDL, A231DWFWr, A215DWFYearId, A216DWFMonthId, A217DWFDayId, A221DWFPrjName, A222DWFPrcName, A223DWFPrcVerId, A224DWFUsrCod, A225DWFStsId, A234DWFInsPrcId, A235DWFTaskCod, A236DWFRolCod});
                                       pr_default.close(15);
                                       dsDefault.SmartCacheProvider.SetUpdated("DWFItems") ;
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
               // Closing cursor 13 inside the loop lets it be reopened for the next candidate. The
               // closes after the loop leave it closed whichever path ran.
               pr_default.close(13);
               pr_default.readNext(14);
            }
            pr_default.close(14);
            pr_default.close(13);
            pr_default.close(13);
            // No matching row was updated, so a new aggregate row is built from this item's values
            // with a count of 1. The day of week is written for items only on this insert.
            if ( AV52GXLvl127 == 0 )
            {
               A215DWFYearId = AV8AnioId;
               A216DWFMonthId = AV25MesId;
               A217DWFDayId = AV11DiaId;
               A234DWFInsPrcId = AV28Wfinsprcid;
               // The project name is the one cursor 12 left in AV35WFPrjName for this item, or the
               // carried-over value when that lookup found nothing.
               A221DWFPrjName = AV35WFPrjName;
               A222DWFPrcName = AV33WFPrcName;
               A223DWFPrcVerId = AV34WFPrcVerId;
               A219DWFDayWeekId = AV12DiaSemId;
               A235DWFTaskCod = AV17DWTaskCod;
               A225DWFStsId = AV16DWStsId;
               A224DWFUsrCod = AV39WfUsrCod;
               A236DWFRolCod = AV36WfRolCod;
               // The stored duration starts as the item duration rounded to six places, the same
               // rounding the update path uses.
               A229DWFDur = NumberUtil.Round( AV14DwDur, 6);
               A227DWFCnt = 1;
               A233DWFDL = AV13DwDL;
               A231DWFWr = AV18DWWr;
               /* Using cursor P00CQ18 */
               pr_default.execute(16, new Object[] {A215DWFYearId, A216DWFMonthId, A217DWFDayId, A221DWFPrjName, A222DWFPrcName, A223DWFPrcVerId, A224DWFUsrCod, A225DWFStsId, A234DWFInsPrcId, A235DWFTaskCod, A236DWFRolCod, A229DWFDur, A227DWFCnt, A233DWFDL, A231DWFWr, A219DWFDayWeekId});
               pr_default.close(16);
               dsDefault.SmartCacheProvider.SetUpdated("DWFItems") ;
               if ( (pr_default.getStatus(16) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            // Moves to the next item only after its aggregate row has been written and cursors 13
            // and 14 are closed.
            pr_default.readNext(11);
         }
         pr_default.close(11);
         /* Using cursor P00CQ19 */
         pr_default.execute(17, new Object[] {AV15DWParFch});
         while ( (pr_default.getStatus(17) != 101) )
         {
            // Columns of the current instance row. The end time may be null according to
            // n252WFInsPrcEnd, which this pass does not test.
            A261WFInsPrcOSta = P00CQ19_A261WFInsPrcOSta[0];
            A252WFInsPrcEnd = P00CQ19_A252WFInsPrcEnd[0];
            n252WFInsPrcEnd = P00CQ19_n252WFInsPrcEnd[0];
            A239WFPrcName = P00CQ19_A239WFPrcName[0];
            A243WFPrcId = P00CQ19_A243WFPrcId[0];
            A253WFInsPrcInit = P00CQ19_A253WFInsPrcInit[0];
            A255WFInsPrcOwn = P00CQ19_A255WFInsPrcOwn[0];
            A242WFInsPrcId = P00CQ19_A242WFInsPrcId[0];
            A256WFPrcVerId = P00CQ19_A256WFPrcVerId[0];
            A254WFInsPrcDeadline = P00CQ19_A254WFInsPrcDeadline[0];
            A259WFInsPrcWarn = P00CQ19_A259WFInsPrcWarn[0];
            A247WFInsPrcSta = P00CQ19_A247WFInsPrcSta[0];
            // The instance end date is rebuilt from its year, month and day, dropping the time,
            // and passed to pdwfloadtime as in the item pass. Here pdwfloadprocess receives the
            // process name and A243WFPrcId.
            AV19Fecha = context.localUtil.YMDToD( DateTimeUtil.Year( A252WFInsPrcEnd), DateTimeUtil.Month( A252WFInsPrcEnd), DateTimeUtil.Day( A252WFInsPrcEnd));
            new pdwfloadtime(context ).execute( ref  AV19Fecha, ref  AV30WflngId) ;
            new pdwfloadprocess(context ).execute( ref  A239WFPrcName, ref  A243WFPrcId) ;
            // The date key and day of week come from the instance start. The status and user come
            // from the instance status and owner rather than from an item.
            AV8AnioId = (short)(DateTimeUtil.Year( A253WFInsPrcInit));
            AV25MesId = (short)(DateTimeUtil.Month( A253WFInsPrcInit));
            AV11DiaId = (short)(DateTimeUtil.Day( A253WFInsPrcInit));
            AV12DiaSemId = DateTimeUtil.Dow( A253WFInsPrcInit);
            AV16DWStsId = A247WFInsPrcSta;
            AV39WfUsrCod = A255WFInsPrcOwn;
            AV28Wfinsprcid = A242WFInsPrcId;
            AV33WFPrcName = A239WFPrcName;
            AV34WFPrcVerId = A256WFPrcVerId;
            AV26SegDia = 86400;
            AV13DwDL = 0;
            AV18DWWr = 0;
            // Same deadline and warning rule as for items: the warning adds 1 only when the
            // deadline is also Y.
            if ( StringUtil.StrCmp(A254WFInsPrcDeadline, context.GetMessage( "Y", "")) == 0 )
            {
               AV13DwDL = 1;
               if ( StringUtil.StrCmp(A259WFInsPrcWarn, context.GetMessage( "Y", "")) == 0 )
               {
                  AV18DWWr = 1;
               }
            }
            // Same unit as the item pass, TDiff of end and start over 86400, so a difference of
            // 43200 gives 0.5.
            AV14DwDur = (decimal)(DateTimeUtil.TDiff(A252WFInsPrcEnd, A253WFInsPrcInit));
            AV14DwDur = (decimal)(AV14DwDur/(decimal)(AV26SegDia));
            AV54GXLvl205 = 0;
            /* Using cursor P00CQ21 */
            pr_default.execute(19, new Object[] {AV8AnioId, AV25MesId, AV11DiaId, AV8AnioId, AV25MesId, AV11DiaId, AV39WfUsrCod, AV16DWStsId, AV28Wfinsprcid});
            while ( (pr_default.getStatus(19) != 101) )
            {
               A221DWFPrjName = P00CQ21_A221DWFPrjName[0];
               A222DWFPrcName = P00CQ21_A222DWFPrcName[0];
               A223DWFPrcVerId = P00CQ21_A223DWFPrcVerId[0];
               A224DWFUsrCod = P00CQ21_A224DWFUsrCod[0];
               A225DWFStsId = P00CQ21_A225DWFStsId[0];
               A234DWFInsPrcId = P00CQ21_A234DWFInsPrcId[0];
               A215DWFYearId = P00CQ21_A215DWFYearId[0];
               A216DWFMonthId = P00CQ21_A216DWFMonthId[0];
               A217DWFDayId = P00CQ21_A217DWFDayId[0];
               /* Using cursor P00CQ20 */
               pr_default.execute(18, new Object[] {A215DWFYearId, A216DWFMonthId, A217DWFDayId, A221DWFPrjName, A222DWFPrcName, A223DWFPrcVerId, A224DWFUsrCod, A225DWFStsId, A234DWFInsPrcId});
               // When cursor 18 returns the row, its totals and stored day of week are loaded for
               // the comparison below.
               if ( (pr_default.getStatus(18) != 101) )
               {
                  A234DWFInsPrcId = P00CQ20_A234DWFInsPrcId[0];
                  A225DWFStsId = P00CQ20_A225DWFStsId[0];
                  A224DWFUsrCod = P00CQ20_A224DWFUsrCod[0];
                  A217DWFDayId = P00CQ20_A217DWFDayId[0];
                  A216DWFMonthId = P00CQ20_A216DWFMonthId[0];
                  A215DWFYearId = P00CQ20_A215DWFYearId[0];
                  A228DWFDurInst = P00CQ20_A228DWFDurInst[0];
                  A226DWFCntInst = P00CQ20_A226DWFCntInst[0];
                  A232DWFDLInst = P00CQ20_A232DWFDLInst[0];
                  A230DWFWrInst = P00CQ20_A230DWFWrInst[0];
                  A219DWFDayWeekId = P00CQ20_A219DWFDayWeekId[0];
                  A221DWFPrjName = P00CQ20_A221DWFPrjName[0];
                  A222DWFPrcName = P00CQ20_A222DWFPrcName[0];
                  A223DWFPrcVerId = P00CQ20_A223DWFPrcVerId[0];
                  // Only user, status and instance are compared here, not process, version or
                  // project. Every candidate from cursor 19 that matches these three is updated,
                  // so more than one row can take the same instance.
                  if ( StringUtil.StrCmp(A224DWFUsrCod, AV39WfUsrCod) == 0 )
                  {
                     if ( StringUtil.StrCmp(A225DWFStsId, AV16DWStsId) == 0 )
                     {
                        if ( A234DWFInsPrcId == AV28Wfinsprcid )
                        {
                           AV54GXLvl205 = 1;
                           // Adds the instance's rounded duration, one to the count, and its
                           // deadline and warning flags. It also overwrites the stored day of week
                           // with the one from this instance's start.
                           A228DWFDurInst = (decimal)(A228DWFDurInst+NumberUtil.Round( AV14DwDur, 6));
                           A226DWFCntInst = (short)(A226DWFCntInst+1);
                           A232DWFDLInst = (short)(A232DWFDLInst+AV13DwDL);
                           A230DWFWrInst = (short)(A230DWFWrInst+AV18DWWr);
                           A219DWFDayWeekId = AV12DiaSemId;
                           /* Using cursor P00CQ22 */
                           pr_default.execute(20, new Object[] {A228DWFDurInst, A226DWFCntInst, A232DWFDLInst, A230DWFWrInst, A219DWFDayWeekId, A215DWFYearId, A216DWFMonthId, A217DWFDayId, A221DWFPrjName, A222DWFPrcName, A223DWFPrcVerId, A224DWFUsrCod, A225DWFStsId, A234DWFInsPrcId});
                           pr_default.close(20);
                           dsDefault.SmartCacheProvider.SetUpdated("DWFInstance") ;
                        }
                     }
                  }
               }
               pr_default.close(18);
               pr_default.readNext(19);
            }
            pr_default.close(19);
            pr_default.close(18);
            pr_default.close(18);
            // No instance aggregate was updated, so a fresh row is inserted with a count of 1 and
            // the rounded duration.
            if ( AV54GXLvl205 == 0 )
            {
               A215DWFYearId = AV8AnioId;
               A216DWFMonthId = AV25MesId;
               A217DWFDayId = AV11DiaId;
               A234DWFInsPrcId = AV28Wfinsprcid;
               // The instance pass does no project lookup. The project name is whatever
               // AV35WFPrjName last held from the item pass, or the empty string if no item was
               // read.
               A221DWFPrjName = AV35WFPrjName;
               A222DWFPrcName = AV33WFPrcName;
               A223DWFPrcVerId = AV34WFPrcVerId;
               A224DWFUsrCod = AV39WfUsrCod;
               A225DWFStsId = AV16DWStsId;
               A228DWFDurInst = NumberUtil.Round( AV14DwDur, 6);
               A226DWFCntInst = 1;
               A232DWFDLInst = AV13DwDL;
               A230DWFWrInst = AV18DWWr;
               A219DWFDayWeekId = AV12DiaSemId;
               /* Using cursor P00CQ23 */
               pr_default.execute(21, new Object[] {A215DWFYearId, A216DWFMonthId, A217DWFDayId, A221DWFPrjName, A222DWFPrcName, A223DWFPrcVerId, A224DWFUsrCod, A225DWFStsId, A234DWFInsPrcId, A226DWFCntInst, A230DWFWrInst, A232DWFDLInst, A228DWFDurInst, A219DWFDayWeekId});
               pr_default.close(21);
               dsDefault.SmartCacheProvider.SetUpdated("DWFInstance") ;
               if ( (pr_default.getStatus(21) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            pr_default.readNext(17);
         }
         pr_default.close(17);
         /* Using cursor P00CQ24 */
         pr_default.execute(22, new Object[] {AV20FechaHora});
         pr_default.close(22);
         dsDefault.SmartCacheProvider.SetUpdated("DWFParam") ;
         dsDefault.SmartCacheProvider.SetUpdated("DWFParam") ;
         cleanup();
      }

      /// <summary>
      /// Commits every data store of the context under the name PDWFLoad and closes cursors. It
      /// closes connections only when this instance created the context, then calls
      /// exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "PDWFLoad");
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Empty: executePrivate closes each cursor itself as it goes.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the work fields and allocates one-element output arrays, one per selected column,
      /// then binds them to pdwfload__default through a DataStoreProvider. Each cursor writes its
      /// current row into element 0 of its arrays.
      /// </summary>
      public override void initialize( )
      {
         AV20FechaHora = (DateTime)(DateTime.MinValue);
         scmdbuf = "";
         P00CQ2_A264DWFParId = new short[1] ;
         P00CQ2_A265DWFParFch = new DateTime[] {DateTime.MinValue} ;
         A265DWFParFch = DateTime.MinValue;
         AV15DWParFch = DateTime.MinValue;
         Gx_emsg = "";
         P00CQ4_A80WFUsrCod = new string[] {""} ;
         P00CQ4_A86WFRolCod = new int[1] ;
         A80WFUsrCod = "";
         P00CQ5_A236DWFRolCod = new int[1] ;
         P00CQ5_A224DWFUsrCod = new string[] {""} ;
         A224DWFUsrCod = "";
         P00CQ7_A240WFUsrName = new string[] {""} ;
         P00CQ7_A80WFUsrCod = new string[] {""} ;
         A240WFUsrName = "";
         P00CQ8_A224DWFUsrCod = new string[] {""} ;
         P00CQ8_A267DWFUsrName = new string[] {""} ;
         A267DWFUsrName = "";
         P00CQ10_A244WFRolDsc = new string[] {""} ;
         P00CQ10_A86WFRolCod = new int[1] ;
         A244WFRolDsc = "";
         P00CQ11_A236DWFRolCod = new int[1] ;
         A266DWFRolDsc = "";
         P00CQ13_A258WFItemStsAct = new short[1] ;
         P00CQ13_A245WFTaskCls = new string[] {""} ;
         P00CQ13_A246WFItemEnd = new DateTime[] {DateTime.MinValue} ;
         P00CQ13_n246WFItemEnd = new bool[] {false} ;
         P00CQ13_A243WFPrcId = new int[1] ;
         P00CQ13_A239WFPrcName = new string[] {""} ;
         P00CQ13_A256WFPrcVerId = new int[1] ;
         P00CQ13_A81WFItemId = new long[1] ;
         P00CQ13_A257WFItemInit = new DateTime[] {DateTime.MinValue} ;
         P00CQ13_A251WFStsCod = new string[] {""} ;
         P00CQ13_A249WFItemUsrCod = new string[] {""} ;
         P00CQ13_n249WFItemUsrCod = new bool[] {false} ;
         P00CQ13_A241WFTaskCod = new short[1] ;
         P00CQ13_A242WFInsPrcId = new long[1] ;
         P00CQ13_A250WFItemRolCod = new int[1] ;
         P00CQ13_A263WFItemDln = new string[] {""} ;
         P00CQ13_n263WFItemDln = new bool[] {false} ;
         P00CQ13_A260WFItemWrn = new string[] {""} ;
         P00CQ13_n260WFItemWrn = new bool[] {false} ;
         A245WFTaskCls = "";
         A246WFItemEnd = DateTime.MinValue;
         A239WFPrcName = "";
         A257WFItemInit = DateTime.MinValue;
         A251WFStsCod = "";
         A249WFItemUsrCod = "";
         A263WFItemDln = "";
         A260WFItemWrn = "";
         AV33WFPrcName = "";
         P00CQ14_A262WFPrjPrcName = new string[] {""} ;
         P00CQ14_A248WFPrjName = new string[] {""} ;
         A262WFPrjPrcName = "";
         A248WFPrjName = "";
         AV35WFPrjName = "";
         AV19Fecha = DateTime.MinValue;
         Gx_msg = "";
         AV16DWStsId = "";
         AV39WfUsrCod = "";
         P00CQ16_A221DWFPrjName = new string[] {""} ;
         P00CQ16_A222DWFPrcName = new string[] {""} ;
         P00CQ16_A223DWFPrcVerId = new int[1] ;
         P00CQ16_A224DWFUsrCod = new string[] {""} ;
         P00CQ16_A225DWFStsId = new string[] {""} ;
         P00CQ16_A234DWFInsPrcId = new long[1] ;
         P00CQ16_A235DWFTaskCod = new short[1] ;
         P00CQ16_A236DWFRolCod = new int[1] ;
         P00CQ16_A215DWFYearId = new short[1] ;
         P00CQ16_A216DWFMonthId = new short[1] ;
         P00CQ16_A217DWFDayId = new short[1] ;
         A221DWFPrjName = "";
         A222DWFPrcName = "";
         A225DWFStsId = "";
         P00CQ15_A236DWFRolCod = new int[1] ;
         P00CQ15_A235DWFTaskCod = new short[1] ;
         P00CQ15_A234DWFInsPrcId = new long[1] ;
         P00CQ15_A225DWFStsId = new string[] {""} ;
         P00CQ15_A224DWFUsrCod = new string[] {""} ;
         P00CQ15_A223DWFPrcVerId = new int[1] ;
         P00CQ15_A222DWFPrcName = new string[] {""} ;
         P00CQ15_A217DWFDayId = new short[1] ;
         P00CQ15_A216DWFMonthId = new short[1] ;
         P00CQ15_A215DWFYearId = new short[1] ;
         P00CQ15_A229DWFDur = new decimal[1] ;
         P00CQ15_A227DWFCnt = new short[1] ;
         P00CQ15_A233DWFDL = new short[1] ;
         P00CQ15_A231DWFWr = new short[1] ;
         P00CQ15_A221DWFPrjName = new string[] {""} ;
         P00CQ19_A261WFInsPrcOSta = new short[1] ;
         P00CQ19_A252WFInsPrcEnd = new DateTime[] {DateTime.MinValue} ;
         P00CQ19_n252WFInsPrcEnd = new bool[] {false} ;
         P00CQ19_A239WFPrcName = new string[] {""} ;
         P00CQ19_A243WFPrcId = new int[1] ;
         P00CQ19_A253WFInsPrcInit = new DateTime[] {DateTime.MinValue} ;
         P00CQ19_A255WFInsPrcOwn = new string[] {""} ;
         P00CQ19_A242WFInsPrcId = new long[1] ;
         P00CQ19_A256WFPrcVerId = new int[1] ;
         P00CQ19_A254WFInsPrcDeadline = new string[] {""} ;
         P00CQ19_A259WFInsPrcWarn = new string[] {""} ;
         P00CQ19_A247WFInsPrcSta = new string[] {""} ;
         A252WFInsPrcEnd = DateTime.MinValue;
         A253WFInsPrcInit = DateTime.MinValue;
         A255WFInsPrcOwn = "";
         A254WFInsPrcDeadline = "";
         A259WFInsPrcWarn = "";
         A247WFInsPrcSta = "";
         P00CQ21_A221DWFPrjName = new string[] {""} ;
         P00CQ21_A222DWFPrcName = new string[] {""} ;
         P00CQ21_A223DWFPrcVerId = new int[1] ;
         P00CQ21_A224DWFUsrCod = new string[] {""} ;
         P00CQ21_A225DWFStsId = new string[] {""} ;
         P00CQ21_A234DWFInsPrcId = new long[1] ;
         P00CQ21_A215DWFYearId = new short[1] ;
         P00CQ21_A216DWFMonthId = new short[1] ;
         P00CQ21_A217DWFDayId = new short[1] ;
         P00CQ20_A234DWFInsPrcId = new long[1] ;
         P00CQ20_A225DWFStsId = new string[] {""} ;
         P00CQ20_A224DWFUsrCod = new string[] {""} ;
         P00CQ20_A217DWFDayId = new short[1] ;
         P00CQ20_A216DWFMonthId = new short[1] ;
         P00CQ20_A215DWFYearId = new short[1] ;
         P00CQ20_A228DWFDurInst = new decimal[1] ;
         P00CQ20_A226DWFCntInst = new short[1] ;
         P00CQ20_A232DWFDLInst = new short[1] ;
         P00CQ20_A230DWFWrInst = new short[1] ;
         P00CQ20_A219DWFDayWeekId = new short[1] ;
         P00CQ20_A221DWFPrjName = new string[] {""} ;
         P00CQ20_A222DWFPrcName = new string[] {""} ;
         P00CQ20_A223DWFPrcVerId = new int[1] ;
         // The outer array is indexed by cursor number and must follow the numbers used in
         // executePrivate: entry 0 feeds P00CQ2, entry 2 feeds P00CQ4, and so on. Empty entries
         // belong to cursors that return no columns.
         pr_default = new DataStoreProvider(context, new pdwfload__default(),
            new Object[][] {
                new Object[] {
               P00CQ2_A264DWFParId, P00CQ2_A265DWFParFch
               }
               , new Object[] {
               }
               , new Object[] {
               P00CQ4_A80WFUsrCod, P00CQ4_A86WFRolCod
               }
               , new Object[] {
               P00CQ5_A236DWFRolCod, P00CQ5_A224DWFUsrCod
               }
               , new Object[] {
               }
               , new Object[] {
               P00CQ7_A240WFUsrName, P00CQ7_A80WFUsrCod
               }
               , new Object[] {
               P00CQ8_A224DWFUsrCod, P00CQ8_A267DWFUsrName
               }
               , new Object[] {
               }
               , new Object[] {
               P00CQ10_A244WFRolDsc, P00CQ10_A86WFRolCod
               }
               , new Object[] {
               P00CQ11_A236DWFRolCod
               }
               , new Object[] {
               }
               , new Object[] {
               P00CQ13_A258WFItemStsAct, P00CQ13_A245WFTaskCls, P00CQ13_A246WFItemEnd, P00CQ13_n246WFItemEnd, P00CQ13_A243WFPrcId, P00CQ13_A239WFPrcName, P00CQ13_A256WFPrcVerId, P00CQ13_A81WFItemId, P00CQ13_A257WFItemInit, P00CQ13_A251WFStsCod,
               P00CQ13_A249WFItemUsrCod, P00CQ13_n249WFItemUsrCod, P00CQ13_A241WFTaskCod, P00CQ13_A242WFInsPrcId, P00CQ13_A250WFItemRolCod, P00CQ13_A263WFItemDln, P00CQ13_n263WFItemDln, P00CQ13_A260WFItemWrn, P00CQ13_n260WFItemWrn
               }
               , new Object[] {
               P00CQ14_A262WFPrjPrcName, P00CQ14_A248WFPrjName
               }
               , new Object[] {
               P00CQ15_A236DWFRolCod, P00CQ15_A235DWFTaskCod, P00CQ15_A234DWFInsPrcId, P00CQ15_A225DWFStsId, P00CQ15_A224DWFUsrCod, P00CQ15_A223DWFPrcVerId, P00CQ15_A222DWFPrcName, P00CQ15_A217DWFDayId, P00CQ15_A216DWFMonthId, P00CQ15_A215DWFYearId,
               P00CQ15_A229DWFDur, P00CQ15_A227DWFCnt, P00CQ15_A233DWFDL, P00CQ15_A231DWFWr, P00CQ15_A221DWFPrjName
               }
               , new Object[] {
               P00CQ16_A221DWFPrjName, P00CQ16_A222DWFPrcName, P00CQ16_A223DWFPrcVerId, P00CQ16_A224DWFUsrCod, P00CQ16_A225DWFStsId, P00CQ16_A234DWFInsPrcId, P00CQ16_A235DWFTaskCod, P00CQ16_A236DWFRolCod, P00CQ16_A215DWFYearId, P00CQ16_A216DWFMonthId,
               P00CQ16_A217DWFDayId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00CQ19_A261WFInsPrcOSta, P00CQ19_A252WFInsPrcEnd, P00CQ19_n252WFInsPrcEnd, P00CQ19_A239WFPrcName, P00CQ19_A243WFPrcId, P00CQ19_A253WFInsPrcInit, P00CQ19_A255WFInsPrcOwn, P00CQ19_A242WFInsPrcId, P00CQ19_A256WFPrcVerId, P00CQ19_A254WFInsPrcDeadline,
               P00CQ19_A259WFInsPrcWarn, P00CQ19_A247WFInsPrcSta
               }
               , new Object[] {
               P00CQ20_A234DWFInsPrcId, P00CQ20_A225DWFStsId, P00CQ20_A224DWFUsrCod, P00CQ20_A217DWFDayId, P00CQ20_A216DWFMonthId, P00CQ20_A215DWFYearId, P00CQ20_A228DWFDurInst, P00CQ20_A226DWFCntInst, P00CQ20_A232DWFDLInst, P00CQ20_A230DWFWrInst,
               P00CQ20_A219DWFDayWeekId, P00CQ20_A221DWFPrjName, P00CQ20_A222DWFPrcName, P00CQ20_A223DWFPrcVerId
               }
               , new Object[] {
               P00CQ21_A221DWFPrjName, P00CQ21_A222DWFPrcName, P00CQ21_A223DWFPrcVerId, P00CQ21_A224DWFUsrCod, P00CQ21_A225DWFStsId, P00CQ21_A234DWFInsPrcId, P00CQ21_A215DWFYearId, P00CQ21_A216DWFMonthId, P00CQ21_A217DWFDayId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               }
            );
         // Clears the error flag so that no earlier value shows before the first insert sets it.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Static caches for the three configuration values, shared by all instances. Null means the
      /// value has not been read yet.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      /// <summary>
      /// Found flags for each probe: 0 before the probe, 1 once a row is seen.
      /// </summary>
      private short AV42GXLvl3 ;
      private short A264DWFParId ;
      private short AV44GXLvl18 ;
      private short AV46GXLvl32 ;
      private short AV48GXLvl46 ;
      private short A258WFItemStsAct ;
      private short A241WFTaskCod ;
      /// <summary>
      /// Year, month and day key parts, taken from the current item or instance start time.
      /// </summary>
      private short AV8AnioId ;
      private short AV25MesId ;
      private short AV11DiaId ;
      private short AV17DWTaskCod ;
      private short AV12DiaSemId ;
      /// <summary>
      /// Per-row deadline and warning increments, each 0 or 1.
      /// </summary>
      private short AV13DwDL ;
      private short AV18DWWr ;
      private short AV52GXLvl127 ;
      private short A235DWFTaskCod ;
      private short A215DWFYearId ;
      private short A216DWFMonthId ;
      private short A217DWFDayId ;
      private short A227DWFCnt ;
      private short A233DWFDL ;
      private short A231DWFWr ;
      private short A219DWFDayWeekId ;
      private short A261WFInsPrcOSta ;
      private short AV54GXLvl205 ;
      private short A226DWFCntInst ;
      private short A232DWFDLInst ;
      private short A230DWFWrInst ;
      private int GX_INS27 ;
      private int A86WFRolCod ;
      private int A236DWFRolCod ;
      private int GX_INS37 ;
      private int GX_INS36 ;
      private int GX_INS33 ;
      private int A243WFPrcId ;
      private int A256WFPrcVerId ;
      private int A250WFItemRolCod ;
      private int AV31WFprcId ;
      private int AV34WFPrcVerId ;
      private int AV36WfRolCod ;
      /// <summary>
      /// Divisor applied to each TDiff result, set to 86400 before every use.
      /// </summary>
      private int AV26SegDia ;
      private int A223DWFPrcVerId ;
      private int GX_INS25 ;
      private int GX_INS24 ;
      private long A81WFItemId ;
      private long A242WFInsPrcId ;
      private long AV28Wfinsprcid ;
      private long A234DWFInsPrcId ;
      /// <summary>
      /// Number of items processed in this run, shown in the status message.
      /// </summary>
      private decimal AV10Cont ;
      /// <summary>
      /// Duration of the current row after division by AV26SegDia, kept unrounded until it is
      /// stored.
      /// </summary>
      private decimal AV14DwDur ;
      private decimal A229DWFDur ;
      private decimal A228DWFDurInst ;
      /// <summary>
      /// Language code passed in by the caller. It selects the status message text and is passed to
      /// pdwfloadtime.
      /// </summary>
      private string AV30WflngId ;
      private string scmdbuf ;
      private string Gx_emsg ;
      private string A80WFUsrCod ;
      private string A224DWFUsrCod ;
      private string A240WFUsrName ;
      private string A267DWFUsrName ;
      private string A244WFRolDsc ;
      private string A266DWFRolDsc ;
      private string A245WFTaskCls ;
      private string A239WFPrcName ;
      private string A251WFStsCod ;
      private string A249WFItemUsrCod ;
      private string A263WFItemDln ;
      private string A260WFItemWrn ;
      private string AV33WFPrcName ;
      private string A262WFPrjPrcName ;
      private string A248WFPrjName ;
      private string AV35WFPrjName ;
      private string Gx_msg ;
      private string AV16DWStsId ;
      private string AV39WfUsrCod ;
      private string A221DWFPrjName ;
      private string A222DWFPrcName ;
      private string A225DWFStsId ;
      private string A255WFInsPrcOwn ;
      private string A254WFInsPrcDeadline ;
      private string A259WFInsPrcWarn ;
      private string A247WFInsPrcSta ;
      /// <summary>
      /// Server time at the start of the run, handed to cursor 22 at the end.
      /// </summary>
      private DateTime AV20FechaHora ;
      private DateTime A265DWFParFch ;
      /// <summary>
      /// Cut-off date from the parameter row, or DateTime.MinValue when the row had to be created.
      /// Cursors 11 and 17 take it as their bound.
      /// </summary>
      private DateTime AV15DWParFch ;
      private DateTime A246WFItemEnd ;
      private DateTime A257WFItemInit ;
      private DateTime A252WFInsPrcEnd ;
      private DateTime A253WFInsPrcInit ;
      private DateTime AV19Fecha ;
      /// <summary>
      /// Null indicators filled by the cursors alongside their nullable columns.
      /// </summary>
      private bool n246WFItemEnd ;
      private bool n249WFItemUsrCod ;
      private bool n263WFItemDln ;
      private bool n260WFItemWrn ;
      private bool n252WFInsPrcEnd ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private string aP0_WflngId ;
      /// <summary>
      /// Cursor set for dsDefault, created in initialize. Every execute, readNext, getStatus and
      /// close call in executePrivate goes through it.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Output buffers: each cursor writes its current row into element 0, and executePrivate
      /// copies from there into the A- fields.
      /// </summary>
      private short[] P00CQ2_A264DWFParId ;
      private DateTime[] P00CQ2_A265DWFParFch ;
      private string[] P00CQ4_A80WFUsrCod ;
      private int[] P00CQ4_A86WFRolCod ;
      private int[] P00CQ5_A236DWFRolCod ;
      private string[] P00CQ5_A224DWFUsrCod ;
      private string[] P00CQ7_A240WFUsrName ;
      private string[] P00CQ7_A80WFUsrCod ;
      private string[] P00CQ8_A224DWFUsrCod ;
      private string[] P00CQ8_A267DWFUsrName ;
      private string[] P00CQ10_A244WFRolDsc ;
      private int[] P00CQ10_A86WFRolCod ;
      private int[] P00CQ11_A236DWFRolCod ;
      private short[] P00CQ13_A258WFItemStsAct ;
      private string[] P00CQ13_A245WFTaskCls ;
      private DateTime[] P00CQ13_A246WFItemEnd ;
      private bool[] P00CQ13_n246WFItemEnd ;
      private int[] P00CQ13_A243WFPrcId ;
      private string[] P00CQ13_A239WFPrcName ;
      private int[] P00CQ13_A256WFPrcVerId ;
      private long[] P00CQ13_A81WFItemId ;
      private DateTime[] P00CQ13_A257WFItemInit ;
      private string[] P00CQ13_A251WFStsCod ;
      private string[] P00CQ13_A249WFItemUsrCod ;
      private bool[] P00CQ13_n249WFItemUsrCod ;
      private short[] P00CQ13_A241WFTaskCod ;
      private long[] P00CQ13_A242WFInsPrcId ;
      private int[] P00CQ13_A250WFItemRolCod ;
      private string[] P00CQ13_A263WFItemDln ;
      private bool[] P00CQ13_n263WFItemDln ;
      private string[] P00CQ13_A260WFItemWrn ;
      private bool[] P00CQ13_n260WFItemWrn ;
      private string[] P00CQ14_A262WFPrjPrcName ;
      private string[] P00CQ14_A248WFPrjName ;
      private string[] P00CQ16_A221DWFPrjName ;
      private string[] P00CQ16_A222DWFPrcName ;
      private int[] P00CQ16_A223DWFPrcVerId ;
      private string[] P00CQ16_A224DWFUsrCod ;
      private string[] P00CQ16_A225DWFStsId ;
      private long[] P00CQ16_A234DWFInsPrcId ;
      private short[] P00CQ16_A235DWFTaskCod ;
      private int[] P00CQ16_A236DWFRolCod ;
      private short[] P00CQ16_A215DWFYearId ;
      private short[] P00CQ16_A216DWFMonthId ;
      private short[] P00CQ16_A217DWFDayId ;
      private int[] P00CQ15_A236DWFRolCod ;
      private short[] P00CQ15_A235DWFTaskCod ;
      private long[] P00CQ15_A234DWFInsPrcId ;
      private string[] P00CQ15_A225DWFStsId ;
      private string[] P00CQ15_A224DWFUsrCod ;
      private int[] P00CQ15_A223DWFPrcVerId ;
      private string[] P00CQ15_A222DWFPrcName ;
      private short[] P00CQ15_A217DWFDayId ;
      private short[] P00CQ15_A216DWFMonthId ;
      private short[] P00CQ15_A215DWFYearId ;
      private decimal[] P00CQ15_A229DWFDur ;
      private short[] P00CQ15_A227DWFCnt ;
      private short[] P00CQ15_A233DWFDL ;
      private short[] P00CQ15_A231DWFWr ;
      private string[] P00CQ15_A221DWFPrjName ;
      private short[] P00CQ19_A261WFInsPrcOSta ;
      private DateTime[] P00CQ19_A252WFInsPrcEnd ;
      private bool[] P00CQ19_n252WFInsPrcEnd ;
      private string[] P00CQ19_A239WFPrcName ;
      private int[] P00CQ19_A243WFPrcId ;
      private DateTime[] P00CQ19_A253WFInsPrcInit ;
      private string[] P00CQ19_A255WFInsPrcOwn ;
      private long[] P00CQ19_A242WFInsPrcId ;
      private int[] P00CQ19_A256WFPrcVerId ;
      private string[] P00CQ19_A254WFInsPrcDeadline ;
      private string[] P00CQ19_A259WFInsPrcWarn ;
      private string[] P00CQ19_A247WFInsPrcSta ;
      private string[] P00CQ21_A221DWFPrjName ;
      private string[] P00CQ21_A222DWFPrcName ;
      private int[] P00CQ21_A223DWFPrcVerId ;
      private string[] P00CQ21_A224DWFUsrCod ;
      private string[] P00CQ21_A225DWFStsId ;
      private long[] P00CQ21_A234DWFInsPrcId ;
      private short[] P00CQ21_A215DWFYearId ;
      private short[] P00CQ21_A216DWFMonthId ;
      private short[] P00CQ21_A217DWFDayId ;
      private long[] P00CQ20_A234DWFInsPrcId ;
      private string[] P00CQ20_A225DWFStsId ;
      private string[] P00CQ20_A224DWFUsrCod ;
      private short[] P00CQ20_A217DWFDayId ;
      private short[] P00CQ20_A216DWFMonthId ;
      private short[] P00CQ20_A215DWFYearId ;
      private decimal[] P00CQ20_A228DWFDurInst ;
      private short[] P00CQ20_A226DWFCntInst ;
      private short[] P00CQ20_A232DWFDLInst ;
      private short[] P00CQ20_A230DWFWrInst ;
      private short[] P00CQ20_A219DWFDayWeekId ;
      private string[] P00CQ20_A221DWFPrjName ;
      private string[] P00CQ20_A222DWFPrcName ;
      private int[] P00CQ20_A223DWFPrcVerId ;
   }

}
