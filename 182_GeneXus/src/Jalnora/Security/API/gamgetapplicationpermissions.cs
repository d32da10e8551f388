/*
 * Reads the permissions of one application in the repository returned by
 * gamgetrepositoryconnection, turns each matching row into an SdtApplicationPermissionSDT, and
 * returns them together with any errors. Each execute entry point copies its inputs into fields,
 * resets state through initialize and runs executePrivate, which takes one of three paths. With
 * isSonOfPrm set, it walks cursor 0 and runs S111 once per row, with the filter's Guid set to that
 * row's child. With both prm strings blank, it runs S111 once with the caller's filter. With only
 * isNotSonOfPrm set, it walks cursor 1 and drops every row for which cursor 2 returns anything.
 * S111 and the cursor-1 path build each permission the same way and share AV17Permissions and the
 * counter AV19index, so Start and Limit apply across the whole run, and every path ends in
 * cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using Jalnora.Security.API;
namespace Jalnora.Security.API
{
	/// <summary>
	/// All working state (inputs, cursor buffers, the row being processed, results) lives in
	/// instance fields, so one instance serves one run at a time, and initialize must run before
	/// executePrivate because every query goes through pr_default, which initialize creates.
	/// </summary>
	public class gamgetapplicationpermissions : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own GxContext, loads the data stores into it and sets
		/// IsMain, which later makes cleanup close this context's connections; executeSubmit uses
		/// this form for its background instance.
		/// </summary>
		public gamgetapplicationpermissions( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Constructor for calls made from another procedure: it reuses the caller's context, so
		/// both share its connections, and IsMain stays false so cleanup leaves those connections
		/// open for the caller.
		/// </summary>
		public gamgetapplicationpermissions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. Permissions and Errors start as new empty collections on each
		/// call, but the errors collection can be replaced during the run, because
		/// gamgetrepositoryconnection receives AV16Errors as an out argument; that is why the out
		/// parameters are assigned only after executePrivate returns.
		/// </summary>
		public void execute( String aP0_isNotSonOfPrm ,
							 String aP1_isSonOfPrm ,
							 long aP2_ApplicationId ,
							 SdtApplicationPermissionFilterSDT aP3_PermissionFilter ,
							 out GXBaseCollection<SdtApplicationPermissionSDT> aP4_Permissions ,
							 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			this.AV21isNotSonOfPrm = aP0_isNotSonOfPrm;
			this.AV24isSonOfPrm = aP1_isSonOfPrm;
			this.AV20ApplicationId = aP2_ApplicationId;
			this.AV18PermissionFilter = aP3_PermissionFilter;
			this.AV17Permissions = new GXBaseCollection<SdtApplicationPermissionSDT>( context, "ApplicationPermissionSDT", "jalnora.security") ;
			this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			// initialize runs after the inputs are stored; it rebuilds the cursor buffers, the
			// provider and the working objects, but does not touch the four inputs or the two
			// collections created just above.
			initialize();
			executePrivate();
			aP4_Permissions=this.AV17Permissions;
			aP5_Errors=this.AV16Errors;
		}

		/// <summary>
		/// Same run as execute, for callers that want the errors as the return value; the
		/// permissions still come back through the out parameter, and the errors are also kept in
		/// the aP5_Errors field.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( String aP0_isNotSonOfPrm ,
														 String aP1_isSonOfPrm ,
														 long aP2_ApplicationId ,
														 SdtApplicationPermissionFilterSDT aP3_PermissionFilter ,
														 out GXBaseCollection<SdtApplicationPermissionSDT> aP4_Permissions )
		{
			this.AV21isNotSonOfPrm = aP0_isNotSonOfPrm;
			this.AV24isSonOfPrm = aP1_isSonOfPrm;
			this.AV20ApplicationId = aP2_ApplicationId;
			this.AV18PermissionFilter = aP3_PermissionFilter;
			this.AV17Permissions = new GXBaseCollection<SdtApplicationPermissionSDT>( context, "ApplicationPermissionSDT", "jalnora.security") ;
			this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP4_Permissions=this.AV17Permissions;
			aP5_Errors=this.AV16Errors;
			return AV16Errors ;
		}

		/// <summary>
		/// Asynchronous entry point: a fresh standalone instance receives the inputs and new
		/// collections, gets its submit configuration from this context, and is initialized here on
		/// the calling thread; executePrivateCatch then runs it on a thread-pool thread, with the
		/// callback wrapped by PropagateCulture.
		/// </summary>
		public void executeSubmit( String aP0_isNotSonOfPrm ,
								   String aP1_isSonOfPrm ,
								   long aP2_ApplicationId ,
								   SdtApplicationPermissionFilterSDT aP3_PermissionFilter ,
								   out GXBaseCollection<SdtApplicationPermissionSDT> aP4_Permissions ,
								   out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			gamgetapplicationpermissions objgamgetapplicationpermissions;
			objgamgetapplicationpermissions = new gamgetapplicationpermissions();
			objgamgetapplicationpermissions.AV21isNotSonOfPrm = aP0_isNotSonOfPrm;
			objgamgetapplicationpermissions.AV24isSonOfPrm = aP1_isSonOfPrm;
			objgamgetapplicationpermissions.AV20ApplicationId = aP2_ApplicationId;
			objgamgetapplicationpermissions.AV18PermissionFilter = aP3_PermissionFilter;
			objgamgetapplicationpermissions.AV17Permissions = new GXBaseCollection<SdtApplicationPermissionSDT>( context, "ApplicationPermissionSDT", "jalnora.security") ;
			objgamgetapplicationpermissions.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objgamgetapplicationpermissions.context.SetSubmitInitialConfig(context);
			objgamgetapplicationpermissions.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamgetapplicationpermissions);
			// The out parameters are set from this instance's own fields, not from the queued
			// instance, and are assigned without waiting for the queued work.
			aP4_Permissions=this.AV17Permissions;
			aP5_Errors=this.AV16Errors;
		}

		/// <summary>
		/// Thread-pool callback: the state object is the instance queued by executeSubmit. Any
		/// exception from its run is written to the event log through GXUtil.SaveToEventLog and
		/// then thrown again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgetapplicationpermissions)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		/// <summary>
		/// Everything below depends on AV13CacheRepository, which gamgetrepositoryconnection fills.
		/// When that call reports any error, no query runs and only cleanup follows, so the caller
		/// gets an empty permission list plus those errors.
		/// </summary>
		void executePrivate( )
		{
			new gamgetrepositoryconnection(context ).execute( ref  AV13CacheRepository, out  AV12CacheConnectionCli, out  AV16Errors) ;
			if ( AV16Errors.Count > 0 )
			{
				cleanup();
			}
			else
			{
				// A prm string counts as set only when it still has characters after
				// right-trimming, so a value made only of spaces behaves like an empty one.
				// isSonOfPrm is tested first and wins when both strings are set.
				if ( StringUtil.Len( StringUtil.RTrim( AV24isSonOfPrm)) > 0 )
				{
					/* Using cursor P00BC2 */
					pr_default.execute(0, new Object[] {AV13CacheRepository.gxTpr_Id, AV20ApplicationId, AV24isSonOfPrm});
					// Cursor 0 was opened with the repository id, the application id and
					// isSonOfPrm. Each pass copies the current row out of the one-element P00BC2
					// buffers and then calls readNext, and the loop ends when getStatus(0) reports
					// 101.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A1RepId = P00BC2_A1RepId[0] ;
						A131AppId = P00BC2_A131AppId[0] ;
						A671AppPrmMemPrmParent = P00BC2_A671AppPrmMemPrmParent[0] ;
						A672AppPrmMemPrmChild = P00BC2_A672AppPrmMemPrmChild[0] ;
						A599AppPrmName = P00BC2_A599AppPrmName[0] ;
						n599AppPrmName = P00BC2_n599AppPrmName[0] ;
						A599AppPrmName = P00BC2_A599AppPrmName[0] ;
						n599AppPrmName = P00BC2_n599AppPrmName[0] ;
						// Each row narrows the filter to that row's child GUID before S111 runs,
						// so S111 searches for that one permission. Results from all rows go into
						// the same AV17Permissions, AV19index keeps counting across the calls, and
						// the Guid written by the last row stays in AV18PermissionFilter
						// afterwards.
						AV18PermissionFilter.gxTpr_Guid = A672AppPrmMemPrmChild;
						S111 ();
						// S111 can request an early stop through returnInSub. In that case cursor
						// 0 must be closed here, because the close after the loop is skipped, and
						// cleanup runs before the return.
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							return;
						}
						pr_default.readNext(0);
					}
					pr_default.close(0);
				}
				else
				{
					// When both prm strings are blank, the caller's filter goes unchanged to S111
					// for a single filtered pass.
					if ( StringUtil.Len( StringUtil.RTrim( AV21isNotSonOfPrm)) <= 0 )
					{
						S111 ();
						// An early stop from S111 also goes through cleanup before returning, so
						// connections are handled the same way as on the normal path.
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
					else
					{
						// Cursor 1 receives its statement parameters through dynParam: the filter
						// values, the current row fields and the ids, together with the int array
						// supplied alongside them. This call has to come before execute(1). Unlike
						// the list that S111 gives cursor 6, this one includes AV21isNotSonOfPrm,
						// making 20 values and 24 array entries against 19 and 23.
						pr_default.dynParam(1, new Object[]{ new Object[]{
															  AV18PermissionFilter.gxTpr_Guid ,
															  AV18PermissionFilter.gxTpr_Name ,
															  AV18PermissionFilter.gxTpr_Name_expression ,
															  AV18PermissionFilter.gxTpr_Description ,
															  AV18PermissionFilter.gxTpr_Resource ,
															  AV18PermissionFilter.gxTpr_Resourceparameters ,
															  AV18PermissionFilter.gxTpr_Accesstypedefault ,
															  AV18PermissionFilter.gxTpr_Isautomaticpermission ,
															  A596AppPrmGUID ,
															  A599AppPrmName ,
															  A876AppPrmDsc ,
															  A875AppPrmPgmName ,
															  A896AppPrmPgmPar ,
															  A877AppPrmDefType ,
															  A1026AppPrmIsGXAuto ,
															  AV21isNotSonOfPrm ,
															  AV13CacheRepository.gxTpr_Id ,
															  AV20ApplicationId ,
															  A1RepId ,
															  A131AppId } ,
															  new int[]{
															  7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 10, 7, 10, 7, 10, 7, 10, 7, 10, 7, 3, 4, 3, 4
															  }
						});
						// The text filters are right-trimmed and then padded with '%' to 254
						// characters before they reach cursor 1; for example, a Name of "adm  "
						// becomes "adm" followed by 251 '%' characters. execute(1) receives these
						// padded copies, while Guid and Accesstypedefault are passed unchanged.
						AV18PermissionFilter_gxTpr_Name = StringUtil.PadR( StringUtil.RTrim( AV18PermissionFilter.gxTpr_Name), 254, "%");
						AV18PermissionFilter_gxTpr_Name_expression = StringUtil.PadR( StringUtil.RTrim( AV18PermissionFilter.gxTpr_Name_expression), 254, "%");
						AV18PermissionFilter_gxTpr_Description = StringUtil.PadR( StringUtil.RTrim( AV18PermissionFilter.gxTpr_Description), 254, "%");
						AV18PermissionFilter_gxTpr_Resource = StringUtil.PadR( StringUtil.RTrim( AV18PermissionFilter.gxTpr_Resource), 254, "%");
						AV18PermissionFilter_gxTpr_Resourceparameters = StringUtil.PadR( StringUtil.RTrim( AV18PermissionFilter.gxTpr_Resourceparameters), 254, "%");
						/* Using cursor P00BC3 */
						pr_default.execute(1, new Object[] {AV13CacheRepository.gxTpr_Id, AV20ApplicationId, AV21isNotSonOfPrm, AV18PermissionFilter.gxTpr_Guid, AV18PermissionFilter_gxTpr_Name, AV18PermissionFilter_gxTpr_Name_expression, AV18PermissionFilter_gxTpr_Description, AV18PermissionFilter_gxTpr_Resource, AV18PermissionFilter_gxTpr_Resourceparameters, AV18PermissionFilter.gxTpr_Accesstypedefault});
						// Same read pattern as cursor 0. Each row loads the permission's ids,
						// GUID, flags, texts, token GUID, environment id and audit fields, each
						// with its matching n flag where one exists.
						while ( (pr_default.getStatus(1) != 101) )
						{
							A131AppId = P00BC3_A131AppId[0] ;
							A1RepId = P00BC3_A1RepId[0] ;
							A596AppPrmGUID = P00BC3_A596AppPrmGUID[0] ;
							A1026AppPrmIsGXAuto = P00BC3_A1026AppPrmIsGXAuto[0] ;
							A877AppPrmDefType = P00BC3_A877AppPrmDefType[0] ;
							A896AppPrmPgmPar = P00BC3_A896AppPrmPgmPar[0] ;
							n896AppPrmPgmPar = P00BC3_n896AppPrmPgmPar[0] ;
							A875AppPrmPgmName = P00BC3_A875AppPrmPgmName[0] ;
							n875AppPrmPgmName = P00BC3_n875AppPrmPgmName[0] ;
							A876AppPrmDsc = P00BC3_A876AppPrmDsc[0] ;
							n876AppPrmDsc = P00BC3_n876AppPrmDsc[0] ;
							A599AppPrmName = P00BC3_A599AppPrmName[0] ;
							n599AppPrmName = P00BC3_n599AppPrmName[0] ;
							A880AppPrmTokenTypeGUID = P00BC3_A880AppPrmTokenTypeGUID[0] ;
							n880AppPrmTokenTypeGUID = P00BC3_n880AppPrmTokenTypeGUID[0] ;
							A890AppPrmCurEnvId = P00BC3_A890AppPrmCurEnvId[0] ;
							n890AppPrmCurEnvId = P00BC3_n890AppPrmCurEnvId[0] ;
							A412AppPrmCreDate = P00BC3_A412AppPrmCreDate[0] ;
							n412AppPrmCreDate = P00BC3_n412AppPrmCreDate[0] ;
							A413AppPrmCreUser = P00BC3_A413AppPrmCreUser[0] ;
							n413AppPrmCreUser = P00BC3_n413AppPrmCreUser[0] ;
							A414AppPrmUpdDate = P00BC3_A414AppPrmUpdDate[0] ;
							n414AppPrmUpdDate = P00BC3_n414AppPrmUpdDate[0] ;
							A415AppPrmUpdUser = P00BC3_A415AppPrmUpdUser[0] ;
							n415AppPrmUpdUser = P00BC3_n415AppPrmUpdUser[0] ;
							// AV22IsSun is reset for every row before cursor 2 is probed, so a
							// match found for an earlier row cannot carry over to this one.
							AV22IsSun = false;
							/* Using cursor P00BC4 */
							pr_default.execute(2, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
							// Cursor 2 is keyed by this row's repository id, application id and
							// GUID. It reads every row it returns instead of stopping at the
							// first, and a single returned row is enough to exclude the permission
							// from the result.
							while ( (pr_default.getStatus(2) != 101) )
							{
								A672AppPrmMemPrmChild = P00BC4_A672AppPrmMemPrmChild[0] ;
								A671AppPrmMemPrmParent = P00BC4_A671AppPrmMemPrmParent[0] ;
								AV22IsSun = true;
								pr_default.readNext(2);
							}
							// Cursor 2 is reopened for every cursor-1 row, so it is closed each
							// time before the next row is read.
							pr_default.close(2);
							// Only rows with no cursor-2 match become permissions; skipped rows
							// neither advance AV19index nor reach the limit check.
							if ( ! AV22IsSun )
							{
								// A new permission object is built for each row. Token and
								// Environment are nested objects whose Guid and Id are set in
								// place.
								AV9ApplicationPermission = new SdtApplicationPermissionSDT(context);
								AV9ApplicationPermission.gxTpr_Guid = A596AppPrmGUID;
								AV9ApplicationPermission.gxTpr_Name = A599AppPrmName;
								AV9ApplicationPermission.gxTpr_Description = A876AppPrmDsc;
								AV9ApplicationPermission.gxTpr_Resource = A875AppPrmPgmName;
								AV9ApplicationPermission.gxTpr_Resourceparameters = A896AppPrmPgmPar;
								AV9ApplicationPermission.gxTpr_Accesstype = A877AppPrmDefType;
								AV9ApplicationPermission.gxTpr_Isautomaticpermission = A1026AppPrmIsGXAuto;
								AV9ApplicationPermission.gxTpr_Token.gxTpr_Guid = A880AppPrmTokenTypeGUID;
								AV9ApplicationPermission.gxTpr_Environment.gxTpr_Id = A890AppPrmCurEnvId;
								AV9ApplicationPermission.gxTpr_Datecreated = A412AppPrmCreDate;
								AV9ApplicationPermission.gxTpr_Usercreated = A413AppPrmCreUser;
								AV9ApplicationPermission.gxTpr_Dateupdated = A414AppPrmUpdDate;
								AV9ApplicationPermission.gxTpr_Userupdated = A415AppPrmUpdUser;
								// Isparent starts false and becomes true only if cursor 3, keyed
								// by repository, application and the new permission's GUID,
								// returns a row; the loop stops at the first such row.
								AV9ApplicationPermission.gxTpr_Isparent = false;
								/* Using cursor P00BC5 */
								pr_default.execute(3, new Object[] {A1RepId, A131AppId, AV9ApplicationPermission.gxTpr_Guid});
								while ( (pr_default.getStatus(3) != 101) )
								{
									A671AppPrmMemPrmParent = P00BC5_A671AppPrmMemPrmParent[0] ;
									A672AppPrmMemPrmChild = P00BC5_A672AppPrmMemPrmChild[0] ;
									AV9ApplicationPermission.gxTpr_Isparent = true;
									/* Exit For each command. Update data (if necessary), close cursors & exit. */
									if (true) break;
								}
								pr_default.close(3);
								// Properties are loaded only when the filter's Loadproperties flag
								// is set. The list is cleared first, and each cursor-4 row becomes
								// one SdtPropertySDT carrying its id, token and value.
								if ( AV18PermissionFilter.gxTpr_Loadproperties )
								{
									AV9ApplicationPermission.gxTpr_Properties.Clear();
									/* Using cursor P00BC6 */
									pr_default.execute(4, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
									while ( (pr_default.getStatus(4) != 101) )
									{
										A708AppPrmPropId = P00BC6_A708AppPrmPropId[0] ;
										A709AppPrmPropToken = P00BC6_A709AppPrmPropToken[0] ;
										A710AppPrmPropValue = P00BC6_A710AppPrmPropValue[0] ;
										AV10ApplicationPermissionProp = new SdtPropertySDT(context);
										AV10ApplicationPermissionProp.gxTpr_Id = A708AppPrmPropId;
										AV10ApplicationPermissionProp.gxTpr_Token = A709AppPrmPropToken;
										AV10ApplicationPermissionProp.gxTpr_Value = A710AppPrmPropValue;
										AV9ApplicationPermission.gxTpr_Properties.Add(AV10ApplicationPermissionProp, 0);
										pr_default.readNext(4);
									}
									pr_default.close(4);
								}
								// Descriptions follow the same rule under Loaddescriptions: each
								// cursor-5 row becomes an SdtDescriptionSDT with language, name
								// and text.
								if ( AV18PermissionFilter.gxTpr_Loaddescriptions )
								{
									AV9ApplicationPermission.gxTpr_Descriptions.Clear();
									/* Using cursor P00BC7 */
									pr_default.execute(5, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
									while ( (pr_default.getStatus(5) != 101) )
									{
										A878AppPrmLngId = P00BC7_A878AppPrmLngId[0] ;
										A1024AppPrmNameLng = P00BC7_A1024AppPrmNameLng[0] ;
										A879AppPrmDscLng = P00BC7_A879AppPrmDscLng[0] ;
										AV14Description = new SdtDescriptionSDT(context);
										AV14Description.gxTpr_Language = A878AppPrmLngId;
										AV14Description.gxTpr_Name = A1024AppPrmNameLng;
										AV14Description.gxTpr_Text = A879AppPrmDscLng;
										AV9ApplicationPermission.gxTpr_Descriptions.Add(AV14Description, 0);
										pr_default.readNext(5);
									}
									pr_default.close(5);
								}
								// The permission is added when AV19index has reached Start or when
								// Start is 0, and AV19index counts only permissions that were
								// actually added. With Start 0, every built permission is added
								// and AV19index ends equal to the number added. No Typefilter is
								// applied on this path.
								if ( ( AV19index >= AV18PermissionFilter.gxTpr_Start ) || ( AV18PermissionFilter.gxTpr_Start == 0 ) )
								{
									AV17Permissions.Add(AV9ApplicationPermission, 0);
									AV19index = (int)(AV19index+1);
								}
								// A Limit of 0 means no cap. Otherwise the scan stops once the
								// list holds Limit entries; with Limit 5, the fifth add ends the
								// loop. The break skips readNext, so close(1) follows directly.
								if ( ( AV17Permissions.Count >= AV18PermissionFilter.gxTpr_Limit ) && ( AV18PermissionFilter.gxTpr_Limit != 0 ) )
								{
									if (true) break;
								}
							}
							pr_default.readNext(1);
						}
						pr_default.close(1);
					}
				}
				// Every path that completes normally reaches cleanup here, while the early returns
				// above call it themselves.
				cleanup();
			}
		}

		/// <summary>
		/// Runs one filtered scan over cursor 6 for the current repository, application and
		/// AV18PermissionFilter. Each row is built the same way as in the cursor-1 path, and the
		/// rows that pass Start, Typefilter and Limit are added to AV17Permissions. It relies on
		/// AV13CacheRepository already being filled, and on AV19index and AV17Permissions carrying
		/// over between calls.
		/// </summary>
		protected void S111( )
		{
			// Same dynParam setup as for cursor 1 but without isNotSonOfPrm; it must come before
			// execute(6).
			pr_default.dynParam(6, new Object[]{ new Object[]{
												  AV18PermissionFilter.gxTpr_Guid ,
												  AV18PermissionFilter.gxTpr_Name ,
												  AV18PermissionFilter.gxTpr_Name_expression ,
												  AV18PermissionFilter.gxTpr_Description ,
												  AV18PermissionFilter.gxTpr_Resource ,
												  AV18PermissionFilter.gxTpr_Resourceparameters ,
												  AV18PermissionFilter.gxTpr_Accesstypedefault ,
												  AV18PermissionFilter.gxTpr_Isautomaticpermission ,
												  A596AppPrmGUID ,
												  A599AppPrmName ,
												  A876AppPrmDsc ,
												  A875AppPrmPgmName ,
												  A896AppPrmPgmPar ,
												  A877AppPrmDefType ,
												  A1026AppPrmIsGXAuto ,
												  AV13CacheRepository.gxTpr_Id ,
												  AV20ApplicationId ,
												  A1RepId ,
												  A131AppId } ,
												  new int[]{
												  7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 10, 7, 10, 7, 10, 7, 10, 7, 10, 3, 4, 3, 4
												  }
			});
			// Same padding with '%' to 254 characters as for cursor 1. It is recomputed on every
			// call, since this method may run once for each cursor-0 row.
			AV18PermissionFilter_gxTpr_Name = StringUtil.PadR( StringUtil.RTrim( AV18PermissionFilter.gxTpr_Name), 254, "%");
			AV18PermissionFilter_gxTpr_Name_expression = StringUtil.PadR( StringUtil.RTrim( AV18PermissionFilter.gxTpr_Name_expression), 254, "%");
			AV18PermissionFilter_gxTpr_Description = StringUtil.PadR( StringUtil.RTrim( AV18PermissionFilter.gxTpr_Description), 254, "%");
			AV18PermissionFilter_gxTpr_Resource = StringUtil.PadR( StringUtil.RTrim( AV18PermissionFilter.gxTpr_Resource), 254, "%");
			AV18PermissionFilter_gxTpr_Resourceparameters = StringUtil.PadR( StringUtil.RTrim( AV18PermissionFilter.gxTpr_Resourceparameters), 254, "%");
			/* Using cursor P00BC8 */
			pr_default.execute(6, new Object[] {AV13CacheRepository.gxTpr_Id, AV20ApplicationId, AV18PermissionFilter.gxTpr_Guid, AV18PermissionFilter_gxTpr_Name, AV18PermissionFilter_gxTpr_Name_expression, AV18PermissionFilter_gxTpr_Description, AV18PermissionFilter_gxTpr_Resource, AV18PermissionFilter_gxTpr_Resourceparameters, AV18PermissionFilter.gxTpr_Accesstypedefault});
			// Each row is copied from the P00BC8 buffers. Unlike the cursor-1 path, no cursor-2
			// exclusion check is made here, so every returned row is built.
			while ( (pr_default.getStatus(6) != 101) )
			{
				A596AppPrmGUID = P00BC8_A596AppPrmGUID[0] ;
				A131AppId = P00BC8_A131AppId[0] ;
				A1RepId = P00BC8_A1RepId[0] ;
				A1026AppPrmIsGXAuto = P00BC8_A1026AppPrmIsGXAuto[0] ;
				A877AppPrmDefType = P00BC8_A877AppPrmDefType[0] ;
				A896AppPrmPgmPar = P00BC8_A896AppPrmPgmPar[0] ;
				n896AppPrmPgmPar = P00BC8_n896AppPrmPgmPar[0] ;
				A875AppPrmPgmName = P00BC8_A875AppPrmPgmName[0] ;
				n875AppPrmPgmName = P00BC8_n875AppPrmPgmName[0] ;
				A876AppPrmDsc = P00BC8_A876AppPrmDsc[0] ;
				n876AppPrmDsc = P00BC8_n876AppPrmDsc[0] ;
				A599AppPrmName = P00BC8_A599AppPrmName[0] ;
				n599AppPrmName = P00BC8_n599AppPrmName[0] ;
				A880AppPrmTokenTypeGUID = P00BC8_A880AppPrmTokenTypeGUID[0] ;
				n880AppPrmTokenTypeGUID = P00BC8_n880AppPrmTokenTypeGUID[0] ;
				A890AppPrmCurEnvId = P00BC8_A890AppPrmCurEnvId[0] ;
				n890AppPrmCurEnvId = P00BC8_n890AppPrmCurEnvId[0] ;
				A412AppPrmCreDate = P00BC8_A412AppPrmCreDate[0] ;
				n412AppPrmCreDate = P00BC8_n412AppPrmCreDate[0] ;
				A413AppPrmCreUser = P00BC8_A413AppPrmCreUser[0] ;
				n413AppPrmCreUser = P00BC8_n413AppPrmCreUser[0] ;
				A414AppPrmUpdDate = P00BC8_A414AppPrmUpdDate[0] ;
				n414AppPrmUpdDate = P00BC8_n414AppPrmUpdDate[0] ;
				A415AppPrmUpdUser = P00BC8_A415AppPrmUpdUser[0] ;
				n415AppPrmUpdUser = P00BC8_n415AppPrmUpdUser[0] ;
				// A fresh permission object is made for each row, and its fields are filled
				// exactly as in the cursor-1 path.
				AV9ApplicationPermission = new SdtApplicationPermissionSDT(context);
				AV9ApplicationPermission.gxTpr_Guid = A596AppPrmGUID;
				AV9ApplicationPermission.gxTpr_Name = A599AppPrmName;
				AV9ApplicationPermission.gxTpr_Description = A876AppPrmDsc;
				AV9ApplicationPermission.gxTpr_Resource = A875AppPrmPgmName;
				AV9ApplicationPermission.gxTpr_Resourceparameters = A896AppPrmPgmPar;
				AV9ApplicationPermission.gxTpr_Accesstype = A877AppPrmDefType;
				AV9ApplicationPermission.gxTpr_Isautomaticpermission = A1026AppPrmIsGXAuto;
				AV9ApplicationPermission.gxTpr_Token.gxTpr_Guid = A880AppPrmTokenTypeGUID;
				AV9ApplicationPermission.gxTpr_Environment.gxTpr_Id = A890AppPrmCurEnvId;
				AV9ApplicationPermission.gxTpr_Datecreated = A412AppPrmCreDate;
				AV9ApplicationPermission.gxTpr_Usercreated = A413AppPrmCreUser;
				AV9ApplicationPermission.gxTpr_Dateupdated = A414AppPrmUpdDate;
				AV9ApplicationPermission.gxTpr_Userupdated = A415AppPrmUpdUser;
				// Cursor 7 decides Isparent the same way cursor 3 does: false unless at least one
				// row comes back for this repository, application and GUID.
				AV9ApplicationPermission.gxTpr_Isparent = false;
				/* Using cursor P00BC9 */
				pr_default.execute(7, new Object[] {A1RepId, A131AppId, AV9ApplicationPermission.gxTpr_Guid});
				while ( (pr_default.getStatus(7) != 101) )
				{
					A671AppPrmMemPrmParent = P00BC9_A671AppPrmMemPrmParent[0] ;
					A672AppPrmMemPrmChild = P00BC9_A672AppPrmMemPrmChild[0] ;
					AV9ApplicationPermission.gxTpr_Isparent = true;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(7);
				// Properties (cursor 8) and descriptions (cursor 9) are loaded only when
				// requested, with the same clear-then-fill steps as cursors 4 and 5.
				if ( AV18PermissionFilter.gxTpr_Loadproperties )
				{
					AV9ApplicationPermission.gxTpr_Properties.Clear();
					/* Using cursor P00BC10 */
					pr_default.execute(8, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
					while ( (pr_default.getStatus(8) != 101) )
					{
						A708AppPrmPropId = P00BC10_A708AppPrmPropId[0] ;
						A709AppPrmPropToken = P00BC10_A709AppPrmPropToken[0] ;
						A710AppPrmPropValue = P00BC10_A710AppPrmPropValue[0] ;
						AV10ApplicationPermissionProp = new SdtPropertySDT(context);
						AV10ApplicationPermissionProp.gxTpr_Id = A708AppPrmPropId;
						AV10ApplicationPermissionProp.gxTpr_Token = A709AppPrmPropToken;
						AV10ApplicationPermissionProp.gxTpr_Value = A710AppPrmPropValue;
						AV9ApplicationPermission.gxTpr_Properties.Add(AV10ApplicationPermissionProp, 0);
						pr_default.readNext(8);
					}
					pr_default.close(8);
				}
				if ( AV18PermissionFilter.gxTpr_Loaddescriptions )
				{
					AV9ApplicationPermission.gxTpr_Descriptions.Clear();
					/* Using cursor P00BC11 */
					pr_default.execute(9, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
					while ( (pr_default.getStatus(9) != 101) )
					{
						A878AppPrmLngId = P00BC11_A878AppPrmLngId[0] ;
						A1024AppPrmNameLng = P00BC11_A1024AppPrmNameLng[0] ;
						A879AppPrmDscLng = P00BC11_A879AppPrmDscLng[0] ;
						AV14Description = new SdtDescriptionSDT(context);
						AV14Description.gxTpr_Language = A878AppPrmLngId;
						AV14Description.gxTpr_Name = A1024AppPrmNameLng;
						AV14Description.gxTpr_Text = A879AppPrmDscLng;
						AV9ApplicationPermission.gxTpr_Descriptions.Add(AV14Description, 0);
						pr_default.readNext(9);
					}
					pr_default.close(9);
				}
				// The Start check wraps the Typefilter choice, so a permission rejected by
				// Typefilter neither enters the list nor advances AV19index.
				if ( ( AV19index >= AV18PermissionFilter.gxTpr_Start ) || ( AV18PermissionFilter.gxTpr_Start == 0 ) )
				{
					// Typefilter "A" keeps every permission.
					if ( StringUtil.StrCmp(AV18PermissionFilter.gxTpr_Typefilter, "A") == 0 )
					{
						AV17Permissions.Add(AV9ApplicationPermission, 0);
						AV19index = (int)(AV19index+1);
					}
					else if ( StringUtil.StrCmp(AV18PermissionFilter.gxTpr_Typefilter, "P") == 0 )
					{
						// "P" keeps only permissions for which cursor 7 found a row, that is,
						// those with Isparent true.
						if ( AV9ApplicationPermission.gxTpr_Isparent )
						{
							AV17Permissions.Add(AV9ApplicationPermission, 0);
							AV19index = (int)(AV19index+1);
						}
					}
					else if ( StringUtil.StrCmp(AV18PermissionFilter.gxTpr_Typefilter, "C") == 0 )
					{
						// "C" depends on S128: the permission is kept only when S128 sets
						// AV23HasParent. If returnInSub is set, cursor 6 is closed here because
						// the close after the loop is skipped, and returnInSub stays true so the
						// caller stops as well.
						S128 ();
						if ( returnInSub )
						{
							pr_default.close(6);
							returnInSub = true;
							return;
						}
						if ( AV23HasParent )
						{
							AV17Permissions.Add(AV9ApplicationPermission, 0);
							AV19index = (int)(AV19index+1);
						}
					}
					else if ( StringUtil.StrCmp(AV18PermissionFilter.gxTpr_Typefilter, "F") == 0 )
					{
						// "F" is the opposite of "C": the permission is kept only when S128 finds
						// no row for its GUID.
						S128 ();
						if ( returnInSub )
						{
							pr_default.close(6);
							returnInSub = true;
							return;
						}
						if ( ! AV23HasParent )
						{
							AV17Permissions.Add(AV9ApplicationPermission, 0);
							AV19index = (int)(AV19index+1);
						}
					}
					else
					{
						// Any Typefilter value other than the four codes keeps the permission,
						// just as "A" does.
						AV17Permissions.Add(AV9ApplicationPermission, 0);
						AV19index = (int)(AV19index+1);
					}
				}
				// Same Limit rule as in the cursor-1 path; the break leaves the cursor-6 loop, and
				// close(6) still runs after it.
				if ( ( AV17Permissions.Count >= AV18PermissionFilter.gxTpr_Limit ) && ( AV18PermissionFilter.gxTpr_Limit != 0 ) )
				{
					if (true) break;
				}
				 pr_default.readNext(6);
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Sets AV23HasParent for the permission held in AV9ApplicationPermission: false first,
		/// then true if cursor 10 returns any row, stopping at the first one. Unlike cursors 7 to
		/// 9, cursor 10 is given only that permission's GUID and no repository or application id.
		/// </summary>
		protected void S128( )
		{
			AV23HasParent = false;
			/* Using cursor P00BC12 */
			pr_default.execute(10, new Object[] {AV9ApplicationPermission.gxTpr_Guid});
			while ( (pr_default.getStatus(10) != 101) )
			{
				A672AppPrmMemPrmChild = P00BC12_A672AppPrmMemPrmChild[0] ;
				A1RepId = P00BC12_A1RepId[0] ;
				A131AppId = P00BC12_A131AppId[0] ;
				A671AppPrmMemPrmParent = P00BC12_A671AppPrmMemPrmParent[0] ;
				AV23HasParent = true;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(10);
		}

		/// <summary>
		/// Connections are closed only for a standalone instance, so an instance built on a
		/// caller's context leaves the caller's connections open; exitApplication is called in both
		/// cases.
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
		/// Gives every cursor its own set of one-element buffer arrays and builds pr_default over
		/// them. It also creates the repository and connection objects that
		/// gamgetrepositoryconnection receives by ref and by out, and the working SDT objects used
		/// while rows are processed.
		/// </summary>
		public override void initialize( )
		{
			AV13CacheRepository = new SdtCacheRepository(context);
			AV12CacheConnectionCli = new SdtCacheConnectionCli(context);
			scmdbuf = "";
			P00BC2_A1RepId = new int[1] ;
			P00BC2_A131AppId = new long[1] ;
			P00BC2_A671AppPrmMemPrmParent = new string[] {""} ;
			P00BC2_A672AppPrmMemPrmChild = new string[] {""} ;
			P00BC2_A599AppPrmName = new string[] {""} ;
			P00BC2_n599AppPrmName = new bool[] {false} ;
			A671AppPrmMemPrmParent = "";
			A672AppPrmMemPrmChild = "";
			A599AppPrmName = "";
			A596AppPrmGUID = "";
			A876AppPrmDsc = "";
			A875AppPrmPgmName = "";
			A896AppPrmPgmPar = "";
			A877AppPrmDefType = "";
			P00BC3_A131AppId = new long[1] ;
			P00BC3_A1RepId = new int[1] ;
			P00BC3_A596AppPrmGUID = new string[] {""} ;
			P00BC3_A1026AppPrmIsGXAuto = new bool[] {false} ;
			P00BC3_A877AppPrmDefType = new string[] {""} ;
			P00BC3_A896AppPrmPgmPar = new string[] {""} ;
			P00BC3_n896AppPrmPgmPar = new bool[] {false} ;
			P00BC3_A875AppPrmPgmName = new string[] {""} ;
			P00BC3_n875AppPrmPgmName = new bool[] {false} ;
			P00BC3_A876AppPrmDsc = new string[] {""} ;
			P00BC3_n876AppPrmDsc = new bool[] {false} ;
			P00BC3_A599AppPrmName = new string[] {""} ;
			P00BC3_n599AppPrmName = new bool[] {false} ;
			P00BC3_A880AppPrmTokenTypeGUID = new string[] {""} ;
			P00BC3_n880AppPrmTokenTypeGUID = new bool[] {false} ;
			P00BC3_A890AppPrmCurEnvId = new long[1] ;
			P00BC3_n890AppPrmCurEnvId = new bool[] {false} ;
			P00BC3_A412AppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
			P00BC3_n412AppPrmCreDate = new bool[] {false} ;
			P00BC3_A413AppPrmCreUser = new string[] {""} ;
			P00BC3_n413AppPrmCreUser = new bool[] {false} ;
			P00BC3_A414AppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00BC3_n414AppPrmUpdDate = new bool[] {false} ;
			P00BC3_A415AppPrmUpdUser = new string[] {""} ;
			P00BC3_n415AppPrmUpdUser = new bool[] {false} ;
			A880AppPrmTokenTypeGUID = "";
			A412AppPrmCreDate = DateTime.MinValue;
			A413AppPrmCreUser = "";
			A414AppPrmUpdDate = DateTime.MinValue;
			A415AppPrmUpdUser = "";
			P00BC4_A1RepId = new int[1] ;
			P00BC4_A131AppId = new long[1] ;
			P00BC4_A672AppPrmMemPrmChild = new string[] {""} ;
			P00BC4_A671AppPrmMemPrmParent = new string[] {""} ;
			AV9ApplicationPermission = new SdtApplicationPermissionSDT(context);
			P00BC5_A1RepId = new int[1] ;
			P00BC5_A131AppId = new long[1] ;
			P00BC5_A671AppPrmMemPrmParent = new string[] {""} ;
			P00BC5_A672AppPrmMemPrmChild = new string[] {""} ;
			P00BC6_A1RepId = new int[1] ;
			P00BC6_A131AppId = new long[1] ;
			P00BC6_A596AppPrmGUID = new string[] {""} ;
			P00BC6_A708AppPrmPropId = new string[] {""} ;
			P00BC6_A709AppPrmPropToken = new string[] {""} ;
			P00BC6_A710AppPrmPropValue = new string[] {""} ;
			A708AppPrmPropId = "";
			A709AppPrmPropToken = "";
			A710AppPrmPropValue = "";
			AV10ApplicationPermissionProp = new SdtPropertySDT(context);
			P00BC7_A1RepId = new int[1] ;
			P00BC7_A131AppId = new long[1] ;
			P00BC7_A596AppPrmGUID = new string[] {""} ;
			P00BC7_A878AppPrmLngId = new string[] {""} ;
			P00BC7_A1024AppPrmNameLng = new string[] {""} ;
			P00BC7_A879AppPrmDscLng = new string[] {""} ;
			A878AppPrmLngId = "";
			A1024AppPrmNameLng = "";
			A879AppPrmDscLng = "";
			AV14Description = new SdtDescriptionSDT(context);
			P00BC8_A596AppPrmGUID = new string[] {""} ;
			P00BC8_A131AppId = new long[1] ;
			P00BC8_A1RepId = new int[1] ;
			P00BC8_A1026AppPrmIsGXAuto = new bool[] {false} ;
			P00BC8_A877AppPrmDefType = new string[] {""} ;
			P00BC8_A896AppPrmPgmPar = new string[] {""} ;
			P00BC8_n896AppPrmPgmPar = new bool[] {false} ;
			P00BC8_A875AppPrmPgmName = new string[] {""} ;
			P00BC8_n875AppPrmPgmName = new bool[] {false} ;
			P00BC8_A876AppPrmDsc = new string[] {""} ;
			P00BC8_n876AppPrmDsc = new bool[] {false} ;
			P00BC8_A599AppPrmName = new string[] {""} ;
			P00BC8_n599AppPrmName = new bool[] {false} ;
			P00BC8_A880AppPrmTokenTypeGUID = new string[] {""} ;
			P00BC8_n880AppPrmTokenTypeGUID = new bool[] {false} ;
			P00BC8_A890AppPrmCurEnvId = new long[1] ;
			P00BC8_n890AppPrmCurEnvId = new bool[] {false} ;
			P00BC8_A412AppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
			P00BC8_n412AppPrmCreDate = new bool[] {false} ;
			P00BC8_A413AppPrmCreUser = new string[] {""} ;
			P00BC8_n413AppPrmCreUser = new bool[] {false} ;
			P00BC8_A414AppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00BC8_n414AppPrmUpdDate = new bool[] {false} ;
			P00BC8_A415AppPrmUpdUser = new string[] {""} ;
			P00BC8_n415AppPrmUpdUser = new bool[] {false} ;
			P00BC9_A1RepId = new int[1] ;
			P00BC9_A131AppId = new long[1] ;
			P00BC9_A671AppPrmMemPrmParent = new string[] {""} ;
			P00BC9_A672AppPrmMemPrmChild = new string[] {""} ;
			P00BC10_A1RepId = new int[1] ;
			P00BC10_A131AppId = new long[1] ;
			P00BC10_A596AppPrmGUID = new string[] {""} ;
			P00BC10_A708AppPrmPropId = new string[] {""} ;
			P00BC10_A709AppPrmPropToken = new string[] {""} ;
			P00BC10_A710AppPrmPropValue = new string[] {""} ;
			P00BC11_A1RepId = new int[1] ;
			P00BC11_A131AppId = new long[1] ;
			P00BC11_A596AppPrmGUID = new string[] {""} ;
			P00BC11_A878AppPrmLngId = new string[] {""} ;
			P00BC11_A1024AppPrmNameLng = new string[] {""} ;
			P00BC11_A879AppPrmDscLng = new string[] {""} ;
			P00BC12_A672AppPrmMemPrmChild = new string[] {""} ;
			P00BC12_A1RepId = new int[1] ;
			P00BC12_A131AppId = new long[1] ;
			P00BC12_A671AppPrmMemPrmParent = new string[] {""} ;
			// The outer array is indexed by cursor number 0 to 10, matching P00BC2 to P00BC12 in
			// that order, and each inner array lists the buffers for that cursor. The fetch loops
			// read element [0] of these same arrays after each execute or readNext.
			pr_default = new DataStoreProvider(context, new gamgetapplicationpermissions__default(),
				new Object[][] {
					new Object[] {
					P00BC2_A1RepId, P00BC2_A131AppId, P00BC2_A671AppPrmMemPrmParent, P00BC2_A672AppPrmMemPrmChild, P00BC2_A599AppPrmName, P00BC2_n599AppPrmName
					}
					, new Object[] {
					P00BC3_A131AppId, P00BC3_A1RepId, P00BC3_A596AppPrmGUID, P00BC3_A1026AppPrmIsGXAuto, P00BC3_A877AppPrmDefType, P00BC3_A896AppPrmPgmPar, P00BC3_n896AppPrmPgmPar, P00BC3_A875AppPrmPgmName, P00BC3_n875AppPrmPgmName, P00BC3_A876AppPrmDsc,
					P00BC3_n876AppPrmDsc, P00BC3_A599AppPrmName, P00BC3_A880AppPrmTokenTypeGUID, P00BC3_n880AppPrmTokenTypeGUID, P00BC3_A890AppPrmCurEnvId, P00BC3_n890AppPrmCurEnvId, P00BC3_A412AppPrmCreDate, P00BC3_n412AppPrmCreDate, P00BC3_A413AppPrmCreUser, P00BC3_n413AppPrmCreUser,
					P00BC3_A414AppPrmUpdDate, P00BC3_n414AppPrmUpdDate, P00BC3_A415AppPrmUpdUser, P00BC3_n415AppPrmUpdUser
					}
					, new Object[] {
					P00BC4_A1RepId, P00BC4_A131AppId, P00BC4_A672AppPrmMemPrmChild, P00BC4_A671AppPrmMemPrmParent
					}
					, new Object[] {
					P00BC5_A1RepId, P00BC5_A131AppId, P00BC5_A671AppPrmMemPrmParent, P00BC5_A672AppPrmMemPrmChild
					}
					, new Object[] {
					P00BC6_A1RepId, P00BC6_A131AppId, P00BC6_A596AppPrmGUID, P00BC6_A708AppPrmPropId, P00BC6_A709AppPrmPropToken, P00BC6_A710AppPrmPropValue
					}
					, new Object[] {
					P00BC7_A1RepId, P00BC7_A131AppId, P00BC7_A596AppPrmGUID, P00BC7_A878AppPrmLngId, P00BC7_A1024AppPrmNameLng, P00BC7_A879AppPrmDscLng
					}
					, new Object[] {
					P00BC8_A596AppPrmGUID, P00BC8_A131AppId, P00BC8_A1RepId, P00BC8_A1026AppPrmIsGXAuto, P00BC8_A877AppPrmDefType, P00BC8_A896AppPrmPgmPar, P00BC8_n896AppPrmPgmPar, P00BC8_A875AppPrmPgmName, P00BC8_n875AppPrmPgmName, P00BC8_A876AppPrmDsc,
					P00BC8_n876AppPrmDsc, P00BC8_A599AppPrmName, P00BC8_A880AppPrmTokenTypeGUID, P00BC8_n880AppPrmTokenTypeGUID, P00BC8_A890AppPrmCurEnvId, P00BC8_n890AppPrmCurEnvId, P00BC8_A412AppPrmCreDate, P00BC8_n412AppPrmCreDate, P00BC8_A413AppPrmCreUser, P00BC8_n413AppPrmCreUser,
					P00BC8_A414AppPrmUpdDate, P00BC8_n414AppPrmUpdDate, P00BC8_A415AppPrmUpdUser, P00BC8_n415AppPrmUpdUser
					}
					, new Object[] {
					P00BC9_A1RepId, P00BC9_A131AppId, P00BC9_A671AppPrmMemPrmParent, P00BC9_A672AppPrmMemPrmChild
					}
					, new Object[] {
					P00BC10_A1RepId, P00BC10_A131AppId, P00BC10_A596AppPrmGUID, P00BC10_A708AppPrmPropId, P00BC10_A709AppPrmPropToken, P00BC10_A710AppPrmPropValue
					}
					, new Object[] {
					P00BC11_A1RepId, P00BC11_A131AppId, P00BC11_A596AppPrmGUID, P00BC11_A878AppPrmLngId, P00BC11_A1024AppPrmNameLng, P00BC11_A879AppPrmDscLng
					}
					, new Object[] {
					P00BC12_A672AppPrmMemPrmChild, P00BC12_A1RepId, P00BC12_A131AppId, P00BC12_A671AppPrmMemPrmParent
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Key values of the row being processed: cursors 0, 1, 6 and 10 overwrite them, and
		/// cursors 2 to 5 and 7 to 9 take them as parameters.
		/// </summary>
		private int A1RepId ;
		private int AV13CacheRepository_gxTpr_Id ;
		/// <summary>
		/// Number of permissions added so far, compared with the filter's Start; it is shared by
		/// the cursor-1 path and by every S111 call.
		/// </summary>
		private int AV19index ;
		private long AV20ApplicationId ;
		private long A131AppId ;
		private long A890AppPrmCurEnvId ;
		/// <summary>
		/// The two prm inputs that choose the path in executePrivate, with isSonOfPrm taking
		/// precedence; isNotSonOfPrm is also passed to cursor 1.
		/// </summary>
		private string AV21isNotSonOfPrm ;
		private string AV24isSonOfPrm ;
		private string scmdbuf ;
		private string A671AppPrmMemPrmParent ;
		private string A672AppPrmMemPrmChild ;
		private string A599AppPrmName ;
		private string AV18PermissionFilter_gxTpr_Guid ;
		/// <summary>
		/// Padded copies of the filter's text fields, rebuilt before each execute of cursor 1 or
		/// cursor 6.
		/// </summary>
		private string AV18PermissionFilter_gxTpr_Name ;
		private string AV18PermissionFilter_gxTpr_Name_expression ;
		private string AV18PermissionFilter_gxTpr_Description ;
		private string AV18PermissionFilter_gxTpr_Resource ;
		private string AV18PermissionFilter_gxTpr_Resourceparameters ;
		private string AV18PermissionFilter_gxTpr_Accesstypedefault ;
		private string AV18PermissionFilter_gxTpr_Isautomaticpermission ;
		private string A596AppPrmGUID ;
		private string A876AppPrmDsc ;
		private string A875AppPrmPgmName ;
		private string A896AppPrmPgmPar ;
		private string A877AppPrmDefType ;
		private string A880AppPrmTokenTypeGUID ;
		private string A708AppPrmPropId ;
		private string A709AppPrmPropToken ;
		private string A878AppPrmLngId ;
		private string A1024AppPrmNameLng ;
		private string A879AppPrmDscLng ;
		private DateTime A412AppPrmCreDate ;
		private DateTime A414AppPrmUpdDate ;
		private bool n599AppPrmName ;
		/// <summary>
		/// Checked after each S111 or S128 call; when it is true, the caller closes its open cursor
		/// and returns.
		/// </summary>
		private bool returnInSub ;
		private bool A1026AppPrmIsGXAuto ;
		private bool n896AppPrmPgmPar ;
		private bool n875AppPrmPgmName ;
		private bool n876AppPrmDsc ;
		private bool n880AppPrmTokenTypeGUID ;
		private bool n890AppPrmCurEnvId ;
		private bool n412AppPrmCreDate ;
		private bool n413AppPrmCreUser ;
		private bool n414AppPrmUpdDate ;
		private bool n415AppPrmUpdUser ;
		/// <summary>
		/// Set when cursor 2 returns any row for the current cursor-1 row; it is reset before each
		/// probe.
		/// </summary>
		private bool AV22IsSun ;
		/// <summary>
		/// Written by S128 and read only by the "C" and "F" Typefilter branches.
		/// </summary>
		private bool AV23HasParent ;
		private string A413AppPrmCreUser ;
		private string A415AppPrmUpdUser ;
		private string A710AppPrmPropValue ;
		/// <summary>
		/// Both data stores are looked up by name from the context in either constructor, while all
		/// queries go through pr_default.
		/// </summary>
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Provider for all eleven cursors, created in initialize and used by both executePrivate
		/// and the two S-methods.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element receive buffers for cursor 0; in general, the P00BCn group serves cursor n
		/// minus 2.
		/// </summary>
		private int[] P00BC2_A1RepId ;
		private long[] P00BC2_A131AppId ;
		private string[] P00BC2_A671AppPrmMemPrmParent ;
		private string[] P00BC2_A672AppPrmMemPrmChild ;
		private string[] P00BC2_A599AppPrmName ;
		private bool[] P00BC2_n599AppPrmName ;
		private long[] P00BC3_A131AppId ;
		private int[] P00BC3_A1RepId ;
		private string[] P00BC3_A596AppPrmGUID ;
		private bool[] P00BC3_A1026AppPrmIsGXAuto ;
		private string[] P00BC3_A877AppPrmDefType ;
		private string[] P00BC3_A896AppPrmPgmPar ;
		private bool[] P00BC3_n896AppPrmPgmPar ;
		private string[] P00BC3_A875AppPrmPgmName ;
		private bool[] P00BC3_n875AppPrmPgmName ;
		private string[] P00BC3_A876AppPrmDsc ;
		private bool[] P00BC3_n876AppPrmDsc ;
		private string[] P00BC3_A599AppPrmName ;
		private bool[] P00BC3_n599AppPrmName ;
		private string[] P00BC3_A880AppPrmTokenTypeGUID ;
		private bool[] P00BC3_n880AppPrmTokenTypeGUID ;
		private long[] P00BC3_A890AppPrmCurEnvId ;
		private bool[] P00BC3_n890AppPrmCurEnvId ;
		private DateTime[] P00BC3_A412AppPrmCreDate ;
		private bool[] P00BC3_n412AppPrmCreDate ;
		private string[] P00BC3_A413AppPrmCreUser ;
		private bool[] P00BC3_n413AppPrmCreUser ;
		private DateTime[] P00BC3_A414AppPrmUpdDate ;
		private bool[] P00BC3_n414AppPrmUpdDate ;
		private string[] P00BC3_A415AppPrmUpdUser ;
		private bool[] P00BC3_n415AppPrmUpdUser ;
		private int[] P00BC4_A1RepId ;
		private long[] P00BC4_A131AppId ;
		private string[] P00BC4_A672AppPrmMemPrmChild ;
		private string[] P00BC4_A671AppPrmMemPrmParent ;
		private int[] P00BC5_A1RepId ;
		private long[] P00BC5_A131AppId ;
		private string[] P00BC5_A671AppPrmMemPrmParent ;
		private string[] P00BC5_A672AppPrmMemPrmChild ;
		private int[] P00BC6_A1RepId ;
		private long[] P00BC6_A131AppId ;
		private string[] P00BC6_A596AppPrmGUID ;
		private string[] P00BC6_A708AppPrmPropId ;
		private string[] P00BC6_A709AppPrmPropToken ;
		private string[] P00BC6_A710AppPrmPropValue ;
		private int[] P00BC7_A1RepId ;
		private long[] P00BC7_A131AppId ;
		private string[] P00BC7_A596AppPrmGUID ;
		private string[] P00BC7_A878AppPrmLngId ;
		private string[] P00BC7_A1024AppPrmNameLng ;
		private string[] P00BC7_A879AppPrmDscLng ;
		private string[] P00BC8_A596AppPrmGUID ;
		private long[] P00BC8_A131AppId ;
		private int[] P00BC8_A1RepId ;
		private bool[] P00BC8_A1026AppPrmIsGXAuto ;
		private string[] P00BC8_A877AppPrmDefType ;
		private string[] P00BC8_A896AppPrmPgmPar ;
		private bool[] P00BC8_n896AppPrmPgmPar ;
		private string[] P00BC8_A875AppPrmPgmName ;
		private bool[] P00BC8_n875AppPrmPgmName ;
		private string[] P00BC8_A876AppPrmDsc ;
		private bool[] P00BC8_n876AppPrmDsc ;
		private string[] P00BC8_A599AppPrmName ;
		private bool[] P00BC8_n599AppPrmName ;
		private string[] P00BC8_A880AppPrmTokenTypeGUID ;
		private bool[] P00BC8_n880AppPrmTokenTypeGUID ;
		private long[] P00BC8_A890AppPrmCurEnvId ;
		private bool[] P00BC8_n890AppPrmCurEnvId ;
		private DateTime[] P00BC8_A412AppPrmCreDate ;
		private bool[] P00BC8_n412AppPrmCreDate ;
		private string[] P00BC8_A413AppPrmCreUser ;
		private bool[] P00BC8_n413AppPrmCreUser ;
		private DateTime[] P00BC8_A414AppPrmUpdDate ;
		private bool[] P00BC8_n414AppPrmUpdDate ;
		private string[] P00BC8_A415AppPrmUpdUser ;
		private bool[] P00BC8_n415AppPrmUpdUser ;
		private int[] P00BC9_A1RepId ;
		private long[] P00BC9_A131AppId ;
		private string[] P00BC9_A671AppPrmMemPrmParent ;
		private string[] P00BC9_A672AppPrmMemPrmChild ;
		private int[] P00BC10_A1RepId ;
		private long[] P00BC10_A131AppId ;
		private string[] P00BC10_A596AppPrmGUID ;
		private string[] P00BC10_A708AppPrmPropId ;
		private string[] P00BC10_A709AppPrmPropToken ;
		private string[] P00BC10_A710AppPrmPropValue ;
		private int[] P00BC11_A1RepId ;
		private long[] P00BC11_A131AppId ;
		private string[] P00BC11_A596AppPrmGUID ;
		private string[] P00BC11_A878AppPrmLngId ;
		private string[] P00BC11_A1024AppPrmNameLng ;
		private string[] P00BC11_A879AppPrmDscLng ;
		private string[] P00BC12_A672AppPrmMemPrmChild ;
		private int[] P00BC12_A1RepId ;
		private long[] P00BC12_A131AppId ;
		private string[] P00BC12_A671AppPrmMemPrmParent ;
		private GXBaseCollection<SdtApplicationPermissionSDT> aP4_Permissions ;
		private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
		/// <summary>
		/// Result lists: AV17Permissions collects accepted permissions, and AV16Errors can be
		/// replaced by the out argument of gamgetrepositoryconnection.
		/// </summary>
		private GXBaseCollection<SdtApplicationPermissionSDT> AV17Permissions ;
		private GXBaseCollection<SdtErrorSDT> AV16Errors ;
		private SdtDescriptionSDT AV14Description ;
		private SdtPropertySDT AV10ApplicationPermissionProp ;
		/// <summary>
		/// Permission being built for the current row; S128 reads its Guid.
		/// </summary>
		private SdtApplicationPermissionSDT AV9ApplicationPermission ;
		private SdtCacheConnectionCli AV12CacheConnectionCli ;
		/// <summary>
		/// Filled by gamgetrepositoryconnection; its Id scopes cursors 0, 1 and 6 to one
		/// repository.
		/// </summary>
		private SdtCacheRepository AV13CacheRepository ;
		/// <summary>
		/// Caller's filter: both paths read Start, Limit, the load flags and the match fields, only
		/// S111 reads Typefilter, and the cursor-0 path writes its Guid.
		/// </summary>
		private SdtApplicationPermissionFilterSDT AV18PermissionFilter ;
	}

}
