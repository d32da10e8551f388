/*
 * Builds a time-limited key string for a repository. The string is the current time plus 900
 * seconds, formatted as date-time text, then a semicolon and a user key from gamgenerateuserkey.
 * execute resets the fields through initialize, runs ExecutePrivate and copies the result to its
 * out parameter, and executeUdp returns that same value. No cursors are defined.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamgeneratekeytocompleteuserdata : GXProcedure
	{
		public gamgeneratekeytocompleteuserdata( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// The caller's context is used as given, and IsMain false leaves connections open at
		/// cleanup.
		/// </summary>
		public gamgeneratekeytocompleteuserdata( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 out String aP1_UserDataReqCompleteKey )
		{
			this.AV12CacheRepository = aP0_CacheRepository;
			this.AV10UserDataReqCompleteKey = "" ;
			initialize();
			ExecutePrivate();
			aP1_UserDataReqCompleteKey=this.AV10UserDataReqCompleteKey;
		}

		public String executeUdp( SdtCacheRepository aP0_CacheRepository )
		{
			execute(aP0_CacheRepository, out aP1_UserDataReqCompleteKey);
			return AV10UserDataReqCompleteKey ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   out String aP1_UserDataReqCompleteKey )
		{
			this.AV12CacheRepository = aP0_CacheRepository;
			this.AV10UserDataReqCompleteKey = "" ;
			// The result is read back from the field after SubmitImpl returns, and initialize is
			// not called here.
			SubmitImpl();
			aP1_UserDataReqCompleteKey=this.AV10UserDataReqCompleteKey;
		}

		protected override void ExecutePrivate( )
		{
			AV9Now = DateTimeUtil.Now( context);
			// TAdd adds 900 seconds, so a current time of 10:00 gives an expiry of 10:15.
			AV8ExpDate = DateTimeUtil.TAdd( AV9Now, 900);
			GXt_char1 = AV11Key;
			new gamgenerateuserkey(context ).execute( AV12CacheRepository, out  GXt_char1) ;
			AV11Key = GXt_char1;
			// The expiry is formatted with an 8-character date and a 5-character hours:minutes
			// time, using "/" and ":" separators. It uses 12-hour style only when the language's
			// time_fmt is "12". The result looks like "<date> 10:15;<key>", with both parts
			// trimmed.
			AV10UserDataReqCompleteKey = StringUtil.Trim( context.localUtil.TToC( AV8ExpDate, 8, 5, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), 1, "/", ":", " ")) + ";" + StringUtil.Trim( AV11Key);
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
			AV10UserDataReqCompleteKey = "";
			AV9Now = (DateTime)(DateTime.MinValue);
			AV8ExpDate = (DateTime)(DateTime.MinValue);
			AV11Key = "";
			GXt_char1 = "";
		}

		private String AV10UserDataReqCompleteKey ;
		private String AV11Key ;
		private String GXt_char1 ;
		private DateTime AV9Now ;
		private DateTime AV8ExpDate ;
		private SdtCacheRepository AV12CacheRepository ;
		private String aP1_UserDataReqCompleteKey ;
	}

}
