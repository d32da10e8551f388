/*
 * Reconnects a workflow user handle by delegating to pwfireconnect. When that reports error 0, it
 * stores the trimmed handle in the HTTP session under GXflowUsrSH. The handle is passed by
 * reference, so the caller gets whatever pwfireconnect leaves in it, untrimmed. initialize fetches
 * the session object before ExecutePrivate writes to it.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Xml;
using GXflow.Programs;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
namespace GXflow.Programs
{
	public class pwfreconnect : GXProcedure
	{
		/// <summary>
		/// Standalone entry with its own context; IsMain = true makes cleanup close the context's
		/// connections.
		/// </summary>
		public pwfreconnect( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry sharing the caller's context, whose connections cleanup leaves open.
		/// </summary>
		public pwfreconnect( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void execute( ref string aP0_UsrSH ,
							 out short aP1_error )
		{
			this.AV15UsrSH = aP0_UsrSH;
			this.AV16error = 0 ;
			initialize();
			ExecutePrivate();
			aP0_UsrSH=this.AV15UsrSH;
			aP1_error=this.AV16error;
		}

		/// <summary>
		/// Returns the error code, where 0 means the handle was stored in the session; the handle
		/// comes back through the ref argument.
		/// </summary>
		public short executeUdp( ref string aP0_UsrSH )
		{
			execute(ref aP0_UsrSH, out aP1_error);
			return AV16error ;
		}

		/// <summary>
		/// Does not call initialize itself; the handle and error are copied back after SubmitImpl
		/// returns.
		/// </summary>
		public void executeSubmit( ref string aP0_UsrSH ,
								   out short aP1_error )
		{
			AV15UsrSH = aP0_UsrSH;
			AV16error = 0 ;
			SubmitImpl();
			aP0_UsrSH=this.AV15UsrSH;
			aP1_error=this.AV16error;
		}

		protected override void ExecutePrivate( )
		{
			// Both arguments go by reference to the shared fields, so the handle and error this
			// procedure returns are the ones pwfireconnect set.
			new pwfireconnect(context ).execute( ref  AV15UsrSH, out  AV16error) ;
			// Any nonzero error skips the store, so the session keeps whatever GXflowUsrSH value
			// it already had.
			if ( AV16error == 0 )
			{
				// Only the stored copy is trimmed: a handle of "ABC  " is saved as "ABC", while
				// aP0_UsrSH keeps the padding.
				AV18Session.Set("GXflowUsrSH", StringUtil.Trim( AV15UsrSH));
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
			AV18Session = context.GetSession();
		}

		private static string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDataStore;

		private static string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXflowDBSchema;
		private static string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private static string _GXFlowDeclareRI;

		private static string GXflowDBSchemaPrefix
		{
		    get
		    {
		        if (GXflowDBSchema != string.Empty)
		            return GXflowDBSchema + ".";
		        return string.Empty;
		    }
		}

		private short AV16error ;
		private string AV15UsrSH ;
		private GeneXus.Http.IGxSession AV18Session ;
		private string aP0_UsrSH ;
		private short aP1_error ;
	}

}
