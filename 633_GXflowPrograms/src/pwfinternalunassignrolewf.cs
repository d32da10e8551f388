/*
 * Removes one role from one user after checking, in order, that the user exists, that the role
 * exists and that the user holds the role. The first failed check is reported through a short
 * error code. For role 9999 it also calls pwfexiadmin and stops with error 501 when that call
 * reports zero. On success it deletes the WFRoles1 link, marks that table updated in the smart
 * cache and calls pwfsyncaccesslevel for the user. execute and executeUdp run inline after
 * initialize binds buffers to pwfinternalunassignrolewf__default, and executeSubmit queues the
 * work instead.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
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
	public class pwfinternalunassignrolewf : GXProcedure
	{
		/// <summary>
		/// Read lazily from configuration into a static field shared by all instances, defaulting
		/// to "Default".
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if (pwfinternalunassignrolewf._GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out pwfinternalunassignrolewf._GXflowDataStore))
					{
						pwfinternalunassignrolewf._GXflowDataStore = "Default";
					}
				}
				return pwfinternalunassignrolewf._GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if (pwfinternalunassignrolewf._GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out pwfinternalunassignrolewf._GXflowDBSchema))
					{
						pwfinternalunassignrolewf._GXflowDBSchema = "";
					}
				}
				return pwfinternalunassignrolewf._GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if (pwfinternalunassignrolewf._GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out pwfinternalunassignrolewf._GXFlowDeclareRI))
					{
						pwfinternalunassignrolewf._GXFlowDeclareRI = "";
					}
				}
				return pwfinternalunassignrolewf._GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Yields "schema." for a configured schema and an empty string otherwise.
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
		/// Standalone entry that owns its context; IsMain true lets cleanup close its connections.
		/// </summary>
		public pwfinternalunassignrolewf()
		{
			this.context = new GxContext();
			DataStoreUtil.LoadDataStores(this.context);
			this.dsGAM = this.context.GetDataStore("GAM");
			this.dsDefault = this.context.GetDataStore(this.GXflowDataStore);
			this.IsMain = true;
			this.context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested entry sharing the caller's context, whose connections cleanup leaves open.
		/// </summary>
		public pwfinternalunassignrolewf(IGxContext context)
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
		/// The error starts at 0 and stays 0 when every check passes and the delete runs.
		/// </summary>
		public void execute(string aP0_WFUsrCod, int aP1_WFRolCod, out short aP2_WFError)
		{
			this.AV11WFUsrCod = aP0_WFUsrCod;
			this.AV10WFRolCod = aP1_WFRolCod;
			this.AV9WFError = 0;
			this.initialize();
			this.executePrivate();
			aP2_WFError = this.AV9WFError;
		}

		/// <summary>
		/// Same run as execute, returning the error code instead of only passing it out.
		/// </summary>
		public short executeUdp(string aP0_WFUsrCod, int aP1_WFRolCod)
		{
			this.AV11WFUsrCod = aP0_WFUsrCod;
			this.AV10WFRolCod = aP1_WFRolCod;
			this.AV9WFError = 0;
			this.initialize();
			this.executePrivate();
			aP2_WFError = this.AV9WFError;
			return this.AV9WFError;
		}

		/// <summary>
		/// Queues the work on a new instance; the out error is assigned immediately, without
		/// waiting for the queued checks.
		/// </summary>
		public void executeSubmit(string aP0_WFUsrCod, int aP1_WFRolCod, out short aP2_WFError)
		{
			pwfinternalunassignrolewf pwfinternalunassignrolewf = new pwfinternalunassignrolewf();
			pwfinternalunassignrolewf.AV11WFUsrCod = aP0_WFUsrCod;
			pwfinternalunassignrolewf.AV10WFRolCod = aP1_WFRolCod;
			pwfinternalunassignrolewf.AV9WFError = 0;
			pwfinternalunassignrolewf.context.SetSubmitInitialConfig(this.context);
			pwfinternalunassignrolewf.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(pwfinternalunassignrolewf.executePrivateCatch)), pwfinternalunassignrolewf);
			aP2_WFError = this.AV9WFError;
		}

		/// <summary>
		/// Logs any exception from the background run to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pwfinternalunassignrolewf)stateInfo).executePrivate();
			}
			catch (Exception ex)
			{
				GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", ex);
				throw;
			}
		}

		/// <summary>
		/// Each check opens a cursor, reads at most its first row, and sets a found flag; a zero
		/// flag sets the error, runs cleanup and returns, so later checks and the delete never run.
		/// For example, an unknown user yields 108 without a role lookup, and a known user and role
		/// without a link yields 120.
		/// </summary>
		private void executePrivate()
		{
			this.AV9WFError = 0;
			this.AV15GXLvl3 = 0;
			pr_default.execute(0, new object[] { this.AV11WFUsrCod });
			while (this.pr_default.getStatus(0) != 101)
			{
				this.A80WFUsrCod = this.P00BR2_A80WFUsrCod[0];
				this.AV15GXLvl3 = 1;
				// Only the first row matters, since the flag alone decides the check.
				break;
			}
			this.pr_default.close(0);
			if (this.AV15GXLvl3 == 0)
			{
				this.AV9WFError = 108;
				this.cleanup();
				return;
			}
			this.AV16GXLvl10 = 0;
			pr_default.execute(1, new object[] { this.AV10WFRolCod });
			while (this.pr_default.getStatus(1) != 101)
			{
				this.A86WFRolCod = (int)this.P00BR3_A86WFRolCod[0];
				this.AV16GXLvl10 = 1;
				break;
			}
			this.pr_default.close(1);
			if (this.AV16GXLvl10 == 0)
			{
				this.AV9WFError = 109;
				this.cleanup();
				return;
			}
			this.AV17GXLvl17 = 0;
			pr_default.execute(2, new object[] { this.AV10WFRolCod, this.AV11WFUsrCod });
			while (this.pr_default.getStatus(2) != 101)
			{
				this.A80WFUsrCod = this.P00BR4_A80WFUsrCod[0];
				this.A86WFRolCod = (int)this.P00BR4_A86WFRolCod[0];
				this.AV17GXLvl17 = 1;
				break;
			}
			this.pr_default.close(2);
			if (this.AV17GXLvl17 == 0)
			{
				this.AV9WFError = 120;
				this.cleanup();
				return;
			}
			// AV8exist is filled by reference by pwfexiadmin; zero stops the procedure with 501
			// before any row is deleted.
			if (this.AV10WFRolCod == 9999)
			{
				new pwfexiadmin(this.context).execute(
					 ref this.AV11WFUsrCod,
					ref this.AV8exist);
				if (this.AV8exist == 0)
				{
					this.AV9WFError = 501;
					this.cleanup();
					return;
				}
			}
			// Cursor 3 is the DELETE with role and user bound in that order; it returns no rows,
			// so it is closed right after it runs.
			pr_default.execute(3, new object[]
			{
				this.AV10WFRolCod, this.AV11WFUsrCod
			});
			this.pr_default.close(3);
			// Marks WFRoles1 as updated in the data store's smart cache once its rows have
			// changed.
			this.dsDefault.SmartCacheProvider.SetUpdated("WFRoles1");
			// The access-level sync is reached only after all checks pass and the delete has run.
			new pwfsyncaccesslevel(this.context).execute(this.AV11WFUsrCod);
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
		/// Buffer groups follow cursor indexes 0 to 3; the empty fourth group belongs to the DELETE
		/// cursor, which returns no columns.
		/// </summary>
		public override void initialize()
		{
			this.scmdbuf = "";
			this.P00BR2_A80WFUsrCod = new string[] { "" };
			this.A80WFUsrCod = "";
			this.P00BR3_A86WFRolCod = new int[1];
			this.P00BR4_A80WFUsrCod = new string[] { "" };
			this.P00BR4_A86WFRolCod = new int[1];
			this.pr_default = new DataStoreProvider(this.context, new pwfinternalunassignrolewf__default(), new object[][]
			{
				new object[] { this.P00BR2_A80WFUsrCod },
				new object[] { this.P00BR3_A86WFRolCod },
				new object[]
				{
					this.P00BR4_A80WFUsrCod,
					this.P00BR4_A86WFRolCod
				},
				new object[0]
			});
			this.context.Gx_err = 0;
		}

		private short AV9WFError;

		/// <summary>
		/// Found flags for the user, role and link checks; 1 means the cursor returned a row.
		/// </summary>
		private short AV15GXLvl3;

		private short AV16GXLvl10;

		private short AV17GXLvl17;

		private short AV8exist;

		private int AV10WFRolCod;

		private int A86WFRolCod;

		private string AV11WFUsrCod;

		private string scmdbuf;

		private string A80WFUsrCod;

		private IGxDataStore dsGAM;

		private IGxDataStore dsDefault;

		private IDataStoreProvider pr_default;

		private string[] P00BR2_A80WFUsrCod;

		private int[] P00BR3_A86WFRolCod;

		private string[] P00BR4_A80WFUsrCod;

		private int[] P00BR4_A86WFRolCod;

		private short aP2_WFError;

		private static string _GXflowDataStore;

		private static string _GXflowDBSchema;

		private static string _GXFlowDeclareRI;
	}
}
