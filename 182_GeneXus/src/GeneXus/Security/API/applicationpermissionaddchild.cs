/*
 * Links a child permission under a parent permission within one application of the current
 * repository, then copies the parent's role and user grants onto the child as inherited grants.
 * ExecutePrivate gets the repository from gamgetrepositoryconnection, runs the S111 checks,
 * inserts the parent–child membership row, and then walks the parent's role grants and user
 * grants. Each grant is inserted through roleappprmbc or userappprmbc. When an insert reports a
 * duplicate key, S121 or S131 updates rows instead. Every step shares instance fields: the A*
 * column values, the P* cursor buffers, AV11Errors and the returnInSub flag. AV10isOk ends true
 * only when the membership insert ran and no error was collected.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Management;
using GeneXus.XML;
using GeneXus.Services;
using System.Xml.Serialization;
using GeneXus.Procedure;
using GeneXus.Programs;
using Jalnora.Security.API;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
	/// <summary>
	/// GAMApplicationPermissionAddChild
	/// </summary>
	public class applicationpermissionaddchild : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: loads the data stores into a fresh context and sets IsMain, so
		/// cleanup closes the connections when the procedure ends.
		/// </summary>
		public applicationpermissionaddchild( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM =  context.GetDataStore("GAM");
			dsDefault =  context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public applicationpermissionaddchild( IGxContext context )
		{
			this.context = context;	
			IsMain = false;
			dsGAM =  context.GetDataStore("GAM");
			dsDefault =  context.GetDataStore("Gam");
		}

		/// <summary>
		/// Copies the inputs to fields, resets the outputs, then runs initialize before
		/// ExecutePrivate; initialize must come first because it builds pr_default and the cursor
		/// buffers. The out parameters are read back from the fields afterwards.
		/// </summary>
		public void execute( long aP0_ApplicationId ,
							 string aP1_PermissionGUID ,
							 string aP2_PermissionGUIDChild ,
							 out bool aP3_isOk ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV15ApplicationId = aP0_ApplicationId;
			this.AV9PermissionGUID = aP1_PermissionGUID;
			this.AV17PermissionGUIDChild = aP2_PermissionGUIDChild;
			this.AV10isOk = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP3_isOk=this.AV10isOk;
			aP4_Errors=this.AV11Errors;
		}

		/// <summary>
		/// Same as execute, but it returns the error collection instead of taking it as an out
		/// parameter; the out argument it passes lands in the aP4_Errors field.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_ApplicationId ,
														 string aP1_PermissionGUID ,
														 string aP2_PermissionGUIDChild ,
														 out bool aP3_isOk )
		{
			execute(aP0_ApplicationId, aP1_PermissionGUID, aP2_PermissionGUIDChild, out aP3_isOk, out aP4_Errors);
			return AV11Errors ;
		}

		/// <summary>
		/// Sets the same inputs as execute but hands control to SubmitImpl instead of calling
		/// initialize and ExecutePrivate itself; the outputs are copied from the fields as they
		/// stand when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( long aP0_ApplicationId ,
								   string aP1_PermissionGUID ,
								   string aP2_PermissionGUIDChild ,
								   out bool aP3_isOk ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV15ApplicationId = aP0_ApplicationId;
			this.AV9PermissionGUID = aP1_PermissionGUID;
			this.AV17PermissionGUIDChild = aP2_PermissionGUIDChild;
			this.AV10isOk = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP3_isOk=this.AV10isOk;
			aP4_Errors=this.AV11Errors;
		}

		/// <summary>
		/// Order matters here: the repository must be loaded before any cursor runs, because every
		/// query is keyed by its Id. Validation must pass before the insert, and role and user
		/// grants are copied only after the membership row was written.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV10isOk = false;
			// AV11Errors is replaced by the collection this call returns, so a failed repository
			// lookup ends the procedure at once with AV10isOk still false.
			new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV13CacheConnectionCli, out  AV11Errors) ;
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Any tracing level above zero writes the start marker and the three parameters to the
			// status messages.
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++"+"ApplicationPermissionAddChild"+" ====== "+"START"+" ---");
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV15ApplicationId), 12, 0));
				context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.Trim( AV9PermissionGUID));
				context.StatusMessage( "GAMTrace-Parm3:"+StringUtil.Trim( AV17PermissionGUIDChild));
			}
			/* Execute user subroutine: S111 */
			S111 ();
			// returnInSub is the subroutine early-exit flag; when it is set, the procedure cleans
			// up and stops without writing anything.
			if (returnInSub)
			{
				cleanup();
				return;
			}
			// AV31isValidChild is cleared by S111 when either check finds a row; in that case only
			// the errors S111 added are reported.
			if ( AV31isValidChild )
			{
				// One timestamp is taken so that the created and updated dates of the membership
				// row are equal.
				AV26Now = DateTimeUtil.Now( context);
				AV32GXLvl17 = 0;
				/* Using cursor P00802 */
				pr_default.execute(0, new Object[] {AV12CacheRepository.gxTpr_Id, AV15ApplicationId, AV9PermissionGUID});
				// Cursor 0 looks up the parent permission by repository, application and parent
				// GUID. The loop reads rows until status 101, and the break below limits it to at
				// most one row.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A596AppPrmGUID = P00802_A596AppPrmGUID[0];
					A131AppId = P00802_A131AppId[0];
					A1RepId = P00802_A1RepId[0];
					AV32GXLvl17 = 1;
					// The read key values are saved here and restored after the insert, because
					// the next lines overwrite A1RepId and A131AppId with the input values for
					// cursor 1.
					W1RepId = A1RepId;
					W131AppId = (long)(A131AppId);
					this.A1RepId = AV12CacheRepository.gxTpr_Id;
					this.A131AppId = AV15ApplicationId;
					A671AppPrmMemPrmParent = AV9PermissionGUID;
					A672AppPrmMemPrmChild = AV17PermissionGUIDChild;
					// The logged-in user's GUID is fetched through GXt_char1 and stored as both
					// the creating and the updating user.
					GXt_char1 = A956AppPrmMemPrmCreUser;
					new getuserguidloged(context ).execute( out  GXt_char1) ;
					A956AppPrmMemPrmCreUser = GXt_char1;
					n956AppPrmMemPrmCreUser = false;
					A955AppPrmMemPrmCreDate = AV26Now;
					n955AppPrmMemPrmCreDate = false;
					GXt_char1 = A958AppPrmMemPrmUpdUser;
					new getuserguidloged(context ).execute( out  GXt_char1) ;
					A958AppPrmMemPrmUpdUser = GXt_char1;
					n958AppPrmMemPrmUpdUser = false;
					A957AppPrmMemPrmUpdDate = AV26Now;
					n957AppPrmMemPrmUpdDate = false;
					// AV10isOk is set before the insert runs; the status check below only sets
					// context.Gx_err and Gx_emsg and leaves AV10isOk as it is.
					AV10isOk = true;
					/* Using cursor P00803 */
					pr_default.execute(1, new Object[] {A1RepId, A131AppId, A671AppPrmMemPrmParent, A672AppPrmMemPrmChild, n955AppPrmMemPrmCreDate, A955AppPrmMemPrmCreDate, n956AppPrmMemPrmCreUser, A956AppPrmMemPrmCreUser, n957AppPrmMemPrmUpdDate, A957AppPrmMemPrmUpdDate, n958AppPrmMemPrmUpdUser, A958AppPrmMemPrmUpdUser});
					pr_default.close(1);
					// Marks the membership table as updated for the smart cache after the insert
					// through cursor 1.
					pr_default.SmartCacheProvider.SetUpdated("AppPrmMemPrm") ;
					if ( (pr_default.getStatus(1) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					this.A1RepId = W1RepId;
					this.A131AppId = W131AppId;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// AV32GXLvl17 is still 0 only when cursor 0 returned no row, that is, when the
				// parent permission is missing; this adds error 153, and no row is inserted.
				if ( AV32GXLvl17 == 0 )
				{
					AV18Error = new SdtErrorSDT(context);
					AV18Error.gxTpr_Code = 153;
					AV18Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV18Error.gxTpr_Code);
					AV11Errors.Add(AV18Error, 0);
				}
				// Grants are copied only when the membership row was written; AV10isOk is true
				// here only in that case.
				if ( AV10isOk )
				{
					/* Using cursor P00804 */
					pr_default.execute(2, new Object[] {AV12CacheRepository.gxTpr_Id, AV15ApplicationId, AV9PermissionGUID});
					// For each role grant that cursor 2 returns for the parent permission, a new
					// role grant is built for the child. It copies the role and the type, uses
					// token "*" and marks the grant inherited.
					while ( (pr_default.getStatus(2) != 101) )
					{
						A596AppPrmGUID = P00804_A596AppPrmGUID[0];
						A131AppId = P00804_A131AppId[0];
						A1RepId = P00804_A1RepId[0];
						A2RoleId = P00804_A2RoleId[0];
						A315RoleAppPrmType = P00804_A315RoleAppPrmType[0];
						A889RoleAppPrmToken = P00804_A889RoleAppPrmToken[0];
						AV24RoleAppPrmBC = new SdtRoleAppPrm(context);
						AV24RoleAppPrmBC.gxTpr_Repid = AV12CacheRepository.gxTpr_Id;
						AV24RoleAppPrmBC.gxTpr_Roleid = A2RoleId;
						AV24RoleAppPrmBC.gxTpr_Appid = AV15ApplicationId;
						AV24RoleAppPrmBC.gxTpr_Appprmguid = AV17PermissionGUIDChild;
						AV24RoleAppPrmBC.gxTpr_Roleappprmtoken = "*";
						AV24RoleAppPrmBC.gxTpr_Roleappprmtype = A315RoleAppPrmType;
						AV24RoleAppPrmBC.gxTpr_Roleappprminh = true;
						GXt_char1 = "Insert";
						// GXt_char1 carries the mode "Insert" by reference. AV22Messages receives
						// the business component's messages, and AV28isAddedOk reports whether the
						// insert succeeded.
						new roleappprmbc(context ).execute(  ref AV24RoleAppPrmBC,  ref GXt_char1,  ref AV22Messages, out  AV28isAddedOk) ;
						if ( ! AV28isAddedOk )
						{
							// The parent grant's type is saved in AV29RoleAppPrmType because S121
							// overwrites A315RoleAppPrmType while it reads cursor 6.
							AV29RoleAppPrmType = A315RoleAppPrmType;
							/* Execute user subroutine: S121 */
							S121 ();
							if (returnInSub)
							{
								pr_default.close(2);
								cleanup();
								return;
							}
							// S121 sets AV28isAddedOk to true when it updates a row, so this trace
							// fires only when neither the insert nor the update happened.
							if ( ( AV12CacheRepository.gxTpr_Enabletracing > 0 ) && ! AV28isAddedOk )
							{
								context.StatusMessage( "GAMTrace-"+"AddRoleAppPrm"+" &isAddedOk:"+StringUtil.BoolToStr( AV28isAddedOk));
								context.StatusMessage( "GAMTrace-AddRoleAppPrm &CacheRepository.Id:"+AV12CacheRepository.gxTpr_Id+"  RoleId:"+A2RoleId+"  &ApplicationId:"+StringUtil.Str( (decimal)(AV15ApplicationId), 12, 0)+"  &PermissionGUIDChild:"+AV17PermissionGUIDChild);
							}
							// Appends the business component's messages to AV11Errors. When S121
							// updated rows it had cleared AV22Messages, so nothing is added in
							// that case.
							new gamconcaterrorsmessagesbc(context ).execute( ref  AV11Errors,  AV22Messages) ;
						}
						pr_default.readNext(2);
					}
					pr_default.close(2);
					// User grants are copied, and the caches cleared, only when no role grant
					// failed. Otherwise the loop is skipped and the errors make AV10isOk false
					// below.
					if ( AV11Errors.Count == 0 )
					{
						/* Using cursor P00805 */
						pr_default.execute(3, new Object[] {AV12CacheRepository.gxTpr_Id, AV15ApplicationId, AV9PermissionGUID});
						// Same pattern as the role loop: every user grant on the parent that
						// cursor 3 returns is inserted for the child with token "*", the same type
						// and the inherited flag set.
						while ( (pr_default.getStatus(3) != 101) )
						{
							A596AppPrmGUID = P00805_A596AppPrmGUID[0];
							A131AppId = P00805_A131AppId[0];
							A1RepId = P00805_A1RepId[0];
							A286UserGUID = P00805_A286UserGUID[0];
							A1006UserAppPrmType = P00805_A1006UserAppPrmType[0];
							A1005UserAppPrmToken = P00805_A1005UserAppPrmToken[0];
							AV25UserAppPrmBC = new SdtUserAppPrm(context);
							AV25UserAppPrmBC.gxTpr_Repid = AV12CacheRepository.gxTpr_Id;
							AV25UserAppPrmBC.gxTpr_Userguid = A286UserGUID;
							AV25UserAppPrmBC.gxTpr_Appid = AV15ApplicationId;
							AV25UserAppPrmBC.gxTpr_Appprmguid = AV17PermissionGUIDChild;
							AV25UserAppPrmBC.gxTpr_Userappprmtoken = "*";
							AV25UserAppPrmBC.gxTpr_Userappprmtype = A1006UserAppPrmType;
							AV25UserAppPrmBC.gxTpr_Userappprminh = true;
							GXt_char1 = "Insert";
							new userappprmbc(context ).execute(  ref AV25UserAppPrmBC,  ref GXt_char1,  ref AV22Messages, out  AV28isAddedOk) ;
							if ( ! AV28isAddedOk )
							{
								// The parent grant's type is saved for S131, which overwrites
								// A1006UserAppPrmType while it reads cursor 8.
								AV30UserAppPrmType = A1006UserAppPrmType;
								/* Execute user subroutine: S131 */
								S131 ();
								if (returnInSub)
								{
									pr_default.close(3);
									cleanup();
									return;
								}
								if ( ( AV12CacheRepository.gxTpr_Enabletracing > 0 ) && ! AV28isAddedOk )
								{
									context.StatusMessage( "GAMTrace-"+"AddUserAppPrm"+" &isAddedOk:"+StringUtil.BoolToStr( AV28isAddedOk));
									context.StatusMessage( "GAMTrace-AddUserAppPrm &CacheRepository.Id:"+AV12CacheRepository.gxTpr_Id+"  UserGUID:"+A286UserGUID+"  &ApplicationId:"+StringUtil.Str( (decimal)(AV15ApplicationId), 12, 0)+"  &PermissionGUIDChild:"+AV17PermissionGUIDChild);
								}
								new gamconcaterrorsmessagesbc(context ).execute( ref  AV11Errors,  AV22Messages) ;
							}
							pr_default.readNext(3);
						}
						pr_default.close(3);
						// Clears the cached permission data for the parent GUID in this
						// application so that later reads see the new child.
						new gamdeleteapppermissioncache(context ).execute(  AV12CacheRepository,  AV15ApplicationId,  AV9PermissionGUID) ;
						new gamdeleteuserapppermissioncache(context ).execute(  AV12CacheRepository,  AV27UserGUID,  AV15ApplicationId,  AV9PermissionGUID,  false) ;
					}
				}
			}
			// Any collected error forces AV10isOk to false, even when the membership row was
			// inserted. One failed role grant is enough to report failure.
			if ( AV11Errors.Count > 0 )
			{
				AV10isOk = false;
			}
			// The end trace writes the final result and the errors as JSON before cleanup.
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"GAMRemote"+" &isOK:"+StringUtil.BoolToStr( AV10isOk));
				context.StatusMessage( "GAMTrace-"+"&Errors"+"..:"+AV11Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++"+"-ApplicationPermissionAddChild"+" ====== "+"END"+" !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Runs two checks, each adding at most one error; both always run, so one call can add
		/// error 155, error 156 or both.
		/// </summary>
		protected void S111( )
		{
			/* 'ISVALIDCHILD' Routine */
			returnInSub = false;
			AV31isValidChild = true;
			/* Using cursor P00806 */
			pr_default.execute(4, new Object[] {AV12CacheRepository.gxTpr_Id, AV15ApplicationId, AV17PermissionGUIDChild});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A672AppPrmMemPrmChild = P00806_A672AppPrmMemPrmChild[0];
				A131AppId = P00806_A131AppId[0];
				A1RepId = P00806_A1RepId[0];
				A671AppPrmMemPrmParent = P00806_A671AppPrmMemPrmParent[0];
				AV18Error = new SdtErrorSDT(context);
				AV18Error.gxTpr_Code = 155;
				AV18Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV18Error.gxTpr_Code);
				AV11Errors.Add(AV18Error, 0);
				AV31isValidChild = false;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(4);
			/* Using cursor P00807 */
			pr_default.execute(5, new Object[] {AV12CacheRepository.gxTpr_Id, AV15ApplicationId, AV17PermissionGUIDChild, AV9PermissionGUID});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A672AppPrmMemPrmChild = P00807_A672AppPrmMemPrmChild[0];
				A671AppPrmMemPrmParent = P00807_A671AppPrmMemPrmParent[0];
				A131AppId = P00807_A131AppId[0];
				A1RepId = P00807_A1RepId[0];
				AV18Error = new SdtErrorSDT(context);
				AV18Error.gxTpr_Code = 156;
				AV18Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV18Error.gxTpr_Code);
				AV11Errors.Add(AV18Error, 0);
				AV31isValidChild = false;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Acts only when the message at Item(1) has the id "DuplicatePrimaryKey"; for any other
		/// message, AV28isAddedOk stays false and the messages are kept to be appended to the
		/// errors.
		/// </summary>
		protected void S121( )
		{
			/* 'UPDROLEAPPPRM' Routine */
			returnInSub = false;
			if ( AV22Messages.Count > 0 )
			{
				if ( StringUtil.StrCmp(((SdtMessages_Message)AV22Messages.Item(1)).gxTpr_Id, "DuplicatePrimaryKey") == 0 )
				{
					/* Using cursor P00808 */
					pr_default.execute(6, new Object[] {AV12CacheRepository.gxTpr_Id, AV15ApplicationId, AV9PermissionGUID});
					while ( (pr_default.getStatus(6) != 101) )
					{
						A596AppPrmGUID = P00808_A596AppPrmGUID[0];
						A131AppId = P00808_A131AppId[0];
						A1RepId = P00808_A1RepId[0];
						A315RoleAppPrmType = P00808_A315RoleAppPrmType[0];
						A324RoleAppPrmInh = P00808_A324RoleAppPrmInh[0];
						A2RoleId = P00808_A2RoleId[0];
						A889RoleAppPrmToken = P00808_A889RoleAppPrmToken[0];
						A315RoleAppPrmType = AV29RoleAppPrmType;
						A324RoleAppPrmInh = true;
						// Marking success and clearing the messages keeps the caller from tracing
						// and from appending the duplicate-key message as an error.
						AV28isAddedOk = true;
						AV22Messages.Clear();
						/* Using cursor P00809 */
						pr_default.execute(7, new Object[] {A315RoleAppPrmType, A324RoleAppPrmInh, A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
						pr_default.close(7);
						pr_default.SmartCacheProvider.SetUpdated("RoleAppPrm") ;
						pr_default.readNext(6);
					}
					pr_default.close(6);
				}
			}
		}

		/// <summary>
		/// The user counterpart of S121: on a duplicate key it uses cursors 8 and 9 to rewrite the
		/// matched user grants with AV30UserAppPrmType and with the inherited flag set.
		/// </summary>
		protected void S131( )
		{
			/* 'UPDUSERAPPPRM' Routine */
			returnInSub = false;
			if ( AV22Messages.Count > 0 )
			{
				if ( StringUtil.StrCmp(((SdtMessages_Message)AV22Messages.Item(1)).gxTpr_Id, "DuplicatePrimaryKey") == 0 )
				{
					/* Using cursor P008010 */
					pr_default.execute(8, new Object[] {AV12CacheRepository.gxTpr_Id, AV15ApplicationId, AV9PermissionGUID});
					while ( (pr_default.getStatus(8) != 101) )
					{
						A596AppPrmGUID = P008010_A596AppPrmGUID[0];
						A131AppId = P008010_A131AppId[0];
						A1RepId = P008010_A1RepId[0];
						A1006UserAppPrmType = P008010_A1006UserAppPrmType[0];
						A1007UserAppPrmInh = P008010_A1007UserAppPrmInh[0];
						A286UserGUID = P008010_A286UserGUID[0];
						A1005UserAppPrmToken = P008010_A1005UserAppPrmToken[0];
						A1006UserAppPrmType = AV30UserAppPrmType;
						A1007UserAppPrmInh = true;
						AV28isAddedOk = true;
						AV22Messages.Clear();
						/* Using cursor P008011 */
						pr_default.execute(9, new Object[] {A1006UserAppPrmType, A1007UserAppPrmInh, A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken});
						pr_default.close(9);
						pr_default.SmartCacheProvider.SetUpdated("UserAppPrm") ;
						pr_default.readNext(8);
					}
					pr_default.close(8);
				}
			}
		}

		/// <summary>
		/// Closes every cursor; the connections are closed only when this instance owns its
		/// context, as set by the parameterless constructor.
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
		/// Sets every field to an empty value and gives each cursor output buffer one element,
		/// which the data store provider fills on each read.
		/// </summary>
		public override void initialize( )
		{
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV12CacheRepository = new SdtCacheRepository(context);
			AV13CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV26Now = DateTime.MinValue;
			P00802_A596AppPrmGUID = new string[] {""} ;
			P00802_A131AppId = new long[1] ;
			P00802_A1RepId = new int[1] ;
			A596AppPrmGUID = "";
			A671AppPrmMemPrmParent = "";
			A672AppPrmMemPrmChild = "";
			A956AppPrmMemPrmCreUser = "";
			A955AppPrmMemPrmCreDate = (DateTime)(DateTime.MinValue);
			A958AppPrmMemPrmUpdUser = "";
			A957AppPrmMemPrmUpdDate = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			AV18Error = new SdtErrorSDT(context);
			P00804_A596AppPrmGUID = new string[] {""} ;
			P00804_A131AppId = new long[1] ;
			P00804_A1RepId = new int[1] ;
			P00804_A2RoleId = new long[1] ;
			P00804_A315RoleAppPrmType = new string[] {""} ;
			P00804_A889RoleAppPrmToken = new string[] {""} ;
			A315RoleAppPrmType = "";
			A889RoleAppPrmToken = "";
			AV24RoleAppPrmBC = new SdtRoleAppPrm(context);
			AV22Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV29RoleAppPrmType = "";
			P00805_A596AppPrmGUID = new string[] {""} ;
			P00805_A131AppId = new long[1] ;
			P00805_A1RepId = new int[1] ;
			P00805_A286UserGUID = new string[] {""} ;
			P00805_A1006UserAppPrmType = new string[] {""} ;
			P00805_A1005UserAppPrmToken = new string[] {""} ;
			A286UserGUID = "";
			A1006UserAppPrmType = "";
			A1005UserAppPrmToken = "";
			AV25UserAppPrmBC = new SdtUserAppPrm(context);
			GXt_char1 = "";
			AV30UserAppPrmType = "";
			AV27UserGUID = "";
			P00806_A672AppPrmMemPrmChild = new string[] {""} ;
			P00806_A131AppId = new long[1] ;
			P00806_A1RepId = new int[1] ;
			P00806_A671AppPrmMemPrmParent = new string[] {""} ;
			P00807_A672AppPrmMemPrmChild = new string[] {""} ;
			P00807_A671AppPrmMemPrmParent = new string[] {""} ;
			P00807_A131AppId = new long[1] ;
			P00807_A1RepId = new int[1] ;
			P00808_A596AppPrmGUID = new string[] {""} ;
			P00808_A131AppId = new long[1] ;
			P00808_A1RepId = new int[1] ;
			P00808_A315RoleAppPrmType = new string[] {""} ;
			P00808_A324RoleAppPrmInh = new bool[] {false} ;
			P00808_A2RoleId = new long[1] ;
			P00808_A889RoleAppPrmToken = new string[] {""} ;
			P008010_A596AppPrmGUID = new string[] {""} ;
			P008010_A131AppId = new long[1] ;
			P008010_A1RepId = new int[1] ;
			P008010_A1006UserAppPrmType = new string[] {""} ;
			P008010_A1007UserAppPrmInh = new bool[] {false} ;
			P008010_A286UserGUID = new string[] {""} ;
			P008010_A1005UserAppPrmToken = new string[] {""} ;
			// The buffer arrays follow the cursor numbers used above: 0 parent lookup, 1
			// membership insert, 2 and 3 parent grants, 4 and 5 checks, 6 to 9 grant updates.
			// Cursors 1, 7 and 9 return no columns.
			pr_default = new DataStoreProvider(context, new applicationpermissionaddchild__default(),
				new Object[][] {
					new Object[] {
					P00802_A596AppPrmGUID, P00802_A131AppId, P00802_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					P00804_A596AppPrmGUID, P00804_A131AppId, P00804_A1RepId, P00804_A2RoleId, P00804_A315RoleAppPrmType, P00804_A889RoleAppPrmToken
					}
					, new Object[] {
					P00805_A596AppPrmGUID, P00805_A131AppId, P00805_A1RepId, P00805_A286UserGUID, P00805_A1006UserAppPrmType, P00805_A1005UserAppPrmToken
					}
					, new Object[] {
					P00806_A672AppPrmMemPrmChild, P00806_A131AppId, P00806_A1RepId, P00806_A671AppPrmMemPrmParent
					}
					, new Object[] {
					P00807_A672AppPrmMemPrmChild, P00807_A671AppPrmMemPrmParent, P00807_A131AppId, P00807_A1RepId
					}
					, new Object[] {
					P00808_A596AppPrmGUID, P00808_A131AppId, P00808_A1RepId, P00808_A315RoleAppPrmType, P00808_A324RoleAppPrmInh, P00808_A2RoleId, P00808_A889RoleAppPrmToken
					}
					, new Object[] {
					}
					, new Object[] {
					P008010_A596AppPrmGUID, P008010_A131AppId, P008010_A1RepId, P008010_A1006UserAppPrmType, P008010_A1007UserAppPrmInh, P008010_A286UserGUID, P008010_A1005UserAppPrmToken
					}
					, new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// Set to 1 when cursor 0 returns the parent row and left at 0 otherwise.
		/// </summary>
		private short AV32GXLvl17 ;
		private int A1RepId ;
		private int GX_INS122 ;
		/// <summary>
		/// Holds the value of A1RepId that was read, while the insert temporarily uses the input
		/// key.
		/// </summary>
		private int W1RepId ;
		private long AV15ApplicationId ;
		private long A131AppId ;
		private long W131AppId ;
		private long A2RoleId ;
		private string AV9PermissionGUID ;
		private string AV17PermissionGUIDChild ;
		private string A596AppPrmGUID ;
		private string A671AppPrmMemPrmParent ;
		private string A672AppPrmMemPrmChild ;
		private string Gx_emsg ;
		private string A315RoleAppPrmType ;
		private string A889RoleAppPrmToken ;
		private string AV29RoleAppPrmType ;
		private string A286UserGUID ;
		private string A1006UserAppPrmType ;
		private string A1005UserAppPrmToken ;
		private string GXt_char1 ;
		private string AV30UserAppPrmType ;
		private string AV27UserGUID ;
		private DateTime AV26Now ;
		private DateTime A955AppPrmMemPrmCreDate ;
		private DateTime A957AppPrmMemPrmUpdDate ;
		private bool AV10isOk ;
		/// <summary>
		/// Early-exit flag of S111, S121 and S131; each of them resets it to false on entry.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// True on entry to S111 and set to false by either check that finds a row.
		/// </summary>
		private bool AV31isValidChild ;
		/// <summary>
		/// Null indicators sent to cursor 1 ahead of each value; the code sets them to false before
		/// the insert.
		/// </summary>
		private bool n956AppPrmMemPrmCreUser ;
		private bool n955AppPrmMemPrmCreDate ;
		private bool n958AppPrmMemPrmUpdUser ;
		private bool n957AppPrmMemPrmUpdDate ;
		/// <summary>
		/// Result of the last grant insert; S121 and S131 set it to true after updating a duplicate
		/// instead.
		/// </summary>
		private bool AV28isAddedOk ;
		private bool A324RoleAppPrmInh ;
		private bool A1007UserAppPrmInh ;
		private string A956AppPrmMemPrmCreUser ;
		private string A958AppPrmMemPrmUpdUser ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private bool aP3_isOk ;
		/// <summary>
		/// Runs every cursor by number and writes the columns of each row it reads into the P*
		/// buffers set up in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] P00802_A596AppPrmGUID ;
		private long[] P00802_A131AppId ;
		private int[] P00802_A1RepId ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtErrorSDT AV18Error ;
		private string[] P00804_A596AppPrmGUID ;
		private long[] P00804_A131AppId ;
		private int[] P00804_A1RepId ;
		private long[] P00804_A2RoleId ;
		private string[] P00804_A315RoleAppPrmType ;
		private string[] P00804_A889RoleAppPrmToken ;
		/// <summary>
		/// Passed by reference to each business-component call; S121 and S131 inspect and clear it
		/// before it is appended to AV11Errors.
		/// </summary>
		private GXBaseCollection<SdtMessages_Message> AV22Messages ;
		private string[] P00805_A596AppPrmGUID ;
		private long[] P00805_A131AppId ;
		private int[] P00805_A1RepId ;
		private string[] P00805_A286UserGUID ;
		private string[] P00805_A1006UserAppPrmType ;
		private string[] P00805_A1005UserAppPrmToken ;
		private string[] P00806_A672AppPrmMemPrmChild ;
		private long[] P00806_A131AppId ;
		private int[] P00806_A1RepId ;
		private string[] P00806_A671AppPrmMemPrmParent ;
		private string[] P00807_A672AppPrmMemPrmChild ;
		private string[] P00807_A671AppPrmMemPrmParent ;
		private long[] P00807_A131AppId ;
		private int[] P00807_A1RepId ;
		private string[] P00808_A596AppPrmGUID ;
		private long[] P00808_A131AppId ;
		private int[] P00808_A1RepId ;
		private string[] P00808_A315RoleAppPrmType ;
		private bool[] P00808_A324RoleAppPrmInh ;
		private long[] P00808_A2RoleId ;
		private string[] P00808_A889RoleAppPrmToken ;
		private string[] P008010_A596AppPrmGUID ;
		private long[] P008010_A131AppId ;
		private int[] P008010_A1RepId ;
		private string[] P008010_A1006UserAppPrmType ;
		private bool[] P008010_A1007UserAppPrmInh ;
		private string[] P008010_A286UserGUID ;
		private string[] P008010_A1005UserAppPrmToken ;
		private SdtRoleAppPrm AV24RoleAppPrmBC ;
		private SdtUserAppPrm AV25UserAppPrmBC ;
		/// <summary>
		/// Holds the repository Id that keys every query and the tracing level that gates the
		/// status messages.
		/// </summary>
		private SdtCacheRepository AV12CacheRepository ;
		private SdtCacheConnectionCli AV13CacheConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
	}

}
