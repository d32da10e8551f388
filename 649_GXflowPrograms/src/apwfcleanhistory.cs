/*
 * Removes workflow history older than a cutoff date and reports how much was removed, runnable
 * from the command line, in-process with a caller's context, or queued on the thread pool. Each
 * entry point fills the date and state fields, calls initialize to build the cursor provider and
 * row buffers, and then calls executePrivate. executePrivate walks matching process instances, and
 * for each one runs statements against its work items, documents and other dependent tables before
 * handling the instance row. It then processes events, sessions, failed-authentication and
 * password rows by the same cutoff, prints a summary, commits once and cleans up. The companion
 * helper class serves the GAM data store and defines no cursors.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   /// <summary>
   /// Procedure object whose fields hold the input parameters, the three result counters, the
   /// columns of the row currently read from each cursor, and the data store providers built in
   /// initialize.
   /// </summary>
   public class apwfcleanhistory : GXProcedure
   {
      /// <summary>
      /// Returns 0 when the run finishes and 1 when any exception escapes, after that exception has
      /// been logged and printed.
      /// </summary>
      public static int Main( string [] args )
      {
         try
         {
            ArrayList parms = new ArrayList();
            foreach ( string arg in args)
            {
               // An argument such as "\config:app.config" sets the configuration file to
               // "app.config" (the first 8 characters are the prefix), and is removed from the
               // positional arguments.
               if ( arg.StartsWith ("\\config:"))
               {
                  Config.ConfigFileName = arg.Substring(8);
               }
               else
               {
                  parms.Add(arg);
               }
            }
            // Positional arguments are read only after config arguments are removed, so a config
            // switch can appear anywhere in the list without shifting the date or state.
            args = (string[])parms.ToArray(typeof(string));
            DateTime aP0_date = (DateTime)DateTime.MinValue;
            string aP1_strState = "";
            long aP2_count ;
            long aP3_countW ;
            long aP4_countE ;
            IGxContext context = new GxContext();
            if ( 0 < args.Length )
            {
               // The date is parsed with the format mapped from the current language's date_fmt
               // property, so the same text can be read differently under another language
               // setting.
               aP0_date = context.localUtil.CToD (args[0], DateTimeUtil.MapDateFormat (context.GetLanguageProperty( "date_fmt")));
            }
            else
            {
               // With no date argument the cutoff is DateTime.MinValue.
               aP0_date = (DateTime)(DateTime.MinValue);
            }
            if ( 1 < args.Length )
            {
               // Second argument is the state filter text; empty or "closed" selects the default
               // filtering in executePrivate.
               aP1_strState = (string)(args[1]);
            }
            else
            {
               aP1_strState = "";
            }
            if ( 2 < args.Length )
            {
               // The three count arguments are parsed with "." as the decimal separator and
               // truncated to long by the cast.
               aP2_count = (long)(NumberUtil.Val( args[2], "."));
            }
            else
            {
               aP2_count = (long)(0);
            }
            if ( 3 < args.Length )
            {
               aP3_countW = (long)(NumberUtil.Val( args[3], "."));
            }
            else
            {
               aP3_countW = (long)(0);
            }
            if ( 4 < args.Length )
            {
               aP4_countE = (long)(NumberUtil.Val( args[4], "."));
            }
            else
            {
               aP4_countE = (long)(0);
            }
            // The parameterless constructor gives this instance its own context with IsMain set,
            // so cleanup will close its connections.
            apwfcleanhistory pgm = new apwfcleanhistory();
            pgm.execute(aP0_date, aP1_strState, out aP2_count, out aP3_countW, out aP4_countE );
            return 0 ;
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            System.Console.WriteLine(e.ToString());
            return 1 ;
         }
      }

      /// <summary>
      /// Same argument parsing as Main, but on an existing instance that keeps its current context
      /// and does not handle config switches.
      /// </summary>
      public void executeCmdLine( string[] args)
      {
         DateTime aP0_date = (DateTime)DateTime.MinValue;
         string aP1_strState = "";
         long aP2_count ;
         long aP3_countW ;
         long aP4_countE ;
         if ( 0 < args.Length )
         {
            aP0_date = context.localUtil.CToD (args[0], DateTimeUtil.MapDateFormat (context.GetLanguageProperty( "date_fmt")));
         }
         else
         {
            aP0_date = (DateTime)(DateTime.MinValue);
         }
         if ( 1 < args.Length )
         {
            aP1_strState = (string)(args[1]);
         }
         else
         {
            aP1_strState = "";
         }
         if ( 2 < args.Length )
         {
            aP2_count = (long)(NumberUtil.Val( args[2], "."));
         }
         else
         {
            aP2_count = (long)(0);
         }
         if ( 3 < args.Length )
         {
            aP3_countW = (long)(NumberUtil.Val( args[3], "."));
         }
         else
         {
            aP3_countW = (long)(0);
         }
         if ( 4 < args.Length )
         {
            aP4_countE = (long)(NumberUtil.Val( args[4], "."));
         }
         else
         {
            aP4_countE = (long)(0);
         }
         execute(aP0_date, aP1_strState, out aP2_count, out aP3_countW, out aP4_countE);
      }

		/// <summary>
		/// Standalone constructor: creates a new context, loads the data stores from configuration
		/// and marks the instance as main, which makes cleanup close the connections afterwards.
		/// </summary>
		public apwfcleanhistory( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
                  // The GAM store is fetched by fixed name, while the workflow store name comes
                  // from configuration and falls back to "Default".
                  dsGAM = context.GetDataStore("GAM");
                  dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// In-process constructor: shares the caller's context and leaves IsMain false, so cleanup
		/// will not close connections the caller still owns.
		/// </summary>
		public apwfcleanhistory(IGxContext context)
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
		/// Counters are zeroed and initialize runs before executePrivate, because executePrivate
		/// needs the provider and buffers that initialize creates; the out values are copied back
		/// only after the whole run has completed.
		/// </summary>
		public void execute( DateTime aP0_date ,
                           string aP1_strState ,
                           out long aP2_count ,
                           out long aP3_countW ,
                           out long aP4_countE )
		{
			this.AV9date = aP0_date;
			this.AV12strState = aP1_strState;
         this.AV8count = 0 ;
         this.AV14countW = 0 ;
         this.AV15countE = 0 ;
         initialize();
			executePrivate();
			aP2_count=this.AV8count;
			aP3_countW=this.AV14countW;
			aP4_countE=this.AV15countE;
		}

		/// <summary>
		/// Runs the same cleanup synchronously and returns the event count, handing back the
		/// instance and work item counts through the out parameters.
		/// </summary>
		public long executeUdp( DateTime aP0_date ,
                              string aP1_strState ,
                              out long aP2_count ,
                              out long aP3_countW )
		{
			this.AV9date = aP0_date;
			this.AV12strState = aP1_strState;
         this.AV8count = 0 ;
         this.AV14countW = 0 ;
         this.AV15countE = 0 ;
         initialize();
			executePrivate();
			aP2_count=this.AV8count;
			aP3_countW=this.AV14countW;
			aP4_countE=this.AV15countE;
			return AV15countE ;
		}

		/// <summary>
		/// Builds a separate instance, copies the inputs into it and queues its run on the thread
		/// pool, so the call returns before any rows are processed.
		/// </summary>
		public void executeSubmit( DateTime aP0_date ,
                                 string aP1_strState ,
                                 out long aP2_count ,
                                 out long aP3_countW ,
                                 out long aP4_countE )
		{
			apwfcleanhistory objapwfcleanhistory;
			objapwfcleanhistory = new apwfcleanhistory();
			objapwfcleanhistory.AV9date = aP0_date;
			objapwfcleanhistory.AV12strState = aP1_strState;
			objapwfcleanhistory.AV8count = 0 ;
			objapwfcleanhistory.AV14countW = 0 ;
			objapwfcleanhistory.AV15countE = 0 ;
          // The new instance got its own context in its constructor; this line copies the
          // submitting context's initial configuration into it.
          objapwfcleanhistory.context.SetSubmitInitialConfig(context);
			objapwfcleanhistory.initialize();
			// PropagateCulture wraps the callback, and the new instance is passed as the state
			// object that executePrivateCatch casts back.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objapwfcleanhistory);
			// These out values are read from the submitting instance right away, without waiting
			// for the queued run.
			aP2_count=this.AV8count;
			aP3_countW=this.AV14countW;
			aP4_countE=this.AV15countE;
		}

		/// <summary>
		/// Catches and logs every exception from a queued run, so it does not escape on the
		/// thread-pool thread, where an unhandled exception ends the process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((apwfcleanhistory)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
				System.Console.WriteLine(e.ToString());
			}
		}

      /// <summary>
      /// Does the actual cleanup over several nested cursors, counts instances, work items and
      /// events, reports the counts, commits once at the end and then calls cleanup.
      /// </summary>
      void executePrivate( )
      {
         context.StatusMessage( context.GetMessage( "GXWF_CLEAN_HISTORY", ""));
         // The cutoff keeps only the date part; for example, a value at 14:30 becomes 00:00 of the
         // same day, and that is the value bound to the cursors below.
         AV10datetime = DateTimeUtil.ResetTime(AV9date);
         // An empty or all-blank state, or exactly "closed", leaves the internal state code empty;
         // any other text is converted by pwfstrtosta with mode "I".
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV12strState)) || StringUtil.StrCmp(AV12strState, "closed") == 0) )
         {
            AV11state = "";
         }
         else
         {
            // The out argument goes through a temporary and is then copied into AV11state.
            GXt_char1 = AV11state;
            new pwfstrtosta(context ).execute(  AV12strState,  "I", out  GXt_char1) ;
            AV11state = GXt_char1;
         }
         // Counters are zeroed again here because executeSubmit reaches this method without going
         // through execute.
         AV8count = 0 ;
         AV14countW = 0 ;
         AV15countE = 0 ;
         // Hands cursor 0 the values its dynamic condition depends on, including both the raw
         // state text and the converted code, before it is opened with the cutoff and state code.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV12strState ,
                                              AV11state ,
                                              A261WFInsPrcOSta ,
                                              A247WFInsPrcSta ,
                                              A252WFInsPrcEnd ,
                                              AV10datetime } ,
                                              new int[]{
                                              7, 7, 2, 7, 8, 10, 8
                                              }
         });
         /* Using cursor P00IA2 */
         pr_default.execute(0, new Object[] {AV10datetime, AV11state});
         // Status 101 marks the end of a cursor; each loop copies the current row out of its
         // one-element buffers and ends with readNext on the same cursor.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A242WFInsPrcId = P00IA2_A242WFInsPrcId[0] ;
            A252WFInsPrcEnd = P00IA2_A252WFInsPrcEnd[0] ;
            n252WFInsPrcEnd = P00IA2_n252WFInsPrcEnd[0] ;
            A247WFInsPrcSta = P00IA2_A247WFInsPrcSta[0] ;
            A261WFInsPrcOSta = P00IA2_A261WFInsPrcOSta[0] ;
            // Each statement keyed by the instance id is run and closed at once, and the named
            // table is then marked as updated in the smart cache so that cached reads of it are
            // refreshed.
            pr_default.execute(1, new Object[] {A242WFInsPrcId});
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("WFPIComments") ;
            pr_default.execute(2, new Object[] {A242WFInsPrcId});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("WFAttSValues") ;
            pr_default.execute(3, new Object[] {A242WFInsPrcId});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("WFAttBValues") ;
            pr_default.execute(4, new Object[] {A242WFInsPrcId});
            pr_default.close(4);
            dsDefault.SmartCacheProvider.SetUpdated("WFInsPrcAttibutes") ;
            pr_default.execute(5, new Object[] {A242WFInsPrcId});
            pr_default.close(5);
            dsDefault.SmartCacheProvider.SetUpdated("WFInsTask") ;
            pr_default.execute(6, new Object[] {A242WFInsPrcId});
            pr_default.close(6);
            dsDefault.SmartCacheProvider.SetUpdated("WFPrcIns") ;
            pr_default.execute(7, new Object[] {A242WFInsPrcId});
            pr_default.close(7);
            dsDefault.SmartCacheProvider.SetUpdated("WFPIRstUsers") ;
            /* Using cursor P00IA10 */
            pr_default.execute(8, new Object[] {A242WFInsPrcId});
            // Inner loop over the rows cursor 8 returns for the current instance; cursors 9 to 19
            // each take the work item id.
            while ( (pr_default.getStatus(8) != 101) )
            {
               A81WFItemId = P00IA10_A81WFItemId[0] ;
               pr_default.execute(9, new Object[] {A81WFItemId});
               pr_default.close(9);
               dsDefault.SmartCacheProvider.SetUpdated("WFWIComments") ;
               pr_default.execute(10, new Object[] {A81WFItemId});
               pr_default.close(10);
               dsDefault.SmartCacheProvider.SetUpdated("WFItemDoc") ;
               pr_default.execute(11, new Object[] {A81WFItemId});
               pr_default.close(11);
               dsDefault.SmartCacheProvider.SetUpdated("WFWrkItemAttributes") ;
               pr_default.execute(12, new Object[] {A81WFItemId});
               pr_default.close(12);
               dsDefault.SmartCacheProvider.SetUpdated("WFIncomings") ;
               pr_default.execute(13, new Object[] {A81WFItemId});
               pr_default.close(13);
               dsDefault.SmartCacheProvider.SetUpdated("WFOutgoings") ;
               pr_default.execute(14, new Object[] {A81WFItemId});
               pr_default.close(14);
               dsDefault.SmartCacheProvider.SetUpdated("WFConditionals") ;
               pr_default.execute(15, new Object[] {A81WFItemId});
               pr_default.close(15);
               dsDefault.SmartCacheProvider.SetUpdated("WFOptionals") ;
               pr_default.execute(16, new Object[] {A81WFItemId});
               pr_default.close(16);
               dsDefault.SmartCacheProvider.SetUpdated("WFWrkClb") ;
               pr_default.execute(17, new Object[] {A81WFItemId});
               pr_default.close(17);
               dsDefault.SmartCacheProvider.SetUpdated("WFWrkUsers") ;
               pr_default.execute(18, new Object[] {A81WFItemId});
               pr_default.close(18);
               dsDefault.SmartCacheProvider.SetUpdated("WFWorklist") ;
               // The work item counter is raised once per row of cursor 8, before its last
               // statement runs.
               AV14countW = (long)(AV14countW+1) ;
               pr_default.execute(19, new Object[] {A81WFItemId});
               pr_default.close(19);
               dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems") ;
               pr_default.readNext(8);
            }
            pr_default.close(8);
            /* Using cursor P00IA22 */
            pr_default.execute(20, new Object[] {A242WFInsPrcId});
            // Loop over the rows cursor 20 returns for the current instance; each row supplies the
            // document id, language and version used below.
            while ( (pr_default.getStatus(20) != 101) )
            {
               A327WFInsDocId = P00IA22_A327WFInsDocId[0] ;
               A337WFInsDocLng = P00IA22_A337WFInsDocLng[0] ;
               A329WFInsDocVer = P00IA22_A329WFInsDocVer[0] ;
               /* Using cursor P00IA23 */
               pr_default.execute(21, new Object[] {A327WFInsDocId});
               // For each document row, cursor 21 yields rows keyed by the document id; cursors 22
               // and 23 then take that row's id, language and version together.
               while ( (pr_default.getStatus(21) != 101) )
               {
                  A328CAConId = P00IA23_A328CAConId[0] ;
                  A330CAConVers = P00IA23_A330CAConVers[0] ;
                  A338CAConLng = P00IA23_A338CAConLng[0] ;
                  pr_default.execute(22, new Object[] {A328CAConId, A338CAConLng, A330CAConVers});
                  pr_default.close(22);
                  dsDefault.SmartCacheProvider.SetUpdated("CAConBlob") ;
                  pr_default.execute(23, new Object[] {A328CAConId, A338CAConLng, A330CAConVers});
                  pr_default.close(23);
                  dsDefault.SmartCacheProvider.SetUpdated("CACon") ;
                  pr_default.readNext(21);
               }
               pr_default.close(21);
               // Cursor 24 runs after the loop over cursor 21 has finished and takes the instance
               // id plus the document's id, language and version.
               pr_default.execute(24, new Object[] {A242WFInsPrcId, A327WFInsDocId, A337WFInsDocLng, A329WFInsDocVer});
               pr_default.close(24);
               dsDefault.SmartCacheProvider.SetUpdated("WFDocInst") ;
               pr_default.readNext(20);
            }
            pr_default.close(20);
            // The instance counter is raised once per row of cursor 0, just before cursor 25 runs,
            // so the instance-level statement comes after every statement keyed by that instance's
            // work items and documents.
            AV8count = (long)(AV8count+1) ;
            pr_default.execute(25, new Object[] {A242WFInsPrcId});
            pr_default.close(25);
            dsDefault.SmartCacheProvider.SetUpdated("WFInstPrc") ;
            pr_default.readNext(0);
         }
         // Cursor 0 is closed only after all its rows, and all nested cursors, have been handled.
         pr_default.close(0);
         /* Using cursor P00IA28 */
         pr_default.execute(26, new Object[] {AV10datetime});
         // Event pass, independent of the instance filter: cursor 26 is opened with the cutoff
         // alone, and each event id drives cursors 27 to 31.
         while ( (pr_default.getStatus(26) != 101) )
         {
            A302WFEvnId = P00IA28_A302WFEvnId[0] ;
            A307WFEvnTime = P00IA28_A307WFEvnTime[0] ;
            pr_default.execute(27, new Object[] {A302WFEvnId});
            pr_default.close(27);
            dsDefault.SmartCacheProvider.SetUpdated("WFEvnData") ;
            pr_default.execute(28, new Object[] {A302WFEvnId});
            pr_default.close(28);
            dsDefault.SmartCacheProvider.SetUpdated("WFEvnState") ;
            pr_default.execute(29, new Object[] {A302WFEvnId});
            pr_default.close(29);
            dsDefault.SmartCacheProvider.SetUpdated("WFEvnPtys") ;
            pr_default.execute(30, new Object[] {A302WFEvnId});
            pr_default.close(30);
            dsDefault.SmartCacheProvider.SetUpdated("WFEvnAss") ;
            // Every row of cursor 26 adds one to the event count, reported later.
            AV15countE = (long)(AV15countE+1) ;
            pr_default.execute(31, new Object[] {A302WFEvnId});
            pr_default.close(31);
            dsDefault.SmartCacheProvider.SetUpdated("WFEvents") ;
            pr_default.readNext(26);
         }
         pr_default.close(26);
         // Sessions, failed-authentication and password rows are handled by cutoff only and are
         // not counted in any of the three totals.
         pr_default.execute(32, new Object[] {AV10datetime});
         pr_default.close(32);
         dsDefault.SmartCacheProvider.SetUpdated("WFSessions") ;
         pr_default.execute(33, new Object[] {AV10datetime});
         pr_default.close(33);
         dsDefault.SmartCacheProvider.SetUpdated("WFFailAut") ;
         pr_default.execute(34, new Object[] {AV10datetime});
         pr_default.close(34);
         dsDefault.SmartCacheProvider.SetUpdated("WFPasswords") ;
         context.StatusMessage( context.GetMessage( "GXWF_SUMMARY", ""));
         // Str with width 10 and no decimals pads the count, and Trim removes the padding; for
         // example, 42 prints as "42" followed by the translated messages for process instances
         // and deleted.
         context.StatusMessage( StringUtil.Trim( StringUtil.Str( (decimal)(AV8count), 10, 0))+" "+context.GetMessage( "GXWF_PROCESS_INSTANCES", "")+" "+context.GetMessage( "GXWF_DELETED", ""));
         context.StatusMessage( StringUtil.Trim( StringUtil.Str( (decimal)(AV14countW), 10, 0))+" "+context.GetMessage( "GXWF_WORKITEMS", "")+" "+context.GetMessage( "GXWF_DELETED", ""));
         context.StatusMessage( StringUtil.Trim( StringUtil.Str( (decimal)(AV15countE), 10, 0))+" "+context.GetMessage( "GXWF_EVENTS", "")+" "+context.GetMessage( "GXWF_DELETED", ""));
         // The single commit for the whole run happens here, after every statement above has
         // executed, so nothing from this run is committed earlier.
         context.CommitDataStores( "pwfcleanhistory",pr_default);
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then calls exitApplication in every
      /// case.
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

      /// <summary>
      /// Resets every variable and buffer and builds both providers, so it must run before
      /// executePrivate on each use of the instance.
      /// </summary>
      public override void initialize( )
      {
         AV10datetime = (DateTime)(DateTime.MinValue);
         AV11state = "";
         GXt_char1 = "";
         scmdbuf = "";
         A247WFInsPrcSta = "";
         A252WFInsPrcEnd = (DateTime)(DateTime.MinValue);
         // One-element arrays act as row buffers: the provider writes the current row of a cursor
         // into them, and the loops read index 0.
         P00IA2_A242WFInsPrcId = new long[1] ;
         P00IA2_A252WFInsPrcEnd = new DateTime[] {DateTime.MinValue} ;
         P00IA2_n252WFInsPrcEnd = new bool[] {false} ;
         P00IA2_A247WFInsPrcSta = new string[] {""} ;
         P00IA2_A261WFInsPrcOSta = new short[1] ;
         P00IA10_A242WFInsPrcId = new long[1] ;
         P00IA10_A81WFItemId = new long[1] ;
         P00IA22_A242WFInsPrcId = new long[1] ;
         P00IA22_A327WFInsDocId = new long[1] ;
         P00IA22_A337WFInsDocLng = new string[] {""} ;
         P00IA22_A329WFInsDocVer = new int[1] ;
         A337WFInsDocLng = "";
         P00IA23_A328CAConId = new long[1] ;
         P00IA23_A330CAConVers = new int[1] ;
         P00IA23_A338CAConLng = new string[] {""} ;
         A338CAConLng = "";
         P00IA28_A302WFEvnId = new long[1] ;
         P00IA28_A307WFEvnTime = new DateTime[] {DateTime.MinValue} ;
         A307WFEvnTime = (DateTime)(DateTime.MinValue);
         pr_gam = new DataStoreProvider(context, new apwfcleanhistory__gam(),
            new Object[][] {
            }
         );
         // The outer array is indexed by cursor number, 0 to 34; only the cursors read in loops
         // (0, 8, 20, 21 and 26) get buffer arrays, and the statement cursors get empty ones.
         pr_default = new DataStoreProvider(context, new apwfcleanhistory__default(),
            new Object[][] {
                new Object[] {
               P00IA2_A242WFInsPrcId, P00IA2_A252WFInsPrcEnd, P00IA2_n252WFInsPrcEnd, P00IA2_A247WFInsPrcSta, P00IA2_A261WFInsPrcOSta
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00IA10_A242WFInsPrcId, P00IA10_A81WFItemId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00IA22_A242WFInsPrcId, P00IA22_A327WFInsDocId, P00IA22_A337WFInsDocLng, P00IA22_A329WFInsDocVer
               }
               , new Object[] {
               P00IA23_A328CAConId, P00IA23_A330CAConVers, P00IA23_A338CAConLng
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00IA28_A302WFEvnId, P00IA28_A307WFEvnTime
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Clears the context error code, so a fresh run does not start with a previous error
         // still set.
         context.Gx_err = 0;
      }
      /// <summary>
      /// Looks up the workflow data store name once and caches it in a static field shared by all
      /// instances, using "Default" when the setting is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ((object)_GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Schema name from configuration, cached statically; an absent setting gives an empty
      /// string.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            if ((object)_GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Read from the "GXflowDeclareRI" key and cached statically like the others, with an empty
      /// string when absent.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get
         {
            if ((object)_GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Adds a dot to a non-empty schema, so "wf" gives "wf."; an empty schema gives an empty
      /// prefix.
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
      /// Static caches: null means the setting has not been read yet, which is why the getters
      /// compare against null rather than against an empty string.
      /// </summary>
      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      private static string _GXFlowDeclareRI;
      /// <summary>
      /// Fields starting with A hold columns of the row currently read; n252WFInsPrcEnd below is
      /// the null flag for the end date column.
      /// </summary>
      private short A261WFInsPrcOSta ;
      private int A329WFInsDocVer ;
      private int A330CAConVers ;
      /// <summary>
      /// Result counters for events, process instances and work items, copied to the out parameters
      /// after the run.
      /// </summary>
      private long AV15countE ;
      private long AV8count ;
      private long AV14countW ;
      private long A242WFInsPrcId ;
      private long A81WFItemId ;
      private long A327WFInsDocId ;
      private long A328CAConId ;
      private long A302WFEvnId ;
      private string AV12strState ;
      private string AV11state ;
      private string GXt_char1 ;
      private string scmdbuf ;
      private string A247WFInsPrcSta ;
      private string A337WFInsDocLng ;
      private string A338CAConLng ;
      /// <summary>
      /// Cutoff after ResetTime, bound to the instance, event and final cursors.
      /// </summary>
      private DateTime AV10datetime ;
      private DateTime A252WFInsPrcEnd ;
      private DateTime A307WFEvnTime ;
      /// <summary>
      /// Date exactly as passed in, before its time part is cleared.
      /// </summary>
      private DateTime AV9date ;
      private bool n252WFInsPrcEnd ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00IA2_A242WFInsPrcId ;
      private DateTime[] P00IA2_A252WFInsPrcEnd ;
      private bool[] P00IA2_n252WFInsPrcEnd ;
      private string[] P00IA2_A247WFInsPrcSta ;
      private short[] P00IA2_A261WFInsPrcOSta ;
      private long[] P00IA10_A242WFInsPrcId ;
      private long[] P00IA10_A81WFItemId ;
      private long[] P00IA22_A242WFInsPrcId ;
      private long[] P00IA22_A327WFInsDocId ;
      private string[] P00IA22_A337WFInsDocLng ;
      private int[] P00IA22_A329WFInsDocVer ;
      private long[] P00IA23_A328CAConId ;
      private int[] P00IA23_A330CAConVers ;
      private string[] P00IA23_A338CAConLng ;
      private long[] P00IA28_A302WFEvnId ;
      private DateTime[] P00IA28_A307WFEvnTime ;
      private long aP2_count ;
      private long aP3_countW ;
      private long aP4_countE ;
      private IDataStoreProvider pr_gam;
   }

   /// <summary>
   /// Helper for the GAM data store, which this procedure opens but does not query: its cursor list
   /// is empty.
   /// </summary>
   public class apwfcleanhistory__gam : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Same lazily cached configuration lookups as in the procedure class, but with this class's
      /// own static fields, so each class reads the settings on its own.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ((object)_GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ((object)_GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ((object)_GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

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
      /// Runs cursorDefinitions first so the static definition array exists, then returns an empty
      /// cursor list.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{
          };
      }

      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      private static string _GXFlowDeclareRI;
      private static CursorDef[] def;
      /// <summary>
      /// Builds the static definition array only on the first call; later calls reuse it.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def =  new CursorDef[] {
            };
         }
      }

      /// <summary>
      /// Does nothing because no cursor is defined for this store.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Does nothing, likewise, since there are no cursors to bind parameters to.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      /// <summary>
      /// Returns "GAM", the same name the procedure uses when it fetches dsGAM from the context.
      /// </summary>
      public string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
