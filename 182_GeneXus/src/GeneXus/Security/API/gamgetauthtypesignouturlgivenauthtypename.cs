/*
 * Finds an authentication type by name in a repository the caller has already loaded. It returns a
 * generic description holding that type's kind, its name and its single-logout flag, and it reads
 * no database. ExecutePrivate walks the repository's authentication list and stops at the first
 * match. It copies type and name, then takes the single-logout setting from the sub-object that
 * fits the type. A blank name, or a name with no match, yields an object with default members.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamgetauthtypesignouturlgivenauthtypename : GXProcedure
	{
		public gamgetauthtypesignouturlgivenauthtypename( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgetauthtypesignouturlgivenauthtypename( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The repository must already be filled by the caller, since only its in-memory
		/// Authentications list is searched.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
		                     string aP1_UserAutTypeName ,
		                     out SdtAuthenticationTypeGenericSDT aP2_AutType )
		{
			this.AV11CacheRepository = aP0_CacheRepository;
			this.AV8UserAutTypeName = aP1_UserAutTypeName;
			this.AV9AutType = new SdtAuthenticationTypeGenericSDT(context) ;
			// initialize replaces the object created just above, so a run with no match returns
			// the one built by initialize.
			initialize();
			ExecutePrivate();
			aP2_AutType=this.AV9AutType;
		}

		public SdtAuthenticationTypeGenericSDT executeUdp( SdtCacheRepository aP0_CacheRepository ,
		                                                   string aP1_UserAutTypeName )
		{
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
			// RTrim makes a name made only of spaces count as blank, which goes to the else
			// branch.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV8UserAutTypeName), "") != 0 )
			{
				// The collection's Item is indexed from 1, so the loop runs from 1 through Count.
				AV13GXV1 = 1;
				while ( AV13GXV1 <= AV11CacheRepository.gxTpr_Authentications.Count )
				{
					AV12AuthenticationType = ((SdtCacheRepository_Authentication)AV11CacheRepository.gxTpr_Authentications.Item(AV13GXV1));
					// The stored Name is compared with the input trimmed and lowercased. Input "
					// MyType " becomes "mytype", so it matches only an entry stored as "mytype".
					if ( StringUtil.StrCmp(AV12AuthenticationType.gxTpr_Name, StringUtil.Trim( StringUtil.Lower( AV8UserAutTypeName))) == 0 )
					{
						AV9AutType.gxTpr_Type = AV12AuthenticationType.gxTpr_Type;
						AV9AutType.gxTpr_Name = AV12AuthenticationType.gxTpr_Name;
						// Set to false first, so a type outside the four branches below reports no
						// single logout.
						AV9AutType.gxTpr_Sloenable = false;
						if ( StringUtil.StrCmp(AV9AutType.gxTpr_Type, "GAMRemote") == 0 )
						{
							AV9AutType.gxTpr_Sloenable = AV12AuthenticationType.gxTpr_Gamremote.gxTpr_Sloenable;
						}
						else if ( StringUtil.StrCmp(AV9AutType.gxTpr_Type, "Oauth20") == 0 )
						{
							AV9AutType.gxTpr_Sloenable = AV12AuthenticationType.gxTpr_Oauth20.gxTpr_Signout.gxTpr_Sloenable;
						}
						else if ( StringUtil.StrCmp(AV9AutType.gxTpr_Type, "Saml20") == 0 )
						{
							AV9AutType.gxTpr_Sloenable = AV12AuthenticationType.gxTpr_Saml.gxTpr_Sloenable;
						}
						else if ( StringUtil.StrCmp(AV9AutType.gxTpr_Type, "Twitter") == 0 )
						{
							// The Twitter case reads the flag from the Oauth20 sub-object.
							AV9AutType.gxTpr_Sloenable = AV12AuthenticationType.gxTpr_Oauth20.gxTpr_Signout.gxTpr_Sloenable;
						}
						// Stops at the first matching entry; later entries with the same name are
						// never read.
						break;
					}
					AV13GXV1 = (int)(AV13GXV1+1);
				}
			}
			else
			{
				// A blank name returns a fresh object with default members.
				AV9AutType = new SdtAuthenticationTypeGenericSDT();
			}
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseCursors();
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

		private int AV13GXV1 ;
		private string AV8UserAutTypeName ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtAuthenticationTypeGenericSDT AV9AutType ;
		private SdtCacheRepository_Authentication AV12AuthenticationType ;
		private SdtAuthenticationTypeGenericSDT aP2_AutType ;
	}

}
