/*
 * Adds one content record to a search index by calling a static AddContent method, found by
 * reflection in the casearch assembly. It first prepares the arguments: a normalized index path,
 * the record id as a URI string, and either inline text or a stored file. A failure of that call
 * is written to the Windows event log under the GXflow source and is not thrown. Both execute and
 * executeSubmit set the two SDT fields and call initialize before executePrivate runs.
 */
using System;
using System.Data.Common;
using System.IO;
using System.Threading;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.HttpHandlerFactory;
namespace GXflow.Programs {
	public class pcaindexcon : GXProcedure {
		public pcaindexcon( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Reuses the caller's context, so IsMain stays false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pcaindexcon( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtCAConSDT aP0_CACon ,
							 SdtCAIndexConParmsSDT aP1_CAIndexConParms )
		{
			this.AV8CACon = aP0_CACon;
			this.AV19CAIndexConParms = aP1_CAIndexConParms;
			initialize();
			executePrivate();
		}

		public void executeSubmit( SdtCAConSDT aP0_CACon ,
								   SdtCAIndexConParmsSDT aP1_CAIndexConParms )
		{
			pcaindexcon objpcaindexcon;
			objpcaindexcon = new pcaindexcon();
			objpcaindexcon.AV8CACon = aP0_CACon;
			objpcaindexcon.AV19CAIndexConParms = aP1_CAIndexConParms;
			objpcaindexcon.context.SetSubmitInitialConfig(context);
			objpcaindexcon.initialize();
			// The copy owns a new context that takes the caller's initial configuration. The
			// caller returns at once and sees no outcome of the queued run.
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpcaindexcon));
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pcaindexcon)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("SaltoStable", e);
				throw ( e );
			}
		}

		void executePrivate( )
		{
			AV13indexPath = AV19CAIndexConParms.gxTpr_Indexpath;
			// The ref call rewrites the index path in place before it reaches AddContent.
			new pcafmtpathfdr(context ).execute( ref  AV13indexPath) ;
			// The numeric id becomes the document URI as a trimmed string. For example, id 42
			// formatted in a width of 10 gives "42".
			AV12URI = StringUtil.Trim( StringUtil.Str( (decimal)(AV8CACon.gxTpr_Caconid), 10, 0));
			AV10CAConLng = AV8CACon.gxTpr_Caconlng;
			AV14CAConTit = AV8CACon.gxTpr_Cacontit;
			AV15CAConSum = AV8CACon.gxTpr_Caconsum;
			AV18fromFile = AV19CAIndexConParms.gxTpr_Fromblob;
			// A fromFile of 1 indexes the stored file and sends empty text. Any other value
			// indexes the text field and sends an empty file path.
			if ( AV18fromFile == 1 )
			{
				AV16CAConLvch = "";
				AV17CAConBlob = AV8CACon.gxTpr_Caconblob;
				// The extension is corrected from the stored file name first, so the rename below
				// gives the file that corrected name.
				new pcafixfileext(context ).execute(  AV8CACon.gxTpr_Caconflenme, ref  AV17CAConBlob) ;
				AV20file.Source = AV8CACon.gxTpr_Caconblob;
				AV20file.Rename(AV17CAConBlob);
				// The path is formatted only after the rename and is then written back into the
				// SDT, so the caller's record points at the renamed file.
				new pcafmtpath(context ).execute( ref  AV17CAConBlob) ;
				AV8CACon.gxTpr_Caconblob = AV17CAConBlob;
			}
			else
			{
				AV16CAConLvch = AV8CACon.gxTpr_Caconlvch;
				AV17CAConBlob = "";
			}
			try
			{
				// The eight arguments are matched to AddContent by position. A null target means
				// the method is invoked as static.
				System.Reflection.Assembly assembly = System.Reflection.Assembly.Load("casearch");
				Type objType = assembly.GetType("com.genexus.CA.search.IndexManager");
				System.Reflection.MethodInfo methInfo = objType.GetMethod("AddContent");
				Object YourReturnedObjectHere = methInfo.Invoke(null, new object[] { AV13indexPath, AV12URI, AV10CAConLng, AV14CAConTit, AV15CAConSum, AV18fromFile, AV16CAConLvch, AV17CAConBlob});
			}
			catch (Exception err)
			{
				StringWriter message = new StringWriter();
				message.WriteLine("Indexing Service Exception (CAIndexCon)");
				message.WriteLine("------------------------------------\n");
				message.WriteLine("Exception message:\n ");
				message.WriteLine(err.Message);
				message.WriteLine("\n");
				message.WriteLine("Exception stack trace:\n");
				message.WriteLine(err.StackTrace);
				// The error is logged and not rethrown, so cleanup below still runs.
				System.Diagnostics.EventLog.WriteEntry("GXflow", message.ToString(), System.Diagnostics.EventLogEntryType.Error);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance built by the parameterless constructor owns its context, and only
			// that instance closes the connections.
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV13indexPath = "";
			AV12URI = "";
			AV10CAConLng = "";
			AV14CAConTit = "";
			AV15CAConSum = "";
			AV16CAConLvch = "";
			AV17CAConBlob = "";
			AV20file = new GxFile(context.GetPhysicalPath());
			context.Gx_err = 0;
		}

		/// <summary>
		/// The setting is read once and cached in a static field shared by every instance. A
		/// missing setting falls back to the store named Default.
		/// </summary>
		private string GXflowDataStore { get {
			if ( _GXflowDataStore == null ) {
				if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)){
				_GXflowDataStore = "Default";
				}
			}
			return (string)(_GXflowDataStore);
		} }
		private string GXflowDBSchema { get {
			if ( _GXflowDBSchema == null ) {
				if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)){
				_GXflowDBSchema = "";
				}
			}
			return (string)(_GXflowDBSchema);
		} }
		private string GXflowDBSchemaPrefix { get {
			if ( GXflowDBSchema != String.Empty )
			return GXflowDBSchema+".";
			return String.Empty;
		} }
		private string GXFlowDeclareRI { get {
			if ( _GXFlowDeclareRI == null ) {
				if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)){
				_GXFlowDeclareRI = "";
				}
			}
			return (string)(_GXFlowDeclareRI);
		} }

		private static string _GXflowDataStore=null;
		private static string _GXflowDBSchema=null;
		private static string _GXFlowDeclareRI=null;
		private short AV18fromFile ;
		private string AV10CAConLng ;
		private string AV14CAConTit ;
		private string AV16CAConLvch ;
		private string AV13indexPath ;
		private string AV12URI ;
		private string AV15CAConSum ;
		private string AV17CAConBlob ;
		private GxFile AV20file ;
		private SdtCAConSDT AV8CACon ;
		private SdtCAIndexConParmsSDT AV19CAIndexConParms ;
	}

}
