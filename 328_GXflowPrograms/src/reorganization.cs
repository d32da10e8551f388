/*
 * Runs the database reorganization for the GXflow programs and reports how it went. The work is
 * done by reorg.execute(), followed by GXReorganization.NotifyEnd on success. Any exception is
 * turned into NotifyError plus a log message, except a bad-image-format failure, which is
 * rethrown. Either way the caller gets back ReorgLog. The configuration properties read their
 * setting once into static fields, so every instance shares the first value read.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System.Web.Services;
namespace GXflow.Programs {
	public class reorganization : GXReorganization {
		/// <summary>
		/// Falls back to "Default" when the setting is absent; the result is cached in the static
		/// field.
		/// </summary>
		private string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default"; } return _GXflowDataStore; } }
		private string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema=""; } return _GXflowDBSchema; } }
		private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI=""; } return _GXFlowDeclareRI; } }
		/// <summary>
		/// A schema of "wf" gives "wf."; an empty schema gives no prefix at all.
		/// </summary>
		private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema+"."; else return string.Empty; } }

		static string _GXflowDataStore=null;
		static string _GXflowDBSchema=null;
		static string _GXFlowDeclareRI=null;
		public static void Main() {
         		new reorganization().execute();
		}
		[WebMethod]
		public ArrayList execute() {
			// Sets the configuration file name only when none has been chosen, so later
			// configuration reads have a file to use.
			if (GeneXus.Configuration.Config.ConfigFileName.Length == 0) GeneXus.Configuration.Config.ConfigFileName = "client.exe.config";
			try {

            new reorg().execute();
            GXReorganization.NotifyEnd();
      } catch (Exception e) {
         if (IsBadImageFormatException(e))
         {
            // Rethrown unchanged instead of being logged, so the caller sees this failure
            // directly.
            throw;
         }
         GXReorganization.NotifyError();
         // The exception text goes into the log returned below, so the caller still receives a log
         // on failure.
         AddMsg(e.Message, null);
			}
			return ReorgLog;
		}
		public override void ExecForm()
		{
			this.execute();
		}
	}
}
