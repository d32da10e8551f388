/*
 * Defines the SQL that a user-enable routine runs against the GAM data store. It has one read,
 * which checks that a role exists in a repository, and two inserts: one links a user to a
 * repository with a main role, and one records the user's role membership. getCursors builds the
 * shared definitions on first use and wraps them, in array order, as one read cursor and two
 * update cursors. getResults copies the read's columns into caller buffers, and parameter binding
 * goes to the base class.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Metadata;
using GeneXus.Configuration;

namespace GeneXus.Security.API {
	public class gamrepositoryuserenable__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cursor indexes 0, 1 and 2 used by callers match the order of def, so the two arrays must
		/// stay aligned.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {
				new ForEachCursor(def[0]) , new UpdateCursor(def[1]) ,new UpdateCursor(def[2]) };
		}

		/// <summary>
		/// Static, so every instance shares the definitions built by the first call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00IE2;
				 prmP00IE2 = new Object[] {
				new ParDef("AV17repId",GXType.Int32,9,0) ,
				new ParDef("AV21RoleId",GXType.Number,12,0)
				};
				Object[] prmP00IE3;
				 prmP00IE3 = new Object[] {
				new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("UserRepMainRoleId",GXType.Number,12,0){Nullable=true} ,
				new ParDef("UserRepCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("UserRepCreUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new ParDef("UserRepUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("UserRepUpdUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true}
				};
				Object[] prmP00IE4;
				 prmP00IE4 = new Object[] {
				new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("UserMemRoleRoleId",GXType.Number,12,0) ,
				new ParDef("UserMemRoleCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("UserMemRoleCreUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new ParDef("UserMemRoleUpdDate",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("UserMemRoleUpdUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true}
				};
				// Each statement's placeholders are matched to the ParDef array passed with it,
				// and the names line up one for one.
				def= new CursorDef[] {
					new CursorDef("P00IE2", "SELECT RoleId, RepId FROM Role WHERE RepId = :AV17repId and RoleId = :AV21RoleId ORDER BY RepId, RoleId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IE2,1, GxCacheFrequency.TIME_TO_TIME , false, true )
					,new CursorDef("P00IE3", "INSERT INTO UserRepository(UserGUID, RepId, UserRepMainRoleId, UserRepCreDate, UserRepCreUser, UserRepUpdDate, UserRepUpdUser) VALUES(:UserGUID, :RepId, :UserRepMainRoleId, :UserRepCreDate, :UserRepCreUser, :UserRepUpdDate, :UserRepUpdUser)", GxErrorMask.GX_NOMASK,prmP00IE3)
					,new CursorDef("P00IE4", "INSERT INTO UserMemRole(UserGUID, RepId, UserMemRoleRoleId, UserMemRoleCreDate, UserMemRoleCreUser, UserMemRoleUpdDate, UserMemRoleUpdUser) VALUES(:UserGUID, :RepId, :UserMemRoleRoleId, :UserMemRoleCreDate, :UserMemRoleCreUser, :UserMemRoleUpdDate, :UserMemRoleUpdUser)", GxErrorMask.GX_NOMASK,prmP00IE4)
				};
			}
		}

		public void getResults( int cursor ,
                                  IFieldGetter rslt ,
                                  Object[] buf )
		{
			switch ( cursor )
			{
			// RoleId is a 12-digit number, so it is read as a long, while RepId is Int32. The two
			// insert cursors return no rows and need no case here.
			case 0 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((int[]) buf[1])[0] = rslt.getInt(2);
				return;
			}
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Explicit interface member that forwards every cursor unchanged to the base
		/// implementation.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                       IFieldSetter stmt ,
                                       Object[] parms )
		{
			 base.setParameters(cursor, stmt, parms);
		}

	}
}
