/*
 * Strips a leading "OAuth " or "Bearer " scheme from an access token, ignoring case, and records
 * error 114 when nothing remains. The trimmed token is handed back through the ref argument and
 * the errors through the out collection. execute calls initialize before running the shared logic
 * in ExecutePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class cleanaccesstoken : GXProcedure
	{
		public cleanaccesstoken( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		public cleanaccesstoken( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void execute( ref string aP0_AccessToken ,
							 out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			this.AV10AccessToken = aP0_AccessToken;
			this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecuteImpl();
			aP0_AccessToken=this.AV10AccessToken;
			aP1_Errors=this.AV9Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( ref string aP0_AccessToken )
		{
			// Returns the same errors collection that execute fills, instead of passing it out.
			execute(ref aP0_AccessToken, out aP1_Errors);
			return AV9Errors ;
		}

		public void executeSubmit( ref string aP0_AccessToken ,
								   out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			this.AV10AccessToken = aP0_AccessToken;
			this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP0_AccessToken=this.AV10AccessToken;
			aP1_Errors=this.AV9Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Substring positions are 1-based here, so positions 1 to 6 hold "oauth " with its
			// space and the token starts at 7. For example, "Bearer abc" becomes "abc".
			if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Substring( AV10AccessToken, 1, 6)), "oauth ") == 0 )
			{
				AV10AccessToken = StringUtil.Substring( AV10AccessToken, 7, StringUtil.Len( AV10AccessToken));
			}
			else if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Substring( AV10AccessToken, 1, 7)), "bearer ") == 0 )
			{
				AV10AccessToken = StringUtil.Substring( AV10AccessToken, 8, StringUtil.Len( AV10AccessToken));
			}
			// RTrim makes a token of spaces only count as empty, so "Bearer    " also yields error
			// 114.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AccessToken)) )
			{
				AV8Error = new SdtErrorSDT(context);
				AV8Error.gxTpr_Code = 114;
				AV8Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV8Error.gxTpr_Code);
				AV9Errors.Add(AV8Error, 0);
			}
			// Runs on every path and closes connections only when this instance created its own
			// context.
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
			AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV8Error = new SdtErrorSDT(context);
		}

		private String AV10AccessToken ;
		private String aP0_AccessToken ;
		private GXBaseCollection<SdtErrorSDT> AV9Errors ;
		private SdtErrorSDT AV8Error ;
		private GXBaseCollection<SdtErrorSDT> aP1_Errors ;
	}

}
