/*
 * Enables a user in the current repository by inserting a UserRepository record for that user GUID
 * and repository Id. executePrivate loads the repository cache object through
 * gamgetrepositoryconnection and rejects a blank or anonymous user GUID with error code 8.
 * Otherwise it inserts through userrepositorybc in Insert mode. On success it sets isOK and calls
 * gamsetusersessionasreload for the user; on failure each returned message becomes a code 42
 * error, unless a duplicate-primary-key message is found. When the repository enables tracing,
 * start and end status messages carry the input user and the result as JSON.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
	public class userrepositoryenable : GXProcedure
	{
		public userrepositoryenable( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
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

		public userrepositoryenable( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtUserSDT aP0_User ,
							 out bool aP1_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV13User = aP0_User;
			this.AV12isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP1_isOK=this.AV12isOK;
			aP2_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
														 out bool aP1_isOK )
		{
			this.AV13User = aP0_User;
			this.AV12isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP1_isOK=this.AV12isOK;
			aP2_Errors=this.AV11Errors;
			return AV11Errors ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
								   out bool aP1_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			userrepositoryenable objuserrepositoryenable;
			objuserrepositoryenable = new userrepositoryenable();
			objuserrepositoryenable.AV13User = aP0_User;
			objuserrepositoryenable.AV12isOK = false ;
			objuserrepositoryenable.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objuserrepositoryenable.context.SetSubmitInitialConfig(context);
			objuserrepositoryenable.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objuserrepositoryenable);
			aP1_isOK=this.AV12isOK;
			aP2_Errors=this.AV11Errors;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((userrepositoryenable)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV12isOK = false ;
			// The out argument replaces AV11Errors with the collection from the call; if it holds
			// any error, the run ends before any trace or insert.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
			if ( AV11Errors.Count > 0 )
			{
				this.cleanup();
				return  ;
			}
			// Trace output appears only when Enabletracing is above zero, both here and at the
			// end.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-" + "==+++UserRepositoryEnable ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:" + AV13User.ToJSonString(false));
			}
			// Both conditions must hold: a GUID that is not blank after right trim, and one that
			// differs from the repository's anonymous user GUID.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13User.gxTpr_Guid)) && ( StringUtil.StrCmp(AV13User.gxTpr_Guid, AV9CacheRepository.gxTpr_Anonymoususerguid) != 0 ) )
			{
				AV14UserRepBC.gxTpr_Userguid = AV13User.gxTpr_Guid;
				AV14UserRepBC.gxTpr_Repid = AV9CacheRepository.gxTpr_Id;
				// The mode is passed by ref, so it is set to Insert right before the call.
				GXt_char1 = "Insert";
				new userrepositorybc(context ).execute( ref  AV14UserRepBC, ref  GXt_char1, ref  AV15Messages, out  AV16StatusBC) ;
				if ( ! AV16StatusBC )
				{
					// Messages are indexed from 1 up to Count.
					AV20GXV1 = 1;
					while ( AV20GXV1 <= AV15Messages.Count )
					{
						AV17Message = ((SdtMessages_Message)AV15Messages.Item(AV20GXV1));
						// Ids are compared after trimming and lowercasing, so "DuplicatePrimaryKey
						// " also matches.
						if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV17Message.gxTpr_Id)), "duplicateprimarykey") != 0 )
						{
							AV10Error = new SdtErrorSDT(context);
							AV10Error.gxTpr_Code = 42;
							// Error text is the trimmed message id and description joined by " -
							// ".
							AV10Error.gxTpr_Message = StringUtil.Trim( AV17Message.gxTpr_Id) + " - " + StringUtil.Trim( AV17Message.gxTpr_Description);
							AV11Errors.Add(AV10Error, 0);
						}
						else
						{
							// A duplicate key discards every error gathered so far and ends the
							// loop, but isOK stays false and no session reload happens, since both
							// are set only in the success branch. For messages [X,
							// duplicatePrimaryKey], X first adds a code 42 error, then the clear
							// leaves the list empty.
							AV11Errors.Clear();
							AV16StatusBC = true;
							break;
						}
						AV20GXV1 = (int)(AV20GXV1+1);
					}
				}
				else
				{
					AV12isOK = true;
					// Only a successful insert marks the user's sessions for reload.
					new gamsetusersessionasreload(context ).execute(  AV9CacheRepository,  AV13User.gxTpr_Guid) ;
				}
			}
			else
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 8;
				AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
				AV11Errors.Add(AV10Error, 0);
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&isOK..:" + StringUtil.BoolToStr( AV12isOK));
				context.StatusMessage( "GAMTrace-&Errors:" + AV11Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-" + "UserRepositoryEnable ====== END !!!");
			}
			this.cleanup();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// A fresh business component, message list and error objects keep values from a previous
		/// run out of the insert.
		/// </summary>
		public override void initialize( )
		{
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV14UserRepBC = new SdtUserRepository(context);
			GXt_char1 = "";
			AV15Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV17Message = new SdtMessages_Message(context);
			AV10Error = new SdtErrorSDT(context);
			context.Gx_err = 0;
		}

		private int AV20GXV1 ;
		private String GXt_char1 ;
		private bool AV12isOK ;
		private bool AV16StatusBC ;
		private bool aP1_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private GXBaseCollection<SdtMessages_Message> AV15Messages ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtErrorSDT AV10Error ;
		private SdtUserSDT AV13User ;
		private SdtUserRepository AV14UserRepBC ;
		private SdtMessages_Message AV17Message ;
	}

}
