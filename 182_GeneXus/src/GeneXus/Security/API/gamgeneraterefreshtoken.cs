/*
 * Builds a refresh token string from a caller-supplied refresh number and a new token generated by
 * gamgeneratetoken for the given cache repository. The result is returned through execute's out
 * parameter or executeUdp's return value.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Reports;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class gamgeneraterefreshtoken : GXProcedure {
		public gamgeneraterefreshtoken()
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgeneraterefreshtoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The repository is only passed on to gamgeneratetoken, and the refresh number becomes the
		/// prefix of the result.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 short aP1_RefreshNro ,
							 out string aP2_RefreshToken )
		{
			this.AV11CacheRepository = aP0_CacheRepository;
			this.AV8RefreshNro = aP1_RefreshNro;
			this.AV9RefreshToken = "" ;
			initialize();
			ExecutePrivate();
			aP2_RefreshToken=this.AV9RefreshToken;
		}

		public string executeUdp( SdtCacheRepository aP0_CacheRepository ,
								  short aP1_RefreshNro )
		{
			execute(aP0_CacheRepository, aP1_RefreshNro, out aP2_RefreshToken);
			return AV9RefreshToken ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   short aP1_RefreshNro ,
								   out string aP2_RefreshToken )
		{
			this.AV11CacheRepository = aP0_CacheRepository;
			this.AV8RefreshNro = aP1_RefreshNro;
			this.AV9RefreshToken = "" ;
			SubmitImpl();
			aP2_RefreshToken=this.AV9RefreshToken;
		}

		/// <summary>
		/// The result is the refresh number, formatted with Str to four digits and no decimals and
		/// then passed through PadL with "0", followed by at most 36 characters of the generated
		/// token, taken from position 1.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			/* GXM_token Aux Variables */
			GXt_char1 = AV10Token;
			// The GXt_ temporaries carry the ref and out values of gamgeneratetoken. AV12Now
			// starts at DateTime.MinValue from initialize and receives whatever value the call
			// leaves in it.
			GXt_dtime2 = AV12Now;
			new gamgeneratetoken(context ).execute(  AV11CacheRepository,  40, ref  GXt_dtime2, out  GXt_char1) ;
			AV12Now = GXt_dtime2;
			AV10Token = GXt_char1;
			/* End of 'Aux Variables' block */
			AV9RefreshToken = StringUtil.PadL( StringUtil.Str( (decimal)(AV8RefreshNro), 4, 0), 3, "0") + StringUtil.Substring( AV10Token, 1, 36);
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
			AV9RefreshToken = "";
			AV10Token = "";
			GXt_char1 = "";
			AV12Now = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
		}

		private short AV8RefreshNro ;
		private string AV9RefreshToken ;
		private string AV10Token ;
		private string GXt_char1 ;
		private DateTime AV12Now ;
		private DateTime GXt_dtime2 ;
		private SdtCacheRepository AV11CacheRepository ;
		private string aP2_RefreshToken ;
	}

}
