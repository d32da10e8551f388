/*
 * Validates WFUsrSH by passing it to pwfcsh and returns the error code that pwfcsh reports. The
 * user code that pwfcsh also produces is kept only in AV10WFUsrCod and is not handed back to the
 * caller.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
	public class pwfvalidatesh : GXProcedure {
		/// <summary>
		/// Standalone entry with its own context; IsMain makes cleanup close its connections.
		/// </summary>
		public pwfvalidatesh( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry that uses the caller's context; those connections stay open after cleanup.
		/// </summary>
		public pwfvalidatesh( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_WFUsrSH ,
		                     out short aP1_WFError )
		{
			this.AV9WFUsrSH = aP0_WFUsrSH;
			this.AV8WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP1_WFError=this.AV8WFError;
		}

		public short executeUdp( string aP0_WFUsrSH )
		{
			execute(aP0_WFUsrSH, out aP1_WFError);
			return AV8WFError ;
		}

		public void executeSubmit( string aP0_WFUsrSH ,
		                           out short aP1_WFError )
		{
			this.AV9WFUsrSH = aP0_WFUsrSH;
			this.AV8WFError = 0 ;
			SubmitImpl();
			aP1_WFError=this.AV8WFError;
		}

		protected override void ExecutePrivate( )
		{
		  // The error output goes straight into AV8WFError, which execute copies to the out
		  // parameter after this method returns.
		  new pwfcsh(context ).execute(  AV9WFUsrSH, out  AV10WFUsrCod, out  AV8WFError) ;
		  this.cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only for a standalone run, then ends through ExitApp.
		/// </summary>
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
			AV10WFUsrCod = "";
		}

		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}
		private short AV8WFError ;
		private string AV9WFUsrSH ;
		private string AV10WFUsrCod ;
		private short aP1_WFError ;
	}

}
