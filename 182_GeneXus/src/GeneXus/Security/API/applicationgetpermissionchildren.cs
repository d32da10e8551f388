/*
 * Returns the child permissions of one application permission, each stamped with the parent
 * permission's default access type. The repository is resolved first through
 * gamgetrepositoryconnection. The parent row is then read from AppPermission by repository id,
 * application id and GUID, and a missing row yields error 153. With no errors so far,
 * gamgetapplicationpermissions is asked for the children of that GUID, filtered by the caller's
 * filter, and the parent's AppPrmDefType is copied onto every result. If that call reports errors,
 * an empty permission list goes back with them. The nested __default helper defines the single
 * lookup cursor against the GAM data store.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Reorg;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using System.Xml.Serialization;
using Jalnora.Security.API;
using genexussecuritycommon = GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
	public class applicationgetpermissionchildren : GXProcedure
	{
		public applicationgetpermissionchildren( )
		{
			// Standalone use builds its own context and data stores, and IsMain makes cleanup
			// close the connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public applicationgetpermissionchildren( IGxContext context )
		{
			// Called from another procedure, it shares the caller's context; IsMain stays false so
			// cleanup leaves the caller's connections open.
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( long aP0_ApplicationId ,
							 string aP1_PermissionGUID ,
							 SdtApplicationPermissionFilterSDT aP2_PermissionFilter ,
							 out GXBaseCollection<SdtApplicationPermissionSDT> aP3_ApplicationPermissions ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV14ApplicationId = aP0_ApplicationId;
			this.AV17PermissionGUID = aP1_PermissionGUID;
			this.AV16PermissionFilter = aP2_PermissionFilter;
			this.AV18ApplicationPermissions = new GXBaseCollection<SdtApplicationPermissionSDT>( context, "ApplicationPermissionSDT", "genexus.security") ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize must run before ExecutePrivate, because it builds pr_default and its
			// result buffers and sets the default access type "R". It also replaces the two
			// collections assigned just above with fresh empty ones.
			initialize();
			ExecutePrivate();
			aP3_ApplicationPermissions=this.AV18ApplicationPermissions;
			aP4_Errors=this.AV12Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_ApplicationId ,
														 string aP1_PermissionGUID ,
														 SdtApplicationPermissionFilterSDT aP2_PermissionFilter ,
														 out GXBaseCollection<SdtApplicationPermissionSDT> aP3_ApplicationPermissions )
		{
			// The errors land in the aP4_Errors field, and AV12Errors, which holds the same
			// collection, is returned.
			execute(aP0_ApplicationId, aP1_PermissionGUID, aP2_PermissionFilter, out aP3_ApplicationPermissions, out aP4_Errors);
			return AV12Errors ;
		}

		public void executeSubmit( long aP0_ApplicationId ,
								   string aP1_PermissionGUID ,
								   SdtApplicationPermissionFilterSDT aP2_PermissionFilter ,
								   out GXBaseCollection<SdtApplicationPermissionSDT> aP3_ApplicationPermissions ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV14ApplicationId = aP0_ApplicationId;
			this.AV17PermissionGUID = aP1_PermissionGUID;
			this.AV16PermissionFilter = aP2_PermissionFilter;
			this.AV18ApplicationPermissions = new GXBaseCollection<SdtApplicationPermissionSDT>( context, "ApplicationPermissionSDT", "genexus.security") ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// SubmitImpl runs the procedure instead of the direct initialize/ExecutePrivate path
			// used by execute.
			SubmitImpl();
			aP3_ApplicationPermissions=this.AV18ApplicationPermissions;
			aP4_Errors=this.AV12Errors;
		}

		protected override void ExecutePrivate( )
		{
			// AV12Errors is replaced by the error list from the repository lookup, and any error
			// ends the procedure at once, still passing through cleanup.
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV11CacheConnectionCli, out  AV12Errors) ;
			if ( AV12Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// AV23GXLvl6 records whether the parent permission row was found: 0 means none, 1
			// means found.
			AV23GXLvl6 = 0;
			/* Using cursor P007Z2 */
			pr_default.execute(0, new Object[] {AV10CacheRepository.gxTpr_Id, AV14ApplicationId, AV17PermissionGUID});
			// Status 101 means no more rows. The unconditional break keeps only the first matching
			// row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A596AppPrmGUID = P007Z2_A596AppPrmGUID[0];
				A131AppId = P007Z2_A131AppId[0];
				A1RepId = P007Z2_A1RepId[0];
				A877AppPrmDefType = P007Z2_A877AppPrmDefType[0];
				OV21AppPrmDefType = AV21AppPrmDefType;
				AV23GXLvl6 = 1;
				// The parent's default type is what gets copied onto every child below.
				AV21AppPrmDefType = A877AppPrmDefType;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// If, for example, the GUID does not exist in this application, no row is read, error
			// 153 is added, and the child lookup below is skipped.
			if ( AV23GXLvl6 == 0 )
			{
				AV19Error = new SdtErrorSDT(context);
				AV19Error.gxTpr_Code = 153;
				AV19Error.gxTpr_Message = genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV19Error.gxTpr_Code));
				AV12Errors.Add(AV19Error, 0);
			}
			if ( AV12Errors.Count == 0 )
			{
				AV20isNotSonOfPrm = "";
				// Only the "is son of" argument carries the GUID, and the "is not son of" argument
				// is left empty.
				AV22isSonOfPrm = AV17PermissionGUID;
				// This call overwrites both AV18ApplicationPermissions and AV12Errors with its own
				// outputs.
				new gamgetapplicationpermissions(context ).execute(  AV20isNotSonOfPrm,  AV22isSonOfPrm,  AV14ApplicationId,  AV16PermissionFilter, out  AV18ApplicationPermissions, out  AV12Errors) ;
				if ( AV12Errors.Count == 0 )
				{
					// The collection is indexed from 1 to Count inclusive.
					AV24GXV1 = 1;
					while ( AV24GXV1 <= AV18ApplicationPermissions.Count )
					{
						AV15ApplicationPermission = ((SdtApplicationPermissionSDT)AV18ApplicationPermissions.Item(AV24GXV1));
						// For example, if the parent row's AppPrmDefType is "R", every returned
						// child's Accesstype becomes "R", whatever the lookup set.
						AV15ApplicationPermission.gxTpr_Accesstype = AV21AppPrmDefType;
						AV24GXV1 = (int)(AV24GXV1+1);
					}
				}
				else
				{
					// On failure the list is reset to empty, so callers receive only the errors
					// and no partial results.
					AV18ApplicationPermissions = new GXBaseCollection<SdtApplicationPermissionSDT>( context, "ApplicationPermissionSDT", "genexus.security") ;
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Cursors are always closed, but connections are closed only when this procedure owns
			// its context.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV18ApplicationPermissions = new GXBaseCollection<SdtApplicationPermissionSDT>( context, "ApplicationPermissionSDT", "genexus.security");
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10CacheRepository = new SdtCacheRepository(context);
			AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
			P007Z2_A596AppPrmGUID = new string[] {""} ;
			P007Z2_A131AppId = new long[1] ;
			P007Z2_A1RepId = new int[1] ;
			P007Z2_A877AppPrmDefType = new string[] {""} ;
			A596AppPrmGUID = "";
			A877AppPrmDefType = "";
			OV21AppPrmDefType = "";
			// "R" is the starting access type, used only if the lookup row is never read. That
			// case already adds an error, which skips the child stamping.
			AV21AppPrmDefType = "R";
			AV19Error = new SdtErrorSDT(context);
			AV20isNotSonOfPrm = "";
			AV22isSonOfPrm = "";
			AV15ApplicationPermission = new SdtApplicationPermissionSDT(context);
			// Cursor 0 is bound to the four single-element P007Z2 arrays, which getResults fills
			// for each fetched row.
			pr_default = new DataStoreProvider(context, new applicationgetpermissionchildren__default(),
				new Object[][] {
					new Object[] {
					P007Z2_A596AppPrmGUID, P007Z2_A131AppId, P007Z2_A1RepId, P007Z2_A877AppPrmDefType
					}
				}
			);
		}

		private short AV23GXLvl6 ;
		private int A1RepId ;
		private int AV24GXV1 ;
		private long AV14ApplicationId ;
		private long A131AppId ;
		private String AV17PermissionGUID ;
		private String A596AppPrmGUID ;
		private String A877AppPrmDefType ;
		private String OV21AppPrmDefType ;
		private String AV21AppPrmDefType ;
		private String AV20isNotSonOfPrm ;
		private String AV22isSonOfPrm ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtApplicationPermissionFilterSDT AV16PermissionFilter ;
		private GXBaseCollection<SdtApplicationPermissionSDT> AV18ApplicationPermissions ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheConnectionCli AV11CacheConnectionCli ;
		private IDataStoreProvider pr_default ;
		private String[] P007Z2_A596AppPrmGUID ;
		private long[] P007Z2_A131AppId ;
		private int[] P007Z2_A1RepId ;
		private String[] P007Z2_A877AppPrmDefType ;
		private SdtErrorSDT AV19Error ;
		private SdtApplicationPermissionSDT AV15ApplicationPermission ;
		private GXBaseCollection<SdtApplicationPermissionSDT> aP3_ApplicationPermissions ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
	}

	/// <summary>
	/// Supplies the SQL cursor definitions and result mapping for the procedure above, all against
	/// the GAM data store.
	/// </summary>
	public class applicationgetpermissionchildren__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the cursor definitions are built once and shared by all instances.
			if ( def == null )
			{
				 // The lookup filters on the full key of repository, application and permission
				 // GUID, so at most one row is expected. The GUID parameter is a 40-character
				 // VarChar with ChkEmpty set.
				 def = new CursorDef[] {
					new CursorDef("P007Z2", "SELECT AppPrmGUID, AppId, RepId, AppPrmDefType FROM AppPermission WHERE RepId = :AV10CacheRepository__Id and AppId = :AV14ApplicationId and AppPrmGUID = :AV17PermissionGUID ORDER BY RepId, AppId, AppPrmGUID ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,new ParDef("AV14ApplicationId",GXType.Int64,12,0) ,new ParDef("AV17PermissionGUID",GXType.VarChar,40,0){ChkEmpty=true}}, 1, GxCacheFrequency.OFF, false, true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read in SELECT order. The lengths 40 and 1 match the GUID and
				// default-type columns, and each value goes into element 0 of its buffer.
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 40);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((String[]) buf[3])[0] = rslt.getString(4, 1);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
