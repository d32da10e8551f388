/*
 * Cuts a URL down to the text after its last slash, so "a/b/page.aspx" comes back as "page.aspx".
 * The caller passes the URL to execute or executeUdp, ExecutePrivate makes the cut on the instance
 * fields, and cleanup then closes cursors, and closes connections only when the instance made its
 * own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfformaturl : GXProcedure
	{
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		public pwfformaturl( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Uses the caller's context and keeps IsMain false, so cleanup leaves that context's
		/// connections open for the caller.
		/// </summary>
		public pwfformaturl( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_url ,
		                     out string aP1_urlFormated )
		{
			this.AV8url = aP0_url;
			this.AV9urlFormated = "" ;
			initialize();
			ExecutePrivate();
			aP1_urlFormated=this.AV9urlFormated;
		}

		public string executeUdp( string aP0_url )
		{
			execute(aP0_url, out aP1_urlFormated);
			return AV9urlFormated ;
		}

		public void executeSubmit( string aP0_url ,
		                           out string aP1_urlFormated )
		{
			this.AV8url = aP0_url;
			this.AV9urlFormated = "" ;
			SubmitImpl();
			aP1_urlFormated=this.AV9urlFormated;
		}

		protected override void ExecutePrivate( )
		{
			// Positions are 1-based and 0 means no slash was found, in which case the URL is
			// returned unchanged. For "a/b/page.aspx" the last slash is at 4, so the copy starts
			// at 5 and yields "page.aspx".
			AV10i = StringUtil.StringSearchRev( AV8url, "/", -1);
			AV9urlFormated = AV8url ;
			if ( ( AV10i != 0 ) )
			{
				AV10i = (long)(AV10i+1);
				AV9urlFormated = StringUtil.Substring( AV9urlFormated, (int)(AV10i), StringUtil.Len( AV9urlFormated));
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9urlFormated = "" ;
		}

		private long AV10i ;
		private string AV8url ;
		private string AV9urlFormated ;
		private string aP1_urlFormated ;
		/// <summary>
		/// Reads the setting once and caches it in a static field that every instance of this class
		/// shares; a missing key falls back to "Default".
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if (! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if (! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if (! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			// Gives the schema with a trailing dot, for example "wf." for "wf", or an empty string
			// when no schema is set.
			get { if( GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty; }
		}
	}

}
