/*
 * Keeps temporary login state in the LoginTmp table, keyed by the first 60 characters of the token
 * state, and acts on it according to WSMode. In "set" mode it inserts the login parameters as JSON
 * with the current time. When the insert fails, it deletes the row with that key and reports error
 * 532. Also in "set" mode, it submits gamlogintmpdemon at most once an hour, using a time kept in
 * the general cache. In "get" and "gem" modes it reads the row back into the parameters, checks
 * that the state matches and has not expired, and "gem" also deletes the row. "rem" deletes the
 * row. An empty token state skips all modes, and cleanup commits on every path.
 */
using GeneXus;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Xml;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Errors are reported through the ErrorSDT collection instead of exceptions, using codes 530,
	/// 531 and 532.
	/// </summary>
	public class gamstateclientapi : GXProcedure
	{
		public gamstateclientapi( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// The nested constructor uses the caller's context directly, without cloning it, and
		/// leaves the connections open at cleanup.
		/// </summary>
		public gamstateclientapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// The repository and login parameters are passed by reference because get modes may reload
		/// the repository and overwrite the parameters from the stored JSON. The errors collection
		/// is created again by initialize.
		/// </summary>
		public void execute( string aP0_WSMode ,
			ref SdtCacheRepository aP1_CacheRepository ,
			ref SdtLoginTmpParSDT aP2_LoginTmpPar ,
			out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV12WSMode = aP0_WSMode;
			this.AV16CacheRepository = aP1_CacheRepository;
			this.AV24LoginTmpPar = aP2_LoginTmpPar;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_CacheRepository=this.AV16CacheRepository;
			aP2_LoginTmpPar=this.AV24LoginTmpPar;
			aP3_Errors=this.AV13Errors;
		}

		/// <summary>
		/// This returns the collection that execute placed in AV13Errors, ignoring the aP3_Errors
		/// field it was written to.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_WSMode ,
			ref SdtCacheRepository aP1_CacheRepository ,
			ref SdtLoginTmpParSDT aP2_LoginTmpPar )
		{
			execute(aP0_WSMode, ref aP1_CacheRepository, ref aP2_LoginTmpPar, out aP3_Errors);
			return AV13Errors ;
		}

		/// <summary>
		/// This takes the same inputs as execute but runs through SubmitImpl, and the outputs get
		/// whatever the fields hold when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_WSMode ,
			ref SdtCacheRepository aP1_CacheRepository ,
			ref SdtLoginTmpParSDT aP2_LoginTmpPar ,
			out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV12WSMode = aP0_WSMode;
			this.AV16CacheRepository = aP1_CacheRepository;
			this.AV24LoginTmpPar = aP2_LoginTmpPar;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_CacheRepository=this.AV16CacheRepository;
			aP2_LoginTmpPar=this.AV24LoginTmpPar;
			aP3_Errors=this.AV13Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV22Now = DateTimeUtil.Now( context);
			// The state is trimmed in place, so the value serialized in set mode and the value
			// compared in get mode are both the trimmed one.
			AV24LoginTmpPar.gxTpr_Gamtokenstate = StringUtil.Trim( AV24LoginTmpPar.gxTpr_Gamtokenstate);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24LoginTmpPar.gxTpr_Gamtokenstate)) )
			{
				// The key keeps only the first 60 characters, the width of LoginTmpTokenState. For
				// example, two 70-character states with the same first 60 characters share one
				// row.
				AV32LoginTmpTokenState = StringUtil.Trim( StringUtil.Substring( AV24LoginTmpPar.gxTpr_Gamtokenstate, 1, 60));
				if ( StringUtil.StrCmp(AV12WSMode, "set") == 0 )
				{
					// The namespace and authentication type name are normalized to trimmed lower
					// case before the whole object is serialized into the row.
					AV24LoginTmpPar.gxTpr_Namespace = StringUtil.Trim( StringUtil.Lower( AV24LoginTmpPar.gxTpr_Namespace));
					AV24LoginTmpPar.gxTpr_Authenticationtypename = StringUtil.Trim( StringUtil.Lower( AV24LoginTmpPar.gxTpr_Authenticationtypename));
					if ( AV13Errors.Count == 0 )
					{
						/*
							INSERT RECORD ON TABLE LoginTmp

						*/
						A1113LoginTmpTokenState = AV32LoginTmpTokenState;
						A1120LoginTmpDateTime = AV22Now;
						// Get modes rebuild the full parameter object from this JSON text.
						A1121LoginTmpData = AV24LoginTmpPar.ToJSonString(false, true);
						/* Using cursor P003Q3 */
						pr_default.execute(0, new Object[] {A1113LoginTmpTokenState, A1120LoginTmpDateTime, A1121LoginTmpData});
						pr_default.close(0);
						pr_default.SmartCacheProvider.SetUpdated("LoginTmp") ;
						/* End of After Trn Insert Logic */
						if ( (pr_default.getStatus(0) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
							/* Using cursor P003Q5 */
							pr_default.execute(1, new Object[] {AV32LoginTmpTokenState});
							// Because of the break, only the first matching row is deleted.
							while ( (pr_default.getStatus(1) != 101) )
							{
								// This value comes from the buffer array that initialize binds to
								// cursor 1.
								A1113LoginTmpTokenState = P003Q3_A1113LoginTmpTokenState[0];
								/* Using cursor P003Q6 */
								pr_default.execute(2, new Object[] {A1113LoginTmpTokenState});
								pr_default.close(2);
								pr_default.SmartCacheProvider.SetUpdated("LoginTmp") ;
								AV17Error = new SdtErrorSDT(context);
								AV17Error.gxTpr_Code = 532;
								AV17Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV17Error.gxTpr_Code);
								AV13Errors.Add(AV17Error, 0);
								if (true) break;
							}
							pr_default.close(1);
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
					// The time gamlogintmpdemon was last submitted is kept under LastRunDemon in
					// the general cache.
					AV28GAMCacheKey = "LastRunDemon";
					GXt_char1 = AV29GAMCacheValue;
					new gamgetcache(context ).execute(  AV16CacheRepository, "com.genexus.gam.general",  AV31GAMCacheAdditionalName, ref  AV28GAMCacheKey, out  AV27Cache, out  GXt_char1) ;
					AV29GAMCacheValue = GXt_char1;
					AV19LastRunDemon = context.localUtil.CToT( AV29GAMCacheValue, 6);
					// TAdd adds seconds here. If the last run was at 10:00:00, a call at 10:59
					// does nothing, while a call at 11:00:01 stores the new time and submits
					// gamlogintmpdemon.
					if ( AV22Now > DateTimeUtil.TAdd( AV19LastRunDemon, 3600) )
					{
						// The 12- or 24-hour choice follows the language's time_fmt property, and
						// the value is saved before the demon is submitted.
						AV29GAMCacheValue = context.localUtil.TToC( AV22Now, 8, 5, ((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), 1, "/", ":", " ");
						new gamsetcache(context ).execute(  AV16CacheRepository, ref  AV27Cache,  AV28GAMCacheKey,  AV29GAMCacheValue) ;
						new gamlogintmpdemon(context ).executeSubmit() ;
					}
				}
				else if ( ( StringUtil.StrCmp(AV12WSMode, "gem") == 0 ) || ( StringUtil.StrCmp(AV12WSMode, "get") == 0 ) )
				{
					// This flag becomes 1 when cursor 3 returns a row, and it drives error 530
					// below.
					AV35GXLvl41 = 0;
					/* Using cursor P003Q8 */
					pr_default.execute(3, new Object[] {AV32LoginTmpTokenState});
					// Because of the break, only the first row is copied, even though the cursor
					// fetches up to 100.
					while ( (pr_default.getStatus(3) != 101) )
					{
						A1113LoginTmpTokenState = P003Q5_A1113LoginTmpTokenState[0];
						A1120LoginTmpDateTime = P003Q5_A1120LoginTmpDateTime[0];
						A1121LoginTmpData = P003Q5_A1121LoginTmpData[0];
						AV35GXLvl41 = 1;
						AV21LoginTmpDateTime = A1120LoginTmpDateTime;
						AV20LoginTmpData = A1121LoginTmpData;
						if (true) break;
					}
					pr_default.close(3);
					// When no row exists for the key, the error is 530 and no further checks run.
					if ( AV35GXLvl41 == 0 )
					{
						AV17Error = new SdtErrorSDT(context);
						AV17Error.gxTpr_Code = 530;
						AV17Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV17Error.gxTpr_Code);
						AV13Errors.Add(AV17Error, 0);
					}
					if ( AV13Errors.Count == 0 )
					{
						// The received state is kept before FromJSonString replaces the parameters
						// with the stored ones, and any difference between the two gives 532.
						AV33RecibedState = AV24LoginTmpPar.gxTpr_Gamtokenstate;
						AV24LoginTmpPar.FromJSonString(AV20LoginTmpData, null);
						if ( StringUtil.StrCmp(AV33RecibedState, AV24LoginTmpPar.gxTpr_Gamtokenstate) == 0 )
						{
							// The repository is reloaded from the GUID saved with the login only
							// when it differs from the current one and the current timeout is 0.
							// The load's out parameters replace both the repository and the errors
							// collection.
							if ( ( StringUtil.StrCmp(AV16CacheRepository.gxTpr_Guid, AV24LoginTmpPar.gxTpr_Repositoryguid) != 0 ) && ( 0 == AV16CacheRepository.gxTpr_Timeouttofinishoauthauthenticationusingidp ) )
							{
								new gamloadrepositorycache(context ).execute(  AV24LoginTmpPar.gxTpr_Repositoryguid,  true, out  AV16CacheRepository, out  AV13Errors) ;
							}
							// A timeout of 0 falls back to 15 minutes.
							if ( 0 == AV16CacheRepository.gxTpr_Timeouttofinishoauthauthenticationusingidp )
							{
								AV16CacheRepository.gxTpr_Timeouttofinishoauthauthenticationusingidp = 15;
							}
							// The timeout is in minutes and becomes seconds here. For a row
							// written at 10:00 with 15 minutes, the deadline is 10:15:00, so a
							// call at 10:16 adds 531.
							if ( AV22Now > DateTimeUtil.TAdd( AV21LoginTmpDateTime, (60*AV16CacheRepository.gxTpr_Timeouttofinishoauthauthenticationusingidp)) )
							{
								AV17Error = new SdtErrorSDT(context);
								AV17Error.gxTpr_Code = 531;
								AV17Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV17Error.gxTpr_Code);
								AV13Errors.Add(AV17Error, 0);
							}
						}
						else
						{
							AV17Error = new SdtErrorSDT(context);
							AV17Error.gxTpr_Code = 532;
							AV17Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV17Error.gxTpr_Code);
							AV13Errors.Add(AV17Error, 0);
						}
						// "gem" deletes the found row even when 531 or 532 was just added, because
						// the check above ran before those errors. "get" keeps the row.
						if ( StringUtil.StrCmp(AV12WSMode, "gem") == 0 )
						{
							/* Using cursor P003Q10 */
							pr_default.execute(4, new Object[] {AV32LoginTmpTokenState});
							pr_default.close(4);
							pr_default.SmartCacheProvider.SetUpdated("LoginTmp") ;
						}
					}
				}
				else if ( StringUtil.StrCmp(AV12WSMode, "rem") == 0 )
				{
					/* Using cursor P003Q11 */
					pr_default.execute(5, new Object[] {AV32LoginTmpTokenState});
					// "rem" deletes without reading or checking the row, and any other WSMode
					// value reaches cleanup only.
					pr_default.close(5);
					pr_default.SmartCacheProvider.SetUpdated("LoginTmp") ;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Committing here, rather than in ExecutePrivate, makes the insert and every delete commit
		/// on all paths before the cursors and connections close.
		/// </summary>
		public override void cleanup( )
		{
			if(true) context.CommitDataStores( "gamstateclientapi",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV22Now = (DateTime)(DateTime.MinValue);
			AV32LoginTmpTokenState = "";
			A1113LoginTmpTokenState = "";
			A1120LoginTmpDateTime = (DateTime)(DateTime.MinValue);
			A1121LoginTmpData = "";
			Gx_emsg = "";
			P003Q3_A1113LoginTmpTokenState = new String[] {""} ;
			AV17Error = new SdtErrorSDT(context);
			AV28GAMCacheKey = "";
			AV29GAMCacheValue = "";
			GXt_char1 = "";
			AV31GAMCacheAdditionalName = "";
			AV27Cache = new GeneXus.Utils.CacheAPI();
			AV19LastRunDemon = (DateTime)(DateTime.MinValue);
			P003Q5_A1113LoginTmpTokenState = new String[] {""} ;
			P003Q5_A1120LoginTmpDateTime = new DateTime[] {DateTime.MinValue} ;
			P003Q5_A1121LoginTmpData = new String[] {""} ;
			AV21LoginTmpDateTime = (DateTime)(DateTime.MinValue);
			AV20LoginTmpData = "";
			AV33RecibedState = "";
			// The buffers line up with the cursor indices. Index 1 gets the token state, index 3
			// gets the three columns, and the update cursors have none.
			pr_default = new DataStoreProvider(context, new gamstateclientapi__default(),
				 new Object[][] {
					 new Object[] {
					}
					, new Object[] {
					 P003Q3_A1113LoginTmpTokenState
					 }
					, new Object[] {
					}
					, new Object[] {
					 P003Q5_A1113LoginTmpTokenState, P003Q5_A1120LoginTmpDateTime, P003Q5_A1121LoginTmpData
					 }
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// This holds 1 when the get modes found a row and 0 otherwise.
		/// </summary>
		private short AV35GXLvl41 ;
		private int GX_INS192 ;
		private string AV12WSMode ;
		private string AV32LoginTmpTokenState ;
		private string A1113LoginTmpTokenState ;
		private string Gx_emsg ;
		private string AV28GAMCacheKey ;
		/// <summary>
		/// This temporary receives the value that gamgetcache returns through its out parameter.
		/// </summary>
		private string GXt_char1 ;
		private DateTime AV22Now ;
		private DateTime A1120LoginTmpDateTime ;
		private DateTime AV19LastRunDemon ;
		private DateTime AV21LoginTmpDateTime ;
		private string A1121LoginTmpData ;
		private string AV29GAMCacheValue ;
		private string AV31GAMCacheAdditionalName ;
		private string AV20LoginTmpData ;
		private string AV33RecibedState ;
		private GeneXus.Utils.CacheAPI AV27Cache ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private SdtCacheRepository AV16CacheRepository ;
		private SdtCacheRepository aP1_CacheRepository ;
		private SdtLoginTmpParSDT AV24LoginTmpPar ;
		private SdtLoginTmpParSDT aP2_LoginTmpPar ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private IDataStoreProvider pr_default ;
		private String[] P003Q3_A1113LoginTmpTokenState ;
		private SdtErrorSDT AV17Error ;
		private String[] P003Q5_A1113LoginTmpTokenState ;
		private DateTime[] P003Q5_A1120LoginTmpDateTime ;
		private String[] P003Q5_A1121LoginTmpData ;
	}

	/// <summary>
	/// Cursor indices 0 to 5 here are the numbers ExecutePrivate uses: insert, locking select,
	/// delete, plain select, then the deletes for "gem" and "rem".
	/// </summary>
	public class gamstateclientapi__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			,new ForEachCursor(def[3])
			,new UpdateCursor(def[4])
			,new UpdateCursor(def[5])
			 };
		}

		/// <summary>
		/// The array is static, so the definitions are built on first use and shared by every
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP003Q3;
				 prmP003Q3 = new Object[] {
				new ParDef("@LoginTmpTokenState",GXType.NChar,60,0) ,
				new ParDef("@LoginTmpDateTime",GXType.DateTime,8,5) ,
				new ParDef("@LoginTmpData",GXType.NVarChar,4000,0)
				};
				// The key parameters of every select and delete are declared as 60-character
				// NChar, matching the key built in ExecutePrivate.
				Object[] prmP003Q5;
				 prmP003Q5 = new Object[] {
				new ParDef("@AV32LoginT000",GXType.NChar,60,0)
				};
				Object[] prmP003Q6;
				 prmP003Q6 = new Object[] {
				new ParDef("@LoginTmpTokenState",GXType.NChar,60,0)
				};
				Object[] prmP003Q8;
				 prmP003Q8 = new Object[] {
				new ParDef("@AV32LoginT000",GXType.NChar,60,0)
				};
				Object[] prmP003Q10;
				 prmP003Q10 = new Object[] {
				new ParDef("@AV32LoginT000",GXType.NChar,60,0)
				};
				Object[] prmP003Q11;
				 prmP003Q11 = new Object[] {
				new ParDef("@AV32LoginT000",GXType.NChar,60,0)
				};
				// P003Q5 locks with FOR UPDATE NOWAIT and fetches one row, while P003Q8 reads
				// without a lock. The insert's COALESCE substitutes a fixed date when no datetime
				// is bound.
				def= new CursorDef[] {
					new CursorDef("P003Q3", "INSERT INTO LoginTmp(LoginTmpTokenState, LoginTmpDateTime, LoginTmpData) VALUES(@LoginTmpTokenState, COALESCE( @LoginTmpDateTime, '17530101'), @LoginTmpData)", GxErrorMask.GX_NOMASK,prmP003Q3)
					,new CursorDef("P003Q5", "SELECT LoginTmpTokenState FROM LoginTmp WHERE LoginTmpTokenState = @AV32LoginT000 ORDER BY LoginTmpTokenState  FOR UPDATE OF LoginTmp NOWAIT",true, GxErrorMask.GX_NOMASK, false, this,prmP003Q5,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P003Q6", "DELETE FROM LoginTmp  WHERE (LoginTmpTokenState = @LoginTmpTokenState)", GxErrorMask.GX_NOMASK,prmP003Q6)
					,new CursorDef("P003Q8", "SELECT LoginTmpTokenState, LoginTmpDateTime, LoginTmpData FROM LoginTmp WHERE LoginTmpTokenState = @AV32LoginT000 ORDER BY LoginTmpTokenState ",true, GxErrorMask.GX_NOMASK, false, this,prmP003Q8,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P003Q10", "DELETE FROM LoginTmp  WHERE (LoginTmpTokenState = @AV32LoginT000)", GxErrorMask.GX_NOMASK,prmP003Q10)
					,new CursorDef("P003Q11", "DELETE FROM LoginTmp  WHERE (LoginTmpTokenState = @AV32LoginT000)", GxErrorMask.GX_NOMASK,prmP003Q11)
				};
			 }
		}

		/// <summary>
		/// The case numbers follow the cursor indices, so only the two selects fill the buffers
		/// that initialize bound, and the other cursors read nothing.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 1 :
					rslt.next();
					buf[0] = rslt.getString(1, 60);
					return;
				case 3 :
					rslt.next();
					buf[0] = rslt.getString(1, 60);
					buf[1] = rslt.getDateTime(2);
					buf[2] = rslt.getLongVarchar(3);
					return;
			}
		}

	}

}
