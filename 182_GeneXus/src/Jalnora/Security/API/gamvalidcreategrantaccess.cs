/*
 * Validates an existing user-application grant, or creates one, and opens a session for it through
 * pr_default cursors. The public entry points copy their arguments into fields and call initialize
 * to build the cursor buffers and providers. executePrivate then reads the stored grant. It
 * cancels the grant when it has expired or been revoked, creates a new one with a freshly
 * generated code when none is usable, and commits. It then passes a session-parameter object to
 * gamsessionapi; if that reports no errors, it writes back to the grant row by its code and
 * commits again. A second class serves the "GAM" store and has no cursors.
 */
using System;
using System.Threading;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	public class gamvalidcreategrantaccess : GXProcedure
	{
		/// <summary>
		/// Stand-alone construction builds its own context and loads the "GAM" and "Default"
		/// stores. IsMain true makes cleanup close the connections afterward.
		/// </summary>
		public gamvalidcreategrantaccess( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = (GeneXus.Data.IGxDataStore) (context.GetDataStore("GAM"));
			dsDefault = (GeneXus.Data.IGxDataStore) (context.GetDataStore("Default"));
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Used when called from another procedure. It works on a clone of the caller's context and
		/// leaves IsMain false, so cleanup does not close connections.
		/// </summary>
		public gamvalidcreategrantaccess( IGxContext context )
		{
			DisconnectAtCleanup = true;
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Session is both input and output. isOK starts false and Errors starts as an empty
		/// collection; isOK becomes true only when the flow reaches its final commit with Errors
		/// still empty.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtSecurityPolicySDT aP1_SecurityPolicy ,
							 SdtValidCreateGrantAccessParSDT aP2_ValidCreateGrantAccessParSDT ,
							 ref SdtSessionSDT aP3_Session ,
							 out bool aP4_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			this.AV11CacheRepository = aP0_CacheRepository;
			this.AV19SecurityPolicy = aP1_SecurityPolicy;
			this.AV24ValidCreateGrantAccessParSDT = aP2_ValidCreateGrantAccessParSDT;
			this.AV20Session = aP3_Session;
			this.AV15isOK = false ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP3_Session=this.AV20Session;
			aP4_isOK=this.AV15isOK;
			aP5_Errors=this.AV13Errors;
		}

		/// <summary>
		/// Runs the same flow as execute, but also returns the error collection as the method
		/// result.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 SdtSecurityPolicySDT aP1_SecurityPolicy ,
														 SdtValidCreateGrantAccessParSDT aP2_ValidCreateGrantAccessParSDT ,
														 ref SdtSessionSDT aP3_Session ,
														 out bool aP4_isOK )
		{
			this.AV11CacheRepository = aP0_CacheRepository;
			this.AV19SecurityPolicy = aP1_SecurityPolicy;
			this.AV24ValidCreateGrantAccessParSDT = aP2_ValidCreateGrantAccessParSDT;
			this.AV20Session = aP3_Session;
			this.AV15isOK = false ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP3_Session=this.AV20Session;
			aP4_isOK=this.AV15isOK;
			aP5_Errors=this.AV13Errors;
			return AV13Errors ;
		}

		/// <summary>
		/// Runs the flow asynchronously. A fresh instance gets the arguments and a submit
		/// configuration taken from this context, is initialized here, and is queued to the thread
		/// pool with the current culture propagated. Its executePrivate then runs on a worker
		/// thread.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   SdtSecurityPolicySDT aP1_SecurityPolicy ,
								   SdtValidCreateGrantAccessParSDT aP2_ValidCreateGrantAccessParSDT ,
								   ref SdtSessionSDT aP3_Session ,
								   out bool aP4_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			gamvalidcreategrantaccess objgamvalidcreategrantaccess;
			objgamvalidcreategrantaccess = new gamvalidcreategrantaccess();
			objgamvalidcreategrantaccess.AV11CacheRepository = aP0_CacheRepository;
			objgamvalidcreategrantaccess.AV19SecurityPolicy = aP1_SecurityPolicy;
			objgamvalidcreategrantaccess.AV24ValidCreateGrantAccessParSDT = aP2_ValidCreateGrantAccessParSDT;
			objgamvalidcreategrantaccess.AV20Session = aP3_Session;
			objgamvalidcreategrantaccess.AV15isOK = false ;
			objgamvalidcreategrantaccess.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objgamvalidcreategrantaccess.context.SetSubmitInitialConfig(context);
			objgamvalidcreategrantaccess.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objgamvalidcreategrantaccess);
			aP3_Session=this.AV20Session;
			aP4_isOK=this.AV15isOK;
			aP5_Errors=this.AV13Errors;
		}

		/// <summary>
		/// Worker-thread body for executeSubmit. Any exception is written to the event log before
		/// it is rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamvalidcreategrantaccess)stateInfo).executePrivate();
			}
			catch (Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Tracing is on when Enabletracing is above zero, and each parameter is dumped as
			// JSON.
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMValidCreateGrantAccess ====== START  ---");
				context.StatusMessage( "GAMTrace-Parm1:" + AV11CacheRepository.ToJSonString(false) + ":");
				context.StatusMessage( "GAMTrace-Parm2:" + AV19SecurityPolicy.ToJSonString(false) + ":");
				context.StatusMessage( "GAMTrace-Parm3:" + AV24ValidCreateGrantAccessParSDT.ToJSonString(false));
				context.StatusMessage( "GAMTrace-Parm4:" + AV20Session.ToJSonString(false));
			}
			// These flags drive the rest of the method. SetCancel marks a found grant that can no
			// longer be used, and IsOKGrant marks a grant, found or created, that is ready for a
			// session.
			AV15isOK = false;
			AV17Now = DateTimeUtil.Now( context);
			AV25SetCancel = false;
			AV16IsOKGrant = false;
			/* Using cursor P00C42 */
			pr_default.execute(0, new Object[] {AV11CacheRepository.gxTpr_Id, AV24ValidCreateGrantAccessParSDT.gxTpr_Userguid, AV24ValidCreateGrantAccessParSDT.gxTpr_Applicationid});
			// The loop ends on status 101 but also breaks after the first row, so at most one
			// grant row is examined. With no row both flags stay false, and a new grant is created
			// below.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1033OGUserAppStatus = P00C42_A1033OGUserAppStatus[0];
				A131AppId = P00C42_A131AppId[0];
				A286UserGUID = P00C42_A286UserGUID[0];
				A1RepId = P00C42_A1RepId[0];
				A901OGUserAppCode = P00C42_A901OGUserAppCode[0];
				A1032OGUserAppExpire = P00C42_A1032OGUserAppExpire[0];
				n1032OGUserAppExpire = P00C42_n1032OGUserAppExpire[0];
				A906OGUserAppRevokedDate = P00C42_A906OGUserAppRevokedDate[0];
				n906OGUserAppRevokedDate = P00C42_n906OGUserAppRevokedDate[0];
				A907OGUserAppSesToken = P00C42_A907OGUserAppSesToken[0];
				n907OGUserAppSesToken = P00C42_n907OGUserAppSesToken[0];
				// The code is kept even when the grant turns out unusable, because the cancel
				// cursor needs it.
				AV26OGUserAppCode = A901OGUserAppCode;
				// DateTime.MinValue or a set null flag means no expiry. Example: an expiry of
				// 10:00 with Now at 09:59 passes, while Now at 10:01 fails and marks the grant for
				// cancelling.
				if ( DateTime.MinValue == A1032OGUserAppExpire || P00C42_n1032OGUserAppExpire[0] || ( A1032OGUserAppExpire >= AV17Now ) )
				{
					// Any revoked date other than MinValue makes the grant unusable.
					if ( DateTime.MinValue == A906OGUserAppRevokedDate )
					{
						// When access must be unique per user, the grant's stored session token is
						// remembered. It is later passed to the session API as the old access
						// token.
						if ( AV24ValidCreateGrantAccessParSDT.gxTpr_Appcliaccessuniquebyuser )
						{
							AV23AccessTokenOLD = A907OGUserAppSesToken;
						}
						AV16IsOKGrant = true;
					}
					else
					{
						AV25SetCancel = true;
					}
				}
				else
				{
					AV25SetCancel = true;
				}
				if (true) break;
			}
			pr_default.close(0);
			// Cursor 1 runs with the repository id and the found code, and the OauthGrantUserApp
			// cache entry is flagged as updated. Clearing the code lets the next block create a
			// replacement grant.
			if ( AV25SetCancel )
			{
				pr_default.execute(1, new Object[] {AV11CacheRepository.gxTpr_Id, AV26OGUserAppCode});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("OauthGrantUserApp") ;
				AV26OGUserAppCode = "";
			}
			// Reached when no row was found or the found row was cancelled.
			if ( ! AV16IsOKGrant )
			{
				AV18OGUserAppExpire = DateTime.MinValue;
				GXt_char1 = AV26OGUserAppCode;
				GXt_dtime2 = AV17Now;
				// gamgeneratetoken gets 64 and Now by reference. Both the new code and the
				// possibly changed Now come back through the temporaries.
				new gamgeneratetoken(context ).execute( AV11CacheRepository, 64, ref  GXt_dtime2, out  GXt_char1) ;
				AV17Now = GXt_dtime2;
				AV26OGUserAppCode = GXt_char1;
				if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
				{
					// The trace shows only whether a code exists and masks its value.
					context.StatusMessage( "GAMTrace- GrantAccess - New AppCode: " + (String.IsNullOrEmpty(StringUtil.Trim( AV26OGUserAppCode)) ? "" : "****"));
				}
				// The new grant gets status "A" and empty tokens. Its grant, creation and update
				// dates are all Now, and its creator and updater are the user GUID. Its expiry is
				// MinValue, which the check above reads as no expiry.
				A1RepId = AV11CacheRepository.gxTpr_Id;
				A901OGUserAppCode = AV26OGUserAppCode;
				A286UserGUID = AV24ValidCreateGrantAccessParSDT.gxTpr_Userguid;
				A131AppId = AV24ValidCreateGrantAccessParSDT.gxTpr_Applicationid;
				A1033OGUserAppStatus = "A";
				A596AppPrmGUID = "";
				A907OGUserAppSesToken = "";
				// Clearing each null flag sends the value set next to it as given to cursor 2.
				n907OGUserAppSesToken = false;
				A912OGUserAppRefreshToken = "";
				n912OGUserAppRefreshToken = false;
				A933OGUserAppGrantDate = AV17Now;
				n933OGUserAppGrantDate = false;
				A906OGUserAppRevokedDate = DateTime.MinValue;
				n906OGUserAppRevokedDate = false;
				A1032OGUserAppExpire = AV18OGUserAppExpire;
				n1032OGUserAppExpire = false;
				A945OGUserAppCreUser = AV24ValidCreateGrantAccessParSDT.gxTpr_Userguid;
				n945OGUserAppCreUser = false;
				A944OGUserAppCreDate = AV17Now;
				n944OGUserAppCreDate = false;
				A947OGUserAppUpdUser = AV24ValidCreateGrantAccessParSDT.gxTpr_Userguid;
				n947OGUserAppUpdUser = false;
				A946OGUserAppUpdDate = AV17Now;
				n946OGUserAppUpdDate = false;
				AV16IsOKGrant = true;
				// Cursor 2 receives every column of the new row, with each nullable value preceded
				// by its flag.
				pr_default.execute(2, new Object[] {A1RepId, A901OGUserAppCode, A131AppId, A286UserGUID, n907OGUserAppSesToken, A907OGUserAppSesToken, n912OGUserAppRefreshToken, A912OGUserAppRefreshToken, n933OGUserAppGrantDate, A933OGUserAppGrantDate, n906OGUserAppRevokedDate, A906OGUserAppRevokedDate, n944OGUserAppCreDate, A944OGUserAppCreDate, n945OGUserAppCreUser, A945OGUserAppCreUser, n946OGUserAppUpdDate, A946OGUserAppUpdDate, n947OGUserAppUpdUser, A947OGUserAppUpdUser, A596AppPrmGUID, n1032OGUserAppExpire, A1032OGUserAppExpire, A1033OGUserAppStatus});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("OauthGrantUserApp") ;
				// Status 1 from cursor 2 sets Gx_err and a GXM_noupdate message. Neither changes
				// isOK nor Errors.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// This first commit persists the cancel and the creation before the session is opened.
			context.CommitDataStores("gamvalidcreategrantaccess",pr_default);
			if ( AV16IsOKGrant )
			{
				// A blank session mode defaults to "LOGIN".
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24ValidCreateGrantAccessParSDT.gxTpr_Sessionmode)) )
				{
					AV21SessionPar.gxTpr_Mode = AV24ValidCreateGrantAccessParSDT.gxTpr_Sessionmode;
				}
				else
				{
					AV21SessionPar.gxTpr_Mode = "LOGIN";
				}
				// Session parameters are copied from the request. One-step OAuth login is enabled,
				// and the remembered old token is passed on; it stays empty unless it was captured
				// above.
				AV21SessionPar.gxTpr_Type = 3;
				AV21SessionPar.gxTpr_Applicationid = AV24ValidCreateGrantAccessParSDT.gxTpr_Applicationid;
				AV21SessionPar.gxTpr_Scope = AV24ValidCreateGrantAccessParSDT.gxTpr_Scope;
				AV21SessionPar.gxTpr_Authenticationtype = AV24ValidCreateGrantAccessParSDT.gxTpr_Authenticationtype;
				AV21SessionPar.gxTpr_Authenticationtypename = AV24ValidCreateGrantAccessParSDT.gxTpr_Authenticationtypename;
				AV21SessionPar.gxTpr_User.gxTpr_Guid = AV24ValidCreateGrantAccessParSDT.gxTpr_Userguid;
				AV21SessionPar.gxTpr_Shareddata = AV24ValidCreateGrantAccessParSDT.gxTpr_Shareddata;
				AV21SessionPar.gxTpr_Externaltoken = AV24ValidCreateGrantAccessParSDT.gxTpr_Externaltoken;
				AV21SessionPar.gxTpr_Deviceid = AV24ValidCreateGrantAccessParSDT.gxTpr_Deviceid;
				AV21SessionPar.gxTpr_Loginoauthonestep = true;
				AV21SessionPar.gxTpr_Oldaccesstoken = AV23AccessTokenOLD;
				// gamsessionapi fills the caller's session by reference and replaces the Errors
				// collection with its own.
				new gamsessionapi(context ).execute( AV11CacheRepository, AV21SessionPar, ref AV20Session, out AV13Errors) ;
				if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace- GrantAccess - Generate Token: " + (String.IsNullOrEmpty(StringUtil.Trim( AV20Session.gxTpr_Token)) ? "" : "****"));
				}
				// Write-back happens only when the session API reported no errors.
				if ( AV13Errors.Count == 0 )
				{
					// Both branches first re-read the grant row by repository id and code, using
					// cursor 3 or 5, with isOK serving as a found flag. A missing row adds error
					// 106 with its domain description.
					if ( AV24ValidCreateGrantAccessParSDT.gxTpr_Appcliaccessuniquebyuser )
					{
						if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace- GrantAccess - Update Grant Token");
						}
						AV15isOK = false;
						pr_default.execute(3, new Object[] {AV11CacheRepository.gxTpr_Id, AV26OGUserAppCode});
						while ( (pr_default.getStatus(3) != 101) )
						{
							A1033OGUserAppStatus = P00C45_A1033OGUserAppStatus[0];
							A901OGUserAppCode = P00C45_A901OGUserAppCode[0];
							A1RepId = P00C45_A1RepId[0];
							AV15isOK = true;
							if (true) break;
						}
						pr_default.close(3);
						if ( AV15isOK )
						{
							// Cursor 4 gets the update date, the session user's GUID, the refresh
							// token and the token, keyed by repository id and code.
							pr_default.execute(4, new Object[] {n946OGUserAppUpdDate, AV17Now, n947OGUserAppUpdUser, AV20Session.gxTpr_User.gxTpr_Guid, n912OGUserAppRefreshToken, AV20Session.gxTpr_Refreshtoken, n907OGUserAppSesToken, AV20Session.gxTpr_Token, AV11CacheRepository.gxTpr_Id, AV26OGUserAppCode});
							pr_default.close(4);
							dsDefault.SmartCacheProvider.SetUpdated("OauthGrantUserApp") ;
						}
						else
						{
							AV12Error = new SdtErrorSDT(context);
							AV12Error.gxTpr_Code = 106;
							AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
							AV13Errors.Add(AV12Error, 0);
						}
					}
					else
					{
						if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace- GrantAccess - Update Grant Token empty");
						}
						AV15isOK = false;
						// In this branch cursor 6 runs with only the key and receives no session
						// tokens.
						pr_default.execute(5, new Object[] {AV11CacheRepository.gxTpr_Id, AV26OGUserAppCode});
						while ( (pr_default.getStatus(5) != 101) )
						{
							A1033OGUserAppStatus = P00C47_A1033OGUserAppStatus[0];
							A901OGUserAppCode = P00C47_A901OGUserAppCode[0];
							A1RepId = P00C47_A1RepId[0];
							AV15isOK = true;
							if (true) break;
						}
						pr_default.close(5);
						if ( AV15isOK )
						{
							pr_default.execute(6, new Object[] {AV11CacheRepository.gxTpr_Id, AV26OGUserAppCode});
							pr_default.close(6);
							dsDefault.SmartCacheProvider.SetUpdated("OauthGrantUserApp") ;
						}
						else
						{
							AV12Error = new SdtErrorSDT(context);
							AV12Error.gxTpr_Code = 106;
							AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
							AV13Errors.Add(AV12Error, 0);
						}
					}
					// The second commit, and isOK true, happen only when the write-back added no
					// error.
					if ( AV13Errors.Count == 0 )
					{
						context.CommitDataStores("gamvalidcreategrantaccess",pr_default);
						AV15isOK = true;
					}
				}
			}
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Session:" + AV20Session.ToJSonString(false));
				context.StatusMessage( "GAMTrace-&isOK...:" + StringUtil.BoolToStr( AV15isOK));
				context.StatusMessage( "GAMTrace-&Errors.:" + AV13Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMValidCreateGrantAccess ====== END !!!");
			}
			// cleanup closes the run at the end of executePrivate.
			cleanup();
		}

		/// <summary>
		/// Connections are closed only for a stand-alone instance, where IsMain is true.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Builds the one-element result buffers and the providers. The buffer arrays passed to
		/// pr_default must follow cursor numbers 0 to 6, with empty arrays for cursors that return
		/// no columns.
		/// </summary>
		public override void initialize( )
		{
			AV17Now = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			P00C42_A1033OGUserAppStatus = new String[] {""} ;
			P00C42_A131AppId = new long[1] ;
			P00C42_A286UserGUID = new String[] {""} ;
			P00C42_A1RepId = new int[1] ;
			P00C42_A901OGUserAppCode = new String[] {""} ;
			P00C42_A1032OGUserAppExpire = new DateTime[] {DateTime.MinValue} ;
			P00C42_n1032OGUserAppExpire = new bool[] {false} ;
			P00C42_A906OGUserAppRevokedDate = new DateTime[] {DateTime.MinValue} ;
			P00C42_n906OGUserAppRevokedDate = new bool[] {false} ;
			P00C42_A907OGUserAppSesToken = new String[] {""} ;
			P00C42_n907OGUserAppSesToken = new bool[] {false} ;
			A1033OGUserAppStatus = "";
			A286UserGUID = "";
			A901OGUserAppCode = "";
			A1032OGUserAppExpire = (DateTime)(DateTime.MinValue);
			A906OGUserAppRevokedDate = (DateTime)(DateTime.MinValue);
			A907OGUserAppSesToken = "";
			AV26OGUserAppCode = "";
			AV23AccessTokenOLD = "";
			AV18OGUserAppExpire = (DateTime)(DateTime.MinValue);
			GXt_char1 = "";
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			A596AppPrmGUID = "";
			A912OGUserAppRefreshToken = "";
			A933OGUserAppGrantDate = (DateTime)(DateTime.MinValue);
			A945OGUserAppCreUser = "";
			A944OGUserAppCreDate = (DateTime)(DateTime.MinValue);
			A947OGUserAppUpdUser = "";
			A946OGUserAppUpdDate = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			AV21SessionPar = new SdtAPISessionParSDT(context);
			P00C45_A1033OGUserAppStatus = new String[] {""} ;
			P00C45_A901OGUserAppCode = new String[] {""} ;
			P00C45_A1RepId = new int[1] ;
			AV12Error = new SdtErrorSDT(context);
			P00C47_A1033OGUserAppStatus = new String[] {""} ;
			P00C47_A901OGUserAppCode = new String[] {""} ;
			P00C47_A1RepId = new int[1] ;
			// The GAM provider is built with no cursor buffers.
			pr_gam = new DataStoreProvider(context, new gamvalidcreategrantaccess__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new gamvalidcreategrantaccess__default(),
				new Object[][] {
					new Object[] {
					P00C42_A1033OGUserAppStatus, P00C42_A131AppId, P00C42_A286UserGUID, P00C42_A1RepId, P00C42_A901OGUserAppCode, P00C42_A1032OGUserAppExpire, P00C42_n1032OGUserAppExpire, P00C42_A906OGUserAppRevokedDate, P00C42_n906OGUserAppRevokedDate, P00C42_A907OGUserAppSesToken,
					P00C42_n907OGUserAppSesToken
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00C45_A1033OGUserAppStatus, P00C45_A901OGUserAppCode, P00C45_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					P00C47_A1033OGUserAppStatus, P00C47_A901OGUserAppCode, P00C47_A1RepId
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// A-prefixed fields carry column values of the grant row that is read from or passed to
		/// cursors. AV-prefixed fields carry the procedure's parameters and working values.
		/// </summary>
		private int A1RepId ;
		private int GX_INS177 ;
		private long A131AppId ;
		private String scmdbuf ;
		private String A1033OGUserAppStatus ;
		private String A286UserGUID ;
		private String A901OGUserAppCode ;
		private String A907OGUserAppSesToken ;
		private String AV26OGUserAppCode ;
		private String AV23AccessTokenOLD ;
		private String GXt_char1 ;
		private String A596AppPrmGUID ;
		private String A912OGUserAppRefreshToken ;
		private String Gx_emsg ;
		private DateTime AV17Now ;
		private DateTime A1032OGUserAppExpire ;
		private DateTime A906OGUserAppRevokedDate ;
		private DateTime AV18OGUserAppExpire ;
		private DateTime GXt_dtime2 ;
		private DateTime A933OGUserAppGrantDate ;
		private DateTime A944OGUserAppCreDate ;
		private DateTime A946OGUserAppUpdDate ;
		private bool AV15isOK ;
		private bool AV25SetCancel ;
		private bool AV16IsOKGrant ;
		private bool n1032OGUserAppExpire ;
		private bool n906OGUserAppRevokedDate ;
		private bool n907OGUserAppSesToken ;
		private bool n912OGUserAppRefreshToken ;
		private bool n933OGUserAppGrantDate ;
		private bool n945OGUserAppCreUser ;
		private bool n944OGUserAppCreDate ;
		private bool n947OGUserAppUpdUser ;
		private bool n946OGUserAppUpdDate ;
		private String A945OGUserAppCreUser ;
		private String A947OGUserAppUpdUser ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtSessionSDT aP3_Session ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Each buffer is a one-element array that the provider fills on each fetch, and the loops
		/// read it at index 0.
		/// </summary>
		private String[] P00C42_A1033OGUserAppStatus ;
		private long[] P00C42_A131AppId ;
		private String[] P00C42_A286UserGUID ;
		private int[] P00C42_A1RepId ;
		private String[] P00C42_A901OGUserAppCode ;
		private DateTime[] P00C42_A1032OGUserAppExpire ;
		private bool[] P00C42_n1032OGUserAppExpire ;
		private DateTime[] P00C42_A906OGUserAppRevokedDate ;
		private bool[] P00C42_n906OGUserAppRevokedDate ;
		private String[] P00C42_A907OGUserAppSesToken ;
		private bool[] P00C42_n907OGUserAppSesToken ;
		private String[] P00C45_A1033OGUserAppStatus ;
		private String[] P00C45_A901OGUserAppCode ;
		private int[] P00C45_A1RepId ;
		private String[] P00C47_A1033OGUserAppStatus ;
		private String[] P00C47_A901OGUserAppCode ;
		private int[] P00C47_A1RepId ;
		private bool aP4_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
		private IDataStoreProvider pr_gam ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtErrorSDT AV12Error ;
		private SdtSecurityPolicySDT AV19SecurityPolicy ;
		private SdtSessionSDT AV20Session ;
		private SdtAPISessionParSDT AV21SessionPar ;
		private SdtValidCreateGrantAccessParSDT AV24ValidCreateGrantAccessParSDT ;
	}

	/// <summary>
	/// Data-store helper for "GAM" with no cursor definitions, so getResults and setParameters have
	/// nothing to do.
	/// </summary>
	public class gamvalidcreategrantaccess__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// Shared by all instances and built lazily on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
		}

		public String getDataStoreName( )
		{
			return "GAM";
		}

	}

}
