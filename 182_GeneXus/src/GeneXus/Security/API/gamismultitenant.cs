/*
 * Reports whether the security settings mark the installation as multitenant. ExecutePrivate runs
 * gamgetgamgeneralsetting on the shared context, copies its Isgammultitenant flag into the result
 * field and cleans up, and execute or executeUdp then hand that flag to the caller.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using Jalnora.Security.API;
namespace GeneXus.Security.API{
	/// <summary>
	/// GeneXus.Security.API.gamismultitenant
	/// </summary>
	public class gamismultitenant : GXProcedure
	{
		/// <summary>
		/// Standalone use builds and owns its context, and because IsMain is true, cleanup also
		/// closes its connections.
		/// </summary>
		public gamismultitenant( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested use shares the caller's context and leaves its connections open.
		/// </summary>
		public gamismultitenant( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out bool aP0_isOK )
		{
			this.AV8isOK = false ;
			initialize();
			ExecutePrivate();
			aP0_isOK=this.AV8isOK;
		}

		public bool executeUdp( )
		{
			execute(out aP0_isOK);
			return AV8isOK ;
		}

		public void executeSubmit( out bool aP0_isOK )
		{
			this.AV8isOK = false ;
			SubmitImpl();
			aP0_isOK=this.AV8isOK;
		}

		protected override void ExecutePrivate( )
		{
			new gamgetgamgeneralsetting(context ).execute( out  AV9GAMGeneralSettingSDT) ;
			AV8isOK = AV9GAMGeneralSettingSDT.gxTpr_Isgammultitenant;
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
			AV9GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
		}

		bool AV8isOK ;
		bool aP0_isOK ;
		SdtGAMGeneralSettingSDT AV9GAMGeneralSettingSDT ;
	}

}
