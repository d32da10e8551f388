/*
 * Clones a role inside the repository of the current connection and copies its related rows onto
 * the clone. The run first asks gamgetrepositoryconnection for the repository, then has rolebc
 * clone the role in "Clone" mode, then has roleapi fill the returned role in "Display" mode. After
 * that it copies the source role's rows for RoleMemRole, RoleAppPrm and RoleAppPrmProp. Each copy
 * loop reads one row into single-element buffers and moves it into the A fields, keeping the
 * values as read in W fields. It then puts in the new role id, the current time and the logged
 * user, inserts the row, and restores the A fields from W. initialize must run before
 * executePrivate, because the data store provider, the role component and every buffer are created
 * there.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Security.API;
using GeneXus.Utils;
using System;
namespace Jalnora.Security.API {
	/// <summary>
	/// Every value of a run is held in instance fields: input, outputs and per-row working values.
	/// executeSubmit therefore sets up a separate instance for its queued run instead of reusing
	/// this one.
	/// </summary>
	public class rolesaveas : GXProcedure {
		/// <summary>
		/// A-prefixed fields carry the row being copied between the read buffers and the insert
		/// cursors. W-prefixed fields keep the row as it was read while the A fields are rewritten
		/// for the insert. n-prefixed flags are passed to each insert just before their paired
		/// value, and are always false here.
		/// </summary>
		private int A1RepId ;
		private int GX_INS3 ;
		private int W1RepId ;
		private int GX_INS168 ;
		private int GX_INS175 ;
		/// <summary>
		/// AV17RoleId is the role being copied, as given by the caller. AV10NewRoleId is the id
		/// that AV16RoleBC holds after a successful clone, and it replaces the role id in every
		/// copied row.
		/// </summary>
		private long AV17RoleId ;
		private long AV10NewRoleId ;
		private long A18RoleMemRoleParent ;
		private long A19RoleMemRoleChild ;
		private long W18RoleMemRoleParent ;
		private long W19RoleMemRoleChild ;
		private long A2RoleId ;
		private long A131AppId ;
		private long W2RoleId ;
		private long W131AppId ;
		/// <summary>
		/// Filled once from getuserguidloged, then written into every creation and update user
		/// field of the copied rows.
		/// </summary>
		private String AV19UserGUIDLoged ;
		private String GXt_char1 ;
		private String AV11APIMode ;
		private String scmdbuf ;
		private String Gx_emsg ;
		private String A599AppPrmName ;
		private String A315RoleAppPrmType ;
		private String A889RoleAppPrmToken ;
		private String A596AppPrmGUID ;
		private String W596AppPrmGUID ;
		private String W889RoleAppPrmToken ;
		private String W315RoleAppPrmType ;
		private String W599AppPrmName ;
		private String A917RoleAppPrmPropToken ;
		private String A316RoleAppPrmPropId ;
		private String W316RoleAppPrmPropId ;
		private String W917RoleAppPrmPropToken ;
		/// <summary>
		/// Read once before any copy, so all rows inserted in one run get the same creation and
		/// update timestamp.
		/// </summary>
		private DateTime AV15Now ;
		private DateTime A989RoleMemRoleUpdDate ;
		private DateTime A987RoleMemRoleCreDate ;
		private DateTime W987RoleMemRoleCreDate ;
		private DateTime W989RoleMemRoleUpdDate ;
		private DateTime A430RoleAppPrmUpdDate ;
		private DateTime A428RoleAppPrmCreDate ;
		private DateTime W428RoleAppPrmCreDate ;
		private DateTime W430RoleAppPrmUpdDate ;
		private DateTime A317RoleAppPrmPropUpdDate ;
		private DateTime A541RoleAppPrmPropCreDate ;
		private DateTime W541RoleAppPrmPropCreDate ;
		private DateTime W317RoleAppPrmPropUpdDate ;
		/// <summary>
		/// AV8isOK is the success result handed back to the caller. AV18StatusBC is the status
		/// rolebc returns for the clone, and it decides whether any copying happens.
		/// </summary>
		private bool AV8isOK ;
		private bool AV18StatusBC ;
		private bool n990RoleMemRoleUpdUser ;
		private bool n989RoleMemRoleUpdDate ;
		private bool n988RoleMemRoleCreUser ;
		private bool n987RoleMemRoleCreDate ;
		private bool n431RoleAppPrmUpdUser ;
		private bool n430RoleAppPrmUpdDate ;
		private bool n429RoleAppPrmCreUser ;
		private bool n428RoleAppPrmCreDate ;
		private bool A324RoleAppPrmInh ;
		private bool W324RoleAppPrmInh ;
		private String A990RoleMemRoleUpdUser ;
		private String A988RoleMemRoleCreUser ;
		private String W988RoleMemRoleCreUser ;
		private String W990RoleMemRoleUpdUser ;
		private String A431RoleAppPrmUpdUser ;
		private String A429RoleAppPrmCreUser ;
		private String W429RoleAppPrmCreUser ;
		private String W431RoleAppPrmUpdUser ;
		private String A543RoleAppPrmPropUpdUser ;
		private String A542RoleAppPrmPropCreUser ;
		private String A318RoleAppPrmPropValue ;
		private String W318RoleAppPrmPropValue ;
		private String W542RoleAppPrmPropCreUser ;
		private String W543RoleAppPrmPropUpdUser ;
		private IGxDataStore dsGAM;
		/// <summary>
		/// Only its SmartCacheProvider is used, to mark each copied table as updated after an
		/// insert.
		/// </summary>
		private IGxDataStore dsDefault;
		/// <summary>
		/// Created in initialize with six cursor slots. Slots 0, 2 and 4 read rows, and slots 1, 3
		/// and 5 insert the rewritten copies.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// P00F72, P00F74 and P00F76 arrays hold one element each. The provider fills index 0 with
		/// the current row, and the loops read it from there.
		/// </summary>
		private String[] P00F72_A990RoleMemRoleUpdUser ;
		private bool[] P00F72_n990RoleMemRoleUpdUser ;
		private DateTime[] P00F72_A989RoleMemRoleUpdDate ;
		private bool[] P00F72_n989RoleMemRoleUpdDate ;
		private String[] P00F72_A988RoleMemRoleCreUser ;
		private bool[] P00F72_n988RoleMemRoleCreUser ;
		private DateTime[] P00F72_A987RoleMemRoleCreDate ;
		private bool[] P00F72_n987RoleMemRoleCreDate ;
		private long[] P00F72_A18RoleMemRoleParent ;
		private long[] P00F72_A19RoleMemRoleChild ;
		private int[] P00F72_A1RepId ;
		private String[] P00F74_A431RoleAppPrmUpdUser ;
		private bool[] P00F74_n431RoleAppPrmUpdUser ;
		private DateTime[] P00F74_A430RoleAppPrmUpdDate ;
		private bool[] P00F74_n430RoleAppPrmUpdDate ;
		private String[] P00F74_A429RoleAppPrmCreUser ;
		private bool[] P00F74_n429RoleAppPrmCreUser ;
		private DateTime[] P00F74_A428RoleAppPrmCreDate ;
		private bool[] P00F74_n428RoleAppPrmCreDate ;
		private long[] P00F74_A2RoleId ;
		private String[] P00F74_A599AppPrmName ;
		private bool[] P00F74_A324RoleAppPrmInh ;
		private String[] P00F74_A315RoleAppPrmType ;
		private String[] P00F74_A889RoleAppPrmToken ;
		private String[] P00F74_A596AppPrmGUID ;
		private long[] P00F74_A131AppId ;
		private int[] P00F74_A1RepId ;
		private String[] P00F76_A543RoleAppPrmPropUpdUser ;
		private DateTime[] P00F76_A317RoleAppPrmPropUpdDate ;
		private String[] P00F76_A542RoleAppPrmPropCreUser ;
		private DateTime[] P00F76_A541RoleAppPrmPropCreDate ;
		private long[] P00F76_A2RoleId ;
		private String[] P00F76_A318RoleAppPrmPropValue ;
		private String[] P00F76_A917RoleAppPrmPropToken ;
		private String[] P00F76_A316RoleAppPrmPropId ;
		private String[] P00F76_A889RoleAppPrmToken ;
		private String[] P00F76_A596AppPrmGUID ;
		private long[] P00F76_A131AppId ;
		private int[] P00F76_A1RepId ;
		/// <summary>
		/// These fields are the out targets of execute. executeUdp relies on aP3_Errors existing as
		/// a field so it can forward the errors argument.
		/// </summary>
		private SdtRoleSDT aP1_Role ;
		private bool aP2_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
		/// <summary>
		/// AV13CacheRepository's Id sets the repository of the role to clone and is the first
		/// parameter of every read cursor.
		/// </summary>
		private SdtCacheConnectionCli AV12CacheConnectionCli ;
		private SdtCacheRepository AV13CacheRepository ;
		/// <summary>
		/// The role component passed to rolebc. It carries the repository id and source role id in,
		/// and holds the new role id after a successful clone.
		/// </summary>
		private SdtRole AV16RoleBC ;
		private SdtRoleSDT AV20Role ;
		/// <summary>
		/// Builds its own context and loads the data stores. IsMain is true, so cleanup also closes
		/// the context's connections.
		/// </summary>
		public rolesaveas( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Runs inside a caller's context. IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public rolesaveas( IGxContext context )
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
		/// Synchronous entry point. The outputs are reset before the run, so a failed run returns
		/// an empty role, isOK false, and whatever errors were collected.
		/// </summary>
		public void execute( long aP0_RoleId ,
                             out SdtRoleSDT aP1_Role ,
                             out bool aP2_isOK ,
                             out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV17RoleId = aP0_RoleId;
			this.AV20Role = new SdtRoleSDT(context) ;
			this.AV8isOK = false ;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "jalnora.security") ;
			// Must come before executePrivate, since the provider, buffers and role component it
			// creates are used without checks there.
			initialize();
			executePrivate();
			aP1_Role=this.AV20Role;
			aP2_isOK=this.AV8isOK;
			aP3_Errors=this.AV14Errors;
		}

		/// <summary>
		/// Same run as execute, but the error collection is also the return value. aP3_Errors is
		/// filled as a side effect.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_RoleId ,
                                                         out SdtRoleSDT aP1_Role ,
                                                         out bool aP2_isOK )
		{
			execute(aP0_RoleId, out aP1_Role, out aP2_isOK, out aP3_Errors);
			return AV14Errors ;
		}

		/// <summary>
		/// Runs the copy on a thread-pool thread, using a new instance built with the parameterless
		/// constructor.
		/// </summary>
		public void executeSubmit( long aP0_RoleId ,
                                   out SdtRoleSDT aP1_Role ,
                                   out bool aP2_isOK ,
                                   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			rolesaveas objrolesaveas;
			objrolesaveas = new rolesaveas();
			objrolesaveas.AV17RoleId = aP0_RoleId;
			objrolesaveas.AV20Role = new SdtRoleSDT(context) ;
			objrolesaveas.AV8isOK = false ;
			objrolesaveas.AV14Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "jalnora.security") ;
			// Hands this instance's context to the worker's new context before the worker is
			// initialized.
			objrolesaveas.context.SetSubmitInitialConfig(context);
			objrolesaveas.initialize();
			// Queues the run and returns at once without waiting for the copy to finish.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objrolesaveas);
			aP1_Role=this.AV20Role;
			aP2_isOK=this.AV8isOK;
			aP3_Errors=this.AV14Errors;
		}

		/// <summary>
		/// Thread-pool callback. Any exception from the run is written to the event log and then
		/// thrown again.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				 ((rolesaveas)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Steps run in a fixed order. Repository first, then the clone, then the display fill,
		/// then the three copy loops. Each loop uses the new role id, so nothing is copied unless
		/// the clone succeeded.
		/// </summary>
		void executePrivate( )
		{
			this.AV8isOK = false ;
			// If the repository lookup reports any error, the run stops before cloning, with
			// AV8isOK still false.
			new gamgetrepositoryconnection(context ).execute( ref  this.AV13CacheRepository, out  this.AV12CacheConnectionCli, out  this.AV14Errors) ;
			if ( AV14Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			AV15Now = DateTimeUtil.Now( context);
			GXt_char1 = AV19UserGUIDLoged;
			// The logged user arrives through the temporary GXt_char1 and is then copied into
			// AV19UserGUIDLoged.
			new getuserguidloged(context ).execute( out  GXt_char1) ;
			AV19UserGUIDLoged = GXt_char1;
			// The repository id and source role id must be set on the component before rolebc runs
			// in "Clone" mode.
			AV16RoleBC.gxTpr_Repid = AV13CacheRepository.gxTpr_Id;
			AV16RoleBC.gxTpr_Roleid = AV17RoleId;
			AV11APIMode = "Clone";
			new rolebc(context ).execute( ref  AV16RoleBC, ref  AV11APIMode, ref  AV9Messages, out  AV18StatusBC) ;
			if ( AV18StatusBC )
			{
				// On success the component's Roleid now holds the new role's id. It is kept for
				// the row copies and handed to roleapi to fill AV20Role.
				AV10NewRoleId = AV16RoleBC.gxTpr_Roleid;
				AV20Role.gxTpr_Id = AV16RoleBC.gxTpr_Roleid;
				// roleapi replaces AV14Errors through its out argument, so errors from earlier
				// steps in this branch are not kept.
				new roleapi(context ).execute(  "Display",  AV20Role, out  AV14Errors) ;
				// isOK is set before the copy loops run. Insert outcomes below only change
				// context.Gx_err and Gx_emsg.
				AV8isOK = true;
			}
			else
			{
				// Adds rolebc's messages to AV14Errors and stops before any rows are copied.
				new gamconcaterrorsmessagesbc(context ).execute( ref  AV14Errors,  AV9Messages) ;
				cleanup();
				return  ;
			}
			/* Using cursor P00F72 */
			pr_default.execute(0, new Object[] {AV13CacheRepository.gxTpr_Id, AV17RoleId});
			// Cursor 0 is opened with the repository id and the source role id. The loop runs
			// until the cursor reports status 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies the current row from the index-0 buffers into the A fields and their n
				// flags.
				A990RoleMemRoleUpdUser = P00F72_A990RoleMemRoleUpdUser[0] ;
				n990RoleMemRoleUpdUser = P00F72_n990RoleMemRoleUpdUser[0] ;
				A989RoleMemRoleUpdDate = P00F72_A989RoleMemRoleUpdDate[0] ;
				n989RoleMemRoleUpdDate = P00F72_n989RoleMemRoleUpdDate[0] ;
				A988RoleMemRoleCreUser = P00F72_A988RoleMemRoleCreUser[0] ;
				n988RoleMemRoleCreUser = P00F72_n988RoleMemRoleCreUser[0] ;
				A987RoleMemRoleCreDate = P00F72_A987RoleMemRoleCreDate[0] ;
				n987RoleMemRoleCreDate = P00F72_n987RoleMemRoleCreDate[0] ;
				A18RoleMemRoleParent = P00F72_A18RoleMemRoleParent[0] ;
				A19RoleMemRoleChild = P00F72_A19RoleMemRoleChild[0] ;
				A1RepId = P00F72_A1RepId[0] ;
				// Keeps the row as read, so the A fields can be restored after the insert.
				W1RepId = A1RepId;
				W18RoleMemRoleParent = A18RoleMemRoleParent;
				W19RoleMemRoleChild = A19RoleMemRoleChild;
				W987RoleMemRoleCreDate = A987RoleMemRoleCreDate;
				n987RoleMemRoleCreDate = false ;
				W988RoleMemRoleCreUser = A988RoleMemRoleCreUser;
				n988RoleMemRoleCreUser = false ;
				W989RoleMemRoleUpdDate = A989RoleMemRoleUpdDate;
				n989RoleMemRoleUpdDate = false ;
				W990RoleMemRoleUpdUser = A990RoleMemRoleUpdUser;
				n990RoleMemRoleUpdUser = false ;
				// Only the parent id, dates and users change. A row read as parent 7, child 3 is
				// inserted with a new role id of 12 as parent 12, child 3, with AV15Now as both
				// dates and the logged user as both users.
				A18RoleMemRoleParent = AV10NewRoleId;
				A987RoleMemRoleCreDate = AV15Now;
				n987RoleMemRoleCreDate = false ;
				A988RoleMemRoleCreUser = AV19UserGUIDLoged;
				n988RoleMemRoleCreUser = false ;
				A989RoleMemRoleUpdDate = AV15Now;
				n989RoleMemRoleUpdDate = false ;
				A990RoleMemRoleUpdUser = AV19UserGUIDLoged;
				n990RoleMemRoleUpdUser = false ;
				/* Using cursor P00F73 */
				pr_default.execute(1, new Object[] {A1RepId, A18RoleMemRoleParent, A19RoleMemRoleChild, n987RoleMemRoleCreDate, A987RoleMemRoleCreDate, n988RoleMemRoleCreUser, A988RoleMemRoleCreUser, n989RoleMemRoleUpdDate, A989RoleMemRoleUpdDate, n990RoleMemRoleUpdUser, A990RoleMemRoleUpdUser});
				// Cursor 1 has inserted the A values, each preceded by its n flag, in the order of
				// the parameter array above.
				pr_default.close(1);
				// The table is marked as updated after each insert attempt, whatever its status.
				dsDefault.SmartCacheProvider.SetUpdated("RoleMemRole") ;
				// Status 1 sets Gx_err to 1 with the GXM_noupdate message. Any other status clears
				// both. The next row's insert overwrites the result.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// Puts the row as read back into the A fields before the cursor moves on.
				A1RepId = W1RepId;
				A18RoleMemRoleParent = W18RoleMemRoleParent;
				A19RoleMemRoleChild = W19RoleMemRoleChild;
				A987RoleMemRoleCreDate = W987RoleMemRoleCreDate;
				n987RoleMemRoleCreDate = false ;
				A988RoleMemRoleCreUser = W988RoleMemRoleCreUser;
				n988RoleMemRoleCreUser = false ;
				A989RoleMemRoleUpdDate = W989RoleMemRoleUpdDate;
				n989RoleMemRoleUpdDate = false ;
				A990RoleMemRoleUpdUser = W990RoleMemRoleUpdUser;
				n990RoleMemRoleUpdUser = false ;
				pr_default.readNext(0);
			}
			// Cursor 0 is closed only after its last row, before the RoleAppPrm cursor opens.
			pr_default.close(0);
			/* Using cursor P00F74 */
			pr_default.execute(2, new Object[] {AV13CacheRepository.gxTpr_Id, AV17RoleId});
			// Cursor 2 takes the same repository id and source role id as cursor 0.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A431RoleAppPrmUpdUser = P00F74_A431RoleAppPrmUpdUser[0] ;
				n431RoleAppPrmUpdUser = P00F74_n431RoleAppPrmUpdUser[0] ;
				A430RoleAppPrmUpdDate = P00F74_A430RoleAppPrmUpdDate[0] ;
				n430RoleAppPrmUpdDate = P00F74_n430RoleAppPrmUpdDate[0] ;
				A429RoleAppPrmCreUser = P00F74_A429RoleAppPrmCreUser[0] ;
				n429RoleAppPrmCreUser = P00F74_n429RoleAppPrmCreUser[0] ;
				A428RoleAppPrmCreDate = P00F74_A428RoleAppPrmCreDate[0] ;
				n428RoleAppPrmCreDate = P00F74_n428RoleAppPrmCreDate[0] ;
				A2RoleId = P00F74_A2RoleId[0] ;
				A599AppPrmName = P00F74_A599AppPrmName[0] ;
				A324RoleAppPrmInh = P00F74_A324RoleAppPrmInh[0] ;
				A315RoleAppPrmType = P00F74_A315RoleAppPrmType[0] ;
				A889RoleAppPrmToken = P00F74_A889RoleAppPrmToken[0] ;
				A596AppPrmGUID = P00F74_A596AppPrmGUID[0] ;
				A131AppId = P00F74_A131AppId[0] ;
				A1RepId = P00F74_A1RepId[0] ;
				W1RepId = A1RepId;
				W2RoleId = A2RoleId;
				W131AppId = A131AppId;
				W596AppPrmGUID = A596AppPrmGUID;
				W889RoleAppPrmToken = A889RoleAppPrmToken;
				W315RoleAppPrmType = A315RoleAppPrmType;
				W324RoleAppPrmInh = A324RoleAppPrmInh;
				W428RoleAppPrmCreDate = A428RoleAppPrmCreDate;
				n428RoleAppPrmCreDate = false ;
				W429RoleAppPrmCreUser = A429RoleAppPrmCreUser;
				n429RoleAppPrmCreUser = false ;
				W430RoleAppPrmUpdDate = A430RoleAppPrmUpdDate;
				n430RoleAppPrmUpdDate = false ;
				W431RoleAppPrmUpdUser = A431RoleAppPrmUpdUser;
				n431RoleAppPrmUpdUser = false ;
				W599AppPrmName = A599AppPrmName;
				// The role id is replaced, and the dates and users are set to the run's timestamp
				// and user. Application id, GUID, token, type, inherited flag and name are copied
				// unchanged.
				A2RoleId = AV10NewRoleId;
				A428RoleAppPrmCreDate = AV15Now;
				n428RoleAppPrmCreDate = false ;
				A429RoleAppPrmCreUser = AV19UserGUIDLoged;
				n429RoleAppPrmCreUser = false ;
				A430RoleAppPrmUpdDate = AV15Now;
				n430RoleAppPrmUpdDate = false ;
				A431RoleAppPrmUpdUser = AV19UserGUIDLoged;
				n431RoleAppPrmUpdUser = false ;
				/* Using cursor P00F75 */
				pr_default.execute(3, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken, A315RoleAppPrmType, A324RoleAppPrmInh, n428RoleAppPrmCreDate, A428RoleAppPrmCreDate, n429RoleAppPrmCreUser, A429RoleAppPrmCreUser, n430RoleAppPrmUpdDate, A430RoleAppPrmUpdDate, n431RoleAppPrmUpdUser, A431RoleAppPrmUpdUser, A599AppPrmName});
				// Cursor 3 has inserted the rewritten row. The name is passed last in the
				// parameter array.
				pr_default.close(3);
				// Marked as updated after each attempt, as for RoleMemRole.
				dsDefault.SmartCacheProvider.SetUpdated("RoleAppPrm") ;
				if ( (pr_default.getStatus(3) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// Restores the row as read, including the inherited flag and name, before reading
				// the next row.
				A1RepId = W1RepId;
				A2RoleId = W2RoleId;
				A131AppId = W131AppId;
				A596AppPrmGUID = W596AppPrmGUID;
				A889RoleAppPrmToken = W889RoleAppPrmToken;
				A315RoleAppPrmType = W315RoleAppPrmType;
				A324RoleAppPrmInh = W324RoleAppPrmInh;
				A428RoleAppPrmCreDate = W428RoleAppPrmCreDate;
				n428RoleAppPrmCreDate = false ;
				A429RoleAppPrmCreUser = W429RoleAppPrmCreUser;
				n429RoleAppPrmCreUser = false ;
				A430RoleAppPrmUpdDate = W430RoleAppPrmUpdDate;
				n430RoleAppPrmUpdDate = false ;
				A431RoleAppPrmUpdUser = W431RoleAppPrmUpdUser;
				n431RoleAppPrmUpdUser = false ;
				A599AppPrmName = W599AppPrmName;
				pr_default.readNext(2);
			}
			pr_default.close(2);
			/* Using cursor P00F76 */
			pr_default.execute(4, new Object[] {AV13CacheRepository.gxTpr_Id, AV17RoleId});
			// Cursor 4 takes the same parameters as cursors 0 and 2.
			while ( (pr_default.getStatus(4) != 101) )
			{
				// This table's date and user fields have no n flags, and its insert receives the
				// values alone.
				A543RoleAppPrmPropUpdUser = P00F76_A543RoleAppPrmPropUpdUser[0] ;
				A317RoleAppPrmPropUpdDate = P00F76_A317RoleAppPrmPropUpdDate[0] ;
				A542RoleAppPrmPropCreUser = P00F76_A542RoleAppPrmPropCreUser[0] ;
				A541RoleAppPrmPropCreDate = P00F76_A541RoleAppPrmPropCreDate[0] ;
				A2RoleId = P00F76_A2RoleId[0] ;
				A318RoleAppPrmPropValue = P00F76_A318RoleAppPrmPropValue[0] ;
				A917RoleAppPrmPropToken = P00F76_A917RoleAppPrmPropToken[0] ;
				A316RoleAppPrmPropId = P00F76_A316RoleAppPrmPropId[0] ;
				A889RoleAppPrmToken = P00F76_A889RoleAppPrmToken[0] ;
				A596AppPrmGUID = P00F76_A596AppPrmGUID[0] ;
				A131AppId = P00F76_A131AppId[0] ;
				A1RepId = P00F76_A1RepId[0] ;
				W1RepId = A1RepId;
				W2RoleId = A2RoleId;
				W131AppId = A131AppId;
				W596AppPrmGUID = A596AppPrmGUID;
				W889RoleAppPrmToken = A889RoleAppPrmToken;
				W316RoleAppPrmPropId = A316RoleAppPrmPropId;
				W917RoleAppPrmPropToken = A917RoleAppPrmPropToken;
				W318RoleAppPrmPropValue = A318RoleAppPrmPropValue;
				W541RoleAppPrmPropCreDate = A541RoleAppPrmPropCreDate;
				W542RoleAppPrmPropCreUser = A542RoleAppPrmPropCreUser;
				W317RoleAppPrmPropUpdDate = A317RoleAppPrmPropUpdDate;
				W543RoleAppPrmPropUpdUser = A543RoleAppPrmPropUpdUser;
				// The property id, token and value are kept, while the role id, dates and users
				// are replaced as in the other loops.
				A2RoleId = AV10NewRoleId;
				A541RoleAppPrmPropCreDate = AV15Now;
				A542RoleAppPrmPropCreUser = AV19UserGUIDLoged;
				A317RoleAppPrmPropUpdDate = AV15Now;
				A543RoleAppPrmPropUpdUser = AV19UserGUIDLoged;
				/* Using cursor P00F77 */
				pr_default.execute(5, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken, A316RoleAppPrmPropId, A917RoleAppPrmPropToken, A318RoleAppPrmPropValue, A541RoleAppPrmPropCreDate, A542RoleAppPrmPropCreUser, A317RoleAppPrmPropUpdDate, A543RoleAppPrmPropUpdUser});
				// Cursor 5 has inserted the rewritten property row.
				pr_default.close(5);
				dsDefault.SmartCacheProvider.SetUpdated("RoleAppPrmProp") ;
				if ( (pr_default.getStatus(5) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// Restores the row as read before the next readNext.
				A1RepId = W1RepId;
				A2RoleId = W2RoleId;
				A131AppId = W131AppId;
				A596AppPrmGUID = W596AppPrmGUID;
				A889RoleAppPrmToken = W889RoleAppPrmToken;
				A316RoleAppPrmPropId = W316RoleAppPrmPropId;
				A917RoleAppPrmPropToken = W917RoleAppPrmPropToken;
				A318RoleAppPrmPropValue = W318RoleAppPrmPropValue;
				A541RoleAppPrmPropCreDate = W541RoleAppPrmPropCreDate;
				A542RoleAppPrmPropCreUser = W542RoleAppPrmPropCreUser;
				A317RoleAppPrmPropUpdDate = W317RoleAppPrmPropUpdDate;
				A543RoleAppPrmPropUpdUser = W543RoleAppPrmPropUpdUser;
				pr_default.readNext(4);
			}
			pr_default.close(4);
			// Reached after all three loops finish, whatever the per-row insert results were.
			cleanup();
		}

		/// <summary>
		/// Also reached on early returns, so the main-run context's connections are closed on those
		/// paths too.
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
		/// Gives every buffer and working field a starting value and builds the provider. Strings
		/// start empty, dates start at DateTime.MinValue, and ids start at zero.
		/// </summary>
		public override void initialize( )
		{
			AV13CacheRepository = new SdtCacheRepository(context);
			AV12CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV15Now = (DateTime)(DateTime.MinValue);
			AV19UserGUIDLoged = "";
			GXt_char1 = "";
			AV16RoleBC = new SdtRole(context);
			AV11APIMode = "";
			AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>(context, "Message", "GeneXus");
			scmdbuf = "";
			// Each buffer is a one-element array, matching how the loops read index 0.
			P00F72_A990RoleMemRoleUpdUser = new String[] {""} ;
			P00F72_n990RoleMemRoleUpdUser = new bool[] {false} ;
			P00F72_A989RoleMemRoleUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00F72_n989RoleMemRoleUpdDate = new bool[] {false} ;
			P00F72_A988RoleMemRoleCreUser = new String[] {""} ;
			P00F72_n988RoleMemRoleCreUser = new bool[] {false} ;
			P00F72_A987RoleMemRoleCreDate = new DateTime[] {DateTime.MinValue} ;
			P00F72_n987RoleMemRoleCreDate = new bool[] {false} ;
			P00F72_A18RoleMemRoleParent = new long[1] ;
			P00F72_A19RoleMemRoleChild = new long[1] ;
			P00F72_A1RepId = new int[1] ;
			A990RoleMemRoleUpdUser = "";
			A989RoleMemRoleUpdDate = (DateTime)(DateTime.MinValue);
			A988RoleMemRoleCreUser = "";
			A987RoleMemRoleCreDate = (DateTime)(DateTime.MinValue);
			W987RoleMemRoleCreDate = (DateTime)(DateTime.MinValue);
			W988RoleMemRoleCreUser = "";
			W989RoleMemRoleUpdDate = (DateTime)(DateTime.MinValue);
			W990RoleMemRoleUpdUser = "";
			Gx_emsg = "";
			P00F74_A431RoleAppPrmUpdUser = new String[] {""} ;
			P00F74_n431RoleAppPrmUpdUser = new bool[] {false} ;
			P00F74_A430RoleAppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00F74_n430RoleAppPrmUpdDate = new bool[] {false} ;
			P00F74_A429RoleAppPrmCreUser = new String[] {""} ;
			P00F74_n429RoleAppPrmCreUser = new bool[] {false} ;
			P00F74_A428RoleAppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
			P00F74_n428RoleAppPrmCreDate = new bool[] {false} ;
			P00F74_A2RoleId = new long[1] ;
			P00F74_A599AppPrmName = new String[] {""} ;
			P00F74_A324RoleAppPrmInh = new bool[] {false} ;
			P00F74_A315RoleAppPrmType = new String[] {""} ;
			P00F74_A889RoleAppPrmToken = new String[] {""} ;
			P00F74_A596AppPrmGUID = new String[] {""} ;
			P00F74_A131AppId = new long[1] ;
			P00F74_A1RepId = new int[1] ;
			A431RoleAppPrmUpdUser = "";
			A430RoleAppPrmUpdDate = (DateTime)(DateTime.MinValue);
			A429RoleAppPrmCreUser = "";
			A428RoleAppPrmCreDate = (DateTime)(DateTime.MinValue);
			A599AppPrmName = "";
			A315RoleAppPrmType = "";
			A889RoleAppPrmToken = "";
			A596AppPrmGUID = "";
			W596AppPrmGUID = "";
			W889RoleAppPrmToken = "";
			W315RoleAppPrmType = "";
			W428RoleAppPrmCreDate = (DateTime)(DateTime.MinValue);
			W429RoleAppPrmCreUser = "";
			W430RoleAppPrmUpdDate = (DateTime)(DateTime.MinValue);
			W431RoleAppPrmUpdUser = "";
			W599AppPrmName = "";
			P00F76_A543RoleAppPrmPropUpdUser = new String[] {""} ;
			P00F76_A317RoleAppPrmPropUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00F76_A542RoleAppPrmPropCreUser = new String[] {""} ;
			P00F76_A541RoleAppPrmPropCreDate = new DateTime[] {DateTime.MinValue} ;
			P00F76_A2RoleId = new long[1] ;
			P00F76_A318RoleAppPrmPropValue = new String[] {""} ;
			P00F76_A917RoleAppPrmPropToken = new String[] {""} ;
			P00F76_A316RoleAppPrmPropId = new String[] {""} ;
			P00F76_A889RoleAppPrmToken = new String[] {""} ;
			P00F76_A596AppPrmGUID = new String[] {""} ;
			P00F76_A131AppId = new long[1] ;
			P00F76_A1RepId = new int[1] ;
			A543RoleAppPrmPropUpdUser = "";
			A317RoleAppPrmPropUpdDate = (DateTime)(DateTime.MinValue);
			A542RoleAppPrmPropCreUser = "";
			A541RoleAppPrmPropCreDate = (DateTime)(DateTime.MinValue);
			A318RoleAppPrmPropValue = "";
			A917RoleAppPrmPropToken = "";
			A316RoleAppPrmPropId = "";
			W316RoleAppPrmPropId = "";
			W917RoleAppPrmPropToken = "";
			W318RoleAppPrmPropValue = "";
			W541RoleAppPrmPropCreDate = (DateTime)(DateTime.MinValue);
			W542RoleAppPrmPropCreUser = "";
			W317RoleAppPrmPropUpdDate = (DateTime)(DateTime.MinValue);
			W543RoleAppPrmPropUpdUser = "";
			// The provider slots match cursor indices 0 to 5. Slots 1, 3 and 5 are empty arrays
			// because the inserts return no rows. Within a slot the buffers must stay in the
			// listed order, or fields would receive another column's value.
			pr_default = new DataStoreProvider(context, new rolesaveas__default(),
				new Object[][] {
					new Object[] {
					P00F72_A990RoleMemRoleUpdUser, P00F72_n990RoleMemRoleUpdUser, P00F72_A989RoleMemRoleUpdDate, P00F72_n989RoleMemRoleUpdDate, P00F72_A988RoleMemRoleCreUser, P00F72_n988RoleMemRoleCreUser, P00F72_A987RoleMemRoleCreDate, P00F72_n987RoleMemRoleCreDate, P00F72_A18RoleMemRoleParent, P00F72_A19RoleMemRoleChild,
					P00F72_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					P00F74_A431RoleAppPrmUpdUser, P00F74_n431RoleAppPrmUpdUser, P00F74_A430RoleAppPrmUpdDate, P00F74_n430RoleAppPrmUpdDate, P00F74_A429RoleAppPrmCreUser, P00F74_n429RoleAppPrmCreUser, P00F74_A428RoleAppPrmCreDate, P00F74_n428RoleAppPrmCreDate, P00F74_A2RoleId, P00F74_A599AppPrmName,
					P00F74_A324RoleAppPrmInh, P00F74_A315RoleAppPrmType, P00F74_A889RoleAppPrmToken, P00F74_A596AppPrmGUID, P00F74_A131AppId, P00F74_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					P00F76_A543RoleAppPrmPropUpdUser, P00F76_A317RoleAppPrmPropUpdDate, P00F76_A542RoleAppPrmPropCreUser, P00F76_A541RoleAppPrmPropCreDate, P00F76_A2RoleId, P00F76_A318RoleAppPrmPropValue, P00F76_A917RoleAppPrmPropToken, P00F76_A316RoleAppPrmPropId, P00F76_A889RoleAppPrmToken, P00F76_A596AppPrmGUID,
					P00F76_A131AppId, P00F76_A1RepId
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
