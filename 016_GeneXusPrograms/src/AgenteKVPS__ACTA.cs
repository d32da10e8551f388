/*
 * Defines the SQL for the AgenteKVPS table, keyed by tbCountry, AgenteCodigo, AgenteLocalId and
 * MarcaCodigo, plus lookups in AGENTELocales, for the ACTA data store. cursorDefinitions builds
 * thirteen CursorDef entries once, into a static array shared by every instance. getCursors then
 * wraps entry i in a cursor at the same position i, and getResults copies a fetched row into
 * caller buffers under that same index. The three must stay in step: reordering def without
 * changing getCursors and the getResults cases would read rows into the wrong buffers.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;

namespace GeneXus.Programs {
	public class agentekvps__acta : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static and filled lazily by cursorDefinitions, so it is null until the first getCursors
		/// call and is then reused by all instances.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def ;

		/// <summary>
		/// Builds fresh cursor objects on each call over the shared definitions. Positions 8 to 10
		/// are UpdateCursor because they run the INSERT, UPDATE and DELETE; all other positions are
		/// ForEachCursor, which return rows.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			// Has to run first: on the first call def is still null, and the indexing below would
			// throw.
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[]{ new ForEachCursor(def[0]),new ForEachCursor(def[1]),new ForEachCursor(def[2]),new ForEachCursor(def[3]),new ForEachCursor(def[4]),new ForEachCursor(def[5]),new ForEachCursor(def[6]),new ForEachCursor(def[7]),new UpdateCursor(def[8]),new UpdateCursor(def[9]),new UpdateCursor(def[10]),new ForEachCursor(def[11]),new ForEachCursor(def[12])
             };
		}

		private void cursorDefinitions()
		{
			// Only the first call builds the definitions; later calls skip this block and keep the
			// existing array.
			if ( def == null )
			{
				// Each ParDef gives a parameter name, GeneXus type, length and decimals. These
				// match the sizes read back in getResults, such as NChar 3 for tbCountry and NChar
				// 2 for MarcaCodigo.
				Object[] prmT001N2;
				prmT001N2 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AgenteCodigo",GXType.Int32,9,0) ,
				new ParDef("@AgenteLocalId",GXType.NVarChar,5,0) ,
				new ParDef("@MarcaCodigo",GXType.NChar,2,0)
				};
				Object[] prmT001N3;
				prmT001N3 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AgenteCodigo",GXType.Int32,9,0) ,
				new ParDef("@AgenteLocalId",GXType.NVarChar,5,0) ,
				new ParDef("@MarcaCodigo",GXType.NChar,2,0)
				};
				Object[] prmT001N4;
				prmT001N4 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AgenteCodigo",GXType.Int32,9,0) ,
				new ParDef("@AgenteLocalId",GXType.NVarChar,5,0)
				};
				Object[] prmT001N6;
				prmT001N6 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AgenteCodigo",GXType.Int32,9,0) ,
				new ParDef("@AgenteLocalId",GXType.NVarChar,5,0) ,
				new ParDef("@MarcaCodigo",GXType.NChar,2,0)
				};
				Object[] prmT001N7;
				prmT001N7 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AgenteCodigo",GXType.Int32,9,0) ,
				new ParDef("@AgenteLocalId",GXType.NVarChar,5,0)
				};
				Object[] prmT001N9;
				prmT001N9 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AgenteCodigo",GXType.Int32,9,0) ,
				new ParDef("@AgenteLocalId",GXType.NVarChar,5,0) ,
				new ParDef("@MarcaCodigo",GXType.NChar,2,0)
				};
				Object[] prmT001N10;
				prmT001N10 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AgenteCodigo",GXType.Int32,9,0) ,
				new ParDef("@AgenteLocalId",GXType.NVarChar,5,0) ,
				new ParDef("@MarcaCodigo",GXType.NChar,2,0)
				};
				Object[] prmT001N11;
				prmT001N11 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AgenteCodigo",GXType.Int32,9,0) ,
				new ParDef("@AgenteLocalId",GXType.NVarChar,5,0) ,
				new ParDef("@MarcaCodigo",GXType.NChar,2,0)
				};
				// Only the three data columns are marked Nullable, so an insert can store NULL in
				// them; the four key parameters carry no such flag.
				Object[] prmT001N12;
				prmT001N12 = new Object[] {
				new ParDef("@KVPSSales",GXType.NChar,10,0){Nullable=true} ,
				new ParDef("@KVPSService",GXType.NChar,10,0){Nullable=true} ,
				new ParDef("@MarcaCarAdvisor",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AgenteCodigo",GXType.Int32,9,0) ,
				new ParDef("@AgenteLocalId",GXType.NVarChar,5,0) ,
				new ParDef("@MarcaCodigo",GXType.NChar,2,0)
				};
				Object[] prmT001N13;
				prmT001N13 = new Object[] {
				new ParDef("@KVPSSales",GXType.NChar,10,0){Nullable=true} ,
				new ParDef("@KVPSService",GXType.NChar,10,0){Nullable=true} ,
				new ParDef("@MarcaCarAdvisor",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AgenteCodigo",GXType.Int32,9,0) ,
				new ParDef("@AgenteLocalId",GXType.NVarChar,5,0) ,
				new ParDef("@MarcaCodigo",GXType.NChar,2,0)
				};
				Object[] prmT001N14;
				prmT001N14 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AgenteCodigo",GXType.Int32,9,0) ,
				new ParDef("@AgenteLocalId",GXType.NVarChar,5,0) ,
				new ParDef("@MarcaCodigo",GXType.NChar,2,0)
				};
				// Empty because the full-table scan it belongs to has no WHERE clause.
				Object[] prmT001N15;
				prmT001N15 = new Object[] {
				};
				Object[] prmT001N16;
				prmT001N16 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AgenteCodigo",GXType.Int32,9,0) ,
				new ParDef("@AgenteLocalId",GXType.NVarChar,5,0)
				};
				// Positions: 0 reads a row by full key WITH (UPDLOCK), holding it for a following
				// write; 1 reads the same row without the lock; 3 reads it through the alias TM1
				// with FAST 100; 2, 4 and 12 check AGENTELocales for the first three key parts; 5
				// checks that the full key exists; 6 and 7 find the next and previous key; 8
				// inserts, 9 updates the three data columns, 10 deletes; 11 scans every row in key
				// order.
				def= new CursorDef[] {
						new CursorDef("T001N2", "SELECT [KVPSSales], [KVPSService], [MarcaCarAdvisor], [tbCountry], [CODIGOAGENTE] AS AgenteCodigo, [AgenteLocalId], [MarcaCodigo] FROM [AgenteKVPS] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @AgenteCodigo AND [AgenteLocalId] = @AgenteLocalId AND [MarcaCodigo] = @MarcaCodigo ", true, GxErrorMask.GX_NOMASK, false, this,prmT001N2,1, GxCacheFrequency.OFF ,true,false )
						,new CursorDef("T001N3", "SELECT [KVPSSales], [KVPSService], [MarcaCarAdvisor], [tbCountry], [CODIGOAGENTE] AS AgenteCodigo, [AgenteLocalId], [MarcaCodigo] FROM [AgenteKVPS] WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @AgenteCodigo AND [AgenteLocalId] = @AgenteLocalId AND [MarcaCodigo] = @MarcaCodigo ", true, GxErrorMask.GX_NOMASK, false, this,prmT001N3,1, GxCacheFrequency.OFF ,true,false )
						,new CursorDef("T001N4", "SELECT [tbCountry] FROM dbo.[AGENTELocales] WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @AgenteCodigo AND [AgenteLocalId] = @AgenteLocalId ", true, GxErrorMask.GX_NOMASK, false, this,prmT001N4,1, GxCacheFrequency.OFF ,true,false )
						,new CursorDef("T001N6", "SELECT TM1.[KVPSSales], TM1.[KVPSService], TM1.[MarcaCarAdvisor], TM1.[tbCountry], TM1.[CODIGOAGENTE] AS AgenteCodigo, TM1.[AgenteLocalId], TM1.[MarcaCodigo] FROM [AgenteKVPS] TM1 WHERE TM1.[tbCountry] = @tbCountry and TM1.[CODIGOAGENTE] = @AgenteCodigo and TM1.[AgenteLocalId] = @AgenteLocalId and TM1.[MarcaCodigo] = @MarcaCodigo ORDER BY TM1.[tbCountry], TM1.[CODIGOAGENTE], TM1.[AgenteLocalId], TM1.[MarcaCodigo]  OPTION (FAST 100)", true, GxErrorMask.GX_NOMASK, false, this,prmT001N6,100, GxCacheFrequency.OFF ,true,false )
						,new CursorDef("T001N7", "SELECT [tbCountry] FROM dbo.[AGENTELocales] WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @AgenteCodigo AND [AgenteLocalId] = @AgenteLocalId ", true, GxErrorMask.GX_NOMASK, false, this,prmT001N7,1, GxCacheFrequency.OFF ,true,false )
						,new CursorDef("T001N9", "SELECT [tbCountry], [CODIGOAGENTE] AS AgenteCodigo, [AgenteLocalId], [MarcaCodigo] FROM [AgenteKVPS] WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @AgenteCodigo AND [AgenteLocalId] = @AgenteLocalId AND [MarcaCodigo] = @MarcaCodigo  OPTION (FAST 1)", true, GxErrorMask.GX_NOMASK, false, this,prmT001N9,1, GxCacheFrequency.OFF ,true,false )
						,new CursorDef("T001N10", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE] AS AgenteCodigo, [AgenteLocalId], [MarcaCodigo] FROM [AgenteKVPS] WHERE ( [tbCountry] > @tbCountry or [tbCountry] = @tbCountry and [CODIGOAGENTE] > @AgenteCodigo or [CODIGOAGENTE] = @AgenteCodigo and [tbCountry] = @tbCountry and [AgenteLocalId] > @AgenteLocalId or [AgenteLocalId] = @AgenteLocalId and [CODIGOAGENTE] = @AgenteCodigo and [tbCountry] = @tbCountry and [MarcaCodigo] > @MarcaCodigo) ORDER BY [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [MarcaCodigo]  OPTION (FAST 1)", true, GxErrorMask.GX_NOMASK, false, this,prmT001N10,1, GxCacheFrequency.OFF ,true,true )
						,new CursorDef("T001N11", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE] AS AgenteCodigo, [AgenteLocalId], [MarcaCodigo] FROM [AgenteKVPS] WHERE ( [tbCountry] < @tbCountry or [tbCountry] = @tbCountry and [CODIGOAGENTE] < @AgenteCodigo or [CODIGOAGENTE] = @AgenteCodigo and [tbCountry] = @tbCountry and [AgenteLocalId] < @AgenteLocalId or [AgenteLocalId] = @AgenteLocalId and [CODIGOAGENTE] = @AgenteCodigo and [tbCountry] = @tbCountry and [MarcaCodigo] < @MarcaCodigo) ORDER BY [tbCountry] DESC, [CODIGOAGENTE] DESC, [AgenteLocalId] DESC, [MarcaCodigo] DESC  OPTION (FAST 1)", true, GxErrorMask.GX_NOMASK, false, this,prmT001N11,1, GxCacheFrequency.OFF ,true,true )
						,new CursorDef("T001N12", "INSERT INTO [AgenteKVPS]([KVPSSales], [KVPSService], [MarcaCarAdvisor], [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [MarcaCodigo]) VALUES(@KVPSSales, @KVPSService, @MarcaCarAdvisor, @tbCountry, @AgenteCodigo, @AgenteLocalId, @MarcaCodigo)", GxErrorMask.GX_NOMASK,prmT001N12)
						,new CursorDef("T001N13", "UPDATE [AgenteKVPS] SET [KVPSSales]=@KVPSSales, [KVPSService]=@KVPSService, [MarcaCarAdvisor]=@MarcaCarAdvisor  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @AgenteCodigo AND [AgenteLocalId] = @AgenteLocalId AND [MarcaCodigo] = @MarcaCodigo", GxErrorMask.GX_NOMASK,prmT001N13)
						,new CursorDef("T001N14", "DELETE FROM [AgenteKVPS]  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @AgenteCodigo AND [AgenteLocalId] = @AgenteLocalId AND [MarcaCodigo] = @MarcaCodigo", GxErrorMask.GX_NOMASK,prmT001N14)
						,new CursorDef("T001N15", "SELECT [tbCountry], [CODIGOAGENTE] AS AgenteCodigo, [AgenteLocalId], [MarcaCodigo] FROM [AgenteKVPS] ORDER BY [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [MarcaCodigo]  OPTION (FAST 100)", true, GxErrorMask.GX_NOMASK, false, this,prmT001N15,100, GxCacheFrequency.OFF ,true,false )
						,new CursorDef("T001N16", "SELECT [tbCountry] FROM dbo.[AGENTELocales] WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @AgenteCodigo AND [AgenteLocalId] = @AgenteLocalId ", true, GxErrorMask.GX_NOMASK, false, this,prmT001N16,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Each buf slot is a one-element array of the column's type, supplied by the caller, and
		/// the value goes into element 0. The lengths passed to getString match the parameter sizes
		/// (10, 3, 2); AgenteLocalId is NVarChar, so it uses getVarchar. Positions 8 to 10 have no
		/// case because they return no rows, and any unlisted index leaves buf untouched.
		/// </summary>
		public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
						// Positions 0, 1 and 3 fill ten slots. Each nullable data column is
						// followed by its null flag (buf[0]/buf[1] for KVPSSales, buf[2]/buf[3]
						// for KVPSService, buf[4]/buf[5] for MarcaCarAdvisor), then the four key
						// columns go into buf[6] to buf[9].
						case 0 :
							((String[]) buf[0])[0] = rslt.getString(1, 10);
							((bool[]) buf[1])[0] = rslt.wasNull(1);
							((String[]) buf[2])[0] = rslt.getString(2, 10);
							((bool[]) buf[3])[0] = rslt.wasNull(2);
							((short[]) buf[4])[0] = rslt.getShort(3);
							((bool[]) buf[5])[0] = rslt.wasNull(3);
							((String[]) buf[6])[0] = rslt.getString(4, 3);
							((int[]) buf[7])[0] = rslt.getInt(5);
							((String[]) buf[8])[0] = rslt.getVarchar(6);
							((String[]) buf[9])[0] = rslt.getString(7, 2);
							break;
						// Same layout as position 0; only the row lock in the query differs.
						case 1 :
							((String[]) buf[0])[0] = rslt.getString(1, 10);
							((bool[]) buf[1])[0] = rslt.wasNull(1);
							((String[]) buf[2])[0] = rslt.getString(2, 10);
							((bool[]) buf[3])[0] = rslt.wasNull(2);
							((short[]) buf[4])[0] = rslt.getShort(3);
							((bool[]) buf[5])[0] = rslt.wasNull(3);
							((String[]) buf[6])[0] = rslt.getString(4, 3);
							((int[]) buf[7])[0] = rslt.getInt(5);
							((String[]) buf[8])[0] = rslt.getVarchar(6);
							((String[]) buf[9])[0] = rslt.getString(7, 2);
							break;
						// Only tbCountry comes back, as the query selects nothing else from
						// AGENTELocales.
						case 2 :
							((String[]) buf[0])[0] = rslt.getString(1, 3);
							break;
						// Same ten-slot layout as position 0, read through the TM1 alias.
						case 3 :
							((String[]) buf[0])[0] = rslt.getString(1, 10);
							((bool[]) buf[1])[0] = rslt.wasNull(1);
							((String[]) buf[2])[0] = rslt.getString(2, 10);
							((bool[]) buf[3])[0] = rslt.wasNull(2);
							((short[]) buf[4])[0] = rslt.getShort(3);
							((bool[]) buf[5])[0] = rslt.wasNull(3);
							((String[]) buf[6])[0] = rslt.getString(4, 3);
							((int[]) buf[7])[0] = rslt.getInt(5);
							((String[]) buf[8])[0] = rslt.getVarchar(6);
							((String[]) buf[9])[0] = rslt.getString(7, 2);
							break;
						case 4 :
							((String[]) buf[0])[0] = rslt.getString(1, 3);
							break;
						// Positions 5, 6, 7 and 11 return only the four key columns, into buf[0]
						// to buf[3].
						case 5 :
							((String[]) buf[0])[0] = rslt.getString(1, 3);
							((int[]) buf[1])[0] = rslt.getInt(2);
							((String[]) buf[2])[0] = rslt.getVarchar(3);
							((String[]) buf[3])[0] = rslt.getString(4, 2);
							break;
						// Cursor 6 returns the key just after the one passed in. For key (A, 5,
						// L1, M1), its WHERE accepts a later country; or the same country with an
						// agent above 5; or the same country and agent with a local id above L1;
						// or the same first three parts with a later MarcaCodigo. TOP 1 in
						// ascending key order then keeps the nearest of these.
						case 6 :
							((String[]) buf[0])[0] = rslt.getString(1, 3);
							((int[]) buf[1])[0] = rslt.getInt(2);
							((String[]) buf[2])[0] = rslt.getVarchar(3);
							((String[]) buf[3])[0] = rslt.getString(4, 2);
							break;
						// Cursor 7 is the mirror image, using < and DESC ordering so that TOP 1
						// gives the nearest earlier key.
						case 7 :
							((String[]) buf[0])[0] = rslt.getString(1, 3);
							((int[]) buf[1])[0] = rslt.getInt(2);
							((String[]) buf[2])[0] = rslt.getVarchar(3);
							((String[]) buf[3])[0] = rslt.getString(4, 2);
							break;
						// Same four-slot key layout, here for the ordered scan of the whole table.
						case 11 :
							((String[]) buf[0])[0] = rslt.getString(1, 3);
							((int[]) buf[1])[0] = rslt.getInt(2);
							((String[]) buf[2])[0] = rslt.getVarchar(3);
							((String[]) buf[3])[0] = rslt.getString(4, 2);
							break;
						// Another AGENTELocales check, reading only tbCountry.
						case 12 :
							((String[]) buf[0])[0] = rslt.getString(1, 3);
							break;
			}
		}

		/// <summary>
		/// Marks these cursors as belonging to the ACTA data store, unlike the sibling helpers for
		/// this table.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "ACTA" ;
		}
	}

}
