/*
 * Carries out the side effect of changing one workflow preference. `execute` receives a preference
 * id and its new string value, and `ExecutePrivate` picks one branch. The branches update a column
 * of the CAApp row whose id is 1, reset a password-expiry column for WFUsers, rebuild worklists,
 * or regenerate the WFPref1 option rows with id 1086 from GAM authentication types.
 * `pwfproprefchange__default` defines the SQL cursors by index, and the main class runs them
 * through `pr_default`, which `initialize` must create before `ExecutePrivate` runs. An id
 * matching no branch only triggers `cleanup`.
 */
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.DataSource;
using GeneXus.Storage;
using GeneXus.Printer;
using System;
using System.Security.Policy;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Mime;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Searchable;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GXflow.Programs {
	/// <summary>
	/// Procedure object whose cursor indexes 0 to 11 must stay in step with the order of
	/// `getCursors` in the helper class below.
	/// </summary>
	public class pwfproprefchange : GXProcedure
	{
		public pwfproprefchange( )
		{
			// The parameterless constructor builds its own context and marks itself main, so
			// `cleanup` later closes that context's connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfproprefchange( IGxContext context )
		{
			// Shares the caller's context; `IsMain` stays false so `cleanup` leaves the caller's
			// connections open.
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// The static backing field is shared by all instances, so the setting is read from
		/// configuration at most once per process unless the lookup leaves it null again.
		/// </summary>
		private static string _GXflowDataStore=null;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					// When the key is not configured, the data store name falls back to "Default".
					if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Empty when not configured, which makes the schema prefix below empty too.
		/// </summary>
		private static string _GXflowDBSchema=null;
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
							_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI=null;
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
							_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}


		/// <summary>
		/// Turns a schema name into a prefix for table names. For example, "wf" gives "wf.", so the
		/// SQL starts "UPDATE wf.[CAApp]"; an empty schema leaves table names unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				return string.Empty;
			}
		}

		/// <summary>
		/// Synchronous entry point: it stores both arguments, builds the buffers and cursor
		/// provider, then runs the branch for the given id.
		/// </summary>
		public void execute( short aP0_WFPrefId ,
						    string aP1_WFPrefValue )
		{
			this.AV9WFPrefId = aP0_WFPrefId;
			this.AV13WFPrefValue = aP1_WFPrefValue;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the arguments and hands execution to the base class's `SubmitImpl` instead of
		/// calling `ExecutePrivate` here.
		/// </summary>
		public void executeSubmit( short aP0_WFPrefId ,
								 string aP1_WFPrefValue )
		{
			this.AV9WFPrefId = aP0_WFPrefId;
			this.AV13WFPrefValue = aP1_WFPrefValue;
			SubmitImpl();
		}

		/// <summary>
		/// Only the first matching id runs, because the branches form an else-if chain. Every
		/// branch that writes marks the touched table as updated in the smart cache so cached reads
		/// of it are refreshed.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			if ( AV9WFPrefId == 1350 )
			{
				/* Using cursor P00HU2 */
				n607CAAppPathFdr = false;
				pr_default.execute(0, new Object[] {n607CAAppPathFdr, AV13WFPrefValue});
				pr_default.close(0);
				pr_default.SmartCacheProvider.SetUpdated("CAApp") ;
			}
			else if ( AV9WFPrefId == 1351 )
			{
				/* Using cursor P00HU3 */
				pr_default.execute(1);
				while ( (pr_default.getStatus(1) != 101) )
				{
					A2CAAppId = P00HU3_A2CAAppId[0];
					A608CAAppSchReq = P00HU3_A608CAAppSchReq[0];
					n608CAAppSchReq = P00HU3_n608CAAppSchReq[0];
					// Parses the preference text with "." as decimal separator and narrows it to
					// short; for example, "1" stores 1.
					A608CAAppSchReq = (short)(NumberUtil.Val( AV13WFPrefValue, "."));
					n608CAAppSchReq = false;
					/* Using cursor P00HU4 */
					pr_default.execute(2, new Object[] {n608CAAppSchReq, A608CAAppSchReq, A2CAAppId});
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("CAApp") ;
					// Unconditional break: the loop body runs at most once, which matches the
					// single row the cursor can return.
					if (true) break;
				}
				pr_default.close(1);
			}
			else if ( AV9WFPrefId == 1352 )
			{
				/* Using cursor P00HU5 */
				n609CAAppSchIdxPath = false;
				pr_default.execute(3, new Object[] {n609CAAppSchIdxPath, AV13WFPrefValue});
				pr_default.close(3);
				pr_default.SmartCacheProvider.SetUpdated("CAApp") ;
			}
			else if ( AV9WFPrefId == 1354 )
			{
				/* Using cursor P00HU6 */
				n738CAAppCertsFdr = false;
				pr_default.execute(4, new Object[] {n738CAAppCertsFdr, AV13WFPrefValue});
				pr_default.close(4);
				pr_default.SmartCacheProvider.SetUpdated("CAApp") ;
			}
			else if ( AV9WFPrefId == 1355 )
			{
				/* Using cursor P00HU7 */
				pr_default.execute(5);
				while ( (pr_default.getStatus(5) != 101) )
				{
					A2CAAppId = P00HU7_A2CAAppId[0];
					A737CAAppAutInsCert = P00HU7_A737CAAppAutInsCert[0];
					n737CAAppAutInsCert = P00HU7_n737CAAppAutInsCert[0];
					A737CAAppAutInsCert = (short)(NumberUtil.Val( AV13WFPrefValue, "."));
					n737CAAppAutInsCert = false;
					/* Using cursor P00HU8 */
					pr_default.execute(6, new Object[] {n737CAAppAutInsCert, A737CAAppAutInsCert, A2CAAppId});
					pr_default.close(6);
					pr_default.SmartCacheProvider.SetUpdated("CAApp") ;
					if (true) break;
				}
				pr_default.close(5);
			}
			else if ( AV9WFPrefId == 1390 )
			{
				// Runs the rebuild in the current context so it shares this procedure's
				// connection.
				new pwfrebuildworklists(context ).execute(  );
			}
			else if ( AV9WFPrefId == 1421 )
			{
				// Only a value that parses to zero triggers the reset; any other value leaves
				// WFUsers untouched.
				if ( NumberUtil.Val( AV13WFPrefValue, ".") == Convert.ToDecimal(0) )
				{
					/* Using cursor P00HU9 */
					pr_default.execute(7);
					pr_default.close(7);
					pr_default.SmartCacheProvider.SetUpdated("WFUsers") ;
				}
			}
			else if ( AV9WFPrefId == 1070 )
			{
				// Exact comparison: only the value "GAM" regenerates the 1086 option list; other
				// values do nothing here.
				if ( StringUtil.StrCmp(AV13WFPrefValue, "GAM") == 0 )
				{
					/* Using cursor P00HU10 */
					pr_default.execute(8);
					pr_default.close(8);
					pr_default.SmartCacheProvider.SetUpdated("WFPref1") ;
					AV25GXV1 = AV14GAMRepository.getenabledauthenticationtypes("", out AV15GAMErrors);
					AV26GXV2 = 1;
					// The GAM collection is indexed from 1, so the counter runs from 1 up to and
					// including `Count`.
					while ( AV26GXV2 <= AV25GXV1.Count )
					{
						AV17GAMAuthenticationType = ((GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple)AV25GXV1.Item(AV26GXV2));
						// Only authentication types that do not redirect to authenticate become
						// options; each one is stored with its name as both value and text.
						if ( ! AV17GAMAuthenticationType.gxTpr_Redirtoauthenticate )
						{
							A85WFPrefId = 1086;
							A785WFPrefVal = AV17GAMAuthenticationType.gxTpr_Name;
							A784WFPrefText = AV17GAMAuthenticationType.gxTpr_Name;
							/* Using cursor P00HU11 */
							BatchSize = 10;
							// `initializeBatch` is given this object and the flush method's name
							// as a string, so that string must stay in step with
							// `Executebatchp00hu11`.
							pr_default.initializeBatch( 9, BatchSize, this, "Executebatchp00hu11");
							pr_default.addRecord(9, new Object[] {A85WFPrefId, A785WFPrefVal, A784WFPrefText} );
							// Flushes whenever the pending count equals the batch size of 10, so
							// large lists are sent in groups of ten.
							if ( pr_default.recordCount(9) == pr_default.getBatchSize(9) )
							{
								Executebatchp00hu11( ) ;
							}
							pr_default.SmartCacheProvider.SetUpdated("WFPref1") ;
						}
						AV26GXV2 = (int)(AV26GXV2+1);
					}
					// A default option with a single-space value and text GXWF_DEFAULT is inserted
					// directly, not through the batch.
					A85WFPrefId = 1086;
					A785WFPrefVal = " ";
					A784WFPrefText = "GXWF_DEFAULT";
					/* Using cursor P00HU12 */
					pr_default.execute(10, new Object[] {A85WFPrefId, A785WFPrefVal, A784WFPrefText});
					pr_default.close(10);
					pr_default.SmartCacheProvider.SetUpdated("WFPref1") ;
					// Status 1 means the insert failed. The error code and message left after this
					// branch reflect only this default insert.
					if ( pr_default.getStatus(10) == 1 )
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
			}
			cleanup();
		}

		/// <summary>
		/// Reports to the base class that this procedure owns a batch cursor (index 9).
		/// </summary>
		protected override bool BatchCursorHolder( )
		{
			return true ;
		}

		/// <summary>
		/// Sends the pending batch of WFPref1 inserts. When the batch fails, each failed record is
		/// copied into the P00HU11 buffers and retried on its own through cursor 11.
		/// </summary>
		protected void Executebatchp00hu11( )
		{
			/* Using cursor P00HU11 */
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
					pr_default.SmartCacheProvider.SetUpdated("WFPref1") ;
					// `Gx_err` and `Gx_emsg` are overwritten for each retried record, so after the
					// loop they describe only the last one.
					if ( pr_default.getStatus(11) == 1 )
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
			}
			pr_default.close(9);
		}

		/// <summary>
		/// Closes cursors, closes connections only when this object created its own context, then
		/// exits through the base class.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected override void CloseCursors( )
		{
			// Only the batch cursor is closed here. The single-statement cursors are closed right
			// after each use in `ExecutePrivate`.
			pr_default.close(9);
		}

		/// <summary>
		/// Must run before `ExecutePrivate`: it creates the output buffers and the provider that
		/// binds them to cursors.
		/// </summary>
		public override void initialize( )
		{
			A607CAAppPathFdr = "";
			// One-element arrays act as output slots: `getResults` writes the current row into
			// element 0, and the loop copies it into the A fields.
			P00HU3_A2CAAppId = new long[1] ;
			P00HU3_A608CAAppSchReq = new short[1] ;
			// The null flags start false and are set from `wasNull` for each row read.
			P00HU3_n608CAAppSchReq = new bool[] {false};
			A609CAAppSchIdxPath = "";
			A738CAAppCertsFdr = "";
			P00HU7_A2CAAppId = new long[1] ;
			P00HU7_A737CAAppAutInsCert = new short[1] ;
			P00HU7_n737CAAppAutInsCert = new bool[] {false};
			// Collections and the GAM repository used only by the id 1070 branch.
			AV25GXV1 = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple>( context, "GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple", "GXflow.Programs");
			AV15GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
			AV14GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
			AV17GAMAuthenticationType = new GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple(context);
			A785WFPrefVal = "";
			A784WFPrefText = "";
			P00HU11_A85WFPrefId = new short[1] ;
			P00HU11_A785WFPrefVal = new String[] {""} ;
			P00HU11_A784WFPrefText = new String[] {""} ;
			Gx_emsg = "";
			// The outer array is indexed by cursor number. Slot 1 holds the P00HU3 buffers and
			// slot 5 the P00HU7 buffers; every other cursor returns no rows and gets an empty
			// slot.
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
		}

		private short AV9WFPrefId ;
		private short A608CAAppSchReq ;
		private short A737CAAppAutInsCert ;
		private short A85WFPrefId ;
		private int AV26GXV2 ;
		private int GX_INS132 ;
		private int BatchSize ;
		private long A2CAAppId ;
		private string A784WFPrefText ;
		private string Gx_emsg ;
		/// <summary>
		/// The n-prefixed flags mark the matching column as null when true; the update branches set
		/// them false to write a real value.
		/// </summary>
		private bool n607CAAppPathFdr ;
		private bool n608CAAppSchReq ;
		private bool n609CAAppSchIdxPath ;
		private bool n738CAAppCertsFdr ;
		private bool n737CAAppAutInsCert ;
		private string AV13WFPrefValue ;
		private string A607CAAppPathFdr ;
		private string A609CAAppSchIdxPath ;
		private string A738CAAppCertsFdr ;
		private string A785WFPrefVal ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00HU3_A2CAAppId ;
		private short[] P00HU3_A608CAAppSchReq ;
		private bool[] P00HU3_n608CAAppSchReq ;
		private long[] P00HU7_A2CAAppId ;
		private short[] P00HU7_A737CAAppAutInsCert ;
		private bool[] P00HU7_n737CAAppAutInsCert ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple> AV25GXV1 ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV15GAMErrors ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository AV14GAMRepository ;
		private GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple AV17GAMAuthenticationType ;
		private short[] P00HU11_A85WFPrefId ;
		private String[] P00HU11_A785WFPrefVal ;
		private String[] P00HU11_A784WFPrefText ;
	}

	/// <summary>
	/// Holds the SQL text, the parameter lists and the row readers for the procedure's twelve
	/// cursors, and resolves the data store they run on.
	/// </summary>
	public class pwfproprefchange__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static and built lazily once, then reused by every later `getCursors` call.
		/// </summary>
		private static CursorDef[] def;
		private static string _GXflowDataStore=null;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema=null;
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
							_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI=null;
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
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
				return string.Empty;
			}
		}


		/// <summary>
		/// Uses the same configured store name as `dsDefault` in the main class.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Array position is the cursor index used by `pr_default`: 1 and 5 are row-reading
		/// cursors, 9 is the batched insert, and the rest run single statements.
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

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00HU2;
				// Path parameters are nullable NVarChar with length 400, so longer preference
				// values do not fit the column definition.
				prmP00HU2 = new Object[] {
				new ParDef("@CAAppPathFdr",GXType.NVarChar,400,254){Nullable=true}
				};
				Object[] prmP00HU3;
				prmP00HU3 = new Object[] {
				};
				Object[] prmP00HU4;
				prmP00HU4 = new Object[] {
				new ParDef("@CAAppSchReq",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@CAAppId",GXType.Decimal,10,0)
				};
				Object[] prmP00HU5;
				prmP00HU5 = new Object[] {
				new ParDef("@CAAppSchIdxPath",GXType.NVarChar,400,254){Nullable=true}
				};
				Object[] prmP00HU6;
				prmP00HU6 = new Object[] {
				new ParDef("@CAAppCertsFdr",GXType.NVarChar,400,254){Nullable=true}
				};
				Object[] prmP00HU7;
				prmP00HU7 = new Object[] {
				};
				Object[] prmP00HU8;
				prmP00HU8 = new Object[] {
				new ParDef("@CAAppAutInsCert",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@CAAppId",GXType.Decimal,10,0)
				};
				Object[] prmP00HU9;
				prmP00HU9 = new Object[] {
				};
				Object[] prmP00HU10;
				prmP00HU10 = new Object[] {
				};
				Object[] prmP00HU11;
				// The three insert cursors share one parameter shape. WFPrefText is fixed-length
				// NChar(20), which is why error results read it back with length 20.
				prmP00HU11 = new Object[] {
				new ParDef("@WFPrefId",GXType.Int16,4,0) ,
				new ParDef("@WFPrefVal",GXType.NVarChar,1000,0) ,
				new ParDef("@WFPrefText",GXType.NChar,20,0)
				};
				Object[] prmP00HU12;
				prmP00HU12 = new Object[] {
				new ParDef("@WFPrefId",GXType.Int16,4,0) ,
				new ParDef("@WFPrefVal",GXType.NVarChar,1000,0) ,
				new ParDef("@WFPrefText",GXType.NChar,20,0)
				};
				Object[] prmP00HU13;
				prmP00HU13 = new Object[] {
				new ParDef("@WFPrefId",GXType.Int16,4,0) ,
				new ParDef("@WFPrefVal",GXType.NVarChar,1000,0) ,
				new ParDef("@WFPrefText",GXType.NChar,20,0)
				};
				 // Each statement's table is prefixed with the optional schema. The two SELECTs
				 // use UPDLOCK to hold row 1 until the paired UPDATE runs.
				 def = new CursorDef[] {
					 new CursorDef("P00HU2", "UPDATE " + GXflowDBSchemaPrefix + "[CAApp] SET [CAAppPathFdr]=@CAAppPathFdr  WHERE [CAAppId] = 1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HU2)
					,new CursorDef("P00HU3", "SELECT [CAAppId], [CAAppSchReq] FROM " + GXflowDBSchemaPrefix + "[CAApp] WITH (UPDLOCK) WHERE [CAAppId] = 1 ORDER BY [CAAppId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HU3,1, GxCacheFrequency.ALMOST_NEVER,true,true )
					,new CursorDef("P00HU4", "UPDATE " + GXflowDBSchemaPrefix + "[CAApp] SET [CAAppSchReq]=@CAAppSchReq  WHERE [CAAppId] = @CAAppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HU4)
					,new CursorDef("P00HU5", "UPDATE " + GXflowDBSchemaPrefix + "[CAApp] SET [CAAppSchIdxPath]=@CAAppSchIdxPath  WHERE [CAAppId] = 1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HU5)
					,new CursorDef("P00HU6", "UPDATE " + GXflowDBSchemaPrefix + "[CAApp] SET [CAAppCertsFdr]=@CAAppCertsFdr  WHERE [CAAppId] = 1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HU6)
					,new CursorDef("P00HU7", "SELECT [CAAppId], [CAAppAutInsCert] FROM " + GXflowDBSchemaPrefix + "[CAApp] WITH (UPDLOCK) WHERE [CAAppId] = 1 ORDER BY [CAAppId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HU7,1, GxCacheFrequency.ALMOST_NEVER,true,true )
					,new CursorDef("P00HU8", "UPDATE " + GXflowDBSchemaPrefix + "[CAApp] SET [CAAppAutInsCert]=@CAAppAutInsCert  WHERE [CAAppId] = @CAAppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HU8)
					,new CursorDef("P00HU9", "UPDATE " + GXflowDBSchemaPrefix + "[WFUsers] SET [WFUsrPwdExpDate]=convert( DATETIME, '17530101', 112 )  WHERE [WFUsrDel] = 0 and [WFUsrInternal] = 0", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HU9)
					,new CursorDef("P00HU10", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFPref1]  WHERE [WFPrefId] = 1086", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HU10)
					,new CursorDef("P00HU11", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFPref1]([WFPrefId], [WFPrefVal], [WFPrefText], [WFPrefValOrder]) VALUES(@WFPrefId, @WFPrefVal, @WFPrefText, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00HU11)
					,new CursorDef("P00HU12", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFPref1]([WFPrefId], [WFPrefVal], [WFPrefText], [WFPrefValOrder]) VALUES(@WFPrefId, @WFPrefVal, @WFPrefText, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00HU12)
					,new CursorDef("P00HU13", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFPref1]([WFPrefId], [WFPrefVal], [WFPrefText], [WFPrefValOrder]) VALUES(@WFPrefId, @WFPrefVal, @WFPrefText, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00HU13)
				};
			}
		}

		/// <summary>
		/// Copies the current row of a reading cursor into the buffers registered in `initialize`.
		/// Only cursors 1 and 5 read rows, and both return id, value and the value's null flag.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch (cursor)
			{
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
				case 5 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
			}
		}

		/// <summary>
		/// Only the batch cursor 9 delivers failed records, filling id, value and text into the
		/// buffers set by `setErrorBuffers`.
		/// </summary>
		public override void getErrorResults( int cursor ,
                                              IFieldGetter rslt ,
                                              Object[] buf)
		{
			int currentErrorCursor ;
			currentErrorCursor = cursor ;
			if ( currentErrorCursor == 9 )
			{
				((short[]) buf[0])[0] = rslt.getShort(1);
				((string[]) buf[1])[0] = rslt.getVarchar(2);
				((string[]) buf[2])[0] = rslt.getString(3, 20);
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter stmt ,
                                             Object[] buf )
		{
			setParameters(cursor, stmt, buf);
		}
	}

}
