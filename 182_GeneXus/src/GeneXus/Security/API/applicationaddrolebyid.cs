/*
 * Links an application to a role by building an application-role record from the two ids and
 * handing it to applicationroleapi in "Insert" mode. isOk is reported true exactly when that call
 * returns an empty error collection. execute copies the inputs into fields, resets the outputs,
 * runs initialize and then ExecutePrivate, and copies the results back out. executeUdp returns the
 * error collection instead of an out parameter, and executeSubmit goes through SubmitImpl instead
 * of calling initialize and ExecutePrivate directly.
 */
using GeneXus;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class applicationaddrolebyid : GXProcedure
	{
		private long AV8ApplicationId ;
		private long AV12RoleId ;
		private bool AV11isOk ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtApplicationRoleSDT AV9ApplicationRole ;
		private bool aP2_isOk ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		/// <summary>
		/// Standalone constructor: creates and owns its own context, so IsMain is true and cleanup
		/// closes the connections.
		/// </summary>
		public applicationaddrolebyid( )
		{
			/* Constructor for Pure Procedures */
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Constructor for nested calls: shares the caller's context and leaves its connections
		/// open when cleanup runs.
		/// </summary>
		public applicationaddrolebyid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( long aP0_ApplicationId ,
							 long aP1_RoleId ,
							 out bool aP2_isOk ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8ApplicationId = aP0_ApplicationId;
			this.AV12RoleId = aP1_RoleId;
			this.AV11isOk = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize replaces the error collection created just above with another empty one,
			// so the collection ExecutePrivate works on always starts empty.
			initialize();
			ExecutePrivate();
			aP2_isOk=this.AV11isOk;
			aP3_Errors=this.AV10Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_ApplicationId ,
														 long aP1_RoleId ,
														 out bool aP2_isOk )
		{
			execute(aP0_ApplicationId, aP1_RoleId, out aP2_isOk, out aP3_Errors);
			return AV10Errors ;
		}

		public void executeSubmit( long aP0_ApplicationId ,
								   long aP1_RoleId ,
								   out bool aP2_isOk ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8ApplicationId = aP0_ApplicationId;
			this.AV12RoleId = aP1_RoleId;
			this.AV11isOk = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_isOk=this.AV11isOk;
			aP3_Errors=this.AV10Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV11isOk = false ;
			AV9ApplicationRole = new SdtApplicationRoleSDT(context);
			AV9ApplicationRole.gxTpr_Applicationid = AV8ApplicationId;
			AV9ApplicationRole.gxTpr_Roleid = AV12RoleId;
			new applicationroleapi(context ).execute("Insert", AV9ApplicationRole, out  AV10Errors) ;
			// Any returned error leaves isOk false.
			if ( AV10Errors.Count == 0 )
			{
				AV11isOk = true ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9ApplicationRole = new SdtApplicationRoleSDT(context);
		}

	}

}
