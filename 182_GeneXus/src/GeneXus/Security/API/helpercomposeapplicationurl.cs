/*
 * Turns an object URL into a full application URL. It splits off any query string, keeps only the
 * text after the last slash and puts the current application's base URL in front. When a web
 * application GUID is found and its cached data has a GUID, the program extension is appended and
 * the program package is prefixed, each only if not already present. The query string is put back
 * last.
 */
using System;
using GeneXus.Utils;
using Jalnora.Security.API;

namespace GeneXus.Security.API {
	public class helpercomposeapplicationurl : GeneXus.Procedure.GXProcedure {
		public helpercomposeapplicationurl()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public helpercomposeapplicationurl(GeneXus.Application.IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_ObjectURL ,
							 out string aP1_URL )
		{
			this.AV15ObjectURL = aP0_ObjectURL;
			this.AV18URL = "" ;
			initialize();
			ExecutePrivate();
			aP1_URL=this.AV18URL;
		}

		public String executeUdp( string aP0_ObjectURL )
		{
			execute(aP0_ObjectURL, out aP1_URL);
			return AV18URL ;
		}

		public void executeSubmit( string aP0_ObjectURL ,
								   out string aP1_URL )
		{
			this.AV15ObjectURL = aP0_ObjectURL;
			this.AV18URL = "" ;
			SubmitImpl();
			aP1_URL=this.AV18URL;
		}

		protected override void ExecutePrivate( )
		{
			// Positions are 1-based and 0 means not found. For example, in "a/b/home?x=1" the "?"
			// is at 9, so URL becomes "a/b/home" and Parameters becomes "x=1".
			AV17posParam = (short)(StringUtil.StringSearch( AV15ObjectURL, "?", 1));
			if ( AV17posParam > 0 )
			{
				AV18URL = StringUtil.Substring( AV15ObjectURL, 1, AV17posParam-1);
				AV16Parameters = StringUtil.Substring( AV15ObjectURL, AV17posParam+1, StringUtil.Len( AV15ObjectURL));
			}
			else
			{
				AV18URL = AV15ObjectURL;
			}
			// The search runs backward for "/": in "a/b/home" the last slash is at 4, which leaves
			// "home".
			AV14LastChar = (short)(StringUtil.StringSearchRev( AV18URL, "/", -1));
			if ( AV14LastChar > 0 )
			{
				AV18URL = StringUtil.Substring( AV18URL, AV14LastChar+1, StringUtil.Len( AV18URL));
			}
			else
			{
				// Without a slash the whole name is kept and only trimmed.
				AV18URL = StringUtil.Trim( AV18URL);
			}
			GXt_char1 = AV12BaseURL;
			new helpergetcurrentapplicationbaseurl(context ).execute( out  GXt_char1) ;
			AV12BaseURL = GXt_char1;
			AV18URL = AV12BaseURL+AV18URL;
			GXt_char1 = AV9AppGUID;
			// The repository passed here is the new one made in initialize.
			new gamgetwebapplicationguid(context ).execute( AV13CacheRepository, out  GXt_char1) ;
			AV9AppGUID = GXt_char1;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AppGUID)) )
			{
				GXt_SdtApplicationSDT2 = AV11Application;
				// AppId stays 0 and the client ID stays empty here, since nothing in this
				// procedure sets them.
				new gamgetcacheapplicationdata(context ).execute( AV13CacheRepository, AV10AppId, AV9AppGUID, AV8AppClientID, ref  GXt_SdtApplicationSDT2) ;
				AV11Application = GXt_SdtApplicationSDT2;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Application.gxTpr_Guid)) )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Application.gxTpr_Environment.gxTpr_Programextension)) )
					{
						// The check looks for ".ext" anywhere in the URL, not only at its end.
						if ( StringUtil.StringSearch( AV18URL, "."+AV11Application.gxTpr_Environment.gxTpr_Programextension, 1) == 0 )
						{
							AV18URL = AV18URL+"."+AV11Application.gxTpr_Environment.gxTpr_Programextension;
						}
					}
					// A package spelled literally "null" is treated like no package, and the
					// prefix goes before the whole string built so far, base URL included.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Application.gxTpr_Environment.gxTpr_Programpackage)) && ( StringUtil.StrCmp(AV11Application.gxTpr_Environment.gxTpr_Programpackage, "null") != 0 ) )
					{
						if ( StringUtil.StringSearch( AV18URL, AV11Application.gxTpr_Environment.gxTpr_Programpackage+".", 1) == 0 )
						{
							AV18URL = AV11Application.gxTpr_Environment.gxTpr_Programpackage+"."+AV18URL;
						}
					}
				}
			}
			// Parameters come back only if the URL has no "?" yet, e.g. "…home" with "x=1" gives
			// "…home?x=1".
			if ( ( StringUtil.StringSearch( AV18URL, "?", 1) == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV16Parameters)) )
			{
				AV18URL = AV18URL+"?"+AV16Parameters;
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
			AV18URL = "" ;
			AV16Parameters = "" ;
			AV12BaseURL = "" ;
			AV9AppGUID = "" ;
			GXt_char1 = "" ;
			AV13CacheRepository = new SdtCacheRepository(context);
			AV11Application = new SdtApplicationSDT(context);
			GXt_SdtApplicationSDT2 = new SdtApplicationSDT(context);
			AV8AppClientID = "" ;
		}

		private short AV17posParam ;
		private short AV14LastChar ;
		private long AV10AppId ;
		private string AV9AppGUID ;
		private string GXt_char1 ;
		private string AV8AppClientID ;
		private string AV15ObjectURL ;
		private string AV18URL ;
		private string AV16Parameters ;
		private string AV12BaseURL ;
		private string aP1_URL ;
		private SdtCacheRepository AV13CacheRepository ;
		private SdtApplicationSDT AV11Application ;
		private SdtApplicationSDT GXt_SdtApplicationSDT2 ;
	}
}
