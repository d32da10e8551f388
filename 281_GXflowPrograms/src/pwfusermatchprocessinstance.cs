/*
 * Holds the setup, entry points and data access of a procedure that returns a yes/no match for a
 * user code against a process instance. execute stores both inputs, starts AV15match at false and
 * returns it as ExecutePrivate leaves it. initialize creates the organizational-unit cache objects
 * and string collections the run works with, and registers cursor P00AU2. That cursor, defined in
 * pwfusermatchprocessinstance__default, reads the WFRstCod and WFRstValue pairs stored for the
 * instance in WFPrcIns, ordered by code and then value.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;using System;
using System.Security;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
namespace GXflow.Programs
{
	public partial class pwfusermatchprocessinstance : GXProcedure
	{
		/// <summary>
		/// Standalone entry point with its own context; it also opens the GAM store and the store
		/// named by the GXflowDataStore setting.
		/// </summary>
		public pwfusermatchprocessinstance( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Shares the caller's context and connections; IsMain false stops cleanup from closing
		/// them.
		/// </summary>
		public pwfusermatchprocessinstance( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// initialize runs before ExecutePrivate so the buffers, collections and cursor provider
		/// exist; the caller sees the flag only after the run finishes.
		/// </summary>
		public void execute( string aP0_WFUsrCod ,
							 long aP1_WFInsPrcId ,
							 out bool aP2_match )
		{
			this.AV28WFUsrCod = aP0_WFUsrCod;
			this.AV25WFInsPrcId = aP1_WFInsPrcId;
			this.AV15match = false ;
			initialize();
			ExecutePrivate();
			aP2_match=this.AV15match;
		}

		/// <summary>
		/// Returns the same flag that execute writes; the out value also lands in the aP2_match
		/// field.
		/// </summary>
		public bool executeUdp( string aP0_WFUsrCod ,
								long aP1_WFInsPrcId )
		{
			execute(aP0_WFUsrCod, aP1_WFInsPrcId, out aP2_match);
			return AV15match ;
		}

		/// <summary>
		/// Resets the flag to false before SubmitImpl, so the caller gets false unless the run sets
		/// it.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrCod ,
								   long aP1_WFInsPrcId ,
								   out bool aP2_match )
		{
			this.AV28WFUsrCod = aP0_WFUsrCod;
			this.AV25WFInsPrcId = aP1_WFInsPrcId;
			this.AV15match = false ;
			SubmitImpl();
			aP2_match=this.AV15match;
		}

		/// <summary>
		/// Closes cursors, closes connections only for a self-created context, then calls ExitApp.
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

		public override void initialize( )
		{
			P00AU2_A242WFInsPrcId = new long[1] ;
			P00AU2_A443WFRstValue = new string[] {""} ;
			P00AU2_A442WFRstCod = new string[] {""} ;
			A443WFRstValue = "";
			A442WFRstCod = "";
			// Fresh cache objects are built on this context at each initialize, so nothing carries
			// over from an earlier execute on the same object.
			AV32cacheProcessInstanceOrganizationalUnits = new SdtWFCacheOrganizationalUnits(context);
			AV30users = new GxSimpleCollection<string>();
			AV34cacheUserOrganizationalUnits = new SdtWFCacheUserOrganizationalUnits(context);
			GXt_SdtWFCacheUserOrganizationalUnits1 = new SdtWFCacheUserOrganizationalUnits(context);
			AV38GXV1 = new GxSimpleCollection<string>();
			AV31WFRstCod = "";
			AV40GXV3 = new GxSimpleCollection<string>();
			AV29WFRstValue = "";
			AV36Pgmname = "";
			// One cursor with three buffers, in the order getResults fills them: instance id,
			// value, code.
			pr_default = new DataStoreProvider(context, new pwfusermatchprocessinstance__default(),
				new Object[][] {
					new Object[] {
					P00AU2_A242WFInsPrcId, P00AU2_A443WFRstValue, P00AU2_A442WFRstCod
					}
				}
			);
			AV36Pgmname = "PWFUserMatchProcessInstance";
			/* GeneXus formulas. */
			AV36Pgmname = "PWFUserMatchProcessInstance";
		}

		private static string _GXflowDataStore = null;

		private string GXflowDataStore
		{
			get
			{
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
			get
			{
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
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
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
		private int AV39GXV2 ;
		private int AV41GXV4 ;
		private long AV25WFInsPrcId ;
		private long A242WFInsPrcId ;
		private string AV36Pgmname ;
		/// <summary>
		/// Result flag handed back to the caller; it stays false unless the run sets it.
		/// </summary>
		private bool AV15match ;
		private bool AV35matchUnit ;
		private string AV28WFUsrCod ;
		private string A443WFRstValue ;
		private string A442WFRstCod ;
		private string AV31WFRstCod ;
		private string AV29WFRstValue ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00AU2_A242WFInsPrcId ;
		private string[] P00AU2_A443WFRstValue ;
		private string[] P00AU2_A442WFRstCod ;
		private SdtWFCacheOrganizationalUnits AV32cacheProcessInstanceOrganizationalUnits ;
		private GxSimpleCollection<string> AV30users ;
		private SdtWFCacheUserOrganizationalUnits AV34cacheUserOrganizationalUnits ;
		private SdtWFCacheUserOrganizationalUnits GXt_SdtWFCacheUserOrganizationalUnits1 ;
		private GxSimpleCollection<string> AV38GXV1 ;
		private GxSimpleCollection<string> AV40GXV3 ;
		private bool aP2_match ;
	}

	/// <summary>
	/// Cursor definitions for the procedure above; the read uses the NOLOCK hint and the schema
	/// prefix from configuration.
	/// </summary>
	public class pwfusermatchprocessinstance__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;
		private string GXflowDataStore
		{
			get
			{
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
		private string GXflowDBSchema
		{
			get
			{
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
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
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
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Built once into the static def array, so the schema prefix in the SQL text is fixed at
		/// that first call.
		/// </summary>
		private void cursorDefinitions()
		{
			if (def == null)
			{
				 Object[] lclparms0;
				 // Single parameter: the process instance id given to execute.
				 lclparms0 = new Object[] { new ParDef("@AV25WFInsPrcId",GXType.Int64,10,0)
				 };
				 def= new  CursorDef[] {
					 new CursorDef("P00AU2", "SELECT [WFInsPrcId], [WFRstValue], [WFRstCod] FROM " + GXflowDBSchemaPrefix + "[WFPrcIns] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV25WFInsPrcId ORDER BY [WFInsPrcId], [WFRstCod], [WFRstValue] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this, lclparms0 ,100, GxCacheFrequency.OFF,true,false )
				};
			}
		}
		public void getResults( int cursor ,IFieldGetter rslt,
					   Object[] buf)
		{
			switch ( cursor )
			{
				// Column 1 is the instance id, and columns 2 and 3 are WFRstValue and WFRstCod
				// read as varchar. Slot 1 therefore holds the value and slot 2 the code, the
				// reverse of their order in the ORDER BY.
				case 0:
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					break;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
