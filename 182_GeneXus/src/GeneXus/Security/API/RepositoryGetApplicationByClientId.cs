/*
 * Looks up one application by its client id in the repository cache and returns it together with a
 * list of errors. The public entry points store the id and fresh result objects, ExecutePrivate
 * does the work, and the entry points then copy the fields back to the out parameters.
 * ExecutePrivate first obtains the repository connection and stops at once if that reports errors.
 * Otherwise it loads the cached application data and adds error 236 when the loaded application
 * has no GUID. When the repository enables tracing and debug logging is on, it writes a start
 * entry with the input and an end entry with the result.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using Jalnora.Security.API;

namespace GeneXus.Security.API {
	public class repositorygetapplicationbyclientid : GXProcedure {
		private string AV15AppCliId;
		private string AV17Pgmname;
		private SdtApplicationSDT AV8Application;
		private GXBaseCollection<SdtErrorSDT> AV12Errors;
		private SdtCacheRepository AV10CacheRepository;
		private SdtCacheConnectionCli AV9CacheConnectionCli;
		private SdtGAMDictionary AV16GAMDictionary;
		private SdtApplicationSDT GXt_SdtApplicationSDT1;
		private SdtErrorSDT AV11Error;
		private SdtApplicationSDT aP1_Application;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors;
		public repositorygetapplicationbyclientid() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}
		public repositorygetapplicationbyclientid(IGxContext context) {
			this.context = context;
			IsMain = false;
		}
		/// <summary>
		/// initialize runs after the input is stored; it recreates the application and error
		/// objects but leaves AV15AppCliId alone, so the id reaches ExecutePrivate.
		/// </summary>
		public void execute(string aP0_AppCliId, out SdtApplicationSDT aP1_Application, out GXBaseCollection<SdtErrorSDT> aP2_Errors) {
			AV15AppCliId = aP0_AppCliId;
			AV8Application = new SdtApplicationSDT(context);
			AV12Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			initialize();
			ExecutePrivate();
			aP1_Application = AV8Application;
			aP2_Errors = AV12Errors;
		}

		/// <summary>
		/// Returns the errors and passes the application through the out parameter; the aP2_Errors
		/// field only holds the errors as a by-product of calling execute.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp(string aP0_AppCliId, out SdtApplicationSDT aP1_Application) {
			execute(aP0_AppCliId, out aP1_Application, out aP2_Errors);
			return AV12Errors;
		}

		/// <summary>
		/// Unlike execute, this path calls SubmitImpl without calling initialize first, and it
		/// reads the outputs as soon as SubmitImpl returns.
		/// </summary>
		public void executeSubmit(string aP0_AppCliId, out SdtApplicationSDT aP1_Application, out GXBaseCollection<SdtErrorSDT> aP2_Errors) {
			AV15AppCliId = aP0_AppCliId;
			AV8Application = new SdtApplicationSDT(context);
			AV12Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			SubmitImpl();
			aP1_Application = AV8Application;
			aP2_Errors = AV12Errors;
		}

		protected override void ExecutePrivate() {
			// The out argument replaces AV12Errors with the collection from the connection call,
			// so the error added later goes into that collection.
			new gamgetrepositoryconnection(context).execute(ref AV10CacheRepository, out AV9CacheConnectionCli, out AV12Errors);
			if (AV12Errors.Count > 0) {
				cleanup();
				return;
			}
			if ((AV10CacheRepository.gxTpr_Enabletracing > 0) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled()) {
				AV16GAMDictionary = new SdtGAMDictionary(context);
				AV16GAMDictionary.set("Parm1", AV15AppCliId);
				AV16GAMDictionary.set("CacheRepository", AV10CacheRepository);
				new GeneXus.Core.genexus.common.SdtLog(context).write("Start_Method", "$genexus.security.api.RepositoryGetApplicationByClientId", 5, AV16GAMDictionary.tojsonstring());
			}
			// The temporary is needed because the loader takes the application by ref; it fills
			// the object, and the result is then copied back into AV8Application.
			GXt_SdtApplicationSDT1 = AV8Application;
			new gamgetcacheapplicationdata(context).execute( AV10CacheRepository,  0, "", AV15AppCliId, ref GXt_SdtApplicationSDT1);
			AV8Application = GXt_SdtApplicationSDT1;
			// A GUID that is empty or only trailing blanks counts as not found; the application
			// object is still returned, and error 236 is added with its message looked up from the
			// error-message domain.
			if (String.IsNullOrEmpty(StringUtil.RTrim( AV8Application.gxTpr_Guid))) {
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 236;
				AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, (long)(AV11Error.gxTpr_Code));
				AV12Errors.Add(AV11Error, 0);
			}
			if ((AV10CacheRepository.gxTpr_Enabletracing > 0) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled()) {
				AV16GAMDictionary = new SdtGAMDictionary(context);
				AV16GAMDictionary.set("Application", AV8Application);
				AV16GAMDictionary.set("Errors", AV12Errors);
				new GeneXus.Core.genexus.common.SdtLog(context).write("End_Method", "$genexus.security.api.RepositoryGetApplicationByClientId", 5, AV16GAMDictionary.tojsonstring());
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors, and closes the connections only when this instance built its own context
		/// through the parameterless constructor, then calls ExitApp.
		/// </summary>
		public override void cleanup() {
			CloseCursors();
			if (IsMain) {
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize() {
			AV8Application = new SdtApplicationSDT(context);
			AV12Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV16GAMDictionary = new SdtGAMDictionary(context);
			AV17Pgmname = "";
			GXt_SdtApplicationSDT1 = new SdtApplicationSDT(context);
			AV11Error = new SdtErrorSDT(context);
			AV17Pgmname = "RepositoryGetApplicationByClientId";
			AV17Pgmname = "RepositoryGetApplicationByClientId";
		}
	}
}
