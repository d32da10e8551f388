using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
namespace GXflow.Programs
{
	/// <summary>
	/// pwfdfsaveformrules' cursors, written for this build from its caller (no part holds them): 0 the
	/// form's element (DFElemForm) by its key, 1 a rule's function and parameter updated, 2 a new rule
	/// inserted. Columns and parameter types as 684's pwfdfimportarformulario__default and 454's
	/// pwfdfgetruleelemform name them for DFElemForm and DFRuleElemForm.
	/// </summary>
	public class pwfdfsaveformrules__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
					 new CursorDef("P00U72", "SELECT [DFFormId], [DFFormVer], [DFElemId], [DFElemVer] FROM " + GXflowDBSchemaPrefix + "[DFElemForm] WITH (UPDLOCK) WHERE [DFFormId] = @DFFormId and [DFFormVer] = @DFFormVer and [DFElemId] = @DFElemId and [DFElemVer] = @DFElemVer ORDER BY [DFFormId], [DFFormVer], [DFElemId], [DFElemVer] ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@DFFormId", GXType.Int32, 6,0) ,new ParDef("@DFFormVer", GXType.Int32, 6,0) ,new ParDef("@DFElemId", GXType.Int32, 6,0) ,new ParDef("@DFElemVer", GXType.Int32, 6,0)}, 1,GxCacheFrequency.OFF, true, true )
					,new CursorDef("P00U73", "UPDATE " + GXflowDBSchemaPrefix + "[DFRuleElemForm] SET [DFRuleElemFormParm]=@DFRuleElemFormParm, [DFRuleElemFormFnc]=@DFRuleElemFormFnc  WHERE [DFFormId] = @DFFormId and [DFFormVer] = @DFFormVer and [DFElemId] = @DFElemId and [DFElemVer] = @DFElemVer and [DFRuleElemFormId] = @DFRuleElemFormId", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@DFRuleElemFormParm", GXType.NChar, 200, 0) ,new ParDef("@DFRuleElemFormFnc", GXType.NChar, 20, 0) ,new ParDef("@DFFormId", GXType.Int32, 6, 0) ,new ParDef("@DFFormVer", GXType.Int32, 6, 0) ,new ParDef("@DFElemId", GXType.Int32, 6, 0) ,new ParDef("@DFElemVer", GXType.Int32, 6, 0) ,new ParDef("@DFRuleElemFormId", GXType.Int32, 6, 0)})
					,new CursorDef("P00U74", "INSERT INTO " + GXflowDBSchemaPrefix + "[DFRuleElemForm]([DFFormId], [DFFormVer], [DFElemId], [DFElemVer], [DFRuleElemFormId], [DFRuleElemFormFnc], [DFRuleElemFormParm]) VALUES(@DFFormId, @DFFormVer, @DFElemId, @DFElemVer, @DFRuleElemFormId, @DFRuleElemFormFnc, @DFRuleElemFormParm)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@DFFormId", GXType.Int32, 6, 0) ,new ParDef("@DFFormVer", GXType.Int32, 6, 0) ,new ParDef("@DFElemId", GXType.Int32, 6, 0) ,new ParDef("@DFElemVer", GXType.Int32, 6, 0) ,new ParDef("@DFRuleElemFormId", GXType.Int32, 6, 0) ,new ParDef("@DFRuleElemFormFnc", GXType.NChar, 20, 0) ,new ParDef("@DFRuleElemFormParm", GXType.NChar, 200, 0)})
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
					((int[]) buf[0])[0] = rslt.getInt(1) ;
					((int[]) buf[1])[0] = rslt.getInt(2) ;
					((int[]) buf[2])[0] = rslt.getInt(3) ;
					((int[]) buf[3])[0] = rslt.getInt(4) ;
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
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
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXflowDBSchemaPrefix { get { return GXflowDBSchema != string.Empty ? GXflowDBSchema + "." : string.Empty;} }
	}
}
