/*
 * Defines the database statements for reading, updating and inserting rows of the CANum table,
 * which holds a last-used number and timestamps per CANumId. The data store name and schema come
 * from configuration on first use and are cached in static fields. getCursors first builds the
 * shared statement definitions, then wraps them as one row-reading cursor and two update cursors.
 * getResults copies the selected row's three columns into caller buffers, and parameter binding is
 * handed to the base helper.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GXflow.Programs {
	public class pcanumnxtnum__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static cache, so configuration is looked up once per process; if the key is missing, the
		/// name falls back to "Default".
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null) {
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)){
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null) {
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)){
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}
		/// <summary>
		/// Turns a configured schema such as "wf" into "wf.", so table names become "wf.[CANum]";
		/// with no schema the table name is left unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema!= string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null) {
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)){
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}
		/// <summary>
		/// Cursor indexes 0 to 2 must line up with the order of entries in def, because callers
		/// address statements by index.
		/// </summary>
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[3];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new UpdateCursor(def[1]);
			cursors[2] = new UpdateCursor(def[2]);
			return cursors;
		}

		/// <summary>
		/// Shared by all instances and built only while it is still null, so the schema prefix is
		/// fixed at first use.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				Object[] prmP00FF2;
				prmP00FF2 = new Object[] {
				new ParDef("@AV8CANumId",GXType.Int32,10,0)
				};
				Object[] prmP00FF3;
				prmP00FF3 = new Object[] {
				new ParDef("@CANumLstNum",GXType.Int64,10,0) ,
				new ParDef("@CANumDateLastUpd",GXType.DateTime,8,5) ,
				new ParDef("@CANumId",GXType.Int32,10,0)
				};
				Object[] prmP00FF4;
				prmP00FF4 = new Object[] {
				new ParDef("@CANumId",GXType.Int32,10,0) ,
				new ParDef("@CANumLstNum",GXType.Int64,10,0) ,
				new ParDef("@CANumDateLastUpd",GXType.DateTime,8,5) ,
				new ParDef("@CANumDateIns",GXType.DateTime,8,5)
				};
				// The select takes an update lock on the row, so a concurrent reader of the same
				// id waits until this transaction ends before it can read and bump the number.
				def= new CursorDef[] {
					new CursorDef("P00FF2", "SELECT [CANumId], [CANumLstNum], [CANumDateLastUpd] FROM " + GXflowDBSchemaPrefix + "[CANum] WITH (UPDLOCK) WHERE [CANumId] = @AV8CANumId ORDER BY [CANumId] ", true, GxErrorMask.GX_NOMASK  | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FF2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00FF3", "UPDATE " + GXflowDBSchemaPrefix + "[CANum] SET [CANumLstNum]=@CANumLstNum, [CANumDateLastUpd]=@CANumDateLastUpd  WHERE [CANumId] = @CANumId", GxErrorMask.GX_NOMASK  | GxErrorMask.GX_MASKLOOPLOCK,prmP00FF3)
					,new CursorDef("P00FF4", "INSERT INTO " + GXflowDBSchemaPrefix + "[CANum]([CANumId], [CANumLstNum], [CANumDateLastUpd], [CANumDateIns]) VALUES(@CANumId, @CANumLstNum, @CANumDateLastUpd, @CANumDateIns)", GxErrorMask.GX_NOMASK,prmP00FF4)
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Only the select cursor returns rows; the update and insert cursors need nothing
				// copied back.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					break;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			// Binding is left to the base class, which uses the ParDef lists in declaration order.
			base.setParameters(cursor,stmt,parms);
		}

	}

}
