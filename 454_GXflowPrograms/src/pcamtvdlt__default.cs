/*
 * Supplies the cursor definitions for a procedure on the GXflow data store. Its single statement
 * deletes every row of CAMtdtaV whose CAMtId equals the bound parameter. The data store provider
 * calls getCursors to obtain the cursors and setParameters to bind values. getDataStoreName tells
 * the provider which configured store to use.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GXflow.Programs {
	public class pcamtvdlt__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// cursorDefinitions must run first so that def is filled before def[0] is read.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0])
			};
		}

		void IDataStoreHelper.setParameters( int cursor ,  IFieldSetter stmt ,  object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// Only cursor 0 exists; any other cursor number binds nothing.
					setParameters(cursor, stmt, parms);
					break;
			}
		}

		public override String getDataStoreName( )
		{
			return GXflowDataStore;
		}

		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// The definitions are static and built once, so the schema prefix read on the first call
		/// is fixed in the SQL for the rest of the process.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The CAMtId parameter is bound as NChar of length 50.
				 def = new CursorDef[] {
					new CursorDef("P00FS2", "DELETE FROM " + GXflowDBSchemaPrefix + "[CAMtdtaV]  WHERE [CAMtId] = @AV8CAMtId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , new Object[] {new ParDef("@AV8CAMtId",GXType.NChar,50,0)} )
				};
			}
		}

		/// <summary>
		/// The DELETE returns no rows, so there is nothing to read into buffers.
		/// </summary>
		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
		}
	}

}
