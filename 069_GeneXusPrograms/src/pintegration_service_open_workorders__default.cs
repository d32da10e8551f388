/*
 * Supplies the SQL Server statements and the parameter and column mapping for a procedure that
 * deletes and inserts rows in the OTAbiertas table. Cursor 0 is a SELECT whose text is built on
 * request through getDynamicStatement and reads the rows whose OTHDL is in a given integer
 * collection. Cursor 1 deletes one row by its three-column key, and cursor 2 inserts a full row.
 * The definitions live in a static array that cursorDefinitions fills once; getCursors calls it
 * before wrapping each definition in the same index order. getResults copies the SELECT's columns
 * into the caller's buffers.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
	public class pintegration_service_open_workorders__default : DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Builds the text for cursor 0. Only the collection shapes the WHERE clause; A1380OTHDL is
		/// not used. Slot 0 of the returned array holds the SQL, and slot 1 is left unset.
		/// </summary>
		protected Object[] conditional_P00E92(IGxContext context, int A1380OTHDL, GxSimpleCollection<int> AV15OTHDL )
		{
			StringBuilder scmdbuf;
			scmdbuf = new StringBuilder();
			String sSelectString;
			Object[] GXv_Object49;
			GXv_Object49 = new Object[2];
			sSelectString = "SELECT [OTHDL], [OTTipo], [OTVIN], [OTAgente], [OTNumero]" ;
			// UPDLOCK holds update locks on the rows read until the transaction ends, so other
			// transactions cannot change them in the meantime.
			sSelectString += " FROM [OTAbiertas] WITH (UPDLOCK)" ;
			// ValueList writes the collection's values into the IN list as literals instead of
			// binding them as parameters.
			AddWhere(scmdbuf, "(" + new GxDbmsUtils(new GxSqlServer()).ValueList(AV15OTHDL, "[OTHDL] IN (", ")") + ")");
			// The ordering follows OTHDL, OTAgente and OTNumero, the same three columns that
			// cursor 1 uses as the delete key.
			scmdbuf.Append(" ORDER BY [OTHDL], [OTAgente], [OTNumero]");
			// The string builder holds the WHERE and ORDER BY text, so it is appended after the
			// fixed SELECT and FROM part.
			GXv_Object49[0] = sSelectString + scmdbuf.ToString();
			return GXv_Object49 ;
		}

		public override Object[] getDynamicStatement( int cursor ,
					 IGxContext context ,
					 Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					// dynConstraints must hold an int first and a GxSimpleCollection<int> second;
					// any other types fail the casts.
					return conditional_P00E92(context, (int)dynConstraints[0] , (GxSimpleCollection<int>)dynConstraints[1] ) ;
			}
			// Cursors 1 and 2 use fixed SQL, so they reach the base handling.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The array positions must match the def indices and the cursor numbers used in
			// getDynamicStatement and getResults.
			return new Cursor[] {
				new ForEachCursor(def[0]) ,new UpdateCursor(def[1]) ,new UpdateCursor(def[2]) };
		}

		/// <summary>
		/// Static, so all instances share it once it is built.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] GXv_Object39;
				 Object[] GXv_Object42;
				 Object[] GXv_Object43;
				 // The parameter order matches the @ placeholders of the DELETE.
				 GXv_Object39 = new Object[3] ;
				GXv_Object39[0] = new ParDef("@OTHDL",GXType.Int32,6,0) ;
				GXv_Object39[1] = new ParDef("@OTAgente",GXType.NChar,6,0) ;
				GXv_Object39[2] = new ParDef("@OTNumero",GXType.NChar,20,0) ;
				// There are 25 parameters because OTNombreCliente is inserted as the literal ''
				// and has no parameter.
				GXv_Object42 = new Object[25] ;
				GXv_Object42[0] = new ParDef("@OTHDL",GXType.Int32,6,0) ;
				GXv_Object42[1] = new ParDef("@OTAgente",GXType.NChar,6,0) ;
				GXv_Object42[2] = new ParDef("@OTNumero",GXType.NChar,20,0) ;
				GXv_Object42[3] = new ParDef("@OTFechaEnvio",GXType.Date,8,0){Nullable=true} ;
				GXv_Object42[4] = new ParDef("@OTFechaIngreso",GXType.Date,8,0){Nullable=true} ;
				GXv_Object42[5] = new ParDef("@OTNombreTaller",GXType.NVarChar,60,0){Nullable=true} ;
				GXv_Object42[6] = new ParDef("@OTMarca",GXType.NChar,20,0){Nullable=true} ;
				GXv_Object42[7] = new ParDef("@OTVIN",GXType.NChar,17,0){Nullable=true} ;
				GXv_Object42[8] = new ParDef("@OTPatente",GXType.NVarChar,15,0){Nullable=true} ;
				GXv_Object42[9] = new ParDef("@OTKilometraje",GXType.Decimal,10,0){Nullable=true} ;
				GXv_Object42[10] = new ParDef("@OTTipo",GXType.NChar,30,0){Nullable=true} ;
				GXv_Object42[11] = new ParDef("@OTRutCliente",GXType.NChar,12,0){Nullable=true} ;
				GXv_Object42[12] = new ParDef("@OTNombreAsesor",GXType.NVarChar,60,0){Nullable=true} ;
				GXv_Object42[13] = new ParDef("@OT_TGT_AaK",GXType.Date,8,0){Nullable=true} ;
				GXv_Object42[14] = new ParDef("@OT_TGT_Motor",GXType.NVarChar,60,0){Nullable=true} ;
				GXv_Object42[15] = new ParDef("@OT_TGT_Modelo",GXType.NChar,100,0){Nullable=true} ;
				GXv_Object42[16] = new ParDef("@OT_TGT_CodigoModelo",GXType.NChar,8,0){Nullable=true} ;
				GXv_Object42[17] = new ParDef("@OT_TGT_Color",GXType.NVarChar,60,0){Nullable=true} ;
				GXv_Object42[18] = new ParDef("@OT_TGT_Comision",GXType.NChar,10,0){Nullable=true} ;
				GXv_Object42[19] = new ParDef("@OT_TGT_Grupo",GXType.NChar,20,0){Nullable=true} ;
				GXv_Object42[20] = new ParDef("@OT_TGT_Version",GXType.NVarChar,60,0){Nullable=true} ;
				GXv_Object42[21] = new ParDef("@OT_TGT_VFABFAB",GXType.NChar,2,0){Nullable=true} ;
				GXv_Object42[22] = new ParDef("@OT_FechaCarga",GXType.Date,8,0){Nullable=true} ;
				GXv_Object42[23] = new ParDef("@OT_HoraCarga",GXType.NChar,8,0){Nullable=true} ;
				GXv_Object42[24] = new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0){Nullable=true} ;
				// Cursor 0 binds no parameters because its values are written into the SQL text.
				GXv_Object43 = new Object[0] ;
				// The true flag marks P00E92 as dynamic, so its SQL comes from getDynamicStatement
				// and not from the "scmdbuf" string.
				def = new CursorDef[] {
					new CursorDef("P00E92", "scmdbuf", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, GXv_Object43, 1,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00E93", "DELETE FROM [OTAbiertas]  WHERE [OTHDL] = @OTHDL AND [OTAgente] = @OTAgente AND [OTNumero] = @OTNumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,GXv_Object39)
					,new CursorDef("P00E95", "INSERT INTO [OTAbiertas]([OTHDL], [OTAgente], [OTNumero], [OTFechaEnvio], [OTFechaIngreso], [OTNombreTaller], [OTMarca], [OTVIN], [OTPatente], [OTKilometraje], [OTTipo], [OTRutCliente], [OTNombreAsesor], [OT_TGT_AaK], [OT_TGT_Motor], [OT_TGT_Modelo], [OT_TGT_CodigoModelo], [OT_TGT_Color], [OT_TGT_Comision], [OT_TGT_Grupo], [OT_TGT_Version], [OT_TGT_VFABFAB], [OT_FechaCarga], [OT_HoraCarga], [VELRANEXGrupoID], [OTNombreCliente]) VALUES(@OTHDL, @OTAgente, @OTNumero, @OTFechaEnvio, @OTFechaIngreso, @OTNombreTaller, @OTMarca, @OTVIN, @OTPatente, @OTKilometraje, @OTTipo, @OTRutCliente, @OTNombreAsesor, @OT_TGT_AaK, @OT_TGT_Motor, @OT_TGT_Modelo, @OT_TGT_CodigoModelo, @OT_TGT_Color, @OT_TGT_Comision, @OT_TGT_Grupo, @OT_TGT_Version, @OT_TGT_VFABFAB, @OT_FechaCarga, @OT_HoraCarga, @VELRANEXGrupoID, '')", GxErrorMask.GX_NOMASK,GXv_Object42)
					};
			}
		}

		public void getResults( int cursor ,
					IFieldGetter rslt ,
					Object[] buf )
		{
			switch ( cursor )
			{
				// Columns arrive in SELECT order: OTHDL, OTTipo, OTVIN, OTAgente, OTNumero. The
				// two nullable ones, OTTipo and OTVIN, each get a wasNull flag in the next slot,
				// giving seven buffer entries.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1) ;
					((String[]) buf[1])[0] = rslt.getString(2, 30) ;
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((String[]) buf[3])[0] = rslt.getString(3, 17) ;
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((String[]) buf[5])[0] = rslt.getString(4, 6) ;
					((String[]) buf[6])[0] = rslt.getString(5, 20) ;
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
					IFieldSetter stmt ,
					Object[] parms )
		{
			// Binding is left to the base class, which uses each cursor's ParDef list.
			base.setParameters(cursor, stmt, parms);
		}

	}

}
