/*
 * Translates a small numeric error code into a transaction error code. The caller passes the code
 * in through execute, executeUdp or executeSubmit. ExecutePrivate picks the mapped value from a
 * fixed chain of comparisons, and the result is copied back to the out parameter or returned.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Utils;
using System;
namespace GXflow.Programs
{
	public class pcapkimaperror : GeneXus.Procedure.GXProcedure
	{
		public pcapkimaperror()
		{
			// Builds its own context and marks itself main, so cleanup also closes the database
			// connections.
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public pcapkimaperror(IGxContext context)
		{
			this.context = context;	
			IsMain = false;
		}

		public void execute( short aP0_errorCode ,
							 out short aP1_transErrorCode )
		{
			this.AV8errorCode = aP0_errorCode;
			// Reset to 0 before mapping, so any code outside 0–7 comes back as 0.
			this.AV9transErrorCode = 0 ;
			initialize();
			ExecutePrivate();
			aP1_transErrorCode=this.AV9transErrorCode;
		}

		public short executeUdp( short aP0_errorCode )
		{
			// The out argument lands in a field; the caller gets the same value as the return.
			execute(aP0_errorCode, out aP1_transErrorCode);
			return AV9transErrorCode ;
		}

		public void executeSubmit( short aP0_errorCode ,
								   out short aP1_transErrorCode )
		{
			this.AV8errorCode = aP0_errorCode;
			this.AV9transErrorCode = 0 ;
			SubmitImpl();
			aP1_transErrorCode=this.AV9transErrorCode;
		}

		protected override void ExecutePrivate()
		{
			// Mapping is 0→0, 1→100, then 2→102 through 7→107; for example, 5 yields 105.
			if ( AV8errorCode == 0 )
			{
				AV9transErrorCode = 0;
			}
			else if ( AV8errorCode == 1 )
			{
				AV9transErrorCode = 100;
			}
			else if ( AV8errorCode == 2 )
			{
				AV9transErrorCode = 102;
			}
			else if ( AV8errorCode == 3 )
			{
				AV9transErrorCode = 103;
			}
			else if ( AV8errorCode == 4 )
			{
				AV9transErrorCode = 104;
			}
			else if ( AV8errorCode == 5 )
			{
				AV9transErrorCode = 105;
			}
			else if ( AV8errorCode == 6 )
			{
				AV9transErrorCode = 106;
			}
			else if ( AV8errorCode == 7 )
			{
				AV9transErrorCode = 107;
			}
			// Runs after the mapping, before execute copies the result to the out parameter.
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
		}
		static string GXflowDataStore
		{
			get {
				if ( GXflowDataStore_gxi == null )
				{
					// Read from configuration once and cached in the static field; falls back to
					// "Default" when the key is absent.
					if ( ! Config.GetValueOf( "GXflowDataStore", out GXflowDataStore_gxi ) ) GXflowDataStore_gxi = "Default" ;
				}
				return GXflowDataStore_gxi ;
			}
		}

		static string GXflowDBSchema
		{
			get {
				if ( GXflowDBSchema_gxi == null )
				{
					if ( ! Config.GetValueOf( "GXflowDBSchema", out GXflowDBSchema_gxi ) ) GXflowDBSchema_gxi = "" ;
				}
				return GXflowDBSchema_gxi ;
			}
		}

		static string GXFlowDeclareRI
		{
			get {
				if ( GXFlowDeclareRI_gxi == null )
				{
					if ( ! Config.GetValueOf( "GXflowDeclareRI", out GXFlowDeclareRI_gxi ) ) GXFlowDeclareRI_gxi = "" ;
				}
				return GXFlowDeclareRI_gxi ;
			}
		}
		static string GXflowDBSchemaPrefix
		{
			get
			{
				// A schema "WF" gives the prefix "WF.", while an empty schema gives no prefix.
				if ( GXflowDBSchema != String.Empty )
				{
					return (GXflowDBSchema+".");
				}
				else
				{
					return (String.Empty);
				}
			}

		}


		static string GXflowDataStore_gxi ;
		static string GXflowDBSchema_gxi ;
		static string GXFlowDeclareRI_gxi ;
		private short AV9transErrorCode ;
		private short AV8errorCode ;
		private short aP1_transErrorCode ;
	}

}
