/*
 * Saves a server preference. It runs an UPDATE that sets WFPrefDef to 'N' for the given preference
 * id and marks the WFPref table as changed in the smart cache. It then hands the id and value to
 * pwfinternalupdateserverpreference and clears the settings cache through pwfclearsettingscache.
 * Both nested procedures run on this instance's context, and the data store commit is the last
 * database step, after both return. initialize must precede executePrivate because it creates the
 * two providers: the GAM one has no cursors, and the default one holds the single update cursor.
 */
using System;
using System.Threading;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GXflow.Programs
{
	public class pwfsaveserpref : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Read from configuration on first access and cached in a static field shared by all
		/// instances; an absent key falls back to "Default".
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
				return _GXflowDataStore;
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
				return _GXflowDBSchema;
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
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Schema "WF" yields "WF.", and an empty schema yields an empty prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
								 if ( StringUtil.Len( GXflowDBSchema) > 0 )
				{
					 return GXflowDBSchema + ".";
				}
				else
				{
					 return "";
				}
			}
		}

		/// <summary>
		/// Owns its context, so IsMain is true and cleanup closes the connections.
		/// </summary>
		public pwfsaveserpref( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		public override void initialize( )
		{
			// The GAM provider gets an empty result list because its helper defines no cursors.
			pr_gam = new DataStoreProvider(context, new GXflow.Programs.pwfsaveserpref__gam(),
				new Object[][] {
				}
			);
			// The default provider has one empty entry: its update cursor fills no row buffers.
			pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfsaveserpref__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Shares the caller's context, so IsMain stays false and the caller keeps control of
		/// connections and commits.
		/// </summary>
		public pwfsaveserpref( IGxContext context )
		{
			this.context = context;
			IsMain = false;
         dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Blocks until the update, both nested calls and the commit have finished.
		/// </summary>
		public void execute( string aP0_WFUsrSH ,
							 short aP1_WFPrefId ,
							 string aP2_WFPrefValue )
		{
			this.AV11WFUsrSH = aP0_WFUsrSH;
			this.AV15WFPrefId = aP1_WFPrefId;
			this.AV13WFPrefValue = aP2_WFPrefValue;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Queues the work on a thread pool thread with a new instance whose context copies the
		/// caller's submit settings, and returns at once.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrSH ,
								   short aP1_WFPrefId ,
								   string aP2_WFPrefValue )
		{
			pwfsaveserpref objpwfsaveserpref;
			objpwfsaveserpref = new pwfsaveserpref();
			objpwfsaveserpref.AV11WFUsrSH = aP0_WFUsrSH;
			objpwfsaveserpref.AV15WFPrefId = aP1_WFPrefId;
			objpwfsaveserpref.AV13WFPrefValue = aP2_WFPrefValue;
			objpwfsaveserpref.context.SetSubmitInitialConfig(context);
			objpwfsaveserpref.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfsaveserpref);
		}

		/// <summary>
		/// Logs the exception from the queued run and rethrows it, so the failure is not swallowed.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfsaveserpref)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "SaltoStable", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00822 */
			pr_default.execute(0, new Object[] {AV15WFPrefId});
			pr_default.close(0);
			// Marks WFPref as updated in the smart cache so cached query results over that table
			// are not reused after the UPDATE.
			dsDefault.SmartCacheProvider.SetUpdated("WFPref");
			// Both nested procedures get this context, so they act on the same connections as the
			// UPDATE above.
			new pwfinternalupdateserverpreference(context ).execute(  AV15WFPrefId,  AV13WFPrefValue) ;
			new pwfclearsettingscache(context ).execute( ) ;
			// The commit follows the nested calls, so it covers the work done on the shared
			// context up to this point.
			context.CommitDataStores("pwfsaveserpref",pr_default);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		private short AV15WFPrefId ;
		private string AV13WFPrefValue ;
		private string AV11WFUsrSH ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private IDataStoreProvider pr_gam ;

        private static string _GXflowDataStore = (string)null;

		private static string _GXflowDBSchema = (string)null;

		private static string _GXFlowDeclareRI = (string)null;

   }

	/// <summary>
	/// Reports the store name GAM and defines no cursors, so getResults has nothing to fill.
	/// </summary>
	public class pwfsaveserpref__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[]  {};
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}
		public override string getDataStoreName( )
		{
         return "GAM";
		}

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
				return _GXflowDataStore;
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
				return _GXflowDBSchema;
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
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
								 if ( StringUtil.Len( GXflowDBSchema) > 0 )
				{
					 return GXflowDBSchema + ".";
				}
				else
				{
					 return "";
				}
			}
		}
        private static string _GXflowDataStore = (string)null;

		private static string _GXflowDBSchema = (string)null;

		private static string _GXFlowDeclareRI = (string)null;

   }

	/// <summary>
	/// Points at the configured GXflow store and exposes the one update cursor as an UpdateCursor.
	/// </summary>
	public class pwfsaveserpref__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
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
				return _GXflowDataStore;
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
				return _GXflowDBSchema;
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
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
								 if ( StringUtil.Len( GXflowDBSchema) > 0 )
				{
					 return GXflowDBSchema + ".";
				}
				else
				{
					 return "";
				}
			}
		}

		public override string getDataStoreName( )
		{
         return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Built once into the static array; the parameter is a 16-bit integer that matches the
		/// short preference id bound by executePrivate.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00822;
				 prmP00822 = new Object[] {
				new ParDef("AV15WFPrefId",GXType.Int16,4,0)
				};
				 def= new CursorDef[] {
					new CursorDef("P00822", "UPDATE WFPref SET WFPrefDef='N'  WHERE WFPrefId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00822)
				};
			}
		}

		/// <summary>
		/// The UPDATE returns no rows, so there is nothing to copy.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}
		private static CursorDef[] def;

		private static string _GXflowDataStore = (string)null;

		private static string _GXflowDBSchema = (string)null;

		private static string _GXFlowDeclareRI = (string)null;
	}
}
