/*
 * Grants a user access to the current repository by inserting a UserRepository record through
 * userrepositorybc, then marks that user's session for reload. It first loads the repository
 * connection and stops if that reports errors. The user GUID must be non-blank and differ from the
 * repository's anonymous user GUID, otherwise error code 8 is returned. Insert failures turn each
 * business-component message into an error, except a duplicate-key message, which discards the
 * collected errors. When repository tracing is on, the input and the outcome are written as status
 * messages.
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
	public class userrepositoryenable : GXProcedure
	{
		private int AV18GXV1 ;
		private string GXt_char1 ;
		private bool AV12isOK ;
		private bool AV16StatusBC ;
		private SdtUserSDT AV13User ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtUserRepository AV14UserRepBC ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV15Messages ;
		private GeneXus.Utils.SdtMessages_Message AV17Message ;
		private SdtErrorSDT AV10Error ;
		private bool aP1_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;

		public userrepositoryenable( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public userrepositoryenable( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtUserSDT aP0_User ,
							 out bool aP1_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV13User = aP0_User;
			this.AV12isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_isOK=this.AV12isOK;
			aP2_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
														 out bool aP1_isOK )
		{
			// Errors are returned directly and the success flag goes through the out parameter.
			execute(aP0_User, out aP1_isOK, out aP2_Errors);
			return AV11Errors ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
								   out bool aP1_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV13User = aP0_User;
			this.AV12isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_isOK=this.AV12isOK;
			aP2_Errors=this.AV11Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Only a successful insert sets isOK to true, so every other path reports false.
			AV12isOK = false ;
			// The repository is filled in by ref, and the returned error list replaces AV11Errors.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				if (true) return;
			}
			// Tracing is on for any positive Enabletracing value and logs the input user as JSON.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++UserRepositoryEnable ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+((GxUserType)(this.AV13User)).ToJSonString(false, true));
			}
			// A GUID of only spaces counts as blank, and both a blank GUID and the anonymous
			// user's GUID fall through to error code 8.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13User.gxTpr_Guid)) && StringUtil.StrCmp(AV13User.gxTpr_Guid, AV9CacheRepository.gxTpr_Anonymoususerguid) != 0 )
			{
				AV14UserRepBC.gxTpr_Userguid = AV13User.gxTpr_Guid;
				AV14UserRepBC.gxTpr_Repid = AV9CacheRepository.gxTpr_Id;
				// GXt_char1 passes the "Insert" mode to userrepositorybc by ref.
				GXt_char1 = "Insert";
				new userrepositorybc(context ).execute( ref  AV14UserRepBC, ref  GXt_char1, ref  AV15Messages, out  AV16StatusBC) ;
				// On failure each message is checked in order.
				if ( ! AV16StatusBC )
				{
					AV18GXV1 = 1;
					while ( AV18GXV1 <= AV15Messages.Count )
					{
						AV17Message = ((GeneXus.Utils.SdtMessages_Message)AV15Messages.Item(AV18GXV1));
						// IDs are compared trimmed and lowercased, so " DuplicatePrimaryKey"
						// counts as a duplicate key. Any other message becomes error 42 with the
						// text "id - description".
						if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV17Message.gxTpr_Id)), "duplicateprimarykey") != 0 )
						{
							AV10Error = new SdtErrorSDT(context);
							AV10Error.gxTpr_Code = 42;
							AV10Error.gxTpr_Message = StringUtil.Trim( AV17Message.gxTpr_Id) + " - " + StringUtil.Trim( AV17Message.gxTpr_Description);
							AV11Errors.Add(AV10Error, 0);
						}
						else
						{
							// Errors from earlier messages are discarded as well. For messages [A,
							// duplicateprimarykey, B], A is added, then cleared, and B is never
							// read. The result is an empty error list with isOK still false and no
							// session reload.
							AV11Errors.Clear();
							AV16StatusBC = true;
							if (true) break;
						}
						AV18GXV1 = (int)(AV18GXV1+1);
					}
				}
				else
				{
					AV12isOK = true;
					// The session is marked for reload only after the insert succeeds.
					new gamsetusersessionasreload(context ).execute(  AV9CacheRepository,  AV13User.gxTpr_Guid) ;
				}
			}
			else
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 8;
				// The message text for code 8 comes from the GAM error message domain.
				AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV10Error.gxTpr_Code);
				AV11Errors.Add(AV10Error, 0);
			}
			// The closing trace records the final isOK and the error list as JSON.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&isOK..:"+StringUtil.BoolToStr( AV12isOK));
				context.StatusMessage( "GAMTrace-&Errors:"+AV11Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-UserRepositoryEnable ====== END !!!");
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
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV14UserRepBC = new SdtUserRepository(context);
			GXt_char1 = "";
			AV15Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV17Message = new GeneXus.Utils.SdtMessages_Message(context);
			AV10Error = new SdtErrorSDT(context);
		}

	}
}
