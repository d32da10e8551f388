/*
 * Strips an optional "OAuth " or "Bearer " prefix from an access token, ignoring case, and reports
 * an error when only blanks are left. execute, executeUdp and executeSubmit each copy the token
 * into AV10AccessToken and call initialize before executePrivate. executePrivate rewrites the
 * token in place and ends with cleanup. The synchronous entry points then hand the stripped token
 * back through the ref parameter.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
	public class cleanaccesstoken : GXProcedure
	{
		/// <summary>
		/// Standalone use: the instance creates and owns its context, and IsMain makes cleanup
		/// close that context's connections.
		/// </summary>
		public cleanaccesstoken( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested use: the instance shares the caller's context, and cleanup leaves its connections
		/// open.
		/// </summary>
		public cleanaccesstoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_AccessToken ,
							 out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			this.AV10AccessToken = aP0_AccessToken;
			this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP0_AccessToken=this.AV10AccessToken;
			aP1_Errors=this.AV9Errors;
		}

		/// <summary>
		/// Runs the same flow as execute, but returns the error collection instead of passing it
		/// out.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( ref string aP0_AccessToken )
		{
			this.AV10AccessToken = aP0_AccessToken;
			this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP0_AccessToken=this.AV10AccessToken;
			aP1_Errors=this.AV9Errors;
			return AV9Errors ;
		}

		public void executeSubmit( ref string aP0_AccessToken ,
									out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			cleanaccesstoken objcleanaccesstoken;
			objcleanaccesstoken = new cleanaccesstoken();
			objcleanaccesstoken.AV10AccessToken = aP0_AccessToken;
			objcleanaccesstoken.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objcleanaccesstoken.context.SetSubmitInitialConfig(context);
			objcleanaccesstoken.initialize();
			// A separate instance runs on a thread-pool thread. This call returns as soon as the
			// work is queued, and its outputs come from this instance's fields.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcleanaccesstoken);
			aP0_AccessToken=this.AV10AccessToken;
			aP1_Errors=this.AV9Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((cleanaccesstoken)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Writes the exception to the event log and then rethrows it on the worker thread.
				GXUtil.SaveToEventLog("GeneXus 16 U4 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Lowering the first six characters makes the match case-insensitive, and positions
			// are 1-based. For example, "OAuth xyz" matches, and taking from position 7 leaves
			// "xyz". Only one prefix is removed, and "oauth " is tried first.
			if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Substring( AV10AccessToken, 1, 6)), "oauth ") == 0 )
			{
				AV10AccessToken = StringUtil.Substring( AV10AccessToken, 7, StringUtil.Len( AV10AccessToken));
			}
			else if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Substring( AV10AccessToken, 1, 7)), "bearer ") == 0 )
			{
				// For example, "Bearer abc" lowers to "bearer " over its first seven characters,
				// so the token becomes "abc" from position 8.
				AV10AccessToken = StringUtil.Substring( AV10AccessToken, 8, StringUtil.Len( AV10AccessToken));
			}
			// Because of RTrim, a token of only blanks such as "Bearer   " counts as empty. The
			// error is added, but the stripped token is still returned.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AccessToken)) )
			{
				AV8Error = new SdtErrorSDT(context);
				AV8Error.gxTpr_Code = 114;
				AV8Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV8Error.gxTpr_Code);
				AV9Errors.Add(AV8Error, 0);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV8Error = new SdtErrorSDT(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV10AccessToken ;
		private string aP0_AccessToken ;
		private GXBaseCollection<SdtErrorSDT> aP1_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV9Errors ;
		private SdtErrorSDT AV8Error ;
	}

}
