/*
 * Reads every WFUsers1 row for one user code, sorted by restriction code and value, and builds two
 * outputs. The first is a collection of trimmed restriction codes, one per code group. The second
 * is a dictionary keyed by both the bare code and "code@value". execute and executeUdp reset the
 * outputs, call initialize to bind the cursor buffers to a DataStoreProvider backed by
 * pwfgetuseroushash__default, and then run executePrivate. executeSubmit queues the same work on
 * the thread pool with a fresh instance. The data store and schema settings are read once into
 * static fields shared by all instances.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Storage;
namespace GXflow.Programs
{
	public class pwfgetuseroushash : GXProcedure
	{
		/// <summary>
		/// Read lazily from the GXflowDataStore setting and cached in a static field, falling back
		/// to "Default" when the setting is absent, so the first read fixes the value for the
		/// process.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if (pwfgetuseroushash._GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out pwfgetuseroushash._GXflowDataStore))
					{
						pwfgetuseroushash._GXflowDataStore = "Default";
					}
				}
				return pwfgetuseroushash._GXflowDataStore;
			}
		}

		/// <summary>
		/// Cached the same way as the data store name, with an empty string when no schema is
		/// configured.
		/// </summary>
		private string GXflowDBSchema
		{
			get
			{
				if (pwfgetuseroushash._GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out pwfgetuseroushash._GXflowDBSchema))
					{
						pwfgetuseroushash._GXflowDBSchema = "";
					}
				}
				return pwfgetuseroushash._GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if (pwfgetuseroushash._GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out pwfgetuseroushash._GXFlowDeclareRI))
					{
						pwfgetuseroushash._GXFlowDeclareRI = "";
					}
				}
				return pwfgetuseroushash._GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// A non-empty schema becomes a table prefix, for example schema "wf" gives "wf."; an empty
		/// schema gives no prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (this.GXflowDBSchema != string.Empty)
				{
					return (this.GXflowDBSchema ?? "") + ".";
				}
				return string.Empty;
			}
		}

		/// <summary>
		/// Standalone entry: creates and owns its context and sets IsMain so cleanup closes the
		/// connections this instance opened.
		/// </summary>
		public pwfgetuseroushash()
		{
			this.context = new GxContext();
			DataStoreUtil.LoadDataStores(this.context);
			this.dsGAM = this.context.GetDataStore("GAM");
			this.dsDefault = this.context.GetDataStore(this.GXflowDataStore);
			this.IsMain = true;
			this.context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, and IsMain false keeps cleanup from closing
		/// the caller's connections.
		/// </summary>
		public pwfgetuseroushash(IGxContext context)
		{
			this.context = context;
			this.IsMain = false;
			this.dsGAM = context.GetDataStore("GAM");
			this.dsDefault = context.GetDataStore(this.GXflowDataStore);
		}

		public void release()
		{
		}

		/// <summary>
		/// The outputs start as new empty containers, so a user with no rows gets an empty
		/// collection and an empty dictionary.
		/// </summary>
		public void execute(string aP0_WFUsrCod, out IGxCollection aP1_OUDefinitions, out SdtWFDictionary aP2_OUs)
		{
			this.AV19WFUsrCod = aP0_WFUsrCod;
			this.AV15OUDefinitions = new GxSimpleCollection();
			this.AV16OUs = new SdtWFDictionary(this.context);
			this.initialize();
			this.executePrivate();
			aP1_OUDefinitions = this.AV15OUDefinitions;
			aP2_OUs = this.AV16OUs;
		}

		/// <summary>
		/// Does the same work as execute but also returns the dictionary, while still passing the
		/// collection out.
		/// </summary>
		public SdtWFDictionary executeUdp(string aP0_WFUsrCod, out IGxCollection aP1_OUDefinitions)
		{
			this.AV19WFUsrCod = aP0_WFUsrCod;
			this.AV15OUDefinitions = new GxSimpleCollection();
			this.AV16OUs = new SdtWFDictionary(this.context);
			this.initialize();
			this.executePrivate();
			aP1_OUDefinitions = this.AV15OUDefinitions;
			aP2_OUs = this.AV16OUs;
			return this.AV16OUs;
		}

		/// <summary>
		/// Runs the query on a thread pool thread in a new instance whose context takes the
		/// caller's submit settings; the out parameters are assigned at once, without waiting for
		/// the queued work.
		/// </summary>
		public void executeSubmit(string aP0_WFUsrCod, out IGxCollection aP1_OUDefinitions, out SdtWFDictionary aP2_OUs)
		{
			pwfgetuseroushash pwfgetuseroushash = new pwfgetuseroushash();
			pwfgetuseroushash.AV19WFUsrCod = aP0_WFUsrCod;
			pwfgetuseroushash.AV15OUDefinitions = new GxSimpleCollection();
			pwfgetuseroushash.AV16OUs = new SdtWFDictionary(this.context);
			pwfgetuseroushash.context.SetSubmitInitialConfig(this.context);
			pwfgetuseroushash.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(pwfgetuseroushash.executePrivateCatch)), pwfgetuseroushash);
			aP1_OUDefinitions = this.AV15OUDefinitions;
			aP2_OUs = this.AV16OUs;
		}

		/// <summary>
		/// Writes any exception from the background run to the event log, then rethrows it.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pwfgetuseroushash)stateInfo).executePrivate();
			}
			catch (Exception ex)
			{
				GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", ex);
				throw;
			}
		}

		/// <summary>
		/// Control-break loop over rows sorted by user, code and value: each outer pass starts a
		/// new restriction code and the inner loop consumes every row with that code. For example,
		/// rows (u, DEPT, A) and (u, DEPT, B) give collection [DEPT] and keys DEPT, DEPT@A and
		/// DEPT@B.
		/// </summary>
		private void executePrivate()
		{
			pr_default.execute(0, new object[] { this.AV19WFUsrCod });
			while (this.pr_default.getStatus(0) != 101)
			{
				// BRKEC2 records whether the inner loop has already advanced the cursor past the
				// current row.
				this.BRKEC2 = false;
				this.A80WFUsrCod = this.P00EC2_A80WFUsrCod[0];
				this.A442WFRstCod = this.P00EC2_A442WFRstCod[0];
				this.A443WFRstValue = this.P00EC2_A443WFRstValue[0];
				this.AV15OUDefinitions.Add(StringUtil.Trim(this.A442WFRstCod), 0);
				this.AV11key = StringUtil.Trim(this.A442WFRstCod);
				this.AV16OUs.add(this.AV11key, "");
				// The inner loop compares the live buffer with the remembered user and code, so
				// its first pass handles the same row the outer pass just read.
				while (this.pr_default.getStatus(0) != 101 && StringUtil.StrCmp(this.P00EC2_A80WFUsrCod[0], this.A80WFUsrCod) == 0 && StringUtil.StrCmp(this.P00EC2_A442WFRstCod[0], this.A442WFRstCod) == 0)
				{
					this.BRKEC2 = false;
					this.A443WFRstValue = this.P00EC2_A443WFRstValue[0];
					this.AV11key = StringUtil.Trim(this.A442WFRstCod) + "@" + StringUtil.Trim(this.A443WFRstValue);
					this.AV16OUs.add(this.AV11key, "");
					this.BRKEC2 = true;
					this.pr_default.readNext(0);
				}
				// Advances the cursor only when the inner loop consumed no row, so the outer loop
				// does not reread the same row.
				if (!this.BRKEC2)
				{
					this.BRKEC2 = true;
					this.pr_default.readNext(0);
				}
			}
			// The cursor is closed before cleanup, which closes connections only for a standalone
			// instance and then ends the procedure.
			this.pr_default.close(0);
			this.cleanup();
		}

		public override void cleanup()
		{
			this.CloseOpenCursors();
			if (this.IsMain)
			{
				this.context.CloseConnections();
			}
			base.exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Allocates the one-element buffers the provider overwrites on each read; their order must
		/// match the buffer indexes used by getResults for cursor 0.
		/// </summary>
		public override void initialize()
		{
			this.scmdbuf = "";
			this.P00EC2_A80WFUsrCod = new string[] { "" };
			this.P00EC2_A442WFRstCod = new string[] { "" };
			this.P00EC2_A443WFRstValue = new string[] { "" };
			this.A80WFUsrCod = "";
			this.A442WFRstCod = "";
			this.A443WFRstValue = "";
			this.AV11key = "";
			this.pr_default = new DataStoreProvider(this.context, new pwfgetuseroushash__default(), new object[][]
			{
				new object[] { this.P00EC2_A80WFUsrCod, this.P00EC2_A442WFRstCod, this.P00EC2_A443WFRstValue }
			});
			this.context.Gx_err = 0;
		}

		private string AV19WFUsrCod;

		private string scmdbuf;

		private string A80WFUsrCod;

		private string A442WFRstCod;

		private string A443WFRstValue;

		private string AV11key;

		private bool BRKEC2;

		private IGxDataStore dsGAM;

		private IGxDataStore dsDefault;

		private IDataStoreProvider pr_default;

		private string[] P00EC2_A80WFUsrCod;

		private string[] P00EC2_A442WFRstCod;

		private string[] P00EC2_A443WFRstValue;

		private IGxCollection aP1_OUDefinitions;

		private SdtWFDictionary aP2_OUs;

		/// <summary>
		/// Marks the collection items as strings, matching the trimmed codes added in
		/// executePrivate.
		/// </summary>
		[ObjectCollection(ItemType = typeof(string))]
		private IGxCollection AV15OUDefinitions;

		private SdtWFDictionary AV16OUs;

		private static string _GXflowDataStore;

		private static string _GXflowDBSchema;

		private static string _GXFlowDeclareRI;
	}
}
