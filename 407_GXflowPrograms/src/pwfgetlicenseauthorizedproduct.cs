/*
 * Returns the numeric setting with identifier 1099 as an int. It reads the setting through
 * pwfgetsettingnumeric on the same context and narrows the long it gets back. The value can be
 * read directly, returned through executeUdp, or read on a thread-pool worker through
 * executeSubmit.
 */
using System;
using System.Data.Common;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Controllers;
using GeneXus.Data;
using GeneXus.Deploy;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Localization;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Storage.FileSystem;
using GeneXus.Utils;
using GeneXus.Services;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
	public class pwfgetlicenseauthorizedproduct : GXProcedure
	{
		/// <summary>
		/// Config values are cached statically after the first lookup; the data store falls back to
		/// "Default" and the schema to an empty string.
		/// </summary>
		static string _GXflowDataStore;
		string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		static string _GXflowDBSchema;
		string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}
		static string _GXFlowDeclareRI;
		string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}
		string GXflowDBSchemaPrefix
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
		/// The standalone constructor owns its context, so cleanup closes its connections; the
		/// context-taking constructor below shares the caller's.
		/// </summary>
		public pwfgetlicenseauthorizedproduct( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}
		public pwfgetlicenseauthorizedproduct( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		/// <summary>
		/// The out value is zeroed before the run, so it is 0 if the run ends without assigning it.
		/// </summary>
		public void execute( out int aP0_productId )
		{
			this.AV9productId = 0 ;
			initialize();
			executePrivate();
			aP0_productId=this.AV9productId;
		}

		public int executeUdp( )
		{
			execute(out aP0_productId);
			return AV9productId ;
		}

		/// <summary>
		/// The worker is not awaited, so the out value comes from this instance's field and not
		/// from the queued lookup.
		/// </summary>
		public void executeSubmit( out int aP0_productId )
		{
			pwfgetlicenseauthorizedproduct objpwfgetlicenseauthorizedproduct;
			objpwfgetlicenseauthorizedproduct = new pwfgetlicenseauthorizedproduct();
			objpwfgetlicenseauthorizedproduct.AV9productId = 0 ;
			objpwfgetlicenseauthorizedproduct.context.SetSubmitInitialConfig(context);
			objpwfgetlicenseauthorizedproduct.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfgetlicenseauthorizedproduct);
			aP0_productId=this.AV9productId;
		}

		/// <summary>
		/// Worker failures are logged to the event log and then rethrown on the pool thread.
		/// </summary>
		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfgetlicenseauthorizedproduct)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("SaltoStable", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The (int) cast keeps only the low 32 bits of a value outside int range under the
			// default unchecked arithmetic.
			GXt_int1 = AV9productId;
			new pwfgetsettingnumeric(context ).execute( 1099, out  GXt_int1) ;
			AV9productId = (int)(GXt_int1);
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private int AV9productId ;
		private long GXt_int1 ;
		private int aP0_productId ;
	}

}
