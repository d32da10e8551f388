/*
 * Applies one configuration property to a two-factor authentication settings object that the
 * caller passes by ref. A property is used only when its Id is exactly "TwoFactorAuthentication".
 * Its Token then selects one of four settings: Enable, AuthenticationTypeName,
 * FirstAuthenticationFactorExpiration or ForceForAllUsers. Any other Id or Token leaves the object
 * unchanged. Callers can load a whole list of properties by invoking this once per property on the
 * same object. The cache repository argument is stored but ExecutePrivate never reads it.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class twofactorauthenticationpropertiesload : GXProcedure
	{
		public twofactorauthenticationpropertiesload( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false so cleanup keeps the caller's connections
		/// open.
		/// </summary>
		public twofactorauthenticationpropertiesload( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtPropertySDT aP1_Property ,
                           ref SdtTwoFactorAuthenticationSDT aP2_TwoFactorAuthentication )
		{
			this.AV12CacheRepository = aP0_CacheRepository;
			this.AV9Property = aP1_Property;
			this.AV11TwoFactorAuthentication = aP2_TwoFactorAuthentication;
			initialize();
			ExecutePrivate();
			aP2_TwoFactorAuthentication=this.AV11TwoFactorAuthentication;
		}

      public SdtTwoFactorAuthenticationSDT executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       SdtPropertySDT aP1_Property )
		{
			// Passes the aP2_TwoFactorAuthentication field as the ref target and returns the
			// updated settings object.
			execute(aP0_CacheRepository, aP1_Property, ref aP2_TwoFactorAuthentication);
			return AV11TwoFactorAuthentication ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtPropertySDT aP1_Property ,
                                 ref SdtTwoFactorAuthenticationSDT aP2_TwoFactorAuthentication )
		{
			this.AV12CacheRepository = aP0_CacheRepository;
			this.AV9Property = aP1_Property;
			this.AV11TwoFactorAuthentication = aP2_TwoFactorAuthentication;
			SubmitImpl();
			aP2_TwoFactorAuthentication=this.AV11TwoFactorAuthentication;
		}

		protected override void ExecutePrivate( )
		{
			// Id and Token are compared exactly, without trimming or case folding, so
			// "twofactorauthentication" matches no branch.
			if ( ( StringUtil.StrCmp(AV9Property.gxTpr_Id, "TwoFactorAuthentication") == 0 ) && ( StringUtil.StrCmp(AV9Property.gxTpr_Token, "Enable") == 0 ) )
			{
				// Only a trimmed "1" or a case-insensitive "true" enables the setting; any other
				// value, such as "yes" or "", sets it to false.
				if ( ( StringUtil.StrCmp(StringUtil.Trim( AV9Property.gxTpr_Value), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV9Property.gxTpr_Value)), "true") == 0 ) )
				{
					AV11TwoFactorAuthentication.gxTpr_Enable = true;
				}
				else
				{
					AV11TwoFactorAuthentication.gxTpr_Enable = false;
				}
			}
			else if ( ( StringUtil.StrCmp(AV9Property.gxTpr_Id, "TwoFactorAuthentication") == 0 ) && ( StringUtil.StrCmp(AV9Property.gxTpr_Token, "AuthenticationTypeName") == 0 ) )
			{
				// Surrounding spaces are removed, so " abc " is stored as "abc".
				AV11TwoFactorAuthentication.gxTpr_Authenticationtypename = StringUtil.Trim( AV9Property.gxTpr_Value);
			}
			else if ( ( StringUtil.StrCmp(AV9Property.gxTpr_Id, "TwoFactorAuthentication") == 0 ) && ( StringUtil.StrCmp(AV9Property.gxTpr_Token, "FirstAuthenticationFactorExpiration") == 0 ) )
			{
				// The value is parsed with "." as the decimal separator and converted to an int,
				// so "300" sets 300 as the expiration.
				AV11TwoFactorAuthentication.gxTpr_Firstauthenticationfactorexpiration = (int)(Math.Round(NumberUtil.Val( AV9Property.gxTpr_Value, "."), 18, MidpointRounding.ToEven));
			}
			else if ( ( StringUtil.StrCmp(AV9Property.gxTpr_Id, "TwoFactorAuthentication") == 0 ) && ( StringUtil.StrCmp(AV9Property.gxTpr_Token, "ForceForAllUsers") == 0 ) )
			{
				// This uses the same rule as Enable: a trimmed "1" or any casing of "true" gives
				// true, and every other value gives false.
				if ( ( StringUtil.StrCmp(StringUtil.Trim( AV9Property.gxTpr_Value), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV9Property.gxTpr_Value)), "true") == 0 ) )
				{
					AV11TwoFactorAuthentication.gxTpr_Forceforallusers = true;
				}
				else
				{
					AV11TwoFactorAuthentication.gxTpr_Forceforallusers = false;
				}
			}
			cleanup();
		}

		public override void cleanup()
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Nothing needs resetting, because all state comes from the execute arguments.
		/// </summary>
		public override void initialize( )
		{
		}

		private SdtCacheRepository AV12CacheRepository ;
		private SdtPropertySDT AV9Property ;
		private SdtTwoFactorAuthenticationSDT AV11TwoFactorAuthentication ;
		private SdtTwoFactorAuthenticationSDT aP2_TwoFactorAuthentication ;
	}
}
