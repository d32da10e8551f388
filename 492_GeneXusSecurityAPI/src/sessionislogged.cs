/*
 * Decides whether a session belongs to a real logged-in user, without any database access. The
 * result stays false unless every check in ExecutePrivate passes.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Security;
using GeneXus.Cryptography;
using GeneXus.Utils.Jwt;
using GeneXus.Utils.Jwt.Claims;
using GeneXus.Utils.Jwt.Logger;
using GeneXus.Utils.Jwt.RequestResponse;
using GeneXus.Utils.Jwt.SecurityTokens;
using GeneXus.Utils.Jwt.SignatureMethods;
using GAMCommon;
using GeneXus.Data;
using GeneXus.Data.ADO;
using System.Data.Common;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using NetSqlParser;
namespace GeneXus.Security.API {
	public class sessionislogged : GXProcedure {
		public sessionislogged( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public sessionislogged( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 ref SdtSessionSDT aP1_Session ,
							 out bool aP2_isLogged )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV9Session = aP1_Session;
			// False is the default that is returned when any condition fails.
			this.AV8isLogged = false ;
			initialize();
			ExecuteImpl();
			aP1_Session=this.AV9Session;
			aP2_isLogged=this.AV8isLogged;
		}

		public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
								ref SdtSessionSDT aP1_Session )
		{
			// The out value is written to the field and to the unused aP2_isLogged field. The
			// return value is taken from the field.
			execute(aP0_CacheRepository, ref aP1_Session, out aP2_isLogged);
			return AV8isLogged ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   ref SdtSessionSDT aP1_Session ,
								   out bool aP2_isLogged )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV9Session = aP1_Session;
			this.AV8isLogged = false ;
			SubmitImpl();
			aP1_Session=this.AV9Session;
			aP2_isLogged=this.AV8isLogged;
		}

		protected override void ExecutePrivate( )
		{
			// To return true, the repository needs a non-blank GUID and a non-blank anonymous user
			// GUID, and the session user's GUID must differ from that anonymous GUID. The session
			// also needs a non-blank token, must not be flagged anonymous, and must have a
			// non-blank user GUID for a user who is not auto-registered.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV10CacheRepository.gxTpr_Guid)) ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV10CacheRepository.gxTpr_Anonymoususerguid)) ) && ( StringUtil.StrCmp(AV10CacheRepository.gxTpr_Anonymoususerguid, AV9Session.gxTpr_User.gxTpr_Guid) != 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Session.gxTpr_Token)) ) && ! AV9Session.gxTpr_Isanonymous && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Session.gxTpr_User.gxTpr_Guid)) ) && ! AV9Session.gxTpr_User.gxTpr_Isautoregistereduser )
			{
				AV8isLogged = true;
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

		/// <summary>
		/// Left empty because this procedure uses no cursors or buffers that need setting up.
		/// </summary>
		public override void initialize( )
		{
		}

		private bool AV8isLogged ;
		private SdtCacheRepository AV10CacheRepository;
		private SdtSessionSDT AV9Session;
		private SdtSessionSDT aP1_Session;
		private bool aP2_isLogged;
	}

}
