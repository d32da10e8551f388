/*
 * Holds the database statements for ending sessions in the "Session" table, split across two
 * helpers that both report the data store name "GAM". The first helper defines no statements. The
 * second builds one static table of ten statements on first use. Its getCursors wraps each entry
 * in a cursor object at the same index, so callers pick a statement by position. Every update sets
 * an end date and status, but only on rows whose status is neither 'F' nor 'R'. The one query
 * reads a session's user GUID, token and repository id back through getResults.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Helper with an empty statement table: getCursors returns no cursors and getResults reads
	/// nothing.
	/// </summary>
	public class gamendsessionsbytoken__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		/// <summary>
		/// Calls cursorDefinitions first so the shared table is in place before any cursor could
		/// refer to it.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
				};
		}

		private void cursorDefinitions( )
		{
			// The table is static, so it is built only while it is still null and is then reused
			// by every instance.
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

		public override String getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor , IFieldSetter stmt , Object[] buf )
		{
			base.setParameters(cursor, stmt, buf);
		}

	}

	/// <summary>
	/// Helper that holds the session-ending statements. An index passed to getResults or
	/// setParameters refers to the same slot in both def and the array from getCursors.
	/// </summary>
	public class gamendsessionsbytoken__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and filled once by cursorDefinitions; getCursors reads entries 0
		/// to 9 from it.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The order must match def: slot 3 is the only query and the other nine are updates.
			// Reordering either array without the other would run the wrong SQL.
			return new Cursor[]{
				new UpdateCursor(def[0])
				, new UpdateCursor(def[1])
				, new UpdateCursor(def[2])
				, new ForEachCursor(def[3])
				, new UpdateCursor(def[4])
				, new UpdateCursor(def[5])
				, new UpdateCursor(def[6])
				, new UpdateCursor(def[7])
				, new UpdateCursor(def[8])
				, new UpdateCursor(def[9])
				};
		}

		/// <summary>
		/// Each parameter array lists its values in the order their placeholders appear in the
		/// matching SQL, which is end date, status, then the key values.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Parameters for slots 0 to 2, which select sessions by repository id and token.
				 Object[] prmP00J12;
				 prmP00J12 = new Object[] {
				new ParDef("SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("SesSts",GXType.NChar,1,0){ChkEmpty=true} ,
				new ParDef("AV12SessionRepId",GXType.Int32,9,0) ,
				new ParDef("AV14Token",GXType.NChar,120,0){ChkEmpty=true}
				};
				 Object[] prmP00J13;
				 prmP00J13 = new Object[] {
				new ParDef("SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("SesSts",GXType.NChar,1,0){ChkEmpty=true} ,
				new ParDef("AV12SessionRepId",GXType.Int32,9,0) ,
				new ParDef("AV14Token",GXType.NChar,120,0){ChkEmpty=true}
				};
				 Object[] prmP00J14;
				 prmP00J14 = new Object[] {
				new ParDef("SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("SesSts",GXType.NChar,1,0){ChkEmpty=true} ,
				new ParDef("AV12SessionRepId",GXType.Int32,9,0) ,
				new ParDef("AV14Token",GXType.NChar,120,0){ChkEmpty=true}
				};
				 // Parameters for slot 3, the query that looks a session up by parent token and
				 // user GUID.
				 Object[] prmP00J15;
				 prmP00J15 = new Object[] {
				new ParDef("AV11ParentToken",GXType.NChar,120,0){ChkEmpty=true} ,
				new ParDef("AV15UserGUID",GXType.NChar,40,0){ChkEmpty=true}
				};
				 // Parameters for slots 4 to 6, the same updates as slots 0 to 2 but keyed on the
				 // parent repository id and parent token.
				 Object[] prmP00J16;
				 prmP00J16 = new Object[] {
				new ParDef("SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("SesSts",GXType.NChar,1,0){ChkEmpty=true} ,
				new ParDef("AV10ParentRepId",GXType.Int32,9,0) ,
				new ParDef("AV11ParentToken",GXType.NChar,120,0){ChkEmpty=true}
				};
				 Object[] prmP00J17;
				 prmP00J17 = new Object[] {
				new ParDef("SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("SesSts",GXType.NChar,1,0){ChkEmpty=true} ,
				new ParDef("AV10ParentRepId",GXType.Int32,9,0) ,
				new ParDef("AV11ParentToken",GXType.NChar,120,0){ChkEmpty=true}
				};
				 Object[] prmP00J18;
				 prmP00J18 = new Object[] {
				new ParDef("SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("SesSts",GXType.NChar,1,0){ChkEmpty=true} ,
				new ParDef("AV10ParentRepId",GXType.Int32,9,0) ,
				new ParDef("AV11ParentToken",GXType.NChar,120,0){ChkEmpty=true}
				};
				 // Parameters for slots 7 to 9, which select sessions by external token and user
				 // GUID instead of by repository.
				 Object[] prmP00J19;
				 prmP00J19 = new Object[] {
				new ParDef("SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("SesSts",GXType.NChar,1,0){ChkEmpty=true} ,
				new ParDef("AV11ParentToken",GXType.NChar,120,0){ChkEmpty=true} ,
				new ParDef("AV15UserGUID",GXType.NChar,40,0){ChkEmpty=true}
				};
				 Object[] prmP00J110;
				 prmP00J110 = new Object[] {
				new ParDef("SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("SesSts",GXType.NChar,1,0){ChkEmpty=true} ,
				new ParDef("AV11ParentToken",GXType.NChar,120,0){ChkEmpty=true} ,
				new ParDef("AV15UserGUID",GXType.NChar,40,0){ChkEmpty=true}
				};
				 Object[] prmP00J111;
				 prmP00J111 = new Object[] {
				new ParDef("SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("SesSts",GXType.NChar,1,0){ChkEmpty=true} ,
				new ParDef("AV11ParentToken",GXType.NChar,120,0){ChkEmpty=true} ,
				new ParDef("AV15UserGUID",GXType.NChar,40,0){ChkEmpty=true}
				};
				// Each group of three updates comes in three forms: type 3 sessions only, every
				// type except 3, and any type. The type-3 updates in slots 0 and 7 leave
				// SesRefreshToken as it is, while all the other updates blank it. The query in
				// slot 3 returns at most one row, ordered by SesToken.
				def= new CursorDef[] {
					new CursorDef("P00J12", "UPDATE \"Session\" SET SesEndDate=:SesEndDate, SesSts=:SesSts  WHERE (RepId = :AV12SessionRepId and SesToken = :AV14Token) AND (SesSts <> N'F' and SesSts <> N'R') AND (SesType = 3)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00J12)
					,new CursorDef("P00J13", "UPDATE \"Session\" SET SesEndDate=:SesEndDate, SesSts=:SesSts, SesRefreshToken=''  WHERE (RepId = :AV12SessionRepId and SesToken = :AV14Token) AND (SesSts <> N'F' and SesSts <> N'R') AND (SesType <> 3)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00J13)
					,new CursorDef("P00J14", "UPDATE \"Session\" SET SesEndDate=:SesEndDate, SesSts=:SesSts, SesRefreshToken=''  WHERE (RepId = :AV12SessionRepId and SesToken = :AV14Token) AND (SesSts <> N'F' and SesSts <> N'R')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00J14)
					,new CursorDef("P00J15", "SELECT * FROM (SELECT UserGUID, SesToken, RepId FROM \"Session\" WHERE (SesToken = :AV11ParentToken) AND (UserGUID = :AV15UserGUID) ORDER BY SesToken) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this,prmP00J15 , 1,GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00J16", "UPDATE \"Session\" SET SesEndDate=:SesEndDate, SesSts=:SesSts, SesRefreshToken=''  WHERE (RepId = :AV10ParentRepId and SesToken = :AV11ParentToken) AND (SesSts <> N'F' and SesSts <> N'R') AND (SesType = 3)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00J16)
					,new CursorDef("P00J17", "UPDATE \"Session\" SET SesEndDate=:SesEndDate, SesSts=:SesSts, SesRefreshToken=''  WHERE (RepId = :AV10ParentRepId and SesToken = :AV11ParentToken) AND (SesSts <> N'F' and SesSts <> N'R') AND (SesType <> 3)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00J17)
					,new CursorDef("P00J18", "UPDATE \"Session\" SET SesEndDate=:SesEndDate, SesSts=:SesSts, SesRefreshToken=''  WHERE (RepId = :AV10ParentRepId and SesToken = :AV11ParentToken) AND (SesSts <> N'F' and SesSts <> N'R')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00J18)
					,new CursorDef("P00J19", "UPDATE \"Session\" SET SesEndDate=:SesEndDate, SesSts=:SesSts  WHERE (SesExtToken = :AV11ParentToken and UserGUID = :AV15UserGUID) AND (SesSts <> N'F' and SesSts <> N'R') AND (SesType = 3)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00J19)
					,new CursorDef("P00J110", "UPDATE \"Session\" SET SesEndDate=:SesEndDate, SesSts=:SesSts, SesRefreshToken=''  WHERE (SesExtToken = :AV11ParentToken and UserGUID = :AV15UserGUID) AND (SesSts <> N'F' and SesSts <> N'R') AND (SesType <> 3)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00J110)
					,new CursorDef("P00J111", "UPDATE \"Session\" SET SesEndDate=:SesEndDate, SesSts=:SesSts, SesRefreshToken=''  WHERE (SesExtToken = :AV11ParentToken and UserGUID = :AV15UserGUID) AND (SesSts <> N'F' and SesSts <> N'R')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00J111)
				};
			}
		}

		/// <summary>
		/// Copies one fetched row into the caller's buffers. Only slot 3 returns rows, so any other
		/// index leaves the buffers untouched.
		/// </summary>
		public void getResults( int cursor ,
				IFieldGetter rslt ,
				Object[] buf )
		{
			switch ( cursor )
			{
						// buf[0] receives UserGUID (40 characters), buf[1] its null flag, buf[2]
						// SesToken (120 characters) and buf[3] RepId. The column numbers 1 to 3
						// follow the SELECT list order.
						case 3 :
							((String[]) buf[0])[0] = rslt.getString(1, 40);
							((bool[]) buf[1])[0] = rslt.wasNull(1);
							((String[]) buf[2])[0] = rslt.getString(2, 120);
							((int[]) buf[3])[0] = rslt.getInt(3);
							return;
			}
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Slot-specific binding is handled by the base class, using the parameter definitions
		/// attached to each statement.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor , IFieldSetter stmt , Object[] buf )
		{
			base.setParameters(cursor, stmt, buf);
		}

	}

}
