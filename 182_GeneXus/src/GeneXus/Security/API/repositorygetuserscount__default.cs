/*
 * Builds and reads the SQL that counts users in the GAM data store for one namespace.
 * conditional_P00GN2 assembles a SELECT COUNT(*) over the User table from a filter, and
 * getDynamicStatement routes cursor 0 to it. getCursors supplies the single cursor with its seven
 * parameter definitions, and getResults copies the count out. Every statement built here includes
 * the namespace and UserIsDlt = 0 conditions.
 */
using GeneXus.Data.NTier;
using System;
using System.Text;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class repositorygetuserscount__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// These cursor definitions are shared by all instances and built once by cursorDefinitions
		/// on first use.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Returns a two-element array holding the SQL text and a seven-entry flag array. Each flag
		/// matches a parameter of prmP00GN2 by position and is set to 1 when that parameter's
		/// condition was left out, so its placeholder does not occur in the SQL. The namespace flag
		/// at index 0 is never set.
		/// </summary>
		protected object[] conditional_P00GN2(IGxContext context ,
															string AV12GAMUsersCountFilter_gxTpr_Isdeviceanonymoususer ,
															string AV12GAMUsersCountFilter_gxTpr_Usergender ,
															string AV12GAMUsersCountFilter_gxTpr_Emailpattern ,
															string AV12GAMUsersCountFilter_gxTpr_Blockedusers ,
															string AV12GAMUsersCountFilter_gxTpr_Activeusers ,
															string AV12GAMUsersCountFilter_gxTpr_Successfulauthentication ,
															DateTime AV12GAMUsersCountFilter_gxTpr_Authenticateddatefrom ,
															DateTime AV12GAMUsersCountFilter_gxTpr_Authenticateddateto ,
															DateTime AV12GAMUsersCountFilter_gxTpr_Registereddatefrom ,
															DateTime AV12GAMUsersCountFilter_gxTpr_Registereddateto ,
															bool A1040UserIsDevice ,
															string A45UserGender ,
															string A41UserEMail ,
															bool A59UserIsBlk ,
															bool A53UserIsAct ,
															DateTime A739UserDateLastAuth ,
															DateTime A940UserCreDate ,
															string AV10CacheRepository_gxTpr_Namespace )
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			short[] GXv_int1 = new short[7];
			Object[] GXv_Object2 = new Object[2];
			scmdbuf = "SELECT COUNT(*) FROM \"User\"";
			AddWhere(sWhereString, "(UserNameSpace = :AV10Cach_1Namespace)");
			AddWhere(sWhereString, "(UserIsDlt = 0)");
			// Tri-state string filter: "T" adds the =1 condition, "F" adds the =0 condition, and
			// any other value, including empty, adds none. Example: Isdeviceanonymoususer "T" with
			// every other filter empty or MinValue yields the namespace, UserIsDlt and
			// UserIsDevice = 1 conditions and flags [0,1,1,1,1,1,1].
			if ( StringUtil.StrCmp(AV12GAMUsersCountFilter_gxTpr_Isdeviceanonymoususer, "T") == 0 )
			{
				AddWhere(sWhereString, "(UserIsDevice = 1)");
			}
			if ( StringUtil.StrCmp(AV12GAMUsersCountFilter_gxTpr_Isdeviceanonymoususer, "F") == 0 )
			{
				AddWhere(sWhereString, "(UserIsDevice = 0)");
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12GAMUsersCountFilter_gxTpr_Usergender)) )
			{
				AddWhere(sWhereString, "(UserGender = :AV12GAMU_2Usergender)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12GAMUsersCountFilter_gxTpr_Emailpattern)) )
			{
				AddWhere(sWhereString, "(UserEMail like :AV12GAMU_7Emailpattern)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( StringUtil.StrCmp(AV12GAMUsersCountFilter_gxTpr_Blockedusers, "T") == 0 )
			{
				AddWhere(sWhereString, "(UserIsBlk = 1)");
			}
			if ( StringUtil.StrCmp(AV12GAMUsersCountFilter_gxTpr_Blockedusers, "F") == 0 )
			{
				AddWhere(sWhereString, "(UserIsBlk = 0)");
			}
			if ( StringUtil.StrCmp(AV12GAMUsersCountFilter_gxTpr_Activeusers, "T") == 0 )
			{
				AddWhere(sWhereString, "(UserIsAct = 1)");
			}
			if ( StringUtil.StrCmp(AV12GAMUsersCountFilter_gxTpr_Activeusers, "F") == 0 )
			{
				AddWhere(sWhereString, "(UserIsAct = 0)");
			}
			// Users whose UserDateLastAuth holds the 0001-01-01 date count as not successfully
			// authenticated, and "T" selects the rest.
			if ( StringUtil.StrCmp(AV12GAMUsersCountFilter_gxTpr_Successfulauthentication, "F") == 0 )
			{
				AddWhere(sWhereString, "((UserDateLastAuth = TO_DATE('0001-01-01', 'YYYY-MM-DD')))");
			}
			if ( StringUtil.StrCmp(AV12GAMUsersCountFilter_gxTpr_Successfulauthentication, "T") == 0 )
			{
				AddWhere(sWhereString, "(Not (UserDateLastAuth = TO_DATE('0001-01-01', 'YYYY-MM-DD')))");
			}
			// A date bound equal to DateTime.MinValue means no bound. Each of the four dates is
			// checked on its own, so a range may be open on either side.
			if ( ! (DateTime.MinValue==AV12GAMUsersCountFilter_gxTpr_Authenticateddatefrom) )
			{
				AddWhere(sWhereString, "(UserDateLastAuth >= :AV12GAMU_3Authenticateddatefr)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			if ( ! (DateTime.MinValue==AV12GAMUsersCountFilter_gxTpr_Authenticateddateto) )
			{
				AddWhere(sWhereString, "(UserDateLastAuth <= :AV12GAMU_4Authenticateddateto)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			if ( ! (DateTime.MinValue==AV12GAMUsersCountFilter_gxTpr_Registereddatefrom) )
			{
				AddWhere(sWhereString, "(UserCreDate >= :AV12GAMU_5Registereddatefrom)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			if ( ! (DateTime.MinValue==AV12GAMUsersCountFilter_gxTpr_Registereddateto) )
			{
				AddWhere(sWhereString, "(UserCreDate <= :AV12GAMU_6Registereddateto)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			scmdbuf += sWhereString;
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		public override Object[] getDynamicStatement( int cursor ,
													 IGxContext context ,
													 Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						// The 18 constraint values are unpacked by position into
						// conditional_P00GN2's parameters, so their order must match the caller's
						// array exactly.
						return conditional_P00GN2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (DateTime)dynConstraints[6] , (DateTime)dynConstraints[7] , (DateTime)dynConstraints[8] , (DateTime)dynConstraints[9] , (bool)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] , (bool)dynConstraints[13] , (bool)dynConstraints[14] , (DateTime)dynConstraints[15] , (DateTime)dynConstraints[16] , (string)dynConstraints[17] );
			}
			// Any other cursor number is passed to the base class.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Returns one forward cursor over the single definition.
			return new Cursor[]{ new ForEachCursor(def[0])};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00GN2;
				// The order here fixes the positions the flag array refers to. Lengths are 60 for
				// the namespace, 1 for gender and 100 for the email pattern.
				prmP00GN2 = new Object[] {
				new ParDef("AV10Cach_1Namespace",GXType.NVarChar,60,0){ChkEmpty=true} ,
				new ParDef("AV12GAMU_2Usergender",GXType.NVarChar,1,0){ChkEmpty=true} ,
				new ParDef("AV12GAMU_7Emailpattern",GXType.NClob,100,0){ChkEmpty=true} ,
				new ParDef("AV12GAMU_3Authenticateddatefr",GXType.DateTime,10,5) ,
				new ParDef("AV12GAMU_4Authenticateddateto",GXType.DateTime,10,5) ,
				new ParDef("AV12GAMU_5Registereddatefrom",GXType.DateTime,10,5) ,
				new ParDef("AV12GAMU_6Registereddateto",GXType.DateTime,10,5)
				};
				def= new CursorDef[] {
					new CursorDef("P00GN2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00GN2, 1,GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
