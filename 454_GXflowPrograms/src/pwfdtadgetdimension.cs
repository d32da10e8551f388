/*
 * Looks up the declared dimension of a workflow attribute from an application-state string of the
 * form "<process instance id>@<attribute name>". ExecutePrivate splits the string and reads the
 * process id of that instance through the first cursor. It then reads the attribute row for that
 * process and name through the second cursor and copies its WFAttDim into the output. The helper
 * class holds the SQL text and maps result columns into the buffer arrays that initialize
 * registers with the provider, so cursor indexes 0 and 1 in ExecutePrivate must match the order of
 * the definitions there. If the input has no "@" or the attribute row is missing, the result stays
 * 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfdtadgetdimension : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it builds its own context and loads the data stores. IsMain
		/// makes cleanup close the connections this object opened.
		/// </summary>
		public pwfdtadgetdimension( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry point: it reuses the caller's context, so cleanup leaves the shared
		/// connections open for the caller.
		/// </summary>
		public pwfdtadgetdimension( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Sets the result to 0 before running, so input without "@" or with no matching rows
		/// yields 0. initialize must run before ExecutePrivate because it creates the cursor
		/// buffers and the provider.
		/// </summary>
		public void execute( string aP0_appState ,
							 out short aP1_dimension )
		{
			this.AV9appState = aP0_appState;
			this.AV17dimension = 0 ;
			initialize();
			ExecutePrivate();
			aP1_dimension=this.AV17dimension;
		}

		public short executeUdp( string aP0_appState )
		{
			execute(aP0_appState, out aP1_dimension);
			return AV17dimension ;
		}

		public void executeSubmit( string aP0_appState ,
								   out short aP1_dimension )
		{
			this.AV9appState = aP0_appState;
			this.AV17dimension = 0 ;
			SubmitImpl();
			aP1_dimension=this.AV17dimension;
		}

		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas. */
			AV10pos = (short)(StringUtil.StringSearch( AV9appState, "@", 1));
			// StringSearch is 1-based and returns 0 when "@" is absent. For "123@Amount" it
			// returns 4, while for "123" the method returns early with dimension 0.
			if ( AV10pos <= 0 )
			{
				cleanup();
				return  ;
			}
			// pos becomes the length of the id prefix: for "123@Amount", 4-1=3, so Substring(1,3)
			// is "123", which is parsed as 123 with "." as the decimal separator.
			AV10pos = (short)(AV10pos-1);
			AV13WFInsPrcId = (long)(NumberUtil.Val( StringUtil.Substring( AV9appState, 1, AV10pos), "."));
			// Moves past "@" to the first character of the name: 3+2=5 gives "Amount". The name is
			// taken up to 50 characters, which matches the NChar(50) parameter of the second
			// cursor.
			AV10pos = (short)(AV10pos+2);
			AV11name = StringUtil.Substring( AV9appState, AV10pos, 50);
			/* Using cursor P00152 */
			pr_default.execute(0, new Object[] {AV13WFInsPrcId});
			// Status 101 means no row was returned, and the break keeps only the first row. If the
			// instance is not found, AV16WFPrcId keeps its earlier value, which is 0 on a new
			// object.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A242WFInsPrcId = P00152_A242WFInsPrcId[0];
				A243WFPrcId = P00152_A243WFPrcId[0];
				AV16WFPrcId = A243WFPrcId;
				if (true) break;
			}
			pr_default.close(0);
			/* Using cursor P00153 */
			pr_default.execute(1, new Object[] {AV16WFPrcId, AV11name});
			// Uses the same single-row pattern. The dimension of the attribute with this process
			// id and name becomes the result, and with no row the result stays 0.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A287WFAttId = P00153_A287WFAttId[0];
				A243WFPrcId = P00153_A243WFPrcId[0];
				A290WFAttDim = P00153_A290WFAttDim[0];
				n290WFAttDim = P00153_n290WFAttDim[0];
				AV17dimension = A290WFAttDim;
				if (true) break;
			}
			pr_default.close(1);
			cleanup();
		}

		/// <summary>
		/// Closes the cursors first, then closes connections only when this object created the
		/// context.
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
		/// Each buffer array holds one slot. The order inside each inner array must match the
		/// column order that getResults writes for the same cursor.
		/// </summary>
		public override void initialize( )
		{
			AV11name = "";
			P00152_A242WFInsPrcId = new long[1] ;
			P00152_A243WFPrcId = new int[1] ;
			P00153_A287WFAttId = new String[] {""} ;
			P00153_A243WFPrcId = new int[1] ;
			P00153_A290WFAttDim = new short[1] ;
			P00153_n290WFAttDim = new bool[] {false} ;
			A287WFAttId = "";
			pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfdtadgetdimension__default(),
			   new Object[][] {
				   new Object[] {
				  P00152_A242WFInsPrcId, P00152_A243WFPrcId
				   }
				   ,
				   new Object[] {
				  P00153_A287WFAttId, P00153_A243WFPrcId, P00153_A290WFAttDim, P00153_n290WFAttDim
				   }
			   }
			);
		}

		private short AV17dimension ;
		private short AV10pos ;
		private short A290WFAttDim ;
		private int A243WFPrcId ;
		private int AV16WFPrcId ;
		private long AV13WFInsPrcId ;
		private long A242WFInsPrcId ;
		private string AV9appState ;
		private string AV11name ;
		private string A287WFAttId ;
		private bool n290WFAttDim ;
		private IDataStoreProvider pr_default ;
		private long[] P00152_A242WFInsPrcId ;
		private int[] P00152_A243WFPrcId ;
		private string[] P00153_A287WFAttId ;
		private int[] P00153_A243WFPrcId ;
		private short[] P00153_A290WFAttDim ;
		private bool[] P00153_n290WFAttDim ;
		private short aP1_dimension ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// Reads the data store name from configuration once into a static field shared by all
		/// instances, falling back to "Default".
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if ((object)_GXflowDataStore == null )
				{
					if (! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if ((object)_GXflowDBSchema == null )
				{
					if (! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ((object)_GXFlowDeclareRI == null )
				{
					if (! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Qualifies table names with the configured schema: schema "wf" yields "wf.[WFInstPrc]",
		/// while an empty schema leaves names unqualified.
		/// </summary>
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

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

	/// <summary>
	/// Supplies the data store name, the SQL for both cursors and the column-to-buffer mapping used
	/// by the procedure's provider.
	/// </summary>
	public class pwfdtadgetdimension__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			 ,new ForEachCursor(def[1])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// The definitions are built once into the static def array, so the schema prefix read on
		/// the first call stays fixed for the life of the process. Both selects use WITH (NOLOCK),
		/// so they read without shared locks and can see uncommitted rows.
		/// </summary>
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				Object[] prmP00152;
				prmP00152 = new Object[] {
				new ParDef("@AV13WFInsPrcId",GXType.Int64,10,0)
				};
				Object[] prmP00153;
				prmP00153 = new Object[] {
				new ParDef("@AV16WFPrcId",GXType.Int32,6,0) ,new ParDef("@AV11name",GXType.NChar,50,0)
				};
				def = new CursorDef[] {
					new CursorDef("P00152", "SELECT [WFInsPrcId], [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV13WFInsPrcId ORDER BY [WFInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00152,1,GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00153", "SELECT [WFAttId], [WFPrcId], [WFAttDim] FROM " + GXflowDBSchemaPrefix + "[WFAttributes] WITH (NOLOCK) WHERE [WFPrcId] = @AV16WFPrcId and [WFAttId] = @AV11name ORDER BY [WFPrcId], [WFAttId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00153,1,GxCacheFrequency.HARDLY_EVER ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// For cursor 1, slot 3 records whether WFAttDim was null, alongside its value in slot
			// 2.
			switch ( cursor )
			{
						case 0 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((int[]) buf[1])[0] = rslt.getInt(2);
							return;
						case 1 :
							((string[]) buf[0])[0] = rslt.getString(1, 50);
							((int[]) buf[1])[0] = rslt.getInt(2);
							((short[]) buf[2])[0] = rslt.getShort(3);
							((bool[]) buf[3])[0] = rslt.wasNull(3);
							return;
			}
		}

		/// <summary>
		/// Parameter binding is left to the base class, which follows the ParDef lists built in
		/// cursorDefinitions.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] buf )
		{
			base.setParameters(cursor, stmt, buf);
		}

		private string GXflowDataStore
		{
			get
			{
				if ((object)_GXflowDataStore == null )
				{
					if (! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if ((object)_GXflowDBSchema == null )
				{
					if (! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ((object)_GXFlowDeclareRI == null )
				{
					if (! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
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

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

	}

}
