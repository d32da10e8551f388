/*
 * Chooses a navigation component code from whether a provider id was supplied: a blank id gives
 * "pvd" and anything else gives "pjs". There are three entry points. execute returns the code
 * through an out parameter, executeUdp returns it directly, and executeSubmit sets up a fresh
 * instance with its own context and passes it to Submit. Each path sets the inputs, calls
 * initialize, and then runs executePrivate, which decides the code and ends with cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class getdefaultnavigation : GXProcedure
	{
		/// <summary>
		/// The parameterless constructor creates and owns its context, so IsMain is true and
		/// cleanup will close that context's connections.
		/// </summary>
		public getdefaultnavigation( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// This constructor borrows the caller's context, so IsMain is false and cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public getdefaultnavigation( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_ProviderId ,
							 out string aP1_Component )
		{
			this.AV9ProviderId = aP0_ProviderId;
			this.AV8Component = "" ;
			initialize();
			executePrivate();
			aP1_Component=this.AV8Component;
		}

		public string executeUdp( string aP0_ProviderId )
		{
			execute(aP0_ProviderId, out aP1_Component);
			return AV8Component ;
		}

		public void executeSubmit( string aP0_ProviderId ,
								   out string aP1_Component )
		{
			getdefaultnavigation objgetdefaultnavigation;
			objgetdefaultnavigation = new getdefaultnavigation();
			objgetdefaultnavigation.AV9ProviderId = aP0_ProviderId;
			objgetdefaultnavigation.AV8Component = "" ;
			objgetdefaultnavigation.context.SetSubmitInitialConfig(context);
			objgetdefaultnavigation.initialize();
			Submit( executePrivateCatch,objgetdefaultnavigation);
			aP1_Component=this.AV8Component;
		}

		/// <summary>
		/// Runs the submitted instance and writes any exception to the event log before rethrowing
		/// it, so the failure still propagates.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getdefaultnavigation)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// RTrim makes a provider id of only spaces count as blank: "   " trims to "" and
			// yields "pvd", while "abc" yields "pjs".
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9ProviderId)) )
			{
				AV8Component = "pvd" ;
			}
			else
			{
				AV8Component = "pjs" ;
			}
			cleanup();
		}

		/// <summary>
		/// executePrivate calls this itself after choosing the code, so callers do not need to call
		/// it again.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV8Component = "" ;
		}

		private string AV9ProviderId ;
		private string AV8Component ;
		private string aP1_Component ;
	}

}
