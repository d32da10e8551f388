/*
 * Recomputes the visibility flag of preferences that depend on another preference, following
 * dependencies through any number of levels. ExecutePrivate seeds a worklist with the given
 * preference id and value, then repeatedly takes an entry off it and selects every WFPref row
 * whose WFPrefDepId is that entry's id. Each such row gets WFPrefVis Y when its WFPrefDepVal
 * equals the entry's value and N otherwise. The row's own id and stored value are then queued, so
 * its dependents are handled in turn. Each flag is written through a separate UPDATE cursor while
 * the selecting cursor stays open.
 */
using GeneXus.Procedure;
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Application;

namespace GXflow.Programs
{
	public class pwfpropagatepreferencevisibility : GXProcedure
	{
		/// <summary>
		/// Read once into a static field shared by all instances; "Default" is returned when the
		/// setting is absent.
		/// </summary>
		private String GXflowDataStore
		{ get { return (string)(_GXflowDataStore == null ? (Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ? _GXflowDataStore : "Default") : _GXflowDataStore); } }
		private String GXflowDBSchema
		{ get { return (String)(_GXflowDBSchema == null ? (Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ? _GXflowDBSchema : "") : _GXflowDBSchema); } }
		private String GXFlowDeclareRI
		{ get { return (String)(_GXFlowDeclareRI == null ? (Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ? _GXFlowDeclareRI : "") : _GXFlowDeclareRI); } }
		/// <summary>
		/// A schema such as wf yields wf., so the SQL addresses wf.[WFPref]; an empty schema gives
		/// no prefix.
		/// </summary>
		private String GXflowDBSchemaPrefix
		{ get { return GXflowDBSchema != String.Empty ? GXflowDBSchema + "." : String.Empty; } }

		/// <summary>
		/// Standalone use: creates its own context and sets IsMain, so cleanup closes the
		/// connections it opened.
		/// </summary>
		public pwfpropagatepreferencevisibility()
		{
			context = new GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = (GeneXus.Data.IGxDataStore) context.GetDataStore("GAM");
			dsDefault = (GeneXus.Data.IGxDataStore) context.GetDataStore(GXflowDataStore);
			IsMain = true ;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves IsMain false, so the caller's
		/// connections stay open after cleanup.
		/// </summary>
		public pwfpropagatepreferencevisibility( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = (GeneXus.Data.IGxDataStore) context.GetDataStore("GAM");
			dsDefault = (GeneXus.Data.IGxDataStore) context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// initialize must run first, since it builds the worklist collection and pr_default that
		/// ExecutePrivate uses.
		/// </summary>
		public void execute( short aP0_WFPrefId ,
		                     String aP1_WFPrefValue )
		{
			this.AV12WFPrefId = aP0_WFPrefId;
			this.AV15WFPrefValue = aP1_WFPrefValue;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( short aP0_WFPrefId ,
		                           String aP1_WFPrefValue )
		{
			this.AV12WFPrefId = aP0_WFPrefId;
			this.AV15WFPrefValue = aP1_WFPrefValue;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// The seed entry carries the value passed in, not the value stored in the table, so
			// the first level of dependents is judged against the new value.
			AV8preference = new SdtWFSDTPreferences_WFSDTPreference(context);
			AV8preference.gxTpr_Id = AV12WFPrefId;
			AV8preference.gxTpr_Value = AV15WFPrefValue;
			AV9preferences.Add(AV8preference, 0);
			// The loop ends only when the worklist is empty, that is, once the last entries taken
			// have no dependent rows.
			while ( AV9preferences.Count > 0 )
			{
				// Item and RemoveItem use position 1 here, so the entry is read and then removed
				// before its dependents are queried.
				AV8preference = (SdtWFSDTPreferences_WFSDTPreference)(AV9preferences.Item(1));
				AV9preferences.RemoveItem(1);
				AV20WFPrefDepId = AV8preference.gxTpr_Id;
				AV21WFPrefDepVal = AV8preference.gxTpr_Value;
				/* Using cursor P00PN2 */
				pr_default.execute(0, new Object[] {AV20WFPrefDepId});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A756WFPrefDepId = P00PN2_A756WFPrefDepId[0];
					A757WFPrefDepVal = P00PN2_A757WFPrefDepVal[0];
					A752WFPrefVis = P00PN2_A752WFPrefVis[0];
					A85WFPrefId = P00PN2_A85WFPrefId[0];
					A83WFPrefValue = P00PN2_A83WFPrefValue[0];
					// Example: entry (id 3, value A). A row with WFPrefDepId 3, WFPrefDepVal A and
					// WFPrefId 7 gets Y. A row with WFPrefDepVal B gets N.
					if ( StringUtil.StrCmp(A757WFPrefDepVal, AV21WFPrefDepVal) == 0 )
					{
						A752WFPrefVis = "Y";
					}
					else
					{
						A752WFPrefVis = "N";
					}
					// The dependent is queued with its stored value whether it became visible or
					// not, so its own dependents are re-evaluated as well.
					AV8preference = new SdtWFSDTPreferences_WFSDTPreference(context);
					AV8preference.gxTpr_Id = A85WFPrefId;
					AV8preference.gxTpr_Value = A83WFPrefValue;
					AV9preferences.Add(AV8preference, 0);
					/* Using cursor P00PN3 */
					pr_default.execute(1, new Object[] {A752WFPrefVis, A85WFPrefId});
					pr_default.close(1);
					// Tells the provider's smart cache that WFPref has changed after each write.
					pr_default.SmartCacheProvider.SetUpdated("WFPref") ;
					pr_default.readNext(0);
				}
				pr_default.close(0);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8preference = new SdtWFSDTPreferences_WFSDTPreference(context);
			AV9preferences = new GXBaseCollection<SdtWFSDTPreferences_WFSDTPreference>( context, "WFSDTPreference", "GXflow_Stable");
			AV21WFPrefDepVal = "";
			P00PN2_A756WFPrefDepId = new short[1] ;
			P00PN2_A757WFPrefDepVal = new String[] {""} ;
			P00PN2_A752WFPrefVis = new String[] {""} ;
			P00PN2_A85WFPrefId = new short[1] ;
			P00PN2_A83WFPrefValue = new String[] {""} ;
			A757WFPrefDepVal = "";
			A752WFPrefVis = "";
			A83WFPrefValue = "";
			// The second inner array is empty because the UPDATE cursor returns no columns.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pwfpropagatepreferencevisibility__default(),
				new Object[][] {
					new Object[] {
					P00PN2_A756WFPrefDepId, P00PN2_A757WFPrefDepVal, P00PN2_A752WFPrefVis, P00PN2_A85WFPrefId, P00PN2_A83WFPrefValue
					}
					, new Object[] {
					}
				}
			);
		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
		private short AV12WFPrefId ;
		private short AV20WFPrefDepId ;
		private short A756WFPrefDepId ;
		private short A85WFPrefId ;
		private String A752WFPrefVis ;
		private String AV15WFPrefValue ;
		private String AV21WFPrefDepVal ;
		private String A757WFPrefDepVal ;
		private String A83WFPrefValue ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private short[] P00PN2_A756WFPrefDepId ;
		private String[] P00PN2_A757WFPrefDepVal ;
		private String[] P00PN2_A752WFPrefVis ;
		private short[] P00PN2_A85WFPrefId ;
		private String[] P00PN2_A83WFPrefValue ;
		private SdtWFSDTPreferences_WFSDTPreference AV8preference ;
		private GXBaseCollection<SdtWFSDTPreferences_WFSDTPreference> AV9preferences ;
	}

	public class pwfpropagatepreferencevisibility__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so both definitions are built on the first getCursors call and shared by all
		/// instances, with the schema prefix fixed at that moment.
		/// </summary>
		private static CursorDef[] def;
		private String GXflowDataStore
		{ get { return (string)(_GXflowDataStore == null ? (Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ? _GXflowDataStore : "Default") : _GXflowDataStore); } }
		private String GXflowDBSchema
		{ get { return (String)(_GXflowDBSchema == null ? (Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ? _GXflowDBSchema : "") : _GXflowDBSchema); } }
		private String GXFlowDeclareRI
		{ get { return (String)(_GXFlowDeclareRI == null ? (Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ? _GXFlowDeclareRI : "") : _GXFlowDeclareRI); } }
		private String GXflowDBSchemaPrefix
		{ get { return GXflowDBSchema != String.Empty ? GXflowDBSchema + "." : String.Empty; } }
		public override String getDataStoreName()
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 def = new CursorDef[2];
				// UPDLOCK takes update locks on the dependent rows as they are read, because
				// P00PN3 writes each of them back inside the same loop.
				def[0] = new CursorDef("P00PN2", "SELECT [WFPrefDepId], [WFPrefDepVal], [WFPrefVis], [WFPrefId], [WFPrefValue] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (UPDLOCK) WHERE [WFPrefDepId] = @AV20WFPrefDepId ORDER BY [WFPrefDepId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {new ParDef("@AV20WFPrefDepId",GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF, true, false );
				def[1] = new CursorDef("P00PN3", "UPDATE " + GXflowDBSchemaPrefix + "[WFPref] SET [WFPrefVis]=@WFPrefVis  WHERE [WFPrefId] = @WFPrefId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] {new ParDef("@WFPrefVis",GXType.NChar,1,0) ,new ParDef("@WFPrefId",GXType.Int16,4,0)} );
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// The visibility column is read as a one-character fixed string, matching the
				// NChar(1) parameter of the UPDATE.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((String[]) buf[1])[0] = rslt.getVarchar(2);
					((String[]) buf[2])[0] = rslt.getString(3, 1);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((String[]) buf[4])[0] = rslt.getVarchar(5);
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter stmt ,
		                                     Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

}
