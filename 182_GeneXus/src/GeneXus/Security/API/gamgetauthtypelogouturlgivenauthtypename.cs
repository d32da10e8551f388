/*
 * Looks up an authentication type by name in the cached repository's authentication list and
 * returns a descriptor with its type and, for SAML 2.0 entries, a logout URL and single-logout
 * endpoint. execute stores the inputs in fields, runs ExecutePrivate and copies AV9AutType to the
 * out parameter. executeUdp returns the same object directly. A blank name or a name with no match
 * leaves the result without any values set by this code.
 */
using GeneXus;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Search;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamgetauthtypelogouturlgivenauthtypename : GXProcedure
	{
		private int AV13GXV1 ;
		private string AV8UserAutTypeName ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtAuthenticationTypeGenericSDT AV9AutType ;
		private SdtCacheRepository_Authentication AV12AuthenticationType ;
		private SdtAuthenticationTypeGenericSDT aP2_AutType ;

		public gamgetauthtypelogouturlgivenauthtypename( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgetauthtypelogouturlgivenauthtypename( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 string aP1_UserAutTypeName ,
							 out SdtAuthenticationTypeGenericSDT aP2_AutType )
		{
			this.AV11CacheRepository = aP0_CacheRepository;
			this.AV8UserAutTypeName = aP1_UserAutTypeName;
			this.AV9AutType = new SdtAuthenticationTypeGenericSDT(context) ;
			initialize();
			ExecutePrivate();
			aP2_AutType=this.AV9AutType;
		}

		public SdtAuthenticationTypeGenericSDT executeUdp( SdtCacheRepository aP0_CacheRepository ,
														   string aP1_UserAutTypeName )
		{
			// The field aP2_AutType only receives the out value; the caller gets the result as the
			// return value.
			execute(aP0_CacheRepository, aP1_UserAutTypeName, out aP2_AutType);
			return AV9AutType ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   string aP1_UserAutTypeName ,
								   out SdtAuthenticationTypeGenericSDT aP2_AutType )
		{
			this.AV11CacheRepository = aP0_CacheRepository;
			this.AV8UserAutTypeName = aP1_UserAutTypeName;
			this.AV9AutType = new SdtAuthenticationTypeGenericSDT(context) ;
			SubmitImpl();
			aP2_AutType=this.AV9AutType;
		}

		protected override void ExecutePrivate( )
		{
			// RTrim makes a name of only spaces count as blank, which yields a fresh empty
			// descriptor.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8UserAutTypeName)) )
			{
				AV9AutType = new SdtAuthenticationTypeGenericSDT();
			}
			else
			{
				// The index runs from 1 to Count inclusive, matching the 1-based Item access
				// below.
				AV13GXV1 = 1;
				while ( AV13GXV1 <= AV11CacheRepository.gxTpr_Authentications.Count )
				{
					AV12AuthenticationType = ((SdtCacheRepository_Authentication)AV11CacheRepository.gxTpr_Authentications.Item(AV13GXV1));
					// Only the input is trimmed and lowercased, so the stored name must already be
					// lowercase: input " Google " matches a stored "google" but not "Google".
					if ( StringUtil.StrCmp(AV12AuthenticationType.gxTpr_Name, StringUtil.Trim( StringUtil.Lower( AV8UserAutTypeName)))==0 )
					{
						AV9AutType.gxTpr_Type = AV12AuthenticationType.gxTpr_Type;
						// Type is copied for any match, but logout details are filled only when
						// the type is exactly "Saml20".
						if ( StringUtil.StrCmp(AV9AutType.gxTpr_Type, "Saml20")==0 )
						{
							// The path "/saml/gam/signout" is appended directly to the entry's
							// local site URL.
							AV9AutType.gxTpr_Logouturl = AV12AuthenticationType.gxTpr_Saml.gxTpr_Localsiteurl+"/saml/gam/signout";
							AV9AutType.gxTpr_Logoutendpoint = AV12AuthenticationType.gxTpr_Saml.gxTpr_Singlelogoutendpoint;
						}
						// Stops at the first match, so with duplicate names the earliest entry
						// wins.
						if (true) break;
					}
					AV13GXV1 = (int)(AV13GXV1+1);
				}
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
			AV9AutType = new SdtAuthenticationTypeGenericSDT(context);
			AV12AuthenticationType = new SdtCacheRepository_Authentication(context);
		}

	}
}
