/*
 * Partial procedure class that takes a user code and holds the setup for running either standalone
 * or inside a caller's context. execute stores the code in a field and then runs initialize and
 * ExecutePrivate. executeSubmit stores it and hands off to SubmitImpl.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs
{
	public partial class pwfupdateuserworklist : GXProcedure
	{
		/// <summary>
		/// Standalone construction builds its own context and sets IsMain, so cleanup closes the
		/// connections this instance opened.
		/// </summary>
		public pwfupdateuserworklist( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);

		}

		/// <summary>
		/// Inside a caller's context IsMain stays false, so cleanup leaves the shared connections
		/// open.
		/// </summary>
		public pwfupdateuserworklist( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The code goes into a field because the work runs in ExecutePrivate, which takes no
		/// parameters.
		/// </summary>
		public void execute( string aP0_WFUsrCod )
		{
			this.AV32WFUsrCod = aP0_WFUsrCod;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( string aP0_WFUsrCod )
		{
			this.AV32WFUsrCod = aP0_WFUsrCod;
			SubmitImpl();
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

		/// <summary>
		/// Both assignments store the same program name, so the field ends as
		/// "PWFUpdateUserWorklist".
		/// </summary>
		public override void initialize( )
		{
			AV35Pgmname = "";
			/* GeneXus formulas. */
			AV35Pgmname = "PWFUpdateUserWorklist";
			AV35Pgmname = "PWFUpdateUserWorklist";
		}

		/// <summary>
		/// Read once from configuration into a static field, falling back to "Default".
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDataStore = null;
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema="";
				}
				return _GXflowDBSchema;
			}
		}		

		private static string _GXflowDBSchema = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI;
			}
		}		
		
		string GXflowDBSchemaPrefix 
		{
			get
			{
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string AV35Pgmname ;
		private bool AV23rebuild ;
		private string AV32WFUsrCod ;
	}
}
