/*
 * Defines the SQL and parameter layouts for three cursors on the OTAbiertas table: a locking
 * select filtered by a list of OTHDL values, a delete by the three-column key, and a 26-column
 * insert. getCursors builds the definitions once and wraps them so that index 0 reads, 1 deletes
 * and 2 inserts. The select text is built at run time by conditional_P00EA2, and getResults copies
 * each fetched row into buffers supplied by the caller. Parameter binding is passed to the base
 * class.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pintegration_service_sales_ap_abiertas__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Only the collection AV24OTHDL shapes the WHERE clause. A1380OTHDL is accepted but never
		/// read. A collection holding 5 and 9, for example, restricts the select to rows whose
		/// OTHDL is 5 or 9. Only statement[0] is filled, and slot 1 stays null.
		/// </summary>
		protected Object[] conditional_P00EA2( IGxContext context ,
                                               int A1380OTHDL ,
                                               GxSimpleCollection<int> AV24OTHDL )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			Object[] statement = new Object[2];
			// The UPDLOCK hint makes SQL Server take update locks on the rows it reads, holding
			// them for the rest of the transaction.
			scmdbuf = "SELECT [OTHDL], [OTTipo], [OTVIN], [OTAgente], [OTNumero] FROM [OTAbiertas] WITH (UPDLOCK)";
			AddWhere(sWhereString, "("+new GxDbmsUtils( new GxSqlServer()).ValueList((System.Collections.IList)AV24OTHDL, "[OTHDL] IN (", ")")+")");
			scmdbuf += sWhereString;
			scmdbuf += " ORDER BY [OTHDL], [OTAgente], [OTNumero]";
			statement[0] = scmdbuf;
			return statement;
		}

		/// <summary>
		/// Cursor 0 expects dynConstraints in this order: an int, then a
		/// GxSimpleCollection&lt;int&gt;. Any other shape fails at the casts. Every other cursor
		/// index falls through to the base implementation.
		/// </summary>
		public override object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints)
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_P00EA2(context, (int)dynConstraints[0] , (GxSimpleCollection<int>)dynConstraints[1] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			// def is static and is filled only while it is null, so the definitions are built once
			// and shared by every instance.
			cursorDefinitions();
			// The order here must match def, because cursor indexes elsewhere rely on it: 0 is the
			// select, 1 the delete, 2 the insert.
			return new Cursor[] {
				new ForEachCursor(def[0]), new UpdateCursor(def[1]), new UpdateCursor(def[2])
			};
		}

		private static CursorDef[] def ;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00EA3;
				 // These parameters are the composite key (OTHDL, OTAgente, OTNumero) that the
				 // delete matches on.
				 prmP00EA3 = new Object[] {
				new ParDef("@OTHDL",GXType.Int32,6,0) ,
				new ParDef("@OTAgente",GXType.AnsiString,6,0) ,
				new ParDef("@OTNumero",GXType.AnsiString,20,0)
				};
				Object[] prmP00EA5;
				 // The order must follow the VALUES list of the insert. The three key parameters
				 // are not nullable, and the other 23 are.
				 prmP00EA5 = new Object[] {
				new ParDef("@OTHDL",GXType.Int32,6,0) ,
				new ParDef("@OTAgente",GXType.AnsiString,6,0) ,
				new ParDef("@OTNumero",GXType.AnsiString,20,0) ,
				new ParDef("@OTFechaEnvio",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@OTFechaIngreso",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@OTNombreTaller",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@OTMarca",GXType.AnsiString,20,0){Nullable=true} ,
				new ParDef("@OTVIN",GXType.AnsiString,17,0){Nullable=true} ,
				new ParDef("@OTPatente",GXType.NVarChar,15,0){Nullable=true} ,
				new ParDef("@OTKilometraje",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@OTTipo",GXType.AnsiString,30,0){Nullable=true} ,
				new ParDef("@OTRutCliente",GXType.AnsiString,12,0){Nullable=true} ,
				new ParDef("@OTNombreAsesor",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@OT_TGT_AaK",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@OT_TGT_Motor",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@OT_TGT_Modelo",GXType.AnsiString,100,0){Nullable=true} ,
				new ParDef("@OT_TGT_CodigoModelo",GXType.AnsiString,8,0){Nullable=true} ,
				new ParDef("@OT_TGT_Color",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@OT_TGT_Comision",GXType.AnsiString,10,0){Nullable=true} ,
				new ParDef("@OT_TGT_Grupo",GXType.AnsiString,20,0){Nullable=true} ,
				new ParDef("@OT_TGT_Version",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@OT_TGT_VFABFAB",GXType.AnsiString,2,0){Nullable=true} ,
				new ParDef("@OT_FechaCarga",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@OT_HoraCarga",GXType.AnsiString,8,0){Nullable=true} ,
				new ParDef("@OTNombreCliente",GXType.AnsiString,100,0){Nullable=true} ,
				new ParDef("@VELRANEXGrupoID",GXType.AnsiString,20,0){Nullable=true}
				};
				Object[] prmP00EA2;
				 prmP00EA2 = new Object[] {
				};
				// For P00EA2 the text "scmdbuf" is only a name: cursor 0 gets its SQL from
				// getDynamicStatement. Its parameter list is empty because the OTHDL values are
				// written into the SQL itself.
				def= new CursorDef[] {
					new CursorDef("P00EA2", "scmdbuf", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EA2, 1,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00EA3", "DELETE FROM [OTAbiertas]  WHERE [OTHDL] = @OTHDL AND [OTAgente] = @OTAgente AND [OTNumero] = @OTNumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00EA3)
					,new CursorDef("P00EA5", "INSERT INTO [OTAbiertas]([OTHDL], [OTAgente], [OTNumero], [OTFechaEnvio], [OTFechaIngreso], [OTNombreTaller], [OTMarca], [OTVIN], [OTPatente], [OTKilometraje], [OTTipo], [OTRutCliente], [OTNombreAsesor], [OT_TGT_AaK], [OT_TGT_Motor], [OT_TGT_Modelo], [OT_TGT_CodigoModelo], [OT_TGT_Color], [OT_TGT_Comision], [OT_TGT_Grupo], [OT_TGT_Version], [OT_TGT_VFABFAB], [OT_FechaCarga], [OT_HoraCarga], [OTNombreCliente], [VELRANEXGrupoID]) VALUES(@OTHDL, @OTAgente, @OTNumero, @OTFechaEnvio, @OTFechaIngreso, @OTNombreTaller, @OTMarca, @OTVIN, @OTPatente, @OTKilometraje, @OTTipo, @OTRutCliente, @OTNombreAsesor, @OT_TGT_AaK, @OT_TGT_Motor, @OT_TGT_Modelo, @OT_TGT_CodigoModelo, @OT_TGT_Color, @OT_TGT_Comision, @OT_TGT_Grupo, @OT_TGT_Version, @OT_TGT_VFABFAB, @OT_FechaCarga, @OT_HoraCarga, @OTNombreCliente, @VELRANEXGrupoID)", GxErrorMask.GX_NOMASK,prmP00EA5)
			};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// The buffer layout is OTHDL, then OTTipo (30 characters) with its null flag,
				// OTVIN (17) with its null flag, OTAgente (6) and OTNumero (20). This follows the
				// column order of the select. Only the two nullable columns have flags. Cursors 1
				// and 2 return no rows, so they need no case.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 17);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getString(4, 6);
					((string[]) buf[6])[0] = rslt.getString(5, 20);
					return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			// No cursor binds its own parameters here, so the delete and insert rely entirely on
			// the base class.
			base.setParameters(cursor, stmt, parms);
		}

	}

}
