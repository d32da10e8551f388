/*
 * Applies the side effect of a changed workflow preference. It takes a preference id and its new
 * string value, and executePrivate picks one branch by that id to run a database cursor, a
 * worklist rebuild, or a rewrite of the preference 1086 rows from the enabled GAM authentication
 * types. execute runs on the caller's context. executeSubmit copies the arguments into a fresh
 * instance and runs it on a thread-pool thread. initialize must run before executePrivate because
 * it builds the DataStoreProvider, whose cursor numbers index the CursorDef array of
 * pwfproprefchange__default. The cursor-writing branches mark the touched table updated in the
 * smart cache, and cleanup closes cursors and, for a standalone instance, the connections.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Reorg;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Data.ADO;
namespace GXflow.Programs {
	public class pwfproprefchange : GXProcedure {
		/// <summary>
		/// Standalone constructor: it creates and loads its own context, so IsMain is true and
		/// cleanup will close the connections this instance opened.
		/// </summary>
		public pwfproprefchange( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested-call constructor: it shares the caller's context, so IsMain is false and cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public pwfproprefchange( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Stores both arguments in the fields read by executePrivate, then calls initialize to
		/// build the cursor provider before any branch logic runs.
		/// </summary>
		public void execute( short aP0_WFPrefId ,
                             string aP1_WFPrefValue )
		{
			this.AV9WFPrefId = aP0_WFPrefId;
			this.AV13WFPrefValue = aP1_WFPrefValue;
			initialize();
			executePrivate();
		}
      
      /// <summary>
      /// The new instance gets its own context seeded from this one by SetSubmitInitialConfig and
      /// is initialized on the calling thread. executePrivate then runs on a thread-pool thread
      /// through the wrapper from PropagateCulture, and this method returns without waiting for it.
      /// </summary>
      public void executeSubmit( short aP0_WFPrefId ,
                            string aP1_WFPrefValue )
      {
         pwfproprefchange objpwfproprefchange;
         objpwfproprefchange = new pwfproprefchange();
         objpwfproprefchange.AV9WFPrefId = aP0_WFPrefId;
         objpwfproprefchange.AV13WFPrefValue = aP1_WFPrefValue;
         objpwfproprefchange.context.SetSubmitInitialConfig(context);
         objpwfproprefchange.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfproprefchange);
      }

      /// <summary>
      /// Thread-pool callback: an exception from the queued work is written to the event log and
      /// then rethrown, so a failure on the worker thread is recorded before it propagates.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfproprefchange)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }
		/// <summary>
		/// At most one branch runs for a given AV9WFPrefId. Ids matching no branch do nothing, and
		/// 1380 is excluded explicitly. cleanup runs at the end whenever no exception escapes.
		/// </summary>
		void executePrivate( )
		{
			if ( AV9WFPrefId == 1350 )
			{
				// The false null indicator is passed ahead of the value for the nullable
				// CAAppPathFdr parameter, so the supplied string is written instead of NULL.
				n607CAAppPathFdr = false;
				/* Using cursor P00HU2 */
				pr_default.execute(0, new Object[] {n607CAAppPathFdr, AV13WFPrefValue});
				pr_default.close(0);
				// Marks CAApp as updated in the smart cache so later cached reads of that table do
				// not reuse old data.
				dsDefault.SmartCacheProvider.SetUpdated("CAApp") ;
			}
			else
			{
				if ( AV9WFPrefId == 1351 )
				{
					/* Using cursor P00HU3 */
					pr_default.execute(1);
					// Status 101 means the cursor has no current row. P00HU3 selects only CAAppId
					// 1 and the body ends in break, so it runs at most once, and if that row is
					// absent nothing is updated.
					while ( (pr_default.getStatus(1) != 101) )
					{
						// Copies the locked row into the A fields, and its CAAppId then becomes
						// the key of the UPDATE in P00HU4.
						A2CAAppId = P00HU3_A2CAAppId[0];
						A608CAAppSchReq = P00HU3_A608CAAppSchReq[0];
						n608CAAppSchReq = P00HU3_n608CAAppSchReq[0];
						// Parses the preference text as a number with '.' as decimal separator and
						// casts it to short, replacing the fetched value. For example, "1" becomes
						// 1. A result outside the short range makes the explicit decimal-to-short
						// cast throw OverflowException.
						A608CAAppSchReq = (short)(NumberUtil.Val( AV13WFPrefValue, "."));
						n608CAAppSchReq = false;
						/* Using cursor P00HU4 */
						pr_default.execute(2, new Object[] {n608CAAppSchReq, A608CAAppSchReq, A2CAAppId});
						pr_default.close(2);
						dsDefault.SmartCacheProvider.SetUpdated("CAApp") ;
						break;
					}
					// Closes the FOR UPDATE select after the loop, whether or not a row was found.
					pr_default.close(1);
				}
				else
				{
					if ( AV9WFPrefId == 1352 )
					{
						// Same pattern as the CAAppPathFdr branch, here writing the text value
						// into CAAppSchIdxPath of CAAppId 1.
						n609CAAppSchIdxPath = false;
						/* Using cursor P00HU5 */
						pr_default.execute(3, new Object[] {n609CAAppSchIdxPath, AV13WFPrefValue});
						pr_default.close(3);
						dsDefault.SmartCacheProvider.SetUpdated("CAApp") ;
					}
					else
					{
						if ( AV9WFPrefId == 1354 )
						{
							// Same pattern, writing the text value into CAAppCertsFdr of CAAppId
							// 1.
							n738CAAppCertsFdr = false;
							/* Using cursor P00HU6 */
							pr_default.execute(4, new Object[] {n738CAAppCertsFdr, AV13WFPrefValue});
							pr_default.close(4);
							dsDefault.SmartCacheProvider.SetUpdated("CAApp") ;
						}
						else
						{
							if ( AV9WFPrefId == 1355 )
							{
								/* Using cursor P00HU7 */
								pr_default.execute(5);
								// Same single-row read-then-update as the CAAppSchReq branch,
								// applied to CAAppAutInsCert.
								while ( (pr_default.getStatus(5) != 101) )
								{
									A2CAAppId = P00HU7_A2CAAppId[0];
									A737CAAppAutInsCert = P00HU7_A737CAAppAutInsCert[0];
									n737CAAppAutInsCert = P00HU7_n737CAAppAutInsCert[0];
									// Numeric parse and short cast as above: "0" gives 0, and an
									// out-of-range number throws.
									A737CAAppAutInsCert = (short)(NumberUtil.Val( AV13WFPrefValue, "."));
									n737CAAppAutInsCert = false;
									/* Using cursor P00HU8 */
									pr_default.execute(6, new Object[] {n737CAAppAutInsCert, A737CAAppAutInsCert, A2CAAppId});
									pr_default.close(6);
									dsDefault.SmartCacheProvider.SetUpdated("CAApp") ;
									break;
								}
								pr_default.close(5);
							}
							else
							{
								// Id 1380 matches here and skips every nested branch, so it
								// reaches cleanup without touching data.
								if ( AV9WFPrefId != 1380 )
								{
									if ( AV9WFPrefId == 1390 )
									{
										// The rebuild runs synchronously on this same context, so
										// it uses the same data stores before cleanup runs.
										new GXflow.Programs.pwfrebuildworklists(context ).execute();
									}
									else
									{
										if ( AV9WFPrefId == 1421 )
										{
											// Only a value that parses to zero, such as "0",
											// triggers the update of WFUsers. Any other value for
											// this id changes nothing.
											if ( NumberUtil.Val( AV13WFPrefValue, ".") == Convert.ToDecimal( 0) )
											{
												/* Optimized UPDATE. */
												/* Using cursor P00HU9 */
												pr_default.execute(7);
												pr_default.close(7);
												dsDefault.SmartCacheProvider.SetUpdated("WFUsers") ;
											}
										}
										else
										{
											if ( AV9WFPrefId == 1070 )
											{
												// The rebuild of the 1086 rows happens only when the
												// new value equals "GAM" according to StrCmp. Any
												// other value leaves them untouched.
												if ( StringUtil.StrCmp(AV13WFPrefValue, "GAM") == 0 )
												{
													/* Using cursor P00HU10 */
													pr_default.execute(8);
													// All existing 1086 rows are deleted first, so
													// afterwards the table holds only the rows inserted
													// below.
													pr_default.close(8);
													dsDefault.SmartCacheProvider.SetUpdated("WFPref1") ;
													// The collection is indexed from 1, so AV28GXV2
													// starts at 1 and runs up to Count inclusive. An
													// empty collection skips the loop.
													AV28GXV2 = 1;
													AV27GXV1 = AV14GAMRepository.getenabledauthenticationtypes("", out AV15GAMErrors);
													while ( AV28GXV2 <= AV27GXV1.Count )
													{
														AV17GAMAuthenticationType = ((GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple)AV27GXV1.Item(AV28GXV2));
														// Only types whose redirect-to-authenticate flag is
														// false become rows, each with the type name as both
														// value and text.
														if ( (AV17GAMAuthenticationType.gxTpr_Redirtoauthenticate==false) )
														{
															A85WFPrefId = 1086;
															A785WFPrefVal = AV17GAMAuthenticationType.gxTpr_Name;
															A784WFPrefText = AV17GAMAuthenticationType.gxTpr_Name;
															// Rows accumulate in batch cursor 9 with a size of
															// 10. When the pending count reaches 10, for example
															// on the tenth qualifying type, Executebatchp00hu11
															// flushes them.
															BatchSize = 10;
															pr_default.initializeBatch( 9, BatchSize, this, "Executebatchp00hu11");
															/* Using cursor P00HU11 */
															pr_default.addRecord(9, new Object[] {A85WFPrefId, A785WFPrefVal, A784WFPrefText});
															if ( (pr_default.recordCount(9) == pr_default.getBatchSize(9)) )
															{
																Executebatchp00hu11( ) ;
															}
															dsDefault.SmartCacheProvider.SetUpdated("WFPref1") ;
														}
														AV28GXV2 = (int)(AV28GXV2+1);
													}
													// The default row, with value " " and text
													// GXWF_DEFAULT, is inserted directly through cursor
													// 10 rather than through the batch.
													A85WFPrefId = 1086;
													A785WFPrefVal = " ";
													A784WFPrefText = "GXWF_DEFAULT";
													/* Using cursor P00HU12 */
													pr_default.execute(10, new Object[] {A85WFPrefId, A785WFPrefVal, A784WFPrefText});
													pr_default.close(10);
													dsDefault.SmartCacheProvider.SetUpdated("WFPref1") ;
													// Status 1 after this insert sets Gx_err to 1 and
													// loads the GXM_noupdate message. Any other status
													// resets both.
													if ( pr_default.getStatus(10) == 1 )
													{
														context.Gx_err = 1;
														Gx_emsg = context.GetMessage( "GXM_noupdate", "");
													}
													else
													{
														context.Gx_err = 0;
														Gx_emsg = "";
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Reports to the base procedure that this class holds batch cursors, matching the
		/// BatchUpdateCursor at index 9.
		/// </summary>
		protected override bool BatchCursorHolder( )
		{
			return true;
		}

		/// <summary>
		/// Flushes the pending rows of cursor 9. If the batch reports status 1, each failed record
		/// is read back and retried singly through P00HU13, and each retry overwrites Gx_err, so
		/// only the last retried row's outcome remains.
		/// </summary>
		protected void Executebatchp00hu11( )
		{
			// The error buffers must be registered before executeBatch so that readNextErrorRecord
			// can fill them through getErrorResults case 9.
			pr_default.setErrorBuffers(9, new Object[] {P00HU11_A85WFPrefId, P00HU11_A785WFPrefVal, P00HU11_A784WFPrefText});
			pr_default.executeBatch(9);
			if ( pr_default.getStatus(9) == 1 )
			{
				while ( pr_default.readNextErrorRecord(9) == 1 )
				{
					A85WFPrefId = P00HU11_A85WFPrefId[0];
					A785WFPrefVal = P00HU11_A785WFPrefVal[0];
					A784WFPrefText = P00HU11_A784WFPrefText[0];
					/* Using cursor P00HU13 */
					pr_default.execute(11, new Object[] {A85WFPrefId, A785WFPrefVal, A784WFPrefText});
					pr_default.close(11);
					dsDefault.SmartCacheProvider.SetUpdated("WFPref1") ;
					if ( pr_default.getStatus(11) == 1 )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			pr_default.close(9);
		}

		/// <summary>
		/// Closes the batch cursor, closes connections only for a standalone instance, and then
		/// exits through ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Only cursor 9 is closed here, because executePrivate closes every other cursor right
		/// after it uses it.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(9);
		}

		/// <summary>
		/// The provider receives one buffer array per cursor, in cursor order. Only indexes 1 and
		/// 5, the two selects, get fetch buffers, which getResults fills under the same numbers.
		/// </summary>
		public override void initialize( )
		{
			A607CAAppPathFdr = "";
			scmdbuf = "";
			P00HU3_A2CAAppId = new long[1] ;
			P00HU3_A608CAAppSchReq = new short[1] ;
			P00HU3_n608CAAppSchReq = new bool[] {false} ;
			A609CAAppSchIdxPath = "";
			A738CAAppCertsFdr = "";
			P00HU7_A2CAAppId = new long[1] ;
			P00HU7_A737CAAppAutInsCert = new short[1] ;
			P00HU7_n737CAAppAutInsCert = new bool[] {false} ;
			// The GAM collections and repository are created here so the "GAM" branch can call the
			// repository and iterate results directly.
			AV27GXV1 = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple>( context, "GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple", "GXflow.Programs");
			AV15GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
			AV14GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
			AV17GAMAuthenticationType = new GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple(context);
			A785WFPrefVal = "";
			A784WFPrefText = "";
			P00HU11_A85WFPrefId = new short[1] ;
			P00HU11_A785WFPrefVal = new string[] {""} ;
			P00HU11_A784WFPrefText = new string[] {""} ;
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pwfproprefchange__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					P00HU3_A2CAAppId, P00HU3_A608CAAppSchReq, P00HU3_n608CAAppSchReq
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00HU7_A2CAAppId, P00HU7_A737CAAppAutInsCert, P00HU7_n737CAAppAutInsCert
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
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Reads the data store name from configuration on first use and caches it in a static
		/// field shared by all instances. Without the key it falls back to "Default".
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}

		/// <summary>
		/// Cached like the data store name, defaulting to an empty string when the key is absent.
		/// </summary>
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}

		/// <summary>
		/// Gives the schema followed by a dot when one is configured, so "wf" gives "wf.", and an
		/// empty string otherwise.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema + "." ;
				}
				else
				{
					return "" ;
				}
			}
		}

		private static string _GXflowDataStore=null ;
		private static string _GXflowDBSchema=null ;
		private static string _GXFlowDeclareRI=null ;
		/// <summary>
		/// Preference id set by execute or executeSubmit that selects the branch in executePrivate.
		/// </summary>
		private short AV9WFPrefId ;
		private short A608CAAppSchReq ;
		private short A737CAAppAutInsCert ;
		private short A85WFPrefId ;
		private int AV28GXV2 ;
      private int GX_INS132;
		private int BatchSize ;
		private long A2CAAppId ;
		/// <summary>
		/// New preference value as text: parsed as a number for some ids, compared with "GAM" for
		/// one, and bound as is for the path columns.
		/// </summary>
		private string AV13WFPrefValue ;
		private string scmdbuf ;
		private string A785WFPrefVal ;
		private string A784WFPrefText ;
		private string Gx_emsg ;
		/// <summary>
		/// Null indicators paired with nullable CAApp columns, where false means the accompanying
		/// value is bound.
		/// </summary>
		private bool n607CAAppPathFdr ;
		private bool n608CAAppSchReq ;
		private bool n609CAAppSchIdxPath ;
		private bool n738CAAppCertsFdr ;
		private bool n737CAAppAutInsCert ;
		private string A607CAAppPathFdr ;
		private string A609CAAppSchIdxPath ;
		private string A738CAAppCertsFdr ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository AV14GAMRepository ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that the provider fills per fetched row, for selects 1 and 5 and for
		/// failed records of batch cursor 9.
		/// </summary>
		private long[] P00HU3_A2CAAppId ;
		private short[] P00HU3_A608CAAppSchReq ;
		private bool[] P00HU3_n608CAAppSchReq ;
		private long[] P00HU7_A2CAAppId ;
		private short[] P00HU7_A737CAAppAutInsCert ;
		private bool[] P00HU7_n737CAAppAutInsCert ;
		private short[] P00HU11_A85WFPrefId ;
		private string[] P00HU11_A785WFPrefVal ;
		private string[] P00HU11_A784WFPrefText ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV15GAMErrors;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple> AV27GXV1;
      private GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple AV17GAMAuthenticationType;
	}

	/// <summary>
	/// Supplies the SQL, parameter definitions and result mapping for twelve cursors. Its index
	/// order must match the cursor numbers used by pwfproprefchange and the buffer list in its
	/// initialize.
	/// </summary>
	public class pwfproprefchange__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definitions built on the first call are reused by every later instance.
		/// </summary>
		private static CursorDef[] def;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema + "." ;
				}
				else
				{
					return "" ;
				}
			}
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Wraps each definition in the cursor kind its use needs: ForEachCursor for the two
		/// selects, BatchUpdateCursor for index 9, and UpdateCursor for the rest.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
            new UpdateCursor(def[0])
           ,new ForEachCursor(def[1])
           ,new UpdateCursor(def[2])
           ,new UpdateCursor(def[3])
           ,new UpdateCursor(def[4])
           ,new ForEachCursor(def[5])
           ,new UpdateCursor(def[6])
           ,new UpdateCursor(def[7])
           ,new UpdateCursor(def[8])
           ,new BatchUpdateCursor(def[9])
           ,new UpdateCursor(def[10])
           ,new UpdateCursor(def[11])
         };
		}

		/// <summary>
		/// ParDefs appear in the order of the ? placeholders. The CAApp updates with fixed CAAppId
		/// 1 bind only the value, while P00HU4 and P00HU8 also bind the key as an Int64.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
            Object[] prmP00HU2;
            prmP00HU2 = new Object[] {
            new ParDef("CAAppPathFdr",GXType.VarChar,400,254){Nullable=true}
            };
            Object[] prmP00HU3;
            prmP00HU3 = new Object[] {
            };
            Object[] prmP00HU4;
            prmP00HU4 = new Object[] {
            new ParDef("CAAppSchReq",GXType.Int16,1,0){Nullable=true}
            ,new ParDef("CAAppId",GXType.Int64,10,0)
            };
            Object[] prmP00HU5;
            prmP00HU5 = new Object[] {
            new ParDef("CAAppSchIdxPath",GXType.VarChar,400,254){Nullable=true}
            };
            Object[] prmP00HU6;
            prmP00HU6 = new Object[] {
            new ParDef("CAAppCertsFdr",GXType.VarChar,400,254){Nullable=true}
            };
            Object[] prmP00HU7;
            prmP00HU7 = new Object[] {
            };
            Object[] prmP00HU8;
            prmP00HU8 = new Object[] {
            new ParDef("CAAppAutInsCert",GXType.Int16,1,0){Nullable=true}
            ,new ParDef("CAAppId",GXType.Int64,10,0)
            };
            Object[] prmP00HU9;
            prmP00HU9 = new Object[] {
            };
            Object[] prmP00HU10;
            prmP00HU10 = new Object[] {
            };
            Object[] prmP00HU11;
            prmP00HU11 = new Object[] {
            new ParDef("WFPrefId",GXType.Int16,4,0)
            ,new ParDef("WFPrefVal",GXType.Char,100,0)
            ,new ParDef("WFPrefText",GXType.Char,20,0)
            };
            Object[] prmP00HU12;
            prmP00HU12 = new Object[] {
            new ParDef("WFPrefId",GXType.Int16,4,0)
            ,new ParDef("WFPrefVal",GXType.Char,100,0)
            ,new ParDef("WFPrefText",GXType.Char,20,0)
            };
            Object[] prmP00HU13;
            prmP00HU13 = new Object[] {
            new ParDef("WFPrefId",GXType.Int16,4,0)
            ,new ParDef("WFPrefVal",GXType.Char,100,0)
            ,new ParDef("WFPrefText",GXType.Char,20,0)
            };
            // The three inserts share their SQL but differ in use: index 9 batches, 10 adds the
            // default row, and 11 retries failed batch rows one by one. WFPrefValOrder is written
            // as 0000 in each.
            def= new CursorDef[] {
				new CursorDef("P00HU2", "UPDATE CAApp SET CAAppPathFdr=?  WHERE CAAppId = 1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00HU2)
				,new CursorDef("P00HU3", "SELECT CAAppId, CAAppSchReq FROM CAApp WHERE (CAAppId = 1) AND (CAAppId = 1)  FOR UPDATE ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HU3,1, GxCacheFrequency.ALMOST_NEVER ,true,false )
				,new CursorDef("P00HU4", "UPDATE CAApp SET CAAppSchReq=?  WHERE CAAppId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00HU4)
				,new CursorDef("P00HU5", "UPDATE CAApp SET CAAppSchIdxPath=?  WHERE CAAppId = 1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00HU5)
				,new CursorDef("P00HU6", "UPDATE CAApp SET CAAppCertsFdr=?  WHERE CAAppId = 1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00HU6)
				,new CursorDef("P00HU7", "SELECT CAAppId, CAAppAutInsCert FROM CAApp WHERE (CAAppId = 1) AND (CAAppId = 1)  FOR UPDATE ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HU7,1, GxCacheFrequency.ALMOST_NEVER ,true,false )
				,new CursorDef("P00HU8", "UPDATE CAApp SET CAAppAutInsCert=?  WHERE CAAppId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00HU8)
				,new CursorDef("P00HU9", "UPDATE WFUsers SET WFUsrPwdExpDate='0001-01-01-00.00.00.000000'  WHERE WFUsrDel = 0 and WFUsrInternal = 0", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00HU9)
				,new CursorDef("P00HU10", "DELETE FROM WFPref1  WHERE WFPrefId = 1086", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00HU10)
				,new CursorDef("P00HU11", "INSERT INTO WFPref1(WFPrefId,WFPrefVal,WFPrefText,WFPrefValOrder) VALUES(?, ?, ?, 0000)", GxErrorMask.GX_NOMASK, prmP00HU11)
				,new CursorDef("P00HU12", "INSERT INTO WFPref1(WFPrefId,WFPrefVal,WFPrefText,WFPrefValOrder) VALUES(?, ?, ?, 0000)", GxErrorMask.GX_NOMASK, prmP00HU12)
				,new CursorDef("P00HU13", "INSERT INTO WFPref1(WFPrefId,WFPrefVal,WFPrefText,WFPrefValOrder) VALUES(?, ?, ?, 0000)", GxErrorMask.GX_NOMASK, prmP00HU13)
			};
		}
		}

		/// <summary>
		/// Fills the buffers of the two selects: column 1 gives the id, column 2 the short value,
		/// and wasNull(2) sets the null indicator.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					break;
					case 5 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					break;
			}
		}

		/// <summary>
		/// Reads a failed batch record of cursor 9 back into the P00HU11 buffers, using the
		/// declared char lengths of 100 and 20.
		/// </summary>
		public override void getErrorResults( int currentCursor ,
                                            IFieldGetter rslt ,
                                            Object[] buf )
		{
			int cursor ;
			cursor = currentCursor ;
			switch ( cursor )
			{
					case 9 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 100);
					((string[]) buf[2])[0] = rslt.getString(3, 20);
					break;
			}
		}

		/// <summary>
		/// Binding is left to the base helper, driven by the ParDef arrays declared in
		/// cursorDefinitions.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			base.setParameters( cursor, stmt, parms);
		}

		/// <summary>
		/// These static caches are separate from those in pwfproprefchange, so this class reads the
		/// configuration on its own first use.
		/// </summary>
		private static string _GXflowDataStore=null ;
		private static string _GXflowDBSchema=null ;
		private static string _GXFlowDeclareRI=null ;
	}

}
