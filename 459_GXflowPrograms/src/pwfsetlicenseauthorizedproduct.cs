/*
 * Stores an integer product number as a server preference and then clears the protection cache.
 * The number goes in through execute, or through executeSubmit, which runs the same work on a
 * thread-pool thread using a fresh instance. Both delegate to pwfsaveserpref and
 * pwfclearprotectioncache, passing the shared context.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GXflow.Programs
{
	public class pwfsetlicenseauthorizedproduct : GXProcedure
	{
		string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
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
		/// Owns a new context, so cleanup closes its connections.
		/// </summary>
		public pwfsetlicenseauthorizedproduct()
		{
			this.context = new GxContext();
			DataStoreUtil.LoadDataStores(this.context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Uses the caller's context and leaves its connections open at cleanup.
		/// </summary>
		public pwfsetlicenseauthorizedproduct(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void release()
		{
		}

      public void execute(int aP0_product)
      {
         this.AV8product = aP0_product;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues the work on the thread pool and returns without waiting for the save.
      /// </summary>
      public void executeSubmit(int aP0_product)
      {
         pwfsetlicenseauthorizedproduct objpwfsetlicenseauthorizedproduct;
         objpwfsetlicenseauthorizedproduct = new pwfsetlicenseauthorizedproduct();
         objpwfsetlicenseauthorizedproduct.AV8product = aP0_product;
         objpwfsetlicenseauthorizedproduct.context.SetSubmitInitialConfig(context);
         objpwfsetlicenseauthorizedproduct.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfsetlicenseauthorizedproduct);
      }

      /// <summary>
      /// Logs any exception from the background run to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch(object stateInfo)
      {
         try
         {
            ((pwfsetlicenseauthorizedproduct)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw e;
         }
      }

		void executePrivate()
		{
		  // The product is formatted as text with Str(…, 10, 0) and then trimmed, so 42 becomes
		  // "42" rather than a padded width-10 field. It is saved under preference 1099.
		  new pwfsaveserpref(context ).execute(  "", 1099, StringUtil.Trim( StringUtil.Str( (decimal)(AV8product), 10, 0))) ;
		  // Runs after the save, so the protection cache is cleared only once the new value has
		  // been written.
		  new pwfclearprotectioncache(context ).execute(  "") ;
		  cleanup();
		}

		public override void cleanup()
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize()
		{
			context.Gx_err = 0;
		}

		private int AV8product;
		static string _GXflowDataStore = null;
		static string _GXflowDBSchema = null;
		static string _GXFlowDeclareRI = null;
	} 
}
