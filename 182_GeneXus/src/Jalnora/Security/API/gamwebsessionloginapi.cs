/*
 * Reads, writes or removes a login record kept as JSON under the "GAMLogin" key of the current web
 * session, with the action chosen by a mode string. Callers pass the record by reference through
 * execute, get it back from executeUdp, or hand the work to a thread-pool worker through
 * executeSubmit. initialize must run before executePrivate because it fetches the session that
 * executePrivate uses. A mode other than "get", "set" or "rem" changes nothing and goes straight
 * to cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System.Threading;
using System.Xml.Serialization;
namespace Jalnora.Security.API
{
	public class gamwebsessionloginapi : GXProcedure
	{
		/// <summary>
		/// Builds its own context, so IsMain is true and cleanup closes that context's connections.
		/// </summary>
		public gamwebsessionloginapi( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false so cleanup leaves its connections open.
		/// </summary>
		public gamwebsessionloginapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_WSMode ,
							 ref SdtWebSessionLoginSDT aP1_WSLogin )
		{
			this.AV12WSMode = aP0_WSMode;
			this.AV11WSLogin = aP1_WSLogin;
			initialize();
			executePrivate();
			// Hands back the record, which "get" refills from the session and "set" normalizes in
			// place.
			aP1_WSLogin=this.AV11WSLogin;
		}

		public SdtWebSessionLoginSDT executeUdp( string aP0_WSMode )
		{
			this.AV12WSMode = aP0_WSMode;
			this.AV11WSLogin = aP1_WSLogin;
			initialize();
			executePrivate();
			aP1_WSLogin=this.AV11WSLogin;
			return AV11WSLogin ;
		}

		public void executeSubmit( string aP0_WSMode ,
								   ref SdtWebSessionLoginSDT aP1_WSLogin )
		{
			gamwebsessionloginapi objgamwebsessionloginapi;
			objgamwebsessionloginapi = new gamwebsessionloginapi();
			objgamwebsessionloginapi.AV12WSMode = aP0_WSMode;
			objgamwebsessionloginapi.AV11WSLogin = aP1_WSLogin;
			objgamwebsessionloginapi.context.SetSubmitInitialConfig(context);
			objgamwebsessionloginapi.initialize();
			// The copy runs on a pool thread and this method returns without waiting for it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamwebsessionloginapi);
			aP1_WSLogin=this.AV11WSLogin;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamwebsessionloginapi)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// StrCmp compares exactly, so "GET" or "Set" matches no branch.
			if ( StringUtil.StrCmp(AV12WSMode, "get") == 0 )
			{
				// Overwrites the fields of the caller's object with the JSON stored in the
				// session.
				AV11WSLogin.FromJSonString(AV8WebSession.Get("GAMLogin"), null);
			}
			else if ( StringUtil.StrCmp(AV12WSMode, "set") == 0 )
			{
				// Namespace, authentication type and user name are lowercased and trimmed before
				// storing, so " Local " is saved as "local".
				AV11WSLogin.gxTpr_Namespace = StringUtil.Trim( StringUtil.Lower( AV11WSLogin.gxTpr_Namespace));
				AV11WSLogin.gxTpr_Authenticationtype = StringUtil.Trim( StringUtil.Lower( AV11WSLogin.gxTpr_Authenticationtype));
				AV11WSLogin.gxTpr_Username = StringUtil.Trim( StringUtil.Lower( AV11WSLogin.gxTpr_Username));
				AV8WebSession.Set("GAMLogin", AV11WSLogin.ToJSonString(false));
			}
			else if ( StringUtil.StrCmp(AV12WSMode, "rem") == 0 )
			{
				AV8WebSession.Remove("GAMLogin");
			}
			// Runs for every mode, including one that matched no branch.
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
			AV8WebSession = context.GetSession();
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV12WSMode ;
		private SdtWebSessionLoginSDT aP1_WSLogin ;
		private IGxSession AV8WebSession ;
		private SdtWebSessionLoginSDT AV11WSLogin ;
	}

}
