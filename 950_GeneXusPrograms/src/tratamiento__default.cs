/*
 * Supplies the data store helpers a program works through. Four of them define no cursors and
 * differ only in the store name they report, while the fifth holds every SQL statement run against
 * the Tratamiento table. In each helper, getCursors first runs cursorDefinitions, which fills the
 * static def array once and reuses it afterwards, then wraps the array's entries in cursor objects
 * by position. The caller later passes a cursor's position to getResults, which copies the current
 * row's columns into the caller's buffers. The positions in def, in getCursors and in the
 * getResults switch must therefore stay aligned.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Reports the store name SYTAVIA and hands out an empty cursor array, so no cursor index is
	/// valid for it and getResults has nothing to fill.
	/// </summary>
	public class tratamiento__sytavia : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definitions are shared by every instance of the class; in this helper it
		/// only ever receives an empty array.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions() ;
			return new GeneXus.Data.NTier.ADO.Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {};
			}
		}

		public void getResults( int cursor ,
                             GeneXus.Data.NTier.IFieldGetter rslt ,
                             Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "SYTAVIA";
		}

	}

	/// <summary>
	/// Same empty shape as the helper above, reporting AZURE instead.
	/// </summary>
	public class tratamiento__azure : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions() ;
			return new GeneXus.Data.NTier.ADO.Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {};
			}
		}

		public void getResults( int cursor ,
                             GeneXus.Data.NTier.IFieldGetter rslt ,
                             Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "AZURE";
		}

	}

	/// <summary>
	/// Like the helpers above, empty apart from the ACTA name; the GAM helper below follows the
	/// same pattern.
	/// </summary>
	public class tratamiento__acta : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions() ;
			return new GeneXus.Data.NTier.ADO.Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {};
			}
		}

		public void getResults( int cursor ,
                             GeneXus.Data.NTier.IFieldGetter rslt ,
                             Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "ACTA";
		}

	}

	public class tratamiento__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions() ;
			return new GeneXus.Data.NTier.ADO.Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {};
			}
		}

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
	/// Maps ten statements onto the Tratamiento table keyed by TraReal: reads with and without a
	/// lock, key navigation, insert, update and delete, plus a full key scan.
	/// </summary>
	public class tratamiento__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Built on the first getCursors call and kept for the life of the process; its index order
		/// is what callers use as cursor numbers.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions() ;
			// Indexes 6 to 8 hold the INSERT, UPDATE and DELETE statements and are wrapped as
			// UpdateCursor; every other entry returns rows and is wrapped as ForEachCursor.
			// Reordering def without changing this list would give a cursor the wrong SQL.
			return new GeneXus.Data.NTier.ADO.Cursor[] { new ForEachCursor(def[0])
			, new ForEachCursor(def[1])
			, new ForEachCursor(def[2])
			, new ForEachCursor(def[3])
			, new ForEachCursor(def[4])
			, new ForEachCursor(def[5])
			, new UpdateCursor(def[6])
			, new UpdateCursor(def[7])
			, new UpdateCursor(def[8])
			, new ForEachCursor(def[9])
			};
		}

		private void cursorDefinitions( )
		{
			// The null check makes the parameter and statement setup below run only on the first
			// call.
			if ( def == null )
			{
				Object[] prmT001B2 ;
				prmT001B2 = new Object[] {
				new ParDef("@TraReal", GXType.NVarChar,30,0)
				};
				Object[] prmT001B3 ;
				prmT001B3 = new Object[] {
				new ParDef("@TraReal", GXType.NVarChar,30,0)
				};
				Object[] prmT001B4 ;
				prmT001B4 = new Object[] {
				new ParDef("@TraReal", GXType.NVarChar,30,0)
				};
				Object[] prmT001B5 ;
				prmT001B5 = new Object[] {
				new ParDef("@TraReal", GXType.NVarChar,30,0)
				};
				Object[] prmT001B6 ;
				prmT001B6 = new Object[] {
				new ParDef("@TraReal", GXType.NVarChar,30,0)
				};
				Object[] prmT001B7 ;
				prmT001B7 = new Object[] {
				new ParDef("@TraReal", GXType.NVarChar,30,0)
				};
				// Parameter order follows the column order in the INSERT; the four non-key columns
				// accept nulls, matching the wasNull flags read back in getResults.
				Object[] prmT001B8 ;
				prmT001B8 = new Object[] {
				new ParDef("@TraReal", GXType.NVarChar,30,0) ,
				new ParDef("@TraUsuario", GXType.NChar,30,0){Nullable=true} ,
				new ParDef("@TraHomologado", GXType.NVarChar,10,0){Nullable=true} ,
				new ParDef("@TraFecha", GXType.Date,8,0){Nullable=true} ,
				new ParDef("@TraHora", GXType.NChar,8,0){Nullable=true}
				};
				// Same parameters as the insert but with TraReal last, matching its position in
				// the UPDATE statement's WHERE clause after the SET list.
				Object[] prmT001B9 ;
				prmT001B9 = new Object[] {
				new ParDef("@TraUsuario", GXType.NChar,30,0){Nullable=true} ,
				new ParDef("@TraHomologado", GXType.NVarChar,10,0){Nullable=true} ,
				new ParDef("@TraFecha", GXType.Date,8,0){Nullable=true} ,
				new ParDef("@TraHora", GXType.NChar,8,0){Nullable=true} ,
				new ParDef("@TraReal", GXType.NVarChar,30,0)
				};
				Object[] prmT001B10 ;
				prmT001B10 = new Object[] {
				new ParDef("@TraReal", GXType.NVarChar,30,0)
				};
				// The full key scan filters on nothing, so its parameter list is empty.
				Object[] prmT001B11 ;
				prmT001B11 = new Object[] {
				};
				// T001B2 reads the row under UPDLOCK so it stays locked against other updaters
				// until the transaction ends, whereas T001B3 reads the same columns without that
				// hint. T001B6 and T001B7 find the neighbouring key: with keys A, C and F and
				// TraReal C, B6 returns F and B7 returns A; at either end they return no row.
				// OPTION (FAST n) asks SQL Server to favour returning the first n rows quickly.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("T001B2", "SELECT [TraReal], [TraUsuario], [TraHomologado], [TraFecha], [TraHora] FROM [Tratamiento] WITH (UPDLOCK) WHERE [TraReal] = @TraReal ",true, GxErrorMask.GX_NOMASK, false, this,prmT001B2,1, GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001B3", "SELECT [TraReal], [TraUsuario], [TraHomologado], [TraFecha], [TraHora] FROM [Tratamiento] WHERE [TraReal] = @TraReal ",true, GxErrorMask.GX_NOMASK, false, this,prmT001B3,1, GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001B4", "SELECT TM1.[TraReal], TM1.[TraUsuario], TM1.[TraHomologado], TM1.[TraFecha], TM1.[TraHora] FROM [Tratamiento] TM1 WHERE TM1.[TraReal] = @TraReal ORDER BY TM1.[TraReal]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT001B4,100, GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001B5", "SELECT [TraReal] FROM [Tratamiento] WHERE [TraReal] = @TraReal  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001B5,1, GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001B6", "SELECT TOP 1 [TraReal] FROM [Tratamiento] WHERE ( [TraReal] > @TraReal) ORDER BY [TraReal]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001B6,1, GxCacheFrequency.OFF,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001B7", "SELECT TOP 1 [TraReal] FROM [Tratamiento] WHERE ( [TraReal] < @TraReal) ORDER BY [TraReal] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001B7,1, GxCacheFrequency.OFF,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001B8", "INSERT INTO [Tratamiento]([TraReal], [TraUsuario], [TraHomologado], [TraFecha], [TraHora]) VALUES(@TraReal, @TraUsuario, @TraHomologado, @TraFecha, @TraHora)", GxErrorMask.GX_NOMASK,prmT001B8)
					,new GeneXus.Data.NTier.ADO.CursorDef("T001B9", "UPDATE [Tratamiento] SET [TraUsuario]=@TraUsuario, [TraHomologado]=@TraHomologado, [TraFecha]=@TraFecha, [TraHora]=@TraHora  WHERE [TraReal] = @TraReal", GxErrorMask.GX_NOMASK,prmT001B9)
					,new GeneXus.Data.NTier.ADO.CursorDef("T001B10", "DELETE FROM [Tratamiento]  WHERE [TraReal] = @TraReal", GxErrorMask.GX_NOMASK,prmT001B10)
					,new GeneXus.Data.NTier.ADO.CursorDef("T001B11", "SELECT [TraReal] FROM [Tratamiento] ORDER BY [TraReal]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT001B11,100, GxCacheFrequency.OFF,true,false )
				};
			}
		}

		/// <summary>
		/// Reads the current row of the cursor at the given index into buf, where each slot is a
		/// one-element array owned by the caller and only element 0 is written. Indexes 6, 7 and 8
		/// and any unknown index match no case and leave buf untouched.
		/// </summary>
		public void getResults( int cursor ,
                             GeneXus.Data.NTier.IFieldGetter rslt ,
                             Object[] buf )
		{
			switch ( cursor )
			{
				// The three full-row reads share one layout: buf[0] is the key, then each nullable
				// column is followed by its null flag, so buf[1] and buf[2] are TraUsuario and
				// whether it was null, up to buf[7] and buf[8] for TraHora. TraUsuario and TraHora
				// are read as fixed-length strings of 30 and 8, matching their NChar parameters.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getString(5, 8);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					break;
				case 1 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getString(5, 8);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					break;
				case 2 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getString(5, 8);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					break;
				// The existence check and the two navigation cursors select only TraReal, so only
				// buf[0] is filled.
				case 3 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					break;
				case 4 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					break;
				case 5 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					break;
				// The full key scan likewise selects only TraReal, into buf[0].
				case 9 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					break;
			}
		}

	}

}
