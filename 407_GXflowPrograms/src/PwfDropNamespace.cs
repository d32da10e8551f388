/*
 * Reduces a dotted, fully qualified application name to its last segment. execute stores the name,
 * calls initialize and then executePrivate, and hands the result back through an out parameter,
 * while executeUdp wraps the same call as a return value. executePrivate trims the input, splits
 * it on literal dots and keeps the final piece before it calls cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfdropnamespace : GXProcedure
	{
		public pwfdropnamespace( )
		{
			context = new GxContext( );

			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("gxflow_default");
		}

		public pwfdropnamespace( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_fullAppName ,
							 out string aP1_app )
		{
			this.AV8fullAppName = aP0_fullAppName;
			this.AV10app = "" ;
			initialize();
			executePrivate();
			aP1_app=this.AV10app;
		}

		/// <summary>
		/// Passes the aP1_app field as the out target and returns AV10app, which holds the same
		/// value.
		/// </summary>
		public string executeUdp( string aP0_fullAppName )
		{
			execute(aP0_fullAppName, out aP1_app);
			return AV10app ;
		}

		/// <summary>
		/// The queued instance computes its own result; aP1_app is set at once from this instance's
		/// AV10app and does not receive the queued instance's result.
		/// </summary>
		public void executeSubmit( string aP0_fullAppName ,
								   out string aP1_app )
		{
			pwfdropnamespace objpwfdropnamespace;
			objpwfdropnamespace = new pwfdropnamespace();
			objpwfdropnamespace.AV8fullAppName = aP0_fullAppName;
			objpwfdropnamespace.AV10app = "" ;
			objpwfdropnamespace.context.SetSubmitInitialConfig(context);
			objpwfdropnamespace.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfdropnamespace);
			aP1_app=this.AV10app;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfdropnamespace)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "SaltoStable", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV10app = StringUtil.Trim( AV8fullAppName) ;
			// The pattern escapes the dot, so it splits on a literal period and not on any
			// character.
			AV9split = GxRegex.Split( AV10app, "\\.") ;
			if ( AV9split.Count > 0 )
			{
				// The collection is 1-based, so index Count is the last segment:
				// "Sales.Flow.Orders" splits into three parts and yields "Orders", and a name with
				// no dot yields itself. If the split gives no parts, AV10app keeps the trimmed
				// input.
				AV10app = AV9split.GetString(AV9split.Count) ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Clears the result and gives executePrivate an empty collection, which the split result
		/// then replaces.
		/// </summary>
		public override void initialize( )
		{
			AV10app = "" ;
			AV9split = new GxSimpleCollection<string>();
			context.Gx_err = 0;
		}

		/// <summary>
		/// Configuration lookups are cached in static fields on first read; a missing setting falls
		/// back to "Default" for the store and to an empty string otherwise.
		/// </summary>
		private static string _GXflowDataStore;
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
		private static string _GXflowDBSchema;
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
		private static string _GXFlowDeclareRI;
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
				if ( GXflowDBSchema != string.Empty  )
				{
					return GXflowDBSchema + ".";
				}
				else
				{
					return String.Empty ;
				}
			}
		}
		private string AV8fullAppName ;
		private string AV10app ;
		private string aP1_app ;
		private GxSimpleCollection<string> AV9split ;
	}

}
