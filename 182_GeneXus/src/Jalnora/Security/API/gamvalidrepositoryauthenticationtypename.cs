/*
 * Tells whether a user-supplied authentication type and type name match one of the authentications
 * configured in the given cache repository. The raw type is first converted through
 * gamvalidauthenticationtype. executePrivate then scans the repository's Authentications
 * collection for an entry whose type equals that result and whose name equals the lowercased,
 * trimmed input name. Trace messages are written to the context status when the repository enables
 * tracing.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
	public class gamvalidrepositoryauthenticationtypename : GXProcedure
	{
		public gamvalidrepositoryauthenticationtypename()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamvalidrepositoryauthenticationtypename(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void release()
		{
		}

		/// <summary>
		/// The caller supplies the repository, and it cannot be null, because executePrivate reads
		/// its tracing flag before doing anything else.
		/// </summary>
		public void execute(SdtCacheRepository aP0_CacheRepository, string aP1_UserAutType, string aP2_UserAutTypeName, out bool aP3_isValidAuthType)
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV13UserAutType = aP1_UserAutType;
			this.AV11UserAutTypeName = aP2_UserAutTypeName;
			this.AV8isValidAuthType = false ;
			initialize();
			executePrivate();
			aP3_isValidAuthType=this.AV8isValidAuthType;
		}

		public bool executeUdp(SdtCacheRepository aP0_CacheRepository, string aP1_UserAutType, string aP2_UserAutTypeName)
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV13UserAutType = aP1_UserAutType;
			this.AV11UserAutTypeName = aP2_UserAutTypeName;
			this.AV8isValidAuthType = false ;
			initialize();
			executePrivate();
			aP3_isValidAuthType=this.AV8isValidAuthType;
			return AV8isValidAuthType ;
		}

		public void executeSubmit(SdtCacheRepository aP0_CacheRepository, string aP1_UserAutType, string aP2_UserAutTypeName, out bool aP3_isValidAuthType)
		{
			gamvalidrepositoryauthenticationtypename objgamvalidrepositoryauthenticationtypename;
			objgamvalidrepositoryauthenticationtypename = new gamvalidrepositoryauthenticationtypename();
			objgamvalidrepositoryauthenticationtypename.AV10CacheRepository = aP0_CacheRepository;
			objgamvalidrepositoryauthenticationtypename.AV13UserAutType = aP1_UserAutType;
			objgamvalidrepositoryauthenticationtypename.AV11UserAutTypeName = aP2_UserAutTypeName;
			objgamvalidrepositoryauthenticationtypename.AV8isValidAuthType = false ;
			objgamvalidrepositoryauthenticationtypename.context.SetSubmitInitialConfig(context);
			objgamvalidrepositoryauthenticationtypename.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgamvalidrepositoryauthenticationtypename);
			aP3_isValidAuthType=this.AV8isValidAuthType;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((gamvalidrepositoryauthenticationtypename)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		private void executePrivate()
		{
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"==+++GAMValidRepositoryAuthenticationTypeName ====== START ---");
				context.StatusMessage( "GAMTrace-"+"Parm1:"+AV10CacheRepository.ToJSonString(false));
				context.StatusMessage( "GAMTrace-"+"Parm2:"+AV13UserAutType);
				context.StatusMessage( "GAMTrace-"+"Parm3:"+AV11UserAutTypeName);
			}
			GXt_char1 = AV15AutTypeDom;
			// Converts the caller's type string into the form compared against each entry's type.
			// The loop below uses this result, not the raw input.
			new gamvalidauthenticationtype(context ).execute(  AV13UserAutType, out  GXt_char1) ;
			AV15AutTypeDom = GXt_char1;
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"&AutTypeDom:"+AV15AutTypeDom+":");
			}
			this.AV8isValidAuthType = false ;
			// Items are read at positions 1 through Count inclusive. With an empty collection the
			// loop body never runs and the result stays false.
			AV18GXV1 = 1 ;
			while ( AV18GXV1 <= AV10CacheRepository.gxTpr_Authentications.Count )
			{
				AV9AuthenticationType = ((SdtCacheRepository_Authentication)AV10CacheRepository.gxTpr_Authentications.Item(AV18GXV1));
				// Both comparisons are exact, and only the input name is lowercased and trimmed.
				// An entry stored as "local" matches the input " Local ", but an entry stored as
				// "Local" can never match.
				if ( StringUtil.StrCmp(AV9AuthenticationType.gxTpr_Type, AV15AutTypeDom) == 0 )
				{
					if ( StringUtil.StrCmp(AV9AuthenticationType.gxTpr_Name, StringUtil.Trim( StringUtil.Lower( AV11UserAutTypeName))) == 0 )
					{
						this.AV8isValidAuthType = true ;
						// The scan stops at the first entry that matches on both type and name.
						if (true) break;
					}
				}
				AV18GXV1 = (int)(AV18GXV1+1) ;
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "&isValidAuthType:"+StringUtil.BoolToStr( AV8isValidAuthType));
				context.StatusMessage( "GAMTrace-"+"==++-GAMGXOauthAuthentication ====== END !!!");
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV15AutTypeDom = "";
			GXt_char1 = "";
			AV9AuthenticationType = new SdtCacheRepository_Authentication(context);
			/*GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int AV18GXV1 ;
		private string AV13UserAutType ;
		private string AV11UserAutTypeName ;
		private string AV15AutTypeDom ;
		private string GXt_char1 ;
		private bool AV8isValidAuthType ;
		private bool aP3_isValidAuthType ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheRepository_Authentication AV9AuthenticationType ;
	}

}
