/*
 * Defines the SQL cursors for repository-country rows and copies their fetched columns into caller
 * buffers, and checks which profile fields a user has filled in. The procedure runs one cursor
 * keyed by user GUID and reads only its first row. For each non-blank field it sets a "has" flag
 * on a required-data parameter object, then hands that object and the repository cache to a second
 * procedure whose boolean result becomes the output. If no row is found it records error code 18
 * and skips that check. State lives in instance fields: initialize allocates the one-element
 * buffers the data store provider fills, and cleanup closes cursors and, for a top-level instance,
 * connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Security.API
{
	public class repositorycountry_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares one array; it is built on the first call to
		/// cursorDefinitions and reused afterwards.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[ ] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// Runs cursorDefinitions so def is set, but the array returned is always empty: this
			// helper exposes no cursors.
			this.cursorDefinitions();
			GeneXus.Data.NTier.ICursor[] cursors = new GeneXus.Data.NTier.ICursor[0];
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[0] {  } ;
			}
		}

		/// <summary>
		/// Has no cursors, so there are no result columns to copy and the body is empty.
		/// </summary>
		public void getResults( int cursor ,
		                        GeneXus.Data.NTier.IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

	/// <summary>
	/// Cursor numbers are positions in def: 0–5 are queries, 6–8 are insert, update and delete, and
	/// 9–11 repeat the country-name, joined and repository queries. getResults switches on these
	/// same numbers.
	/// </summary>
	public class repositorycountry_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static and built once, like the array in the GAM helper; changing an entry changes it
		/// for every instance.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[ ] def;
		/// <summary>
		/// The def == null guard means the parameter and cursor arrays are built only on the first
		/// call. Each parameter array lists its values in the same order as the placeholders in its
		/// SQL text. For example, the insert lists the four audit columns, then RepId, then
		/// CountryId. Keep the two in step when editing either.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmBC001H2;
				 // CountryId is declared as a fixed 9-character NChar everywhere, matching the
				 // getString(…, 9) reads in getResults.
				 prmBC001H2 = new Object[] {
				new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("CountryId",GeneXus.Data.GXType.NChar,9,0){ChkEmpty = true}
				} ;
				Object[] prmBC001H3;
				 prmBC001H3 = new Object[] {
				new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("CountryId",GeneXus.Data.GXType.NChar,9,0){ChkEmpty = true}
				} ;
				Object[] prmBC001H4;
				prmBC001H4 = new Object[] {
				new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0)
				};
				Object[] prmBC001H5;
				prmBC001H5 = new Object[] {
				new GeneXus.Data.ADO.ParDef("CountryId",GeneXus.Data.GXType.NChar,9,0){ChkEmpty = true}
				};
				Object[] prmBC001H6;
				 prmBC001H6 = new Object[] {
				new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("CountryId",GeneXus.Data.GXType.NChar,9,0){ChkEmpty = true}
				} ;
				Object[] prmBC001H7;
				 prmBC001H7 = new Object[] {
				new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("CountryId",GeneXus.Data.GXType.NChar,9,0){ChkEmpty = true}
				} ;
				Object[] prmBC001H8;
				 // The four audit columns are the only parameters marked Nullable. The user
				 // columns are NVarChar of length 250.
				 prmBC001H8 = new Object[] {
				new GeneXus.Data.ADO.ParDef("RepCountryCreDate",GeneXus.Data.GXType.DateTime,10,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("RepCountryCreUser",GeneXus.Data.GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("RepCountryUpdDate",GeneXus.Data.GXType.DateTime,10,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("RepCountryUpdUser",GeneXus.Data.GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("CountryId",GeneXus.Data.GXType.NChar,9,0){ChkEmpty = true}
				} ;
				Object[] prmBC001H9;
				 prmBC001H9 = new Object[] {
				new GeneXus.Data.ADO.ParDef("RepCountryCreDate",GeneXus.Data.GXType.DateTime,10,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("RepCountryCreUser",GeneXus.Data.GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("RepCountryUpdDate",GeneXus.Data.GXType.DateTime,10,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("RepCountryUpdUser",GeneXus.Data.GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("CountryId",GeneXus.Data.GXType.NChar,9,0){ChkEmpty = true}
				} ;
				Object[] prmBC001H10;
				 prmBC001H10 = new Object[] {
				new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("CountryId",GeneXus.Data.GXType.NChar,9,0){ChkEmpty = true}
				} ;
				Object[] prmBC001H11;
				prmBC001H11 = new Object[] {
				new GeneXus.Data.ADO.ParDef("CountryId",GeneXus.Data.GXType.NChar,9,0){ChkEmpty = true}
				};
				Object[] prmBC001H12;
				 prmBC001H12 = new Object[] {
				new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("CountryId",GeneXus.Data.GXType.NChar,9,0){ChkEmpty = true}
				} ;
				Object[] prmBC001H13;
				prmBC001H13 = new Object[] {
				new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0)
				};
				// Cursor 0 adds FOR UPDATE … NOWAIT, so it locks the row. If another session
				// already holds the lock, it fails at once instead of waiting. Cursor 1 is the
				// same select without a lock.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("BC001H2", "SELECT RepCountryCreDate, RepCountryCreUser, RepCountryUpdDate, RepCountryUpdUser, RepId, CountryId FROM RepositoryCountry WHERE RepId = :RepId AND CountryId = :CountryId  FOR UPDATE OF RepCountryCreDate, RepCountryCreUser, RepCountryUpdDate, RepCountryUpdUser NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmBC001H2,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001H3", "SELECT RepCountryCreDate, RepCountryCreUser, RepCountryUpdDate, RepCountryUpdUser, RepId, CountryId FROM RepositoryCountry WHERE RepId = :RepId AND CountryId = :CountryId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001H3,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001H4", "SELECT RepId FROM Repository WHERE RepId = :RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001H4,1,GxCacheFrequency.HARDLY_EVER,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001H5", "SELECT CountryName FROM Country WHERE CountryId = :CountryId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001H5,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001H6", "SELECT /*+ FIRST_ROWS(100) */ T2.CountryName, TM1.RepCountryCreDate, TM1.RepCountryCreUser, TM1.RepCountryUpdDate, TM1.RepCountryUpdUser, TM1.RepId, TM1.CountryId FROM (RepositoryCountry TM1 INNER JOIN Country T2 ON T2.CountryId = TM1.CountryId) WHERE TM1.RepId = :RepId and TM1.CountryId = :CountryId ORDER BY TM1.RepId, TM1.CountryId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001H6,100,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001H7", "SELECT /*+ FIRST_ROWS(1) */ RepId, CountryId FROM RepositoryCountry WHERE RepId = :RepId AND CountryId = :CountryId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001H7,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001H8", "INSERT INTO RepositoryCountry(RepCountryCreDate, RepCountryCreUser, RepCountryUpdDate, RepCountryUpdUser, RepId, CountryId) VALUES(:RepCountryCreDate, :RepCountryCreUser, :RepCountryUpdDate, :RepCountryUpdUser, :RepId, :CountryId)", GxErrorMask.GX_NOMASK,prmBC001H8)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001H9", "UPDATE RepositoryCountry SET RepCountryCreDate=:RepCountryCreDate, RepCountryCreUser=:RepCountryCreUser, RepCountryUpdDate=:RepCountryUpdDate, RepCountryUpdUser=:RepCountryUpdUser  WHERE RepId = :RepId AND CountryId = :CountryId", GxErrorMask.GX_NOMASK,prmBC001H9)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001H10", "DELETE FROM RepositoryCountry  WHERE RepId = :RepId AND CountryId = :CountryId", GxErrorMask.GX_NOMASK,prmBC001H10)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001H11", "SELECT CountryName FROM Country WHERE CountryId = :CountryId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001H11,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001H12", "SELECT /*+ FIRST_ROWS(100) */ T2.CountryName, TM1.RepCountryCreDate, TM1.RepCountryCreUser, TM1.RepCountryUpdDate, TM1.RepCountryUpdUser, TM1.RepId, TM1.CountryId FROM (RepositoryCountry TM1 INNER JOIN Country T2 ON T2.CountryId = TM1.CountryId) WHERE TM1.RepId = :RepId and TM1.CountryId = :CountryId ORDER BY TM1.RepId, TM1.CountryId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001H12,100,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001H13", "SELECT RepId FROM Repository WHERE RepId = :RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001H13,1,GxCacheFrequency.HARDLY_EVER,true,false )
				};
			}
		}

		/// <summary>
		/// Each case writes into element 0 of typed one-element arrays supplied by the caller. For
		/// every nullable column, a value slot is followed by a bool null flag, so buffer indexes
		/// run ahead of column ordinals. In case 0, column 5 (RepId) lands in buf[8] and column 6
		/// (CountryId) in buf[9]. Cursors 6–8 return no rows and have no case, so the switch simply
		/// falls through.
		/// </summary>
		public void getResults( int cursor ,
		                        GeneXus.Data.NTier.IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					// Cases 0 and 1 share one layout because cursors 0 and 1 select the same six
					// columns in the same order.
					case 0 :
						((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getVarchar(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((DateTime[]) buf[4])[0] = rslt.getGXDateTime(3);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((string[]) buf[6])[0] = rslt.getVarchar(4);
						((bool[]) buf[7])[0] = rslt.wasNull(4);
						((int[]) buf[8])[0] = rslt.getInt(5);
						((string[]) buf[9])[0] = rslt.getString(6, 9);
						return;
					case 1 :
						((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getVarchar(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((DateTime[]) buf[4])[0] = rslt.getGXDateTime(3);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((string[]) buf[6])[0] = rslt.getVarchar(4);
						((bool[]) buf[7])[0] = rslt.wasNull(4);
						((int[]) buf[8])[0] = rslt.getInt(5);
						((string[]) buf[9])[0] = rslt.getString(6, 9);
						return;
					// The repository existence queries (cursors 2 and 11) return only RepId.
					case 2 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
					// CountryName is read as a string of length 120; cursor 9 uses the same
					// single-slot layout.
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 120);
						return;
					// The joined query puts CountryName first, so every later slot is shifted by
					// one compared with case 0. Here RepId lands in buf[9] and CountryId in
					// buf[10]. Case 10 repeats this layout.
					case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 120);
						((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getVarchar(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((DateTime[]) buf[5])[0] = rslt.getGXDateTime(4);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((string[]) buf[7])[0] = rslt.getVarchar(5);
						((bool[]) buf[8])[0] = rslt.wasNull(5);
						((int[]) buf[9])[0] = rslt.getInt(6);
						((string[]) buf[10])[0] = rslt.getString(7, 9);
						return;
					// Only the key columns come back, with no null flags, so RepId is buf[0] and
					// CountryId is buf[1].
					case 5 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 9);
						return;
					case 9 :
						((string[]) buf[0])[0] = rslt.getString(1, 120);
						return;
					case 10 :
						((string[]) buf[0])[0] = rslt.getString(1, 120);
						((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getVarchar(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((DateTime[]) buf[5])[0] = rslt.getGXDateTime(4);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((string[]) buf[7])[0] = rslt.getVarchar(5);
						((bool[]) buf[8])[0] = rslt.wasNull(5);
						((int[]) buf[9])[0] = rslt.getInt(6);
						((string[]) buf[10])[0] = rslt.getString(7, 9);
						return;
					case 11 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
			}
		}

		/// <summary>
		/// Both helpers in this file report the same data store name.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
namespace GeneXus.Security.API
{
	/// <summary>
	/// Fields prefixed P00HR2_ are the cursor's fetch buffers. Fields prefixed A hold the current
	/// row's values, n marks their null flags, and AV holds procedure variables.
	/// </summary>
	public class gamuservalidrequireddata : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context and loads the data stores. IsMain is
		/// set to true so cleanup closes the connections this instance opened.
		/// </summary>
		public gamuservalidrequireddata( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested constructor: it reuses the caller's context. IsMain stays false, so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public gamuservalidrequireddata( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Inputs and freshly reset outputs are stored in fields before initialize and ExecuteImpl
		/// run. The outputs are read back from those fields only after the run, so they reflect
		/// whatever ExecutePrivate left there.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
		                     string aP1_UserGUID ,
		                     out GXBaseCollection<SdtErrorSDT> aP2_Errors ,
		                     out bool aP3_CompleteUserDataOK )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV14UserGUID = aP1_UserGUID;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			this.AV9CompleteUserDataOK = false ;
			initialize();
			ExecuteImpl();
			aP2_Errors=this.AV11Errors;
			aP3_CompleteUserDataOK=this.AV9CompleteUserDataOK;
		}

		/// <summary>
		/// Returns the completeness flag directly. The out argument passed for it is the
		/// aP3_CompleteUserDataOK field, not a local.
		/// </summary>
		public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
		                        string aP1_UserGUID ,
		                        out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			execute(aP0_CacheRepository, aP1_UserGUID, out aP2_Errors, out aP3_CompleteUserDataOK);
			return AV9CompleteUserDataOK ;
		}

		/// <summary>
		/// Same setup as execute but runs SubmitImpl and does not call initialize here. The outputs
		/// are copied from the fields as soon as SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
		                           string aP1_UserGUID ,
		                           out GXBaseCollection<SdtErrorSDT> aP2_Errors ,
		                           out bool aP3_CompleteUserDataOK )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV14UserGUID = aP1_UserGUID;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			this.AV9CompleteUserDataOK = false ;
			SubmitImpl();
			aP2_Errors=this.AV11Errors;
			aP3_CompleteUserDataOK=this.AV9CompleteUserDataOK;
		}

		protected override void ExecutePrivate( )
		{
			// Tracing is on when Enabletracing is above zero. The repository id is formatted as 9
			// digits with no decimals.
			if (AV8CacheRepository.gxTpr_Enabletracing>0)
			{
				context.StatusMessage( "GAMTrace-==+++GAMUserValidRequiredData ====== START --- ");
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0));
				context.StatusMessage( "GAMTrace-Parm2:"+AV14UserGUID);
			}
			AV9CompleteUserDataOK = false;
			// AV16GXLvl8 records whether a row was found: 0 here, set to 1 inside the loop.
			AV16GXLvl8 = 0;
			/* Using cursor P00HR2 */
			pr_default.execute(0, new Object[] {AV14UserGUID});
			// Status 101 ends the loop. Because the body ends with break, at most the first
			// matching row is ever processed.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies element 0 of each fetch buffer into the row fields, pairing each nullable
				// value with its null flag.
				A286UserGUID = P00HR2_A286UserGUID[0];
				A358UserAutTypeName = P00HR2_A358UserAutTypeName[0];
				A41UserEMail = P00HR2_A41UserEMail[0];
				A43UserFirstName = P00HR2_A43UserFirstName[0];
				n43UserFirstName = P00HR2_n43UserFirstName[0];
				A44UserLastName = P00HR2_A44UserLastName[0];
				n44UserLastName = P00HR2_n44UserLastName[0];
				A46UserBirthday = P00HR2_A46UserBirthday[0];
				n46UserBirthday = P00HR2_n46UserBirthday[0];
				A45UserGender = P00HR2_A45UserGender[0];
				A513UserPhone = P00HR2_A513UserPhone[0];
				n513UserPhone = P00HR2_n513UserPhone[0];
				A514UserAddress = P00HR2_A514UserAddress[0];
				n514UserAddress = P00HR2_n514UserAddress[0];
				A516UserCity = P00HR2_A516UserCity[0];
				n516UserCity = P00HR2_n516UserCity[0];
				A517UserState = P00HR2_A517UserState[0];
				n517UserState = P00HR2_n517UserState[0];
				A509UserPostCode = P00HR2_A509UserPostCode[0];
				n509UserPostCode = P00HR2_n509UserPostCode[0];
				A510CountryId = P00HR2_A510CountryId[0];
				n510CountryId = P00HR2_n510CountryId[0];
				A1181UserLngId = P00HR2_A1181UserLngId[0];
				n1181UserLngId = P00HR2_n1181UserLngId[0];
				A512UserTimeZone = P00HR2_A512UserTimeZone[0];
				n512UserTimeZone = P00HR2_n512UserTimeZone[0];
				A1036UserURLImage = P00HR2_A1036UserURLImage[0];
				n1036UserURLImage = P00HR2_n1036UserURLImage[0];
				AV16GXLvl8 = 1;
				// The authentication type name is kept so it can be placed on the parameter object
				// after the cursor is closed.
				AV12UserAutTypeType = A358UserAutTypeName;
				// RTrim makes a blank value count as missing. For example, an e-mail of "   "
				// trims to "", so Hasemail is not set. These checks only ever set flags to true,
				// never clear them.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A41UserEMail)) )
				{
					AV15ValidRequiredDataPar.gxTpr_Hasemail = true;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A43UserFirstName)) )
				{
					AV15ValidRequiredDataPar.gxTpr_Hasfirstname = true;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A44UserLastName)) )
				{
					AV15ValidRequiredDataPar.gxTpr_Haslastname = true;
				}
				// A birthday equal to DateTime.MinValue, the default set in initialize, is treated
				// as not supplied.
				if ( ! (DateTime.MinValue==A46UserBirthday) )
				{
					AV15ValidRequiredDataPar.gxTpr_Hasbirthday = true;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A45UserGender)) )
				{
					AV15ValidRequiredDataPar.gxTpr_Hasgender = true;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A513UserPhone)) )
				{
					AV15ValidRequiredDataPar.gxTpr_Hasphone = true;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A514UserAddress)) )
				{
					AV15ValidRequiredDataPar.gxTpr_Hasaddress = true;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A516UserCity)) )
				{
					AV15ValidRequiredDataPar.gxTpr_Hascity = true;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A517UserState)) )
				{
					AV15ValidRequiredDataPar.gxTpr_Hasstate = true;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A509UserPostCode)) )
				{
					AV15ValidRequiredDataPar.gxTpr_Haspostcode = true;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A510CountryId)) )
				{
					AV15ValidRequiredDataPar.gxTpr_Hascountry = true;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1181UserLngId)) )
				{
					AV15ValidRequiredDataPar.gxTpr_Haslanguage = true;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A512UserTimeZone)) )
				{
					AV15ValidRequiredDataPar.gxTpr_Hastimezone = true;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1036UserURLImage)) )
				{
					AV15ValidRequiredDataPar.gxTpr_Hasphoto = true;
				}
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				break;
			}
			// The cursor is closed on both paths, whether a row was found and the loop broke, or
			// no row came back.
			pr_default.close(0);
			// No row for the GUID: error 18 is added, with its message looked up from the GAM
			// error-messages domain. The completeness check below is then skipped because the
			// error list is no longer empty.
			if ( AV16GXLvl8 == 0 )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 18;
				AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
				AV11Errors.Add(AV10Error, 0);
			}
			// Runs only when no error has been collected. AV9CompleteUserDataOK stays false unless
			// the repository-level check reports the data complete.
			if ( AV11Errors.Count == 0 )
			{
				AV15ValidRequiredDataPar.gxTpr_Userauttypetype = AV12UserAutTypeType;
				// GXt_boolean1 is seeded with AV13UserDataReqComplete (true from initialize). The
				// callee's out argument then overwrites it, and the value is copied back.
				GXt_boolean1 = AV13UserDataReqComplete;
				// The callee's out argument replaces AV11Errors with the collection it returns, so
				// errors reported to the caller come from that call.
				new gamuservalidrequireddatarepository(context ).execute( AV8CacheRepository, AV15ValidRequiredDataPar, out  AV11Errors, out  GXt_boolean1) ;
				AV13UserDataReqComplete = GXt_boolean1;
				if ( AV13UserDataReqComplete )
				{
					AV9CompleteUserDataOK = true;
				}
			}
			// Trace output includes the final flag and the errors serialised as JSON.
			if (AV8CacheRepository.gxTpr_Enabletracing>0)
			{
				context.StatusMessage( "GAMTrace-&CompleteUserDataOK:"+StringUtil.BoolToStr( AV9CompleteUserDataOK));
				context.StatusMessage( "GAMTrace-&Errors:"+AV11Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==-GAMUserValidRequiredData ====== END !!!");
			}
			// Cleanup runs at the end of this method, so cursors are closed before control returns
			// to execute.
			cleanup();
		}

		/// <summary>
		/// Closes cursors, then closes connections only for a standalone instance, so a nested call
		/// does not close the caller's connections.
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
		/// Allocates each fetch buffer as a one-element array, because the provider writes a
		/// fetched value into element 0. Strings are preset to "" and the date to
		/// DateTime.MinValue, which the emptiness checks treat as missing.
		/// </summary>
		public override void initialize( )
		{
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			P00HR2_A286UserGUID = new string[] {""} ;
			P00HR2_A358UserAutTypeName = new string[] {""} ;
			P00HR2_A41UserEMail = new string[] {""} ;
			P00HR2_A43UserFirstName = new string[] {""} ;
			P00HR2_n43UserFirstName = new bool[] {false} ;
			P00HR2_A44UserLastName = new string[] {""} ;
			P00HR2_n44UserLastName = new bool[] {false} ;
			P00HR2_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
			P00HR2_n46UserBirthday = new bool[] {false} ;
			P00HR2_A45UserGender = new string[] {""} ;
			P00HR2_A513UserPhone = new string[] {""} ;
			P00HR2_n513UserPhone = new bool[] {false} ;
			P00HR2_A514UserAddress = new string[] {""} ;
			P00HR2_n514UserAddress = new bool[] {false} ;
			P00HR2_A516UserCity = new string[] {""} ;
			P00HR2_n516UserCity = new bool[] {false} ;
			P00HR2_A517UserState = new string[] {""} ;
			P00HR2_n517UserState = new bool[] {false} ;
			P00HR2_A509UserPostCode = new string[] {""} ;
			P00HR2_n509UserPostCode = new bool[] {false} ;
			P00HR2_A510CountryId = new string[] {""} ;
			P00HR2_n510CountryId = new bool[] {false} ;
			P00HR2_A1181UserLngId = new string[] {""} ;
			P00HR2_n1181UserLngId = new bool[] {false} ;
			P00HR2_A512UserTimeZone = new string[] {""} ;
			P00HR2_n512UserTimeZone = new bool[] {false} ;
			P00HR2_A1036UserURLImage = new string[] {""} ;
			P00HR2_n1036UserURLImage = new bool[] {false} ;
			A286UserGUID = "";
			A358UserAutTypeName = "";
			A41UserEMail = "";
			A43UserFirstName = "";
			A44UserLastName = "";
			A46UserBirthday = DateTime.MinValue;
			A45UserGender = "";
			A513UserPhone = "";
			A514UserAddress = "";
			A516UserCity = "";
			A517UserState = "";
			A509UserPostCode = "";
			A510CountryId = "";
			A1181UserLngId = "";
			A512UserTimeZone = "";
			A1036UserURLImage = "";
			AV12UserAutTypeType = "";
			// A new parameter object is created for each run, so flags set on an earlier run do
			// not carry over.
			AV15ValidRequiredDataPar = new SdtValidRequiredDataParSDT(context);
			AV10Error = new SdtErrorSDT(context);
			// Starts as true, but is overwritten by the repository check before it is read.
			AV13UserDataReqComplete = true;
			// The position of each array in this list is the buffer index the cursor helper writes
			// into. A nullable value is followed by its null flag, while UserGUID,
			// UserAutTypeName, UserEMail and UserGender have no flag. Inserting or reordering an
			// entry shifts every later column.
			pr_default = new DataStoreProvider(context, new gamuservalidrequireddata__default(),
				new Object[][] {
					new Object[] {
					P00HR2_A286UserGUID, P00HR2_A358UserAutTypeName, P00HR2_A41UserEMail, P00HR2_A43UserFirstName, P00HR2_n43UserFirstName, P00HR2_A44UserLastName, P00HR2_n44UserLastName, P00HR2_A46UserBirthday, P00HR2_n46UserBirthday, P00HR2_A45UserGender,
					P00HR2_A513UserPhone, P00HR2_n513UserPhone, P00HR2_A514UserAddress, P00HR2_n514UserAddress, P00HR2_A516UserCity, P00HR2_n516UserCity, P00HR2_A517UserState, P00HR2_n517UserState, P00HR2_A509UserPostCode, P00HR2_n509UserPostCode,
					P00HR2_A510CountryId, P00HR2_n510CountryId, P00HR2_A1181UserLngId, P00HR2_n1181UserLngId, P00HR2_A512UserTimeZone, P00HR2_n512UserTimeZone, P00HR2_A1036UserURLImage, P00HR2_n1036UserURLImage
					}
				}
			);
		}

		/// <summary>
		/// Row-found marker for the cursor loop: 0 means no user row, 1 means one was read.
		/// </summary>
		private short AV16GXLvl8 ;
		private string AV14UserGUID ;
		private string A286UserGUID ;
		private string A358UserAutTypeName ;
		private string A43UserFirstName ;
		private string A44UserLastName ;
		private string A45UserGender ;
		private string A513UserPhone ;
		private string A514UserAddress ;
		private string A516UserCity ;
		private string A517UserState ;
		private string A509UserPostCode ;
		private string A510CountryId ;
		private string A1181UserLngId ;
		private string A512UserTimeZone ;
		private string AV12UserAutTypeType ;
		private DateTime A46UserBirthday ;
		private bool AV9CompleteUserDataOK ;
		private bool n43UserFirstName ;
		private bool n44UserLastName ;
		private bool n46UserBirthday ;
		private bool n513UserPhone ;
		private bool n514UserAddress ;
		private bool n516UserCity ;
		private bool n517UserState ;
		private bool n509UserPostCode ;
		private bool n510CountryId ;
		private bool n1181UserLngId ;
		private bool n512UserTimeZone ;
		private bool n1036UserURLImage ;
		private bool AV13UserDataReqComplete ;
		/// <summary>
		/// Temporary holder for the boolean out argument of the repository completeness call.
		/// </summary>
		private bool GXt_boolean1 ;
		private string A41UserEMail ;
		private string A1036UserURLImage ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV8CacheRepository ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private IDataStoreProvider pr_default ;
		private string[] P00HR2_A286UserGUID ;
		private string[] P00HR2_A358UserAutTypeName ;
		private string[] P00HR2_A41UserEMail ;
		private string[] P00HR2_A43UserFirstName ;
		private bool[] P00HR2_n43UserFirstName ;
		private string[] P00HR2_A44UserLastName ;
		private bool[] P00HR2_n44UserLastName ;
		private DateTime[] P00HR2_A46UserBirthday ;
		private bool[] P00HR2_n46UserBirthday ;
		private string[] P00HR2_A45UserGender ;
		private string[] P00HR2_A513UserPhone ;
		private bool[] P00HR2_n513UserPhone ;
		private string[] P00HR2_A514UserAddress ;
		private bool[] P00HR2_n514UserAddress ;
		private string[] P00HR2_A516UserCity ;
		private bool[] P00HR2_n516UserCity ;
		private string[] P00HR2_A517UserState ;
		private bool[] P00HR2_n517UserState ;
		private string[] P00HR2_A509UserPostCode ;
		private bool[] P00HR2_n509UserPostCode ;
		private string[] P00HR2_A510CountryId ;
		private bool[] P00HR2_n510CountryId ;
		private string[] P00HR2_A1181UserLngId ;
		private bool[] P00HR2_n1181UserLngId ;
		private string[] P00HR2_A512UserTimeZone ;
		private bool[] P00HR2_n512UserTimeZone ;
		private string[] P00HR2_A1036UserURLImage ;
		private bool[] P00HR2_n1036UserURLImage ;
		private SdtValidRequiredDataParSDT AV15ValidRequiredDataPar ;
		private SdtErrorSDT AV10Error ;
		/// <summary>
		/// Unread fields: executeUdp writes its completeness out argument to
		/// aP3_CompleteUserDataOK.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private bool aP3_CompleteUserDataOK ;
	}

}
