/*
 * Runs one SQL statement against a chosen database and returns its rows as a recordset. Each entry
 * point copies its arguments into fields, calls initialize to create the working objects, then
 * calls executePrivate. executePrivate fills a connection-info object, converts every query
 * parameter and app setting into the item types the database-access object takes, and maps the
 * numeric DBMS code to a name. It then passes all of these to executesql and ends with cleanup.
 * The default constructor owns its context and closes its connections at cleanup, while the
 * context constructor shares the caller's context and leaves its connections open.
 */
using System;
using System.Threading;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.NTier;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	public class executeselect : GXProcedure {
		/// <summary>
		/// Standalone use: a new context with data stores loaded, and IsMain set so cleanup closes
		/// this context's connections.
		/// </summary>
		public executeselect( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Nested use: the caller's context is shared, and IsMain is false so cleanup leaves its
		/// connections open for the caller.
		/// </summary>
		public executeselect( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously, and the recordset is handed back through the out parameter only
		/// after executePrivate has finished.
		/// </summary>
		public void execute( string aP0_DataStore ,
                            short aP1_Dbms ,
                            string aP2_UserName ,
                            string aP3_UserPwd ,
                            string aP4_ConnectionData ,
                            string aP5_SQLSentence ,
                            IGxCollection aP6_GXTypes ,
                            IGxCollection aP7_Parameters ,
                            IGxCollection aP8_AppSettings ,
                            out SdtSdtgxpl_Recordset aP9_Recordset )
		{
			this.AV16DataStore = aP0_DataStore;
			this.AV28Dbms = aP1_Dbms;
			this.AV17UserName = aP2_UserName;
			this.AV18UserPwd = aP3_UserPwd;
			this.AV19ConnectionData = aP4_ConnectionData;
			this.AV9SQLSentence = aP5_SQLSentence;
			this.AV8GXTypes = aP6_GXTypes;
			this.AV21Parameters = aP7_Parameters;
			this.AV27AppSettings = aP8_AppSettings;
			// This placeholder is replaced by the result of executesql inside executePrivate.
			this.AV11Recordset = new SdtSdtgxpl_Recordset(context) ;
			// initialize must run before executePrivate, because it creates the connection info,
			// collections and DB access object that executePrivate fills and calls. Without it
			// those fields would be null.
			initialize();
			executePrivate();
			aP9_Recordset=this.AV11Recordset;
		}

		/// <summary>
		/// Same steps as execute, but the recordset is also returned as the method's value.
		/// </summary>
		public SdtSdtgxpl_Recordset executeUdp( string aP0_DataStore ,
                                               short aP1_Dbms ,
                                               string aP2_UserName ,
                                               string aP3_UserPwd ,
                                               string aP4_ConnectionData ,
                                               string aP5_SQLSentence ,
                                               IGxCollection aP6_GXTypes ,
                                               IGxCollection aP7_Parameters ,
                                               IGxCollection aP8_AppSettings )
		{
			this.AV16DataStore = aP0_DataStore;
			this.AV28Dbms = aP1_Dbms;
			this.AV17UserName = aP2_UserName;
			this.AV18UserPwd = aP3_UserPwd;
			this.AV19ConnectionData = aP4_ConnectionData;
			this.AV9SQLSentence = aP5_SQLSentence;
			this.AV8GXTypes = aP6_GXTypes;
			this.AV21Parameters = aP7_Parameters;
			this.AV27AppSettings = aP8_AppSettings;
			this.AV11Recordset = new SdtSdtgxpl_Recordset(context) ;
			initialize();
			executePrivate();
			aP9_Recordset=this.AV11Recordset;
			return AV11Recordset ;
		}

		/// <summary>
		/// The work is done by a separate instance with its own context, after
		/// SetSubmitInitialConfig copies setup from this context. The call returns as soon as the
		/// work item is queued, without waiting for the query.
		/// </summary>
		public void executeSubmit( string aP0_DataStore ,
                                  short aP1_Dbms ,
                                  string aP2_UserName ,
                                  string aP3_UserPwd ,
                                  string aP4_ConnectionData ,
                                  string aP5_SQLSentence ,
                                  IGxCollection aP6_GXTypes ,
                                  IGxCollection aP7_Parameters ,
                                  IGxCollection aP8_AppSettings ,
                                  out SdtSdtgxpl_Recordset aP9_Recordset )
		{
			executeselect objexecuteselect;
			objexecuteselect = new executeselect();
			objexecuteselect.AV16DataStore = aP0_DataStore;
			objexecuteselect.AV28Dbms = aP1_Dbms;
			objexecuteselect.AV17UserName = aP2_UserName;
			objexecuteselect.AV18UserPwd = aP3_UserPwd;
			objexecuteselect.AV19ConnectionData = aP4_ConnectionData;
			objexecuteselect.AV9SQLSentence = aP5_SQLSentence;
			objexecuteselect.AV8GXTypes = aP6_GXTypes;
			objexecuteselect.AV21Parameters = aP7_Parameters;
			objexecuteselect.AV27AppSettings = aP8_AppSettings;
			objexecuteselect.AV11Recordset = new SdtSdtgxpl_Recordset(context) ;
			objexecuteselect.context.SetSubmitInitialConfig(context);
			objexecuteselect.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objexecuteselect);
			aP9_Recordset=this.AV11Recordset;
		}

		/// <summary>
		/// Runs on a thread-pool thread. An exception is written to the event log under the source
		/// name shown, then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((executeselect)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV12ConnectionInfo.gxTpr_Gxtpr_datastore = AV16DataStore;
			AV12ConnectionInfo.gxTpr_Gxtpr_username = AV17UserName;
			AV12ConnectionInfo.gxTpr_Gxtpr_userpassword = AV18UserPwd;
			AV12ConnectionInfo.gxTpr_Gxtpr_connectiondata = AV19ConnectionData;
			// Clearing keeps the list limited to this run's converted parameters.
			AV20BindParameters.Clear();
			// Collections are indexed from 1, so the loop runs Count times, and an empty
			// Parameters collection adds nothing.
			AV32GXV1 = 1;
			while ( AV32GXV1 <= AV21Parameters.Count )
			{
				AV22Parameter = ((SdtGXqueryParameter)AV21Parameters.Item(AV32GXV1));
				// The temporary is passed as the out argument and copied back, so
				// AV23BindParameter holds the converted item that is added next.
				GXt_SdtSdtgxpl_Parameter1 = AV23BindParameter;
				new gxqueryparametertoexternalobject(context ).execute( AV22Parameter, out  GXt_SdtSdtgxpl_Parameter1);
				AV23BindParameter = GXt_SdtSdtgxpl_Parameter1;
				AV20BindParameters.Add(AV23BindParameter, 0);
				AV32GXV1 = (int)(AV32GXV1+1);
			}
			// The app settings go through the same clear, convert and add loop as the parameters,
			// with their own counter.
			AV25Sdtgxpl_AppSettings.Clear();
			AV33GXV2 = 1;
			while ( AV33GXV2 <= AV27AppSettings.Count )
			{
				AV26AppSetting = ((Sdtgxpl_AppSetting)AV27AppSettings.Item(AV33GXV2));
				GXt_SdtSdtgxpl_AppSetting2 = AV24Sdtgxpl_AppSetting;
				new appsettingtoexternalobject(context ).execute( AV26AppSetting, out  GXt_SdtSdtgxpl_AppSetting2);
				AV24Sdtgxpl_AppSetting = GXt_SdtSdtgxpl_AppSetting2;
				AV25Sdtgxpl_AppSettings.Add(AV24Sdtgxpl_AppSetting, 0);
				AV33GXV2 = (int)(AV33GXV2+1);
			}
			// The numeric code selects a DBMS name looked up through GetMessage. For example, 15
			// fails the checks for 12, 7, 9, 5, 11 and 18 and selects PostgreSQL. Any other code
			// keeps the value initialize gave AV29DbmsStr.
			if ( AV28Dbms == 12 )
			{
				AV29DbmsStr = (string)(context.GetMessage( "SQLServer", ""));
			}
			else
			{
				if ( AV28Dbms == 7 )
				{
					AV29DbmsStr = (string)(context.GetMessage( "Oracle", ""));
				}
				else
				{
					if ( AV28Dbms == 9 )
					{
						AV29DbmsStr = (string)(context.GetMessage( "DB2iSeries", ""));
					}
					else
					{
						if ( AV28Dbms == 5 )
						{
							AV29DbmsStr = (string)(context.GetMessage( "DB2UDB", ""));
						}
						else
						{
							if ( AV28Dbms == 11 )
							{
								AV29DbmsStr = (string)(context.GetMessage( "Informix", ""));
							}
							else
							{
								if ( AV28Dbms == 18 )
								{
									AV29DbmsStr = (string)(context.GetMessage( "MySQL", ""));
								}
								else
								{
									if ( AV28Dbms == 15 )
									{
										AV29DbmsStr = (string)(context.GetMessage( "PostgreSQL", ""));
									}
								}
							}
						}
					}
				}
			}
			// The query runs with an empty first argument, the DBMS name, the connection info, the
			// SQL text, the type list, and the two converted collections. Its recordset replaces
			// the one made by the entry point.
			AV11Recordset = AV10DBAccess.executesql("", AV29DbmsStr, AV12ConnectionInfo, AV9SQLSentence, AV8GXTypes, AV20BindParameters, AV25Sdtgxpl_AppSettings);
			// cleanup runs inside executePrivate, so every entry point, including the queued one,
			// closes cursors and calls exitApplication after the query.
			cleanup();
		}

		public void cleanup( )
		{
			// Connections are closed only by an instance that owns its context.
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Creates fresh working objects on each run and resets the context's error code to 0.
		/// </summary>
		public override void initialize( )
		{
			AV12ConnectionInfo = new SdtSdtgxpl_ConnectionInfo(context);
			AV20BindParameters = new GxExternalCollection( context, "SdtSdtgxpl_Parameter", "GeneXus.Programs");
			AV22Parameter = new SdtGXqueryParameter(context);
			AV23BindParameter = new SdtSdtgxpl_Parameter(context);
			GXt_SdtSdtgxpl_Parameter1 = new SdtSdtgxpl_Parameter(context);
			AV25Sdtgxpl_AppSettings = new GxExternalCollection( context, "SdtSdtgxpl_AppSetting", "GeneXus.Programs");
			AV26AppSetting = new Sdtgxpl_AppSetting(context);
			AV24Sdtgxpl_AppSetting = new SdtSdtgxpl_AppSetting(context);
			GXt_SdtSdtgxpl_AppSetting2 = new SdtSdtgxpl_AppSetting(context);
			AV29DbmsStr = "";
			AV10DBAccess = new Sdtgxpl_DBAccess(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Numeric DBMS code that executePrivate maps to a name.
		/// </summary>
		private short AV28Dbms ;
		/// <summary>
		/// One-based loop counter over the Parameters collection.
		/// </summary>
		private int AV32GXV1 ;
		/// <summary>
		/// One-based loop counter over the AppSettings collection.
		/// </summary>
		private int AV33GXV2 ;
		private string AV16DataStore ;
		private string AV17UserName ;
		private string AV18UserPwd ;
		private string AV19ConnectionData ;
		private string AV9SQLSentence ;
		private string AV29DbmsStr ;
		private SdtSdtgxpl_Recordset aP9_Recordset ;
		/// <summary>
		/// Type list passed to executesql unchanged.
		/// </summary>
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV8GXTypes ;
		[ObjectCollection(ItemType=typeof( Sdtgxpl_AppSetting ))]
		private IGxCollection AV27AppSettings ;
		[ObjectCollection(ItemType=typeof( SdtSdtgxpl_Parameter ))]
		private IGxCollection AV20BindParameters ;
		[ObjectCollection(ItemType=typeof( SdtSdtgxpl_AppSetting ))]
		private IGxCollection AV25Sdtgxpl_AppSettings ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryParameter ))]
		private IGxCollection AV21Parameters ;
		private Sdtgxpl_AppSetting AV26AppSetting ;
		private Sdtgxpl_DBAccess AV10DBAccess ;
		private SdtSdtgxpl_Parameter AV23BindParameter ;
		private SdtSdtgxpl_Parameter GXt_SdtSdtgxpl_Parameter1 ;
		private SdtSdtgxpl_ConnectionInfo AV12ConnectionInfo ;
		private SdtSdtgxpl_Recordset AV11Recordset ;
		private SdtSdtgxpl_AppSetting AV24Sdtgxpl_AppSetting ;
		private SdtSdtgxpl_AppSetting GXt_SdtSdtgxpl_AppSetting2 ;
		private SdtGXqueryParameter AV22Parameter ;
	}

}
