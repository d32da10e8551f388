/*
 * Looks up the text for a numeric workflow error code. The code becomes the label id "GXWF_ERROR_"
 * followed by the number, and context.GetMessage resolves that label to the message returned to
 * the caller. It holds no other state.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Deploy.AzureFunctions.Handlers;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Programs.genexussecurity;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXusMail;
using GeneXusMessages;
using System;

namespace GXflow.Programs
{
	public class wfgeterrormessage : GXProcedure
	{
		private static string _GXflowDataStore;
		private static string _GXflowDBSchema;
		private static string _GXFlowDeclareRI;

		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null)
				{
					if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null)
				{
					if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null)
				{
					if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if( GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				return string.Empty;
			}
		}

		/// <summary>
		/// Standalone use: it owns its context and data stores, and cleanup closes the connections.
		/// </summary>
		public wfgeterrormessage()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Shares the caller's context, whose connections are not closed here.
		/// </summary>
		public wfgeterrormessage(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The message starts empty; execute then prepares the fields and runs the procedure.
		/// </summary>
		public void execute( short aP0_WFError, out string aP1_message )
		{
			this.AV10WFError = aP0_WFError;
			this.AV8message = "" ;
			initialize();
			ExecuteImpl();
			aP1_message=this.AV8message;
		}

		public string executeUdp( short aP0_WFError )
		{
			// The message comes back as the return value; aP1_message only receives the out
			// argument.
			execute(aP0_WFError, out aP1_message);
			return AV8message ;
		}

		public void executeSubmit(  short aP0_WFError, out string aP1_message )
		{
			this.AV10WFError = aP0_WFError;
			this.AV8message = "" ;
			SubmitImpl();
			aP1_message=this.AV8message;
		}

		protected override void ExecutePrivate( )
		{
			// The code is formatted in 10 characters and trimmed, e.g. 2001 becomes
			// "GXWF_ERROR_2001".
			AV16WFLblId = "GXWF_ERROR_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV10WFError), 10, 0)) ;
			// The id built above is passed to context.GetMessage together with an empty string,
			// and its result is returned as-is.
			AV8message = context.GetMessage( AV16WFLblId, "") ;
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
			AV8message = "" ;
			AV16WFLblId = "" ;
		}

		private short AV10WFError ;
		private string AV8message ;
		private string AV16WFLblId ;
		private string aP1_message ;
	}
}
