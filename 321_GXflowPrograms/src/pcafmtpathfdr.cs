/*
 * Normalizes a folder path so that it uses backslash separators and ends with a separator,
 * returning the result through a ref argument. executePrivate picks the separator style from
 * AV11OS, which is set from a fixed language value, and edits AV8CAAppPathFdr in place. execute
 * copies the argument in and back out, and executeUdp wraps it for callers that want a return
 * value.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	/// <summary>
	/// GeneXus Program : pcafmtpathfdr
	/// </summary>
	public class pcafmtpathfdr : GXProcedure
	{
		public pcafmtpathfdr( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		public pcafmtpathfdr( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_CAAppPathFdr )
		{
			this.AV8CAAppPathFdr = aP0_CAAppPathFdr;
			initialize();
			executePrivate();
			aP0_CAAppPathFdr=this.AV8CAAppPathFdr;
		}

		public string executeUdp( )
		{
			execute( ref aP0_CAAppPathFdr);
			return AV8CAAppPathFdr ;
		}

		public void executeSubmit( ref string aP0_CAAppPathFdr )
		{
			pcafmtpathfdr job = new pcafmtpathfdr();
			job.AV8CAAppPathFdr = aP0_CAAppPathFdr;
			job.context.SetSubmitInitialConfig(context);
			job.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(job));
			// The job runs later on a pool thread, so the argument is reassigned from this
			// instance's field rather than from the job's result.
			aP0_CAAppPathFdr=this.AV8CAAppPathFdr;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pcafmtpathfdr)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("SaltoStable", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// AV10Language is 1, so AV11OS ends as 1 and the backslash branch runs.
			AV10Language = 1;
			if ( AV10Language == 3 )
			{
				AV11OS = 1;
				AV11OS = 2;
			}
			else
			{
				AV11OS = 1;
			}
			// The length is taken before the replacement, so the end check reads the character at
			// the original length.
			AV9CAStrLen = (short)(StringUtil.Len( AV8CAAppPathFdr));
			if ( AV11OS == 1 )
			{
				// Each occurrence of the text returned for message key GXWF_/ becomes a backslash.
				AV8CAAppPathFdr = StringUtil.StringReplace( AV8CAAppPathFdr, context.GetMessage( "GXWF_/", ""), "\\");
				if ( StringUtil.StrCmp(StringUtil.Substring( AV8CAAppPathFdr, AV9CAStrLen, 1), "\\") != 0 )
				{
					// Surrounding blanks are trimmed before appending, so "data " does not end in
					// a backslash and comes back as "data\".
					AV8CAAppPathFdr = StringUtil.Trim( AV8CAAppPathFdr) + "\\";
				}
			}
			else if ( AV11OS == 2 )
			{
				// Same end check, but with a forward slash, and inner separators are left
				// unchanged.
				if ( StringUtil.StrCmp(StringUtil.Substring( AV8CAAppPathFdr, AV9CAStrLen, 1), "/") != 0 )
				{
					AV8CAAppPathFdr = StringUtil.Trim( AV8CAAppPathFdr) + "/";
				}
			}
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
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
			/* Close open cursors */
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		protected short AV10Language ;
		protected short AV11OS ;
		protected short AV9CAStrLen ;
		protected string AV8CAAppPathFdr ;
		protected string aP0_CAAppPathFdr ;
		private static string _GXflowDataStore=null ;
		private static string _GXflowDBSchema=null ;
		private static string _GXFlowDeclareRI=null ;

		private string GXflowDataStore {
			get {
				// Read once per process from configuration, defaulting to "Default" when the key
				// is absent.
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema {
			get {
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI {
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix {
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
	}

}
