/*
 * Performs Insert, Update, Delete or Display of a named connection of the repository held in the
 * client cache, choosing the action by the APIMode string, and returns errors as an ErrorSDT
 * collection. ExecutePrivate first loads the cached repository and its current connection. The
 * valid modes then copy fields between the caller's RepositoryConnectionSDT and a
 * repositoryconnectionbc record, and reload the repository cache after a successful write. The
 * Update branch that rebuilds addresses deletes the old address rows through the one DELETE cursor
 * of repositoryconnectionapi__default. When a component call fails, its messages are appended to
 * the returned errors.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class repositoryconnectionapi : GXProcedure
	{
		/// <summary>
		/// Standalone construction creates and owns a context (IsMain true, so cleanup closes its
		/// connections); both constructors look up the GAM data stores from whichever context is
		/// used.
		/// </summary>
		public repositoryconnectionapi( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public repositoryconnectionapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Fields set here are read by ExecutePrivate; the called procedures may replace the errors
		/// collection, so the caller receives whatever AV28Errors holds when ExecutePrivate ends.
		/// </summary>
		public void execute( string aP0_APIMode ,
                           SdtRepositoryConnectionSDT aP1_RepositoryConnection ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV14RepositoryConnection = aP1_RepositoryConnection;
			this.AV28Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP2_Errors=this.AV28Errors;
		}

		/// <summary>
		/// Returns the same collection that execute hands back through its out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
                                                         SdtRepositoryConnectionSDT aP1_RepositoryConnection )
		{
			execute(aP0_APIMode, aP1_RepositoryConnection, out aP2_Errors);
			return AV28Errors ;
		}

		/// <summary>
		/// Takes the same inputs as execute, but runs through SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_APIMode ,
                                 SdtRepositoryConnectionSDT aP1_RepositoryConnection ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV14RepositoryConnection = aP1_RepositoryConnection;
			this.AV28Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_Errors=this.AV28Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Fills the cached repository and the cached client connection; their Id, Key, Guid
			// and Name drive every branch below.
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV28Errors) ;
			// Any error here ends the call before the mode is examined, so only these errors are
			// returned.
			if ( AV28Errors.Count > 0 )
			{
				cleanup();
				return;
			}
			// Stays false unless a component call succeeds, so the error-code branches below also
			// reach the message merge at the end.
			AV13StatusBC = false;
			if ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 )
			{
				// A blank key is replaced by a newly generated encryption key before it is stored.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14RepositoryConnection.gxTpr_Key)) )
				{
					AV14RepositoryConnection.gxTpr_Key = GeneXus.Encryption.Crypto.GetEncryptionKey( );
				}
				AV15RepositoryConnectionBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
				AV15RepositoryConnectionBC.gxTpr_Repconname = AV14RepositoryConnection.gxTpr_Name;
				AV15RepositoryConnectionBC.gxTpr_Repconuser = AV14RepositoryConnection.gxTpr_Username;
				// The password is stored encrypted with the cached repository's key, not with the
				// connection key set two lines below.
				AV15RepositoryConnectionBC.gxTpr_Repconpwd = Encrypt64( AV14RepositoryConnection.gxTpr_Userpassword, AV10CacheRepository.gxTpr_Key);
				// Insert always fixes the type as LAN and the language as eng; the Update address
				// branch later takes the language from the caller instead.
				AV15RepositoryConnectionBC.gxTpr_Repcontype = "LAN";
				AV15RepositoryConnectionBC.gxTpr_Repconlng = "eng";
				AV15RepositoryConnectionBC.gxTpr_Repconkey = AV14RepositoryConnection.gxTpr_Key;
				AV15RepositoryConnectionBC.gxTpr_Repconchaexpire = AV14RepositoryConnection.gxTpr_Challengeexpire;
				AV25HaveAddress = false;
				// The address collections are indexed from 1, so the counter runs from 1 up to
				// Count inclusive.
				AV31GXV1 = 1;
				while ( AV31GXV1 <= AV14RepositoryConnection.gxTpr_Addresslist.Count )
				{
					AV26Address = ((SdtRepositoryConnectionSDT_Address)AV14RepositoryConnection.gxTpr_Addresslist.Item(AV31GXV1));
					AV25HaveAddress = true;
					AV22AddressBC = new SdtRepositoryConnection_Address(context);
					// Addresses are stored trimmed and lower-cased, e.g. " HostA " becomes
					// "hosta".
					AV22AddressBC.gxTpr_Repconsrvcon = StringUtil.Trim( StringUtil.Lower( AV26Address.gxTpr_Address));
					AV15RepositoryConnectionBC.gxTpr_Addresslist.Add(AV22AddressBC, 0);
					AV31GXV1 = (int)(AV31GXV1+1);
				}
				// Server specification is switched on exactly when at least one address was
				// supplied; an empty list leaves it false.
				AV15RepositoryConnectionBC.gxTpr_Repconsrvspecify = AV25HaveAddress;
				GXt_char1 = "Insert";
				// GXt_char1 carries the mode by ref, which is why it is set again before each
				// component call.
				new repositoryconnectionbc(context ).execute( ref  AV15RepositoryConnectionBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
				if ( AV13StatusBC )
				{
					// After a successful write the repository cache is reloaded; the errors it
					// returns replace the current collection.
					new gamapirepositorycache(context ).execute(  "RLO", ref  AV10CacheRepository, out  AV28Errors) ;
				}
			}
			else if ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 )
			{
				// Update first loads the stored record by repository Id and connection name, using
				// Display mode.
				AV15RepositoryConnectionBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
				AV15RepositoryConnectionBC.gxTpr_Repconname = AV14RepositoryConnection.gxTpr_Name;
				GXt_char1 = "Display";
				new repositoryconnectionbc(context ).execute( ref  AV15RepositoryConnectionBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
				if ( AV13StatusBC )
				{
					// Names are compared trimmed and case-insensitively; a match means the
					// connection being changed is the one the cache is currently using.
					if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV9CacheConnectionCli.gxTpr_Name)), StringUtil.Trim( StringUtil.Lower( AV14RepositoryConnection.gxTpr_Name))) == 0 )
					{
						// For the connection in use, only the challenge expiry may change: a
						// different user name or key, or any password other than the mask "****",
						// adds error 127 and nothing is written.
						if ( ( StringUtil.StrCmp(AV15RepositoryConnectionBC.gxTpr_Repconuser, AV14RepositoryConnection.gxTpr_Username) != 0 ) || ( StringUtil.StrCmp(AV14RepositoryConnection.gxTpr_Userpassword, "****") != 0 ) || ( StringUtil.StrCmp(AV15RepositoryConnectionBC.gxTpr_Repconkey, AV14RepositoryConnection.gxTpr_Key) != 0 ) )
						{
							AV11Error = new SdtErrorSDT(context);
							AV11Error.gxTpr_Code = 127;
							AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
							AV28Errors.Add(AV11Error, 0);
						}
						else
						{
							AV15RepositoryConnectionBC.gxTpr_Repconchaexpire = AV14RepositoryConnection.gxTpr_Challengeexpire;
							GXt_char1 = "Update";
							new repositoryconnectionbc(context ).execute( ref  AV15RepositoryConnectionBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
							if ( AV13StatusBC )
							{
								new gamapirepositorycache(context ).execute(  "RLO", ref  AV10CacheRepository, out  AV28Errors) ;
							}
						}
					}
					else
					{
						// Cursor 0 deletes every stored address row of this connection, and the
						// smart cache is marked stale for that table, before the address list is
						// rebuilt from the caller's data.
						pr_default.execute(0, new Object[] {AV10CacheRepository.gxTpr_Id, AV14RepositoryConnection.gxTpr_Name});
						pr_default.close(0);
						pr_default.SmartCacheProvider.SetUpdated("RepositoryConnAdd");
						AV15RepositoryConnectionBC.gxTpr_Repconuser = AV14RepositoryConnection.gxTpr_Username;
						// A blank password or the mask "****" keeps the encrypted password that
						// Display loaded.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14RepositoryConnection.gxTpr_Userpassword)) && ( StringUtil.StrCmp(AV14RepositoryConnection.gxTpr_Userpassword, "****") != 0 ) )
						{
							AV15RepositoryConnectionBC.gxTpr_Repconpwd = Encrypt64( AV14RepositoryConnection.gxTpr_Userpassword, AV10CacheRepository.gxTpr_Key);
						}
						AV15RepositoryConnectionBC.gxTpr_Repconlng = AV14RepositoryConnection.gxTpr_Language;
						AV15RepositoryConnectionBC.gxTpr_Repconchaexpire = AV14RepositoryConnection.gxTpr_Challengeexpire;
						AV15RepositoryConnectionBC.gxTpr_Repconkey = AV14RepositoryConnection.gxTpr_Key;
						AV25HaveAddress = false;
						// Clearing the loaded list makes the caller's addresses replace the stored
						// ones instead of being added to them.
						AV15RepositoryConnectionBC.gxTpr_Addresslist.Clear();
						AV33GXV2 = 1;
						while ( AV33GXV2 <= AV14RepositoryConnection.gxTpr_Addresslist.Count )
						{
							AV26Address = ((SdtRepositoryConnectionSDT_Address)AV14RepositoryConnection.gxTpr_Addresslist.Item(AV33GXV2));
							AV25HaveAddress = true;
							AV22AddressBC = new SdtRepositoryConnection_Address(context);
							AV22AddressBC.gxTpr_Repconsrvcon = StringUtil.Trim( StringUtil.Lower( AV26Address.gxTpr_Address));
							AV15RepositoryConnectionBC.gxTpr_Addresslist.Add(AV22AddressBC, 0);
							AV33GXV2 = (int)(AV33GXV2+1);
						}
						AV15RepositoryConnectionBC.gxTpr_Repconsrvspecify = AV25HaveAddress;
						GXt_char1 = "Update";
						new repositoryconnectionbc(context ).execute( ref  AV15RepositoryConnectionBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
						if ( AV13StatusBC )
						{
							new gamapirepositorycache(context ).execute(  "RLO", ref  AV10CacheRepository, out  AV28Errors) ;
						}
					}
				}
			}
			else if ( StringUtil.StrCmp(AV8APIMode, "Delete") == 0 )
			{
				// Delete is allowed only for a connection other than the one the cache uses;
				// deleting that one adds error 128.
				if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV9CacheConnectionCli.gxTpr_Name)), StringUtil.Trim( StringUtil.Lower( AV14RepositoryConnection.gxTpr_Name))) != 0 )
				{
					AV15RepositoryConnectionBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
					AV15RepositoryConnectionBC.gxTpr_Repconname = AV14RepositoryConnection.gxTpr_Name;
					GXt_char1 = "Display";
					// The record is loaded with Display first, so a connection that cannot be
					// loaded fails here and no delete is attempted.
					new repositoryconnectionbc(context ).execute( ref  AV15RepositoryConnectionBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
					if ( AV13StatusBC )
					{
						GXt_char1 = "Delete";
						new repositoryconnectionbc(context ).execute( ref  AV15RepositoryConnectionBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
						if ( AV13StatusBC )
						{
							// Once the row is deleted, the connection's configuration is also
							// removed by repository Guid and connection name, before the cache
							// reload.
							new deletesysconnectionconfig(context ).execute(  "",  AV10CacheRepository.gxTpr_Guid,  AV14RepositoryConnection.gxTpr_Name, out  AV30isSuccess) ;
							new gamapirepositorycache(context ).execute(  "RLO", ref  AV10CacheRepository, out  AV28Errors) ;
						}
					}
				}
				else
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 128;
					AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
					AV28Errors.Add(AV11Error, 0);
				}
			}
			else if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
			{
				AV15RepositoryConnectionBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
				AV15RepositoryConnectionBC.gxTpr_Repconname = AV14RepositoryConnection.gxTpr_Name;
				GXt_char1 = "Display";
				// The caller's SDT object is filled in place, so the caller sees the stored values
				// after the call.
				new repositoryconnectionbc(context ).execute( ref  AV15RepositoryConnectionBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
				if ( AV13StatusBC )
				{
					AV14RepositoryConnection.gxTpr_Username = StringUtil.Trim( AV15RepositoryConnectionBC.gxTpr_Repconuser);
					// The stored password is never returned; the mask "****" is also the value
					// that Update treats as unchanged.
					AV14RepositoryConnection.gxTpr_Userpassword = "****";
					AV14RepositoryConnection.gxTpr_Type = AV15RepositoryConnectionBC.gxTpr_Repcontype;
					AV14RepositoryConnection.gxTpr_Language = AV15RepositoryConnectionBC.gxTpr_Repconlng;
					AV14RepositoryConnection.gxTpr_Challengeexpire = AV15RepositoryConnectionBC.gxTpr_Repconchaexpire;
					AV14RepositoryConnection.gxTpr_Key = AV15RepositoryConnectionBC.gxTpr_Repconkey;
					AV14RepositoryConnection.gxTpr_Specifyserver = AV15RepositoryConnectionBC.gxTpr_Repconsrvspecify;
					AV34GXV3 = 1;
					// Each stored address is appended to the caller's address list in stored
					// order.
					while ( AV34GXV3 <= AV15RepositoryConnectionBC.gxTpr_Addresslist.Count )
					{
						AV22AddressBC = ((SdtRepositoryConnection_Address)AV15RepositoryConnectionBC.gxTpr_Addresslist.Item(AV34GXV3));
						AV26Address = new SdtRepositoryConnectionSDT_Address(context);
						AV26Address.gxTpr_Address = AV22AddressBC.gxTpr_Repconsrvcon;
						AV14RepositoryConnection.gxTpr_Addresslist.Add(AV26Address, 0);
						AV34GXV3 = (int)(AV34GXV3+1);
					}
					AV14RepositoryConnection.gxTpr_Datecreated = AV15RepositoryConnectionBC.gxTpr_Repconcredate;
					AV14RepositoryConnection.gxTpr_Usercreated = AV15RepositoryConnectionBC.gxTpr_Repconcreuser;
					AV14RepositoryConnection.gxTpr_Dateupdated = AV15RepositoryConnectionBC.gxTpr_Repconupddate;
					AV14RepositoryConnection.gxTpr_Userupdated = AV15RepositoryConnectionBC.gxTpr_Repconupduser;
				}
			}
			else
			{
				// Any mode string other than these four adds error 48.
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 48;
				AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
				AV28Errors.Add(AV11Error, 0);
			}
			// Whenever the component status is still false, including the error-code branches and
			// failed component calls, the component messages are merged into the errors
			// collection.
			if ( ! AV13StatusBC )
			{
				new gamconcaterrorsmessagesbc(context ).execute( ref  AV28Errors,  AV12Messages) ;
			}
			cleanup();
		}

		/// <summary>
		/// Cursors are always closed; connections are closed only when this instance created its
		/// own context.
		/// </summary>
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
		/// Resets all working objects on each call and binds pr_default to the helper below, whose
		/// cursor 0 is the address DELETE.
		/// </summary>
		public override void initialize( )
		{
			AV28Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV15RepositoryConnectionBC = new SdtRepositoryConnection(context);
			AV26Address = new SdtRepositoryConnectionSDT_Address(context);
			AV22AddressBC = new SdtRepositoryConnection_Address(context);
			AV12Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV11Error = new SdtErrorSDT(context);
			GXt_char1 = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Security.API.repositoryconnectionapi__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
		}

		private int AV31GXV1 ;
		private int AV33GXV2 ;
		private int AV34GXV3 ;
		private string AV8APIMode ;
		private string GXt_char1 ;
		private bool AV13StatusBC ;
		private bool AV25HaveAddress ;
		private bool AV30isSuccess ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtRepositoryConnectionSDT AV14RepositoryConnection ;
		private GXBaseCollection<SdtErrorSDT> AV28Errors ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private SdtRepositoryConnection AV15RepositoryConnectionBC ;
		private SdtRepositoryConnectionSDT_Address AV26Address ;
		private SdtRepositoryConnection_Address AV22AddressBC ;
		private GXBaseCollection<SdtMessages_Message> AV12Messages ;
		private SdtErrorSDT AV11Error ;
		private IDataStoreProvider pr_default ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
	}

	/// <summary>
	/// Data store helper for the GAM store, holding the one statement this procedure runs directly.
	/// </summary>
	public class repositoryconnectionapi__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definitions are built once on first use and shared by every instance.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// The position in this array is the cursor number used by pr_default.execute(0, ...).
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
				new GeneXus.Data.NTier.ADO.UpdateCursor(def[0])
			};
		}
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP003E2;
				 // Parameter order matches the object array passed to execute: repository Id
				 // first, then the connection name of up to 120 characters.
				 prmP003E2 = new Object[] {
				new GeneXus.Data.ADO.ParDef("AV10CacheRepository__Id",GXType.Int32,9,0){Nullable=false} ,
				new GeneXus.Data.ADO.ParDef("AV14Repo_1Name",GXType.Char,120,0){Nullable=false, ChkEmpty=true}
				} ;
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P003E2", "DELETE FROM RepositoryConnAdd  WHERE RepId = :AV10CacheRepository__Id and RepConName = :AV14Repo_1Name", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003E2)
				};
			}
		}

		/// <summary>
		/// The DELETE returns no rows, so there is nothing to read.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( Int32 cursor ,
                                                                IFieldSetter stmt ,
                                                                Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
	}

}
