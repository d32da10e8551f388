/*
 * Encrypts an input string with a key read from the workflow settings. `execute` stores the input,
 * resets state through `initialize`, then runs `executePrivate`. That method asks `pwfgetsetting`
 * for setting 1210, passes the returned key with the input to `Encrypt64`, and calls `cleanup`.
 * The encrypted text is handed back as the `out` parameter, or as the return value of
 * `executeUdp`.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Services;
using System.Xml.Serialization;
namespace GXflow.Programs {
	public class pwfencstr : GXProcedure {
		private string AV9str ;
		private string AV10encStr ;
		private string AV11encryptKey ;
		private string GXt_char1 ;
		private string aP1_encStr ;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

		/// <summary>
		/// Read from configuration once and cached in a static field shared by every instance; a
		/// missing "GXflowDataStore" key yields "Default".
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( (object)_GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// A missing "GXflowDBSchema" key leaves an empty string, which `GXflowDBSchemaPrefix`
		/// turns into no prefix.
		/// </summary>
		private string GXflowDBSchema
		{
			get {
				if ( (object)_GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( (object)_GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// A schema "wf" gives "wf.", so table names become "wf.[Table]"; an empty schema gives no
		/// prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// Standalone use: builds its own context and data stores, and sets `IsMain` so `cleanup`
		/// closes the connections.
		/// </summary>
		public pwfencstr( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested use: shares the caller's context and clears `IsMain`, so `cleanup` leaves the
		/// caller's connections open.
		/// </summary>
		public pwfencstr( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The output is reset before `initialize` and `executePrivate` run, and it is copied to
		/// the `out` parameter only after they finish.
		/// </summary>
		public void execute( string aP0_str ,
                           out string aP1_encStr )
		{
			this.AV9str = aP0_str;
			this.AV10encStr = "" ;
			initialize();
			executePrivate();
			aP1_encStr=this.AV10encStr;
		}

		public string executeUdp( string aP0_str )
		{
         execute(aP0_str, out aP1_encStr);
         return AV10encStr ;
      }

		/// <summary>
		/// Builds a separate instance whose context takes the caller's submit settings, then queues
		/// its `executePrivate` on the thread pool instead of running it inline.
		/// </summary>
		public void executeSubmit( string aP0_str ,
                                 out string aP1_encStr )
		{
			pwfencstr objpwfencstr;
			objpwfencstr = new pwfencstr();
			objpwfencstr.AV9str = aP0_str;
			objpwfencstr.AV10encStr = "" ;
			objpwfencstr.context.SetSubmitInitialConfig(context);
			objpwfencstr.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfencstr);
			aP1_encStr=this.AV10encStr;
		}

		/// <summary>
		/// Logs the exception to the event log, then rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfencstr)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		protected void executePrivate( )
		{
			// `GXt_char1` receives the setting value through the `out` argument and is then copied
			// into the key.
			GXt_char1 = AV11encryptKey;
			new pwfgetsetting(context ).execute( 1210, out  GXt_char1) ;
			AV11encryptKey = GXt_char1;
			AV10encStr = Encrypt64( AV9str, AV11encryptKey) ;
			cleanup();
		}

		public override void cleanup( )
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
		/// Clears the key and temporary, and resets the context error code to 0, before each run.
		/// </summary>
		public override void initialize( )
		{
			AV11encryptKey = "";
			GXt_char1 = "";
			context.Gx_err = 0;
		}

	}
}
