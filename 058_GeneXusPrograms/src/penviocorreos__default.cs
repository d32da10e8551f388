// Written for this build from its caller, penviocorreos (the tree holds no copy): the helper of its
// two cursors on the "Default" data store, the mail configuration row of a code (Correos) and that
// row's recipient lines (CorreosLinea), their columns in the order penviocorreos reads them.
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class penviocorreos__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00BS2;
				prmP00BS2 = new Object[] {
				new ParDef("@AV9Correoscodigo",GXType.Int16,4,0)
				};
				Object[] prmP00BS3;
				prmP00BS3 = new Object[] {
				new ParDef("@CorreosCodigo",GXType.Int16,4,0)
				};
				def = new CursorDef[] {
					new CursorDef("P00BS2", "SELECT [CorreosCodigo], [CorreosEstado], [CorreosDeMail], [CorreosDeName], [CorreosSecurity], [CorreosAutentificacion], [CorreosUser], [CorreosPassword], [CorreosServidor], [CorreosPort], [CorreosPie], [CorreosBody], [CorreosAsunto] FROM [Correos] WHERE [CorreosCodigo] = @AV9Correoscodigo ORDER BY [CorreosCodigo]", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00BS2, 1, GxCacheFrequency.OFF, false, true )
					,new CursorDef("P00BS3", "SELECT [CorreosCodigo], [CorreosLineaUser], [CorreosLineaPara] FROM [CorreosLinea] WHERE [CorreosCodigo] = @CorreosCodigo ORDER BY [CorreosCodigo], [CorreosLineaUser]", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00BS3, 100, GxCacheFrequency.OFF, false, false )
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
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getVarchar(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((string[]) buf[5])[0] = rslt.getVarchar(4);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((short[]) buf[7])[0] = rslt.getShort(5);
						((bool[]) buf[8])[0] = rslt.wasNull(5);
						((short[]) buf[9])[0] = rslt.getShort(6);
						((bool[]) buf[10])[0] = rslt.wasNull(6);
						((string[]) buf[11])[0] = rslt.getVarchar(7);
						((bool[]) buf[12])[0] = rslt.wasNull(7);
						((string[]) buf[13])[0] = rslt.getVarchar(8);
						((bool[]) buf[14])[0] = rslt.wasNull(8);
						((string[]) buf[15])[0] = rslt.getVarchar(9);
						((bool[]) buf[16])[0] = rslt.wasNull(9);
						((int[]) buf[17])[0] = rslt.getInt(10);
						((bool[]) buf[18])[0] = rslt.wasNull(10);
						((string[]) buf[19])[0] = rslt.getLongVarchar(11);
						((bool[]) buf[20])[0] = rslt.wasNull(11);
						((string[]) buf[21])[0] = rslt.getLongVarchar(12);
						((bool[]) buf[22])[0] = rslt.wasNull(12);
						((string[]) buf[23])[0] = rslt.getVarchar(13);
						((bool[]) buf[24])[0] = rslt.wasNull(13);
						return;
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						return;
			}
		}

	}
}
