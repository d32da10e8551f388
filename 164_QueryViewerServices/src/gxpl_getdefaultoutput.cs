/*
 * Serves a default output as a plain-text response, built from post data supplied as JSON.
 * executePrivate parses the JSON into a post-info object, passes it through the decode procedure,
 * and asks the logic procedure, given the private folder, for the output text plus an error id and
 * description. Only on error id 0 does it set the content type and send the trimmed text. Each
 * helper it calls shares this instance's context.
 */
using System;

using GeneXus;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;

namespace QueryViewer.Services
{
	public class gxpl_getdefaultoutput : GXProcedure
	{
		public gxpl_getdefaultoutput( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}

		public gxpl_getdefaultoutput( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_StaticFolder ,
							 string aP1_PrivateFolder ,
							 string aP2_PostInfoJSON )
		{
			this.AV27StaticFolder = aP0_StaticFolder;
			this.AV26PrivateFolder = aP1_PrivateFolder;
			this.AV17PostInfoJSON = aP2_PostInfoJSON;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_StaticFolder ,
									string aP1_PrivateFolder ,
									string aP2_PostInfoJSON )
		{
			gxpl_getdefaultoutput executeWorker = new gxpl_getdefaultoutput();
			executeWorker.AV27StaticFolder = aP0_StaticFolder;
			executeWorker.AV26PrivateFolder = aP1_PrivateFolder;
			executeWorker.AV17PostInfoJSON = aP2_PostInfoJSON;
			executeWorker.context.SetSubmitInitialConfig(context);
			executeWorker.initialize();
			Submit( executePrivateCatch, executeWorker );
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gxpl_getdefaultoutput)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// FromJSonString fills the object created in initialize, so initialize must run before
			// executePrivate.
			AV15PostInfo.FromJSonString(AV17PostInfoJSON, null);
			new QueryViewer.Services.gxpl_decodedefaultoutputpostinfo(context).execute( ref AV15PostInfo) ;
			new QueryViewer.Services.gxpl_getdefaultoutput_logic(context).execute( AV15PostInfo,  AV26PrivateFolder, out  AV9DefaultOutput, out  AV24ErrId, out  AV20ErrDsc) ;
			// A nonzero error id sends nothing from here, and the error description is not written
			// to the response.
			if ( AV24ErrId == 0 )
			{
				new QueryViewer.Services.gxpl_addcontenttype(context ).execute(  "text/plain") ;
				new QueryViewer.Services.gxpl_sendresponse(context ).execute(  StringUtil.Trim( AV9DefaultOutput), false, "", "", "", "") ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Starts the output and error text empty so the logic procedure's out values are the only
		/// source of content.
		/// </summary>
		public override void initialize( )
		{
			AV15PostInfo = new Sdtgxpl_DefaultOutputPostInfo(context);
			AV9DefaultOutput = "";
			AV20ErrDsc = "";
		}

		/// <summary>
		/// Error id from the logic procedure; 0 is the only value that leads to a response being
		/// sent.
		/// </summary>
		private short AV24ErrId ;
		private string AV27StaticFolder ;
		private string AV26PrivateFolder ;
		private string AV17PostInfoJSON ;
		private string AV9DefaultOutput ;
		private string AV20ErrDsc ;
		private Sdtgxpl_DefaultOutputPostInfo AV15PostInfo ;
	}

}
