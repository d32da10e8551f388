/*
 * Deletes one property attached to a user's role membership in the current repository. It runs a
 * single DELETE statement on gam.UserMemRoleProp and reports isOK with any errors. ExecutePrivate
 * gets the repository connection and writes an optional start trace. It then checks, in order,
 * that the user GUID is not blank, the role id is not zero and the property id is not blank,
 * adding one coded error for the first check that fails. When all checks pass, a blank token
 * becomes "*", the cursor runs, and a finished cursor status decides whether the delete counted as
 * done. The helper class below defines that cursor once and shares it across all instances.
 */
using System;
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Utils;
using GeneXus.Programs;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class userroledeleteproperty : GXProcedure
	{
		public userroledeleteproperty( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Both data store handles are fetched in each constructor so that either way of
			// building the procedure has them.
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public userroledeleteproperty( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
		}

		public void execute( string aP0_UserGUID ,
		                     long aP1_RoleId ,
		                     string aP2_PropertyId ,
		                     string aP3_PropertyToken ,
		                     out bool aP4_isOK ,
		                     out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			this.AV16UserGUID = aP0_UserGUID;
			this.AV15RoleId = aP1_RoleId;
			this.AV13PropertyId = aP2_PropertyId;
			this.AV14PropertyToken = aP3_PropertyToken;
			this.AV12isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			initialize();
			ExecutePrivate();
			aP4_isOK=this.AV12isOK;
			aP5_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_UserGUID ,
		                                                 long aP1_RoleId ,
		                                                 string aP2_PropertyId ,
		                                                 string aP3_PropertyToken ,
		                                                 out bool aP4_isOK )
		{
			execute(aP0_UserGUID, aP1_RoleId, aP2_PropertyId, aP3_PropertyToken, out aP4_isOK, out aP5_Errors);
			return AV11Errors ;
		}

		public void executeSubmit( string aP0_UserGUID ,
		                           long aP1_RoleId ,
		                           string aP2_PropertyId ,
		                           string aP3_PropertyToken ,
		                           out bool aP4_isOK ,
		                           out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			this.AV16UserGUID = aP0_UserGUID;
			this.AV15RoleId = aP1_RoleId;
			this.AV13PropertyId = aP2_PropertyId;
			this.AV14PropertyToken = aP3_PropertyToken;
			this.AV12isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			SubmitImpl();
			aP4_isOK=this.AV12isOK;
			aP5_Errors=this.AV11Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Stays false on every validation failure, because only the branch that runs the
			// delete sets it to true.
			AV12isOK = false;
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// The start trace lists GUID, role id and property id, but not the token.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 && new SdtLog(context).isdebugenabled() )
			{
				AV17GAMDictionary = new SdtGAMDictionary(context);
				AV17GAMDictionary.set("Parm1", AV16UserGUID);
				AV17GAMDictionary.set("Parm2", AV15RoleId);
				AV17GAMDictionary.set("Parm3", AV13PropertyId);
				new SdtLog(context).write("Start_Method", "$genexus.security.api."+AV18Pgmname, (short)(5), AV17GAMDictionary.tojsonstring());
			}
			// RTrim makes a GUID made only of spaces count as blank, which gives error 7.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16UserGUID)) )
			{
				// A role id of zero gives error 176.
				if ( 0 != AV15RoleId )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13PropertyId)) )
					{
						// Set to true before the delete runs. It is set back to false below if the
						// cursor status shows no row was removed.
						AV12isOK = true;
						if (String.IsNullOrEmpty(StringUtil.RTrim(AV14PropertyToken)) )
						{
							// A blank token is replaced by "*", so only rows stored with token "*"
							// can match. A token of "  " deletes the "*" row.
							AV14PropertyToken = "*";
						}
						AV19GXLvl21 = 0;
						/* Using cursor P00UN2 */
						pr_default.execute(0, new Object[] {AV16UserGUID, AV9CacheRepository.gxTpr_Id, AV15RoleId, AV13PropertyId, AV14PropertyToken});
						// Any status other than 101 sets the flag, and the delete is then treated
						// as having removed a row.
						if ( pr_default.getStatus(0) != 101 )
						{
							AV19GXLvl21 = 1;
						}
						pr_default.close(0);
						// The smart cache entry for UserMemRoleProp is marked updated whether or
						// not a row was removed.
						pr_default.SmartCacheProvider.SetUpdated("UserMemRoleProp");
						if ( AV19GXLvl21 == 0 )
						{
							// No matching row gives isOK false and error 200, with the message
							// looked up from the code.
							AV12isOK = false;
							AV10Error = new SdtErrorSDT(context);
							AV10Error.gxTpr_Code = 200;
							AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code);
							AV11Errors.Add(AV10Error, 0);
						}
					}
					else
					{
						// A blank property id gives error 710, and the cursor is never run.
						AV10Error = new SdtErrorSDT(context);
						AV10Error.gxTpr_Code = 710;
						AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code);
						AV11Errors.Add(AV10Error, 0);
					}
				}
				else
				{
					AV10Error = new SdtErrorSDT(context);
					AV10Error.gxTpr_Code = 176;
					AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code);
					AV11Errors.Add(AV10Error, 0);
				}
			}
			else
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 7;
				AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code);
				AV11Errors.Add(AV10Error, 0);
			}
			// The end trace records the final isOK and all errors gathered.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 && new SdtLog(context).isdebugenabled() )
			{
				AV17GAMDictionary = new SdtGAMDictionary(context);
				AV17GAMDictionary.set("isOK", AV12isOK);
				AV17GAMDictionary.set("Errors", AV11Errors);
				new SdtLog(context).write("End_Method", "$genexus.security.api."+AV18Pgmname, (short)(5), AV17GAMDictionary.tojsonstring());
			}
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseCursors();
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
			AV17GAMDictionary = new SdtGAMDictionary(context);
			AV18Pgmname = "";
			AV10Error = new SdtErrorSDT(context);
			// The provider gets one empty result buffer, for cursor 0, because a DELETE returns no
			// columns.
			pr_default = new DataStoreProvider(context, new userroledeleteproperty__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			AV18Pgmname = "UserRoleDeleteProperty";
			AV18Pgmname = "UserRoleDeleteProperty";
		}

		private short AV19GXLvl21 ;
		private long AV15RoleId ;
		private string AV16UserGUID ;
		private string AV13PropertyId ;
		private string AV14PropertyToken ;
		private string AV18Pgmname ;
		private bool AV12isOK ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtGAMDictionary AV17GAMDictionary ;
		private IDataStoreProvider pr_default ;
		private SdtErrorSDT AV10Error ;
		private bool aP4_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
	}

	/// <summary>
	/// Defines the data access for the procedure: one update cursor against the "GAM" store.
	/// </summary>
	public class userroledeleteproperty__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the definitions on first use, then wraps def[0] in an UpdateCursor; index 0 here
		/// is the cursor ExecutePrivate runs.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Static and built once, so every instance reuses the same definitions.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00UN2;
				// Declared sizes: GUID 40 and token 40 as NChar, repository id as 9-digit Int32,
				// role id as 12-digit Decimal, property id as 60-character Char.
				prmP00UN2 = new Object[] {
				new ParDef("@AV16UserGUID",GXType.NChar,40,0) ,
				new ParDef("@AV9CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("@AV15RoleId",GXType.Decimal,12,0) ,
				new ParDef("@AV13PropertyId",GXType.Char,60,0) ,
				new ParDef("@AV14PropertyToken",GXType.NChar,40,0)
				};
				 // The SQL trims and lowercases the property id but only trims the token. For
				 // example, " Color " is matched as "color", while the token keeps its case.
				 def = new CursorDef[] {
					new CursorDef("P00UN2", "DELETE FROM gam.[UserMemRoleProp]  WHERE ([UserGUID] = @AV16UserGUID and [RepId] = @AV9CacheRepository__Id and [UserMemRoleRoleId] = @AV15RoleId) AND ([UserMemRolePropId] = RTRIM(LTRIM(LOWER(@AV13PropertyId)))) AND ([UserMemRolePropToken] = RTRIM(LTRIM(@AV14PropertyToken)))", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00UN2)
				};
			}
		}

		/// <summary>
		/// Empty because the only cursor is a DELETE with no rows to read.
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

	}

}
