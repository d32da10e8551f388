/*
 * Looks up one security policy by GUID by handing getallsecuritypolicies a filter with only the
 * GUID set, then returns the first policy it yields together with that call's error collection.
 * When nothing matches, the caller gets the empty SdtSecurityPolicySDT created before the lookup
 * rather than null. execute runs inline, executeUdp wraps execute and returns the errors, and
 * executeSubmit queues a separate instance on the thread pool. initialize must run before
 * executePrivate because it creates the filter and the result collection that executePrivate
 * fills.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System.Threading;
using System.Xml.Serialization;
namespace Jalnora.Security.API
{
	public class getsecuritypolicybyguid : GXProcedure
	{
		public getsecuritypolicybyguid( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern");
		}

		public getsecuritypolicybyguid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_SecurityPolicyGUID ,
							 out SdtSecurityPolicySDT aP1_SecurityPolicy ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV14SecurityPolicyGUID = aP0_SecurityPolicyGUID;
			// New output objects on each call mean a lookup with no match returns an empty policy
			// instead of a leftover one.
			this.AV13SecurityPolicy = new SdtSecurityPolicySDT(context) ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP1_SecurityPolicy=this.AV13SecurityPolicy;
			aP2_Errors=this.AV10Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_SecurityPolicyGUID ,
														 out SdtSecurityPolicySDT aP1_SecurityPolicy )
		{
			// Passes the unused aP2_Errors field as the out target and returns AV10Errors, which
			// execute has just set.
			execute(aP0_SecurityPolicyGUID, out aP1_SecurityPolicy, out aP2_Errors);
			return AV10Errors ;
		}

		public void executeSubmit( string aP0_SecurityPolicyGUID ,
								   out SdtSecurityPolicySDT aP1_SecurityPolicy ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			getsecuritypolicybyguid objgetsecuritypolicybyguid;
			objgetsecuritypolicybyguid = new getsecuritypolicybyguid();
			objgetsecuritypolicybyguid.AV14SecurityPolicyGUID = aP0_SecurityPolicyGUID;
			objgetsecuritypolicybyguid.AV13SecurityPolicy = new SdtSecurityPolicySDT(context) ;
			objgetsecuritypolicybyguid.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			// The new instance takes its submit configuration from this instance's context before
			// it is queued.
			objgetsecuritypolicybyguid.context.SetSubmitInitialConfig(context);
			objgetsecuritypolicybyguid.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgetsecuritypolicybyguid);
			aP1_SecurityPolicy=this.AV13SecurityPolicy;
			aP2_Errors=this.AV10Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getsecuritypolicybyguid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// An exception on the pool thread is written to the event log and then thrown
				// again.
				GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV11filter.gxTpr_Guid = AV14SecurityPolicyGUID ;
			// AV10Errors is replaced by the collection this call returns, so the one created in
			// execute is not what callers receive.
			new getallsecuritypolicies(context ).execute( AV11filter, out  AV12SecurityPolicies, out  AV10Errors) ;
			AV17GXV1 = 1;
			// Reads only the first item, starting at index 1: with three matches item 1 is
			// returned, with none the loop body never runs.
			while ( AV17GXV1 <= AV12SecurityPolicies.Count )
			{
				AV13SecurityPolicy = ((SdtSecurityPolicySDT)AV12SecurityPolicies.Item(AV17GXV1));
				break;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Creating a fresh filter and collection on every run keeps a reused instance from
			// carrying over the previous GUID or results.
			AV11filter = new SdtSecurityPolicyFilterSDT(context);
			AV12SecurityPolicies = new GXBaseCollection<SdtSecurityPolicySDT>( context, "SecurityPolicySDT", "jalnora.security") ;
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int AV17GXV1 ;
		private string AV14SecurityPolicyGUID ;
		private SdtSecurityPolicySDT aP1_SecurityPolicy ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private GXBaseCollection<SdtSecurityPolicySDT> AV12SecurityPolicies ;
		private SdtSecurityPolicyFilterSDT AV11filter ;
		private SdtSecurityPolicySDT AV13SecurityPolicy ;
	}

}
