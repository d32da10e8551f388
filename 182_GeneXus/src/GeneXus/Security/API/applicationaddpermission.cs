/*
 * Adds one permission to an application by passing the application id and permission to
 * applicationpermissionapi with the "Insert" action, then reports success only when no errors come
 * back. Each of execute, executeUdp and executeSubmit stores the inputs in the AV fields, resets
 * the flag and error list, and copies them back out afterwards. ExecutePrivate does the work and
 * ends with cleanup, which closes connections only when this object created its own context.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class applicationaddpermission : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores, so IsMain is true and
		/// cleanup will close these connections.
		/// </summary>
		public applicationaddpermission( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain is false so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public applicationaddpermission( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( long aP0_ApplicationId ,
                             SdtApplicationPermissionSDT aP1_ApplicationPermission ,
                             out bool aP2_isOk ,
                             out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8ApplicationId = aP0_ApplicationId;
			this.AV9ApplicationPermission = aP1_ApplicationPermission;
			this.AV11isOk = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize replaces AV10Errors with another empty collection before the work starts.
			initialize();
			ExecutePrivate();
			aP2_isOk=this.AV11isOk;
			aP3_Errors=this.AV10Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_ApplicationId ,
                                                         SdtApplicationPermissionSDT aP1_ApplicationPermission ,
                                                         out bool aP2_isOk )
		{
			// Same work as execute, but the errors come back as the return value; the aP3_Errors
			// field only receives the out value.
			execute(aP0_ApplicationId, aP1_ApplicationPermission, out aP2_isOk, out aP3_Errors);
			return AV10Errors ;
		}

		public void executeSubmit( long aP0_ApplicationId ,
                                   SdtApplicationPermissionSDT aP1_ApplicationPermission ,
                                   out bool aP2_isOk ,
                                   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8ApplicationId = aP0_ApplicationId;
			this.AV9ApplicationPermission = aP1_ApplicationPermission;
			this.AV11isOk = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_isOk=this.AV11isOk;
			aP3_Errors=this.AV10Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV11isOk = false ;
			new applicationpermissionapi(context ).execute( "Insert",  AV8ApplicationId,  AV9ApplicationPermission, out  AV10Errors) ;
			// An empty error list is the only success test: one error returned by the insert
			// leaves AV11isOk false.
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
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
		}

		private long AV8ApplicationId ;
		private bool AV11isOk ;
		private bool aP2_isOk ;
		private SdtApplicationPermissionSDT AV9ApplicationPermission ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	}

}
