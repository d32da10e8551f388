/*
 * Checks whether a named security object in a given namespace, called with a parameter list,
 * grants access, and returns an error text when it does not. The check itself is delegated to the
 * Sdtgxpl_DPAccess object that initialize creates, so initialize must run before ExecutePrivate.
 * On a false result, ExecutePrivate fills the error description with the text gxpl_getmessage
 * returns for "UserNotAuthorized". Results travel through private fields that are copied to the
 * out parameters after the run.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;


namespace QueryViewer.Services
{
	public class gxpl_checkcustomsecurity: GXProcedure
	{
		public gxpl_checkcustomsecurity( )
		{
			// The parameterless constructor builds its own context and loads its data stores;
			// IsMain set to true makes cleanup close that context's connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}

		public gxpl_checkcustomsecurity( IGxContext context )
		{
			// Shares the caller's context, and IsMain false leaves its connections open for the
			// caller.
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_SecurityObjectName ,
							 string aP1_SecurityObjectNamespace ,
							 GXBaseCollection<Sdtgxpl_Parameter> aP2_Parameters ,
							 out string aP3_ErrDsc ,
							 out bool aP4_SecurityLevelOK )
		{
			this.AV11SecurityObjectName = aP0_SecurityObjectName;
			this.AV12SecurityObjectNamespace = aP1_SecurityObjectNamespace;
			this.AV13Parameters = aP2_Parameters;
			// Outputs start as empty text and false, and the error text changes only when the
			// check fails.
			this.AV8ErrDsc = "" ;
			this.AV10SecurityLevelOK = false ;
			// Creates the DPAccess object that ExecutePrivate calls, so this call cannot move
			// after ExecutePrivate.
			initialize();
			ExecutePrivate();
			aP3_ErrDsc=this.AV8ErrDsc;
			aP4_SecurityLevelOK=this.AV10SecurityLevelOK;
		}

		public bool executeUdp( string aP0_SecurityObjectName ,
								string aP1_SecurityObjectNamespace ,
								GXBaseCollection<Sdtgxpl_Parameter> aP2_Parameters ,
								out string aP3_ErrDsc )
		{
			// Returns the security flag as the function value; the error text still comes back
			// through the out parameter.
			execute(aP0_SecurityObjectName, aP1_SecurityObjectNamespace, aP2_Parameters, out aP3_ErrDsc, out aP4_SecurityLevelOK);
			return AV10SecurityLevelOK ;
		}

		public void executeSubmit( string aP0_SecurityObjectName ,
								   string aP1_SecurityObjectNamespace ,
								   GXBaseCollection<Sdtgxpl_Parameter> aP2_Parameters ,
								   out string aP3_ErrDsc ,
								   out bool aP4_SecurityLevelOK )
		{
			this.AV11SecurityObjectName = aP0_SecurityObjectName;
			this.AV12SecurityObjectNamespace = aP1_SecurityObjectNamespace;
			this.AV13Parameters = aP2_Parameters;
			this.AV8ErrDsc = "" ;
			this.AV10SecurityLevelOK = false ;
			// This path skips the explicit initialize call; outputs are copied from the fields
			// after SubmitImpl returns.
			SubmitImpl();
			aP3_ErrDsc=this.AV8ErrDsc;
			aP4_SecurityLevelOK=this.AV10SecurityLevelOK;
		}

		protected override void ExecutePrivate( )
		{
			AV10SecurityLevelOK = AV9gxpl_DPAccess.executesecurityobject(AV11SecurityObjectName, AV12SecurityObjectNamespace, AV13Parameters);
			if ( ! AV10SecurityLevelOK )
			{
				// GXt_char1 carries the message through the out parameter and is copied back into
				// the error field.
				GXt_char1 = AV8ErrDsc;
				new QueryViewer.Services.gxpl_getmessage(context).execute( "UserNotAuthorized", out  GXt_char1) ;
				AV8ErrDsc = GXt_char1;
			}
			// Cleanup runs at the end of every execution, closing cursors and, for a standalone
			// instance, connections.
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
			AV8ErrDsc = "";
			AV9gxpl_DPAccess = new QueryViewer.Services.Sdtgxpl_DPAccess(context);
			GXt_char1 = "";
		}

		private string AV11SecurityObjectName ;
		private string AV12SecurityObjectNamespace ;
		private string aP3_ErrDsc ;
		private string AV8ErrDsc ;
		private string GXt_char1 ;
		private bool aP4_SecurityLevelOK ;
		private bool AV10SecurityLevelOK ;
		private GXBaseCollection<Sdtgxpl_Parameter> AV13Parameters ;
		private Sdtgxpl_DPAccess AV9gxpl_DPAccess ;
	}

}
