/*
 * Translates a numeric service type into an agent header name and value, returned through out
 * parameters. execute clears both outputs and runs initialize. ExecutePrivate then picks the pair,
 * and execute copies the fields back to the caller. executeUdp returns the value and passes the
 * name out. Type 0 and any type other than 1 or 2 yield two empty strings.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Webservice;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Encryption;
using GeneXus.Search;
namespace GeneXus.Security.API {
	public class gamgetagentserviceheader : GXProcedure
	{
		internal short AV9ServiceType ;
		internal string AV10HeaderName ;
		internal string AV8HeaderValue ;
		bool AV11isOK ;
		string aP1_HeaderName ;
		string aP2_HeaderValue ;

		/// <summary>
		/// Standalone use: creates its own context and marks itself main, so cleanup will also
		/// close that context's connections.
		/// </summary>
		public gamgetagentserviceheader( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context, and cleanup leaves its connections open.
		/// </summary>
		public gamgetagentserviceheader( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( short aP0_ServiceType ,
							 out string aP1_HeaderName ,
							 out string aP2_HeaderValue )
		{
			this.AV9ServiceType = aP0_ServiceType;
			this.AV10HeaderName = "" ;
			this.AV8HeaderValue = "" ;
			initialize();
			ExecutePrivate();
			aP1_HeaderName=this.AV10HeaderName;
			aP2_HeaderValue=this.AV8HeaderValue;
		}

		public string executeUdp( short aP0_ServiceType ,
								  out string aP1_HeaderName )
		{
			execute(aP0_ServiceType, out aP1_HeaderName, out aP2_HeaderValue);
			return AV8HeaderValue ;
		}

		public void executeSubmit( short aP0_ServiceType ,
								   out string aP1_HeaderName ,
								   out string aP2_HeaderValue )
		{
			this.AV9ServiceType = aP0_ServiceType;
			this.AV10HeaderName = "" ;
			this.AV8HeaderValue = "" ;
			SubmitImpl();
			aP1_HeaderName=this.AV10HeaderName;
			aP2_HeaderValue=this.AV8HeaderValue;
		}

		protected override void ExecutePrivate( )
		{
			AV11isOK = false;
			// Type 1 gives name GeneXus-Agent with value SmartDevice Application, and type 2
			// differs only in the value; an unmatched type keeps the empty strings set before this
			// method ran.
			if ( AV9ServiceType == 0 )
			{
				AV11isOK = true;
				AV10HeaderName = "";
				AV8HeaderValue = "";
			}
			else if ( AV9ServiceType == 1 )
			{
				AV11isOK = true;
				AV10HeaderName = "GeneXus-Agent";
				AV8HeaderValue = "SmartDevice Application";
			}
			else if ( AV9ServiceType == 2 )
			{
				AV11isOK = true;
				AV10HeaderName = "GeneXus-Agent";
				AV8HeaderValue = "STSOAuth Application";
			}
			// The chosen pair lives in fields, so cleanup here does not stop the caller from
			// copying it out afterwards.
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
			AV10HeaderName = "";
			AV8HeaderValue = "";
		}

	}

}
