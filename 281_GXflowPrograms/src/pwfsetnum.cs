/*
 * Returns the next value of a numeric counter kept as text in WFAttSValues for a process instance
 * and attribute id. If a row exists, ExecutePrivate reads it under UPDLOCK, adds 1, writes the
 * result back and returns it. If no row was read, the caller's start value is used instead. It is
 * cut to the attribute's declared length (looked up through the instance's process id in WFInstPrc
 * and WFAttributes), inserted as a new row and returned. The helper class defines the five SQL
 * cursors, used by index 0 to 4.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;

namespace GXflow.Programs
{
	public class pwfsetnum : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and data stores, and sets IsMain so cleanup
		/// closes the connections.
		/// </summary>
		public pwfsetnum( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore( "GAM");
			dsDefault = context.GetDataStore( GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS");
		}

		/// <summary>
		/// Nested entry: shares the caller's context and leaves IsMain false, so connections stay
		/// open after cleanup.
		/// </summary>
		public pwfsetnum( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore( "GAM");
			dsDefault = context.GetDataStore( GXflowDataStore);
		}

		/// <summary>
		/// The result starts at 0 before the run. ExecutePrivate relies on that zero to tell
		/// whether an existing counter row was found.
		/// </summary>
		public void execute( long aP0_WFInsPrcId ,
							 string aP1_WFAttId ,
							 long aP2_WFSetNum ,
							 out long aP3_WFSetGetNum )
		{
			this.AV11WFInsPrcId = aP0_WFInsPrcId;
			this.AV8WFAttId = aP1_WFAttId;
			this.AV10WFSetNum = aP2_WFSetNum;
			this.AV9WFSetGetNum = 0 ;
			initialize();
			ExecutePrivate();
			aP3_WFSetGetNum=this.AV9WFSetGetNum;
		}

		/// <summary>
		/// Wraps execute for callers that want the counter as a return value rather than an out
		/// parameter.
		/// </summary>
		public long executeUdp( long aP0_WFInsPrcId ,
								string aP1_WFAttId ,
								long aP2_WFSetNum )
		{
			execute(aP0_WFInsPrcId, aP1_WFAttId, aP2_WFSetNum, out AV9WFSetGetNum);
			return AV9WFSetGetNum ;
		}

		public void executeSubmit( long aP0_WFInsPrcId ,
								   string aP1_WFAttId ,
								   long aP2_WFSetNum ,
								   out long aP3_WFSetGetNum )
		{
			this.AV11WFInsPrcId = aP0_WFInsPrcId;
			this.AV8WFAttId = aP1_WFAttId;
			this.AV10WFSetNum = aP2_WFSetNum;
			this.AV9WFSetGetNum = 0 ;
			SubmitImpl();
			aP3_WFSetGetNum=this.AV9WFSetGetNum;
		}

		/// <summary>
		/// Cursor 0 selects with UPDLOCK, so the row stays locked from the read until the update on
		/// cursor 1. This keeps the read-increment-write a single step against concurrent callers.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			/* Using cursor P000R2 */
			pr_default.execute(0, new Object[] {AV11WFInsPrcId, AV8WFAttId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1077WFAttSId = P000R2_A1077WFAttSId[0];
				A1011WFInsPrcId = P000R2_A1011WFInsPrcId[0];
				A1078WFAttSVal = P000R2_A1078WFAttSVal[0];
				// The stored text is parsed and incremented, then formatted back with no decimals
				// and trimmed. For example, "41" becomes 41, then 42, and is written as "42".
				AV9WFSetGetNum = (long)(NumberUtil.Val( A1078WFAttSVal, "."));
				AV9WFSetGetNum = (long)(AV9WFSetGetNum+1);
				A1078WFAttSVal = StringUtil.Trim( StringUtil.Str( (decimal)(AV9WFSetGetNum), 10, 0));
				/* Using cursor P000R3 */
				pr_default.execute(1, new Object[] {A1078WFAttSVal, A1011WFInsPrcId, A1077WFAttSId});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("WFAttSValues") ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Runs when the loop left the result at zero, which is the case when no counter row
			// matched the instance and attribute.
			if ( (0==AV9WFSetGetNum) )
			{
				// The start value is used as given, not incremented, so the first call returns the
				// caller's number itself.
				AV9WFSetGetNum = (long)(AV10WFSetNum);
				/* Using cursor P000R5 */
				pr_default.execute(3, new Object[] {AV11WFInsPrcId});
				// Cursor 3 finds the instance's process id and only the first row is used. If the
				// instance has no row, no length check happens and the start value is inserted
				// unchanged.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A1003WFPrcId = P000R5_A1003WFPrcId[0];
					AV12WFPrcId = A1003WFPrcId;
					/* Using cursor P000R6 */
					pr_default.execute(4, new Object[] {AV12WFPrcId, AV8WFAttId});
					while ( (pr_default.getStatus(4) != 101) )
					{
						A170WFAttLen = P000R6_A170WFAttLen[0];
						// A length of 0 means no limit. Otherwise extra leading digits are
						// dropped: a start of 12345 with WFAttLen 3 keeps the rightmost "345",
						// giving 345.
						if ( ( A170WFAttLen > 0 ) && ( StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(AV9WFSetGetNum), 10, 0))) > A170WFAttLen ) )
						{
							AV9WFSetGetNum = (long)(NumberUtil.Val( StringUtil.Right( StringUtil.Trim( StringUtil.Str( (decimal)(AV9WFSetGetNum), 10, 0)), A170WFAttLen), "."));
						}
						pr_default.readNext(4);
					}
					pr_default.close(4);
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(3);
				// The stored text is formatted the same way as in the update branch, so later
				// calls can parse it back with Val.
				A1078WFAttSVal = StringUtil.Trim( StringUtil.Str( (decimal)(AV9WFSetGetNum), 10, 0));
				/* Using cursor P000R4 */
				pr_default.execute(2, new Object[] {AV11WFInsPrcId, AV8WFAttId, A1078WFAttSVal});
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("WFAttSValues") ;
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors, and closes connections only for a standalone run, then ends through
		/// ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// AV8WFAttId is coalesced to an empty string so a null attribute id is passed to the
		/// cursors as "".
		/// </summary>
		public override void initialize( )
		{
			P000R2_A1077WFAttSId = new string[] {""} ;
			P000R2_A1011WFInsPrcId = new long[1] ;
			P000R2_A1078WFAttSVal = new string[] {""} ;
			A1077WFAttSId = "";
			A1078WFAttSVal = "";
			AV8WFAttId = (AV8WFAttId ?? "");
			/* GeneXus formulas. */
			context.Gx_err = 0;
			P000R5_A1011WFInsPrcId = new long[1] ;
			P000R5_A1003WFPrcId = new int[1] ;
			P000R5_A998WFInsPrcRootId = new long[1] ;
			P000R6_A169WFAttId = new string[] {""} ;
			P000R6_A1003WFPrcId = new int[1] ;
			P000R6_A170WFAttLen = new int[1] ;
			// Buffer arrays follow the cursor indices. Cursors 1 (update) and 2 (insert) return no
			// rows, so they get empty arrays.
			pr_default = new DataStoreProvider(context, new pwfsetnum__default(),
				new Object[][] {
					new Object[] {
					P000R2_A1077WFAttSId, P000R2_A1011WFInsPrcId, P000R2_A1078WFAttSVal
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P000R5_A1011WFInsPrcId, P000R5_A1003WFPrcId, P000R5_A998WFInsPrcRootId
					}
					, new Object[] {
					P000R6_A169WFAttId, P000R6_A1003WFPrcId, P000R6_A170WFAttLen
					}
				}
			);
		}

		private int A170WFAttLen ;
		private string AV8WFAttId ;
		private int A1003WFPrcId ;
		private int AV12WFPrcId ;
		/// <summary>
		/// Loaded lazily from configuration and cached in a static field shared by all instances.
		/// It defaults to "Default".
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null ) {
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) {
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null ) {
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) {
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null ) {
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) {
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}
		/// <summary>
		/// Prefixes table names with the configured schema and a dot, or with nothing when no
		/// schema is set.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get { 
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
				    return string.Empty;
			}
		}
		private long AV10WFSetNum ;
		private long AV11WFInsPrcId ;
		private long A1011WFInsPrcId ;
		private long AV9WFSetGetNum ;
		private string A1077WFAttSId ;
		private string A1078WFAttSVal ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private string[] P000R2_A1077WFAttSId ;
		private long[] P000R2_A1011WFInsPrcId ;
		private string[] P000R2_A1078WFAttSVal ;
		private long[] P000R5_A1011WFInsPrcId ;
		private int[] P000R5_A1003WFPrcId ;
		private long[] P000R5_A998WFInsPrcRootId ;
		private string[] P000R6_A169WFAttId ;
		private int[] P000R6_A1003WFPrcId ;
		private int[] P000R6_A170WFAttLen ;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

	/// <summary>
	/// Holds the SQL, parameter lists and column mapping for the five cursors used by pwfsetnum.
	/// </summary>
	public class pwfsetnum__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null ) {
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) {
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null ) {
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) {
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null ) {
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) {
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get { 
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
				    return string.Empty;
			}
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// The order fixes the indices: 0 is the counter read, 1 the update, 2 the insert, 3 the
		/// instance lookup and 4 the attribute-length lookup.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
			};
		}

		/// <summary>
		/// Built once into the static def, so the schema prefix is fixed at first use for the life
		/// of the process.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP000R2;
				 prmP000R2 = new Object[] {
				new ParDef("@AV11WFInsPrcId",GXType.Int64,10,0) ,
				new ParDef("@AV8WFAttId",GXType.NChar,50,0)
				};
				 Object[] prmP000R3;
				 prmP000R3 = new Object[] {
				new ParDef("@WFAttSVal",GXType.NChar,50,0) ,
				new ParDef("@WFInsPrcId",GXType.Int64,10,0) ,
				new ParDef("@WFAttSId",GXType.NChar,50,0)
				};
				 Object[] prmP000R4;
				 prmP000R4 = new Object[] {
				new ParDef("@WFInsPrcId",GXType.Int64,10,0) ,
				new ParDef("@WFAttSId",GXType.NChar,50,0) ,
				new ParDef("@WFAttSVal",GXType.NChar,50,0)
				};
				 Object[] prmP000R5;
				 prmP000R5 = new Object[] {
				new ParDef("@AV11WFInsPrcId",GXType.Int64,10,0)
				};
				 Object[] prmP000R6;
				 prmP000R6 = new Object[] {
				new ParDef("@AV12WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@AV8WFAttId",GXType.NChar,50,0)
				};
				// Only the counter read takes UPDLOCK. The instance and attribute reads use
				// NOLOCK, and the attribute lookup is marked HARDLY_EVER for caching, unlike the
				// others, which are OFF.
				def= new CursorDef[] {
					new CursorDef("P000R2", "SELECT [WFAttSId], [WFInsPrcId], [WFAttSVal] FROM " + GXflowDBSchemaPrefix + "[WFAttSValues] WITH (UPDLOCK) WHERE [WFInsPrcId] = @AV11WFInsPrcId and [WFAttSId] = @AV8WFAttId ORDER BY [WFInsPrcId], [WFAttSId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000R2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P000R3", "UPDATE " + GXflowDBSchemaPrefix + "[WFAttSValues] SET [WFAttSVal]=@WFAttSVal  WHERE [WFInsPrcId] = @WFInsPrcId AND [WFAttSId] = @WFAttSId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000R3)
					,new CursorDef("P000R4", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFAttSValues]([WFInsPrcId], [WFAttSId], [WFAttSVal]) VALUES(@WFInsPrcId, @WFAttSId, @WFAttSVal)", GxErrorMask.GX_NOMASK,prmP000R4)
					,new CursorDef("P000R5", "SELECT [WFInsPrcId], [WFPrcId], [WFInsPrcRootId] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV11WFInsPrcId ORDER BY [WFInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000R5,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P000R6", "SELECT [WFAttId], [WFPrcId], [WFAttLen] FROM " + GXflowDBSchemaPrefix + "[WFAttributes] WITH (NOLOCK) WHERE [WFPrcId] = @AV12WFPrcId and [WFAttId] = @AV8WFAttId ORDER BY [WFPrcId], [WFAttId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000R6,1, GxCacheFrequency.HARDLY_EVER ,false,true )
				};
			}
		}

		/// <summary>
		/// The attribute and value columns are read as fixed 50-character strings, matching their
		/// NChar(50) parameter definitions.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 50);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 50);
					break;
				case 3 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					break;
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 50);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					break;
			}
		}

		/// <summary>
		/// Binding uses the ParDef lists from cursorDefinitions through the base class.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
														IFieldSetter stmt ,
														Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
