/*
 * Builds the list of client actions for one dynamic form element: when the form is not being
 * created and the element has a prompt, it produces a single prompt action, otherwise an empty
 * collection. The procedure class resolves the element's dynamic id, then runs one parameterized
 * query over DFFilElemForm through the helper class dynformgetactions__default. The helper
 * composes the SQL, binds only the parameters the SQL uses and copies each fetched row into
 * one-slot buffers. Each row adds the filter element's dynamic id as metadata, followed by label
 * and frmid entries. initialize must run before executePrivate, which ends with cleanup.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using IBM.Data.DB2;
using System;
using System.Threading;
namespace GXflow.Programs
{
	public class dynformgetactions : GXProcedure
	{
		/// <summary>
		/// Each configuration value is read once per process and kept in a static field shared by
		/// all instances. A missing key falls back to "Default" for the data store and to the empty
		/// string for the schema and GXflowDeclareRI.
		/// </summary>
		static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)//Cache to static field if not configured (Config.GetValueOf does not cache value).
				{
					if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore="Default";
				}
				return _GXflowDataStore;
			}
		}
		static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)//Cache to static field if not configured (Config.GetValueOf does not cache value).
				{
					if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema="";
				}
				return _GXflowDBSchema;
			}
		}
		static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)//Cache to static field if not configured (Config.GetValueOf does not cache value).
				{
					if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Prefix put before table names in the generated SQL: a schema of GXF yields "GXF.", and
		/// an empty schema yields no prefix, so the table name is resolved by the connection's
		/// default schema.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema!=string.Empty) return GXflowDBSchema+"." ; else return string.Empty ;
			}
		}
		/// <summary>
		/// Standalone entry: it creates and owns its own context and loads the data stores, so
		/// IsMain is true and cleanup closes the connections.
		/// </summary>
		public dynformgetactions( )
		{
			context = new GxContext( ); 
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested entry: it shares the caller's context, so IsMain stays false and cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public dynformgetactions( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous call: it copies the arguments into fields and starts from an empty Actions
		/// collection. It then runs initialize and executePrivate in that order, because initialize
		/// creates the cursor provider that executePrivate uses.
		/// </summary>
		public void execute( bool aP0_createForm ,
							bool aP1_DynFormElementHasPrompt ,
							string aP2_DynFormElementLoadPrgName ,
							int aP3_FormuId ,
							int aP4_FormuVer ,
							int aP5_ElementoId ,
							int aP6_ElementoVer ,
							long aP7_FormInstId ,
							out IGxCollection aP8_Actions )
		{
			this.AV10createForm = aP0_createForm;
			this.AV11DynFormElementHasPrompt = aP1_DynFormElementHasPrompt;
			this.AV12DynFormElementLoadPrgName = aP2_DynFormElementLoadPrgName;
			this.AV17FormuId = aP3_FormuId;
			this.AV18FormuVer = aP4_FormuVer;
			this.AV14ElementoId = aP5_ElementoId;
			this.AV15ElementoVer = aP6_ElementoVer;
			this.AV22FormInstId = aP7_FormInstId;
			this.AV9Actions = new GxObjectCollection( context, "DynProperty.Action", "DynForm", "SdtDynProperty_Action", "GXflow.Programs") ;
			initialize();
			executePrivate();
			aP8_Actions=this.AV9Actions;
		}

		/// <summary>
		/// Same steps as execute, but the collection is returned instead of being passed through an
		/// out parameter.
		/// </summary>
		public IGxCollection executeUdp( bool aP0_createForm ,
										bool aP1_DynFormElementHasPrompt ,
										string aP2_DynFormElementLoadPrgName ,
										int aP3_FormuId ,
										int aP4_FormuVer ,
										int aP5_ElementoId ,
										int aP6_ElementoVer ,
										long aP7_FormInstId )
		{
			this.AV10createForm = aP0_createForm;
			this.AV11DynFormElementHasPrompt = aP1_DynFormElementHasPrompt;
			this.AV12DynFormElementLoadPrgName = aP2_DynFormElementLoadPrgName;
			this.AV17FormuId = aP3_FormuId;
			this.AV18FormuVer = aP4_FormuVer;
			this.AV14ElementoId = aP5_ElementoId;
			this.AV15ElementoVer = aP6_ElementoVer;
			this.AV22FormInstId = aP7_FormInstId;
			this.AV9Actions = new GxObjectCollection( context, "DynProperty.Action", "DynForm", "SdtDynProperty_Action", "GXflow.Programs") ;
			initialize();
			executePrivate();
			aP8_Actions=this.AV9Actions;
			return AV9Actions ;
		}

		/// <summary>
		/// Runs the work on a separate instance whose context is configured from this one through
		/// SetSubmitInitialConfig. executePrivate is queued on a thread-pool thread with the
		/// current culture propagated, and the call returns before that work finishes.
		/// </summary>
		public void executeSubmit( bool aP0_createForm ,
									bool aP1_DynFormElementHasPrompt ,
									string aP2_DynFormElementLoadPrgName ,
									int aP3_FormuId ,
									int aP4_FormuVer ,
									int aP5_ElementoId ,
									int aP6_ElementoVer ,
									long aP7_FormInstId ,
									out IGxCollection aP8_Actions )
		{
			dynformgetactions objdynformgetactions;
			objdynformgetactions = new dynformgetactions();
			objdynformgetactions.AV10createForm = aP0_createForm;
			objdynformgetactions.AV11DynFormElementHasPrompt = aP1_DynFormElementHasPrompt;
			objdynformgetactions.AV12DynFormElementLoadPrgName = aP2_DynFormElementLoadPrgName;
			objdynformgetactions.AV17FormuId = aP3_FormuId;
			objdynformgetactions.AV18FormuVer = aP4_FormuVer;
			objdynformgetactions.AV14ElementoId = aP5_ElementoId;
			objdynformgetactions.AV15ElementoVer = aP6_ElementoVer;
			objdynformgetactions.AV22FormInstId = aP7_FormInstId;
			objdynformgetactions.AV9Actions = new GxObjectCollection( context, "DynProperty.Action", "DynForm", "SdtDynProperty_Action", "GXflow.Programs") ;
			objdynformgetactions.context.SetSubmitInitialConfig(context);
			objdynformgetactions.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objdynformgetactions);
			aP8_Actions=this.AV9Actions;
		}

		/// <summary>
		/// Thread-pool wrapper: it writes any exception to the event log before rethrowing it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((dynformgetactions)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Only an existing form (createForm false) whose element has a prompt gets an action.
			// In every other case Actions stays empty and only cleanup runs.
			if ( ! AV10createForm && AV11DynFormElementHasPrompt )
			{
				GXt_char1 = AV13ElementoDynId;
				// Resolves the element id and version to the element's dynamic id, which names the
				// action: the id is "Prompt_" and the name is "Prompt " followed by that id, using
				// the localized message texts.
				new dynformgetelementidfromdb(context ).execute(  AV14ElementoId,  AV15ElementoVer, out  GXt_char1) ;
				AV13ElementoDynId = GXt_char1;
				AV8Action = new SdtDynProperty_Action(context);
				AV8Action.gxTpr_Id = context.GetMessage( "Prompt_", "")+AV13ElementoDynId;
				AV8Action.gxTpr_Name = context.GetMessage( "Prompt ", "")+AV13ElementoDynId;
				AV8Action.gxTpr_Type = "prompt";
				AV8Action.gxTpr_Uitype = "link";
				AV8Action.gxTpr_Mode = "edit";
				AV20url = "";
				AV19primero = true;
				// Passes the values that shape the SQL, and getDynamicStatement casts them to int
				// in this order. conditional_P00IL2 only looks at the form id and version: a zero
				// in either drops that filter.
				pr_default.dynParam(0, new Object[]{ new Object[]{
														AV17FormuId ,
														AV18FormuVer ,
														A113DFFormId ,
														A114DFFormVer ,
														A32DFElemId ,
														AV14ElementoId ,
														A56DFElemVer ,
														AV15ElementoVer } ,
														new int[]{
														3, 3, 3, 3, 3, 3, 3, 3
														}
				});
				/* Using cursor P00IL2 */
				pr_default.execute(0, new Object[] {AV14ElementoId, AV15ElementoVer, AV17FormuId, AV18FormuVer});
				// Reads each DFFilElemForm row for the element until the cursor reports status
				// 101. Rows are ordered by form, element and descending filter position, and every
				// fetch overwrites slot 0 of the P00IL2 buffers.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A32DFElemId = P00IL2_A32DFElemId[0];
					A56DFElemVer = P00IL2_A56DFElemVer[0];
					A114DFFormVer = P00IL2_A114DFFormVer[0];
					A113DFFormId = P00IL2_A113DFFormId[0];
					A135DFFilElemFormElemVer = P00IL2_A135DFFilElemFormElemVer[0];
					A133DFFilElemFormElemId = P00IL2_A133DFFilElemFormElemId[0];
					A137DFFilElemFormPos = P00IL2_A137DFFilElemFormPos[0];
					A136DFFilElemFormId = P00IL2_A136DFFilElemFormId[0];
					GXt_char1 = AV16FiltroDynId;
					new dynformgetelementidfromdb(context ).execute(  A133DFFilElemFormElemId,  A135DFFilElemFormElemVer, out  GXt_char1) ;
					AV16FiltroDynId = GXt_char1;
					// Each row contributes one metadata entry holding the trimmed dynamic id of
					// the filter element named in that row. The entry's key is chosen by the
					// action's type.
					if ( StringUtil.StrCmp(AV8Action.gxTpr_Type, "prompt") != 0 )
					{
						AV21Value = new SdtDynProperty(context);
						AV21Value.gxTpr_Id = context.GetMessage( "queryField", "");
						AV21Value.gxTpr_Value = StringUtil.Trim( AV16FiltroDynId);
					}
					else
					{
						AV21Value = new SdtDynProperty(context);
						AV21Value.gxTpr_Id = context.GetMessage( "inparm", "");
						AV21Value.gxTpr_Value = StringUtil.Trim( AV16FiltroDynId);
					}
					AV8Action.gxTpr_Metadata.Add(AV21Value, 0);
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// The action value is the load program name, trimmed and lowercased, followed by
				// "?" and the URL-encoded, right-trimmed url text. For example, a program name of
				// " DynLoad " gives "dynload?" followed by that encoded text.
				AV8Action.gxTpr_Value = StringUtil.Trim( StringUtil.Lower( AV12DynFormElementLoadPrgName))+"?"+GXUtil.UrlEncode(StringUtil.RTrim(AV20url));
				AV8Action.gxTpr_Class = "";
				AV21Value = new SdtDynProperty(context);
				AV21Value.gxTpr_Id = context.GetMessage( "label", "");
				AV21Value.gxTpr_Value = "";
				AV8Action.gxTpr_Metadata.Add(AV21Value, 0);
				AV21Value = new SdtDynProperty(context);
				AV21Value.gxTpr_Id = context.GetMessage( "frmid", "");
				// The form instance id is formatted to ten characters with no decimals and then
				// trimmed, so 1234 becomes "1234".
				AV21Value.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV22FormInstId), 10, 0));
				AV8Action.gxTpr_Metadata.Add(AV21Value, 0);
				AV9Actions.Add(AV8Action, 0);
			}
			// Runs on both branches, so a standalone instance closes its connections after every
			// call.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the working fields and builds pr_default, binding the helper's cursor to the
		/// eight P00IL2 buffers. Their order must match the buffer indices used by getResults and
		/// the column order of the SELECT.
		/// </summary>
		public override void initialize( )
		{
			AV13ElementoDynId = "";
			AV8Action = new SdtDynProperty_Action(context);
			AV20url = "";
			scmdbuf = "";
			P00IL2_A32DFElemId = new int[1] ;
			P00IL2_A56DFElemVer = new int[1] ;
			P00IL2_A114DFFormVer = new int[1] ;
			P00IL2_A113DFFormId = new int[1] ;
			P00IL2_A135DFFilElemFormElemVer = new int[1] ;
			P00IL2_A133DFFilElemFormElemId = new int[1] ;
			P00IL2_A137DFFilElemFormPos = new short[1] ;
			P00IL2_A136DFFilElemFormId = new int[1] ;
			AV16FiltroDynId = "";
			GXt_char1 = "";
			AV21Value = new SdtDynProperty(context);
			this.pr_default = new DataStoreProvider(context, new dynformgetactions__default(),
				new Object[][] {
						new Object[] {
						P00IL2_A32DFElemId, P00IL2_A56DFElemVer, P00IL2_A114DFFormVer, P00IL2_A113DFFormId, P00IL2_A135DFFilElemFormElemVer, P00IL2_A133DFFilElemFormElemId, P00IL2_A137DFFilElemFormPos, P00IL2_A136DFFilElemFormId
						}
					}
			);
			// Clears any error code left on the shared context before the work starts.
			context.Gx_err = 0;
		}

		private short A137DFFilElemFormPos ;
		private int AV17FormuId ;
		private int AV18FormuVer ;
		private int AV14ElementoId ;
		private int AV15ElementoVer ;
		private int A113DFFormId ;
		private int A114DFFormVer ;
		private int A32DFElemId ;
		private int A56DFElemVer ;
		private int A135DFFilElemFormElemVer ;
		private int A133DFFilElemFormElemId ;
		private int A136DFFilElemFormId ;
		private long AV22FormInstId ;
		private string AV13ElementoDynId ;
		private string scmdbuf ;
		private string AV16FiltroDynId ;
		private string GXt_char1 ;
		private bool AV10createForm ;
		private bool AV11DynFormElementHasPrompt ;
		private bool AV19primero ;
		private string AV12DynFormElementLoadPrgName ;
		private string AV20url ;
		[ObjectCollection(ItemType=typeof( SdtDynProperty_Action ))]
		private IGxCollection AV9Actions ;
		private IDataStoreProvider pr_default ;
		private int[] P00IL2_A32DFElemId ;
		private int[] P00IL2_A56DFElemVer ;
		private int[] P00IL2_A114DFFormVer ;
		private int[] P00IL2_A113DFFormId ;
		private int[] P00IL2_A135DFFilElemFormElemVer ;
		private int[] P00IL2_A133DFFilElemFormElemId ;
		private short[] P00IL2_A137DFFilElemFormPos ;
		private int[] P00IL2_A136DFFilElemFormId ;
		private SdtDynProperty AV21Value ;
		private IGxCollection aP8_Actions ;
		private SdtDynProperty_Action AV8Action ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
	}

	/// <summary>
	/// Supplies the SQL text, parameter binding and result copying for cursor 0, the single cursor
	/// the procedure uses.
	/// </summary>
	public class dynformgetactions__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the SELECT together with a four-slot flag array that marks skipped parameters.
		/// Slots 0 and 1, for the element id and version, stay 0; slot 2 becomes 1 when the form id
		/// is 0, and slot 3 when the form version is 0, matching the filters left out of the WHERE
		/// clause. Example: form id 0 and version 3 give WHERE DFElemId = ? and DFElemVer = ? and
		/// DFFormVer = ?, with flags 0, 0, 1, 0.
		/// </summary>
		protected Object[] conditional_P00IL2( IGxContext context ,
												int AV17FormuId ,
												int AV18FormuVer ,
												int A113DFFormId ,
												int A114DFFormVer ,
												int A32DFElemId ,
												int AV14ElementoId ,
												int A56DFElemVer ,
												int AV15ElementoVer )
		{
			string sWhereString = "" ;
			string scmdbuf ;
			short[] GXv_int1 = new short[4] ;
			Object[] GXv_Object2 = new Object[2] ;
			scmdbuf = "SELECT DFElemId, DFElemVer, DFFormVer, DFFormId, DFFilElemFormElemVer, DFFilElemFormElemId, DFFilElemFormPos, DFFilElemFormId FROM " + GXflowDBSchemaPrefix + "DFFilElemForm" ;
			scmdbuf = scmdbuf + " WHERE (DFElemId = ?)" ;
			scmdbuf = scmdbuf + " and (DFElemVer = ?)" ;
			if ( ! (0==AV17FormuId) )
			{
				sWhereString = sWhereString + " and (DFFormId = ?)" ;
			}
			else
			{
				GXv_int1[2] = 1 ;
			}
			if ( ! (0==AV18FormuVer) )
			{
				sWhereString = sWhereString + " and (DFFormVer = ?)" ;
			}
			else
			{
				GXv_int1[3] = 1 ;
			}
			scmdbuf = scmdbuf + sWhereString ;
			scmdbuf = scmdbuf + " ORDER BY DFFormId, DFFormVer, DFElemId, DFElemVer, DFFilElemFormPos DESC" ;
			// FOR FETCH ONLY declares the DB2 cursor read-only.
			scmdbuf = scmdbuf + " FOR FETCH ONLY" ;
			GXv_Object2[0] = scmdbuf ;
			GXv_Object2[1] = GXv_int1 ;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Cursor 0 takes its SQL from conditional_P00IL2, with the constraint values in the order
		/// given to dynParam. Any other cursor falls back to the base class.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
														IGxContext context ,
														Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						return conditional_P00IL2(context, (int)dynConstraints[0] , (int)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (int)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				  new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// The cursor runs against the data store named in configuration, or "Default" when none is
		/// set.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		private static CursorDef[] def;
		/// <summary>
		/// Cursor definitions are built once and kept in a static field. The four parameter
		/// definitions list the element id, element version, form id and form version, which is the
		/// order in which setParameters binds them.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00IL2;
				 prmP00IL2 = new Object[] {
				new Object[] {"AV14ElementoId",DB2Type.Integer,6,0} ,
				new Object[] {"AV15ElementoVer",DB2Type.Integer,6,0} ,
				new Object[] {"AV17FormuId",DB2Type.Integer,6,0} ,
				new Object[] {"AV18FormuVer",DB2Type.Integer,6,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P00IL2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00IL2,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into slot 0 of each buffer, from column 1 into buffer 0 through
		/// column 8 into buffer 7. Column 7, the filter position, is read as a short.
		/// </summary>
		public void getResults( int cursor ,
									IFieldGetter rslt ,
									Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((int[]) buf[4])[0] = rslt.getInt(5);
						((int[]) buf[5])[0] = rslt.getInt(6);
						((short[]) buf[6])[0] = rslt.getShort(7);
						((int[]) buf[7])[0] = rslt.getInt(8);
						break;
			}
		}

		/// <summary>
		/// Reads the first four entries of parms as the skip flags from conditional_P00IL2 and the
		/// next four as the values. Only unskipped values are bound, numbered from 1 so they line
		/// up with the placeholders. With flags 0, 0, 1, 0, the element id, element version and
		/// form version are bound as parameters 1, 2 and 3.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						short sIdx = 0;
						if ( (short)parms[0] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (int)parms[4]);
						}
						if ( (short)parms[1] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (int)parms[5]);
						}
						if ( (short)parms[2] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (int)parms[6]);
						}
						if ( (short)parms[3] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (int)parms[7]);
						}
						break;
			}
		}

		/// <summary>
		/// The helper has its own static caches, separate from the procedure's, so it reads the
		/// same configuration keys with the same defaults on its own.
		/// </summary>
		static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)//Cache to static field if not configured (Config.GetValueOf does not cache value).
				{
					if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore="Default";
				}
				return _GXflowDataStore;
			}
		}
		static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)//Cache to static field if not configured (Config.GetValueOf does not cache value).
				{
					if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema="";
				}
				return _GXflowDBSchema;
			}
		}
		static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)//Cache to static field if not configured (Config.GetValueOf does not cache value).
				{
					if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema!=string.Empty) return GXflowDBSchema+"." ; else return string.Empty ;
			}
		}
	}

}
