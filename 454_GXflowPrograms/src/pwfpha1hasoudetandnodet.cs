/*
 * Decides how restrictions apply to one process instance. It reads the instance's detail
 * restriction code and value from WFInstPrc, then counts its WFPrcIns rows. If the detail code is
 * non-blank, only rows with a different code are counted. Three flags and the detail restriction
 * are returned through out parameters. The work runs in order: set the inputs, initialize to build
 * buffers and the provider, then executePrivate runs the cursors and finally cleanup. The nested
 * helper class supplies the SQL; its cursor indices 0 to 2 match the buffer groups built in
 * initialize.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GXType = IBM.Data.DB2.DB2Type;

namespace GXflow.Programs
{
	public class pwfprcinsthasoudetandnodet : GXProcedure
	{
        private string GXflowDataStore
        {
            get
            {
                if (_GXflowDataStore == null)
                {
                    if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
                }
            	return _GXflowDataStore;
            }
        }
        private static string _GXflowDataStore = null;

        private string GXflowDBSchema
        {
            get
            {
                if (_GXflowDBSchema == null)
                {
                    if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
                }
            	return _GXflowDBSchema;
            }
        }
        private static string _GXflowDBSchema = null;

        private string GXFlowDeclareRI
        {
            get
            {
                if (_GXFlowDeclareRI == null)
                {
                    if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
                }
            	return _GXFlowDeclareRI;
            }
        }
        private static string _GXFlowDeclareRI = null;

        private string GXflowDBSchemaPrefix
        {
            get
            {
                if (GXflowDBSchema != string.Empty)
                    return GXflowDBSchema + ".";
                else return string.Empty;
            }
        }

		/// <summary>
		/// A standalone run creates its own context and loads the data stores. Setting IsMain makes
		/// cleanup close the connections afterwards.
		/// </summary>
		public pwfprcinsthasoudetandnodet( )
		{
			context = new GxContext(  ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// This overload shares the caller's context. IsMain is false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pwfprcinsthasoudetandnodet( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		/// <summary>
		/// Outputs are reset to false and a fresh restriction object before running. If no instance
		/// row exists, the callers therefore get false flags and an empty OUDet.
		/// </summary>
		public void execute( long aP0_WFInsPrcId ,
                             out bool aP1_has ,
                             out bool aP2_hasNoDet ,
                             out bool aP3_hasDet ,
                             out SdtWFSDTRestrictions_WFSDTRestriction aP4_OUDet )
		{
			this.A242WFInsPrcId = aP0_WFInsPrcId;
			this.AV9has = false ;
			this.AV12hasNoDet = false ;
			this.AV10hasDet = false ;
			this.AV11OUDet = new SdtWFSDTRestrictions_WFSDTRestriction(context) ;
			initialize();
			executePrivate();
			aP1_has=this.AV9has;
			aP2_hasNoDet=this.AV12hasNoDet;
			aP3_hasDet=this.AV10hasDet;
			aP4_OUDet=this.AV11OUDet;
		}

		/// <summary>
		/// Runs the same steps as execute but also returns the detail restriction as the method's
		/// value, alongside the three flags.
		/// </summary>
		public SdtWFSDTRestrictions_WFSDTRestriction executeUdp( long aP0_WFInsPrcId ,
                                                                 out bool aP1_has ,
                                                                 out bool aP2_hasNoDet ,
                                                                 out bool aP3_hasDet )
		{
			this.A242WFInsPrcId = aP0_WFInsPrcId;
			this.AV9has = false ;
			this.AV12hasNoDet = false ;
			this.AV10hasDet = false ;
			this.AV11OUDet = new SdtWFSDTRestrictions_WFSDTRestriction(context) ;
			initialize();
			executePrivate();
			aP1_has=this.AV9has;
			aP2_hasNoDet=this.AV12hasNoDet;
			aP3_hasDet=this.AV10hasDet;
			aP4_OUDet=this.AV11OUDet;
			return AV11OUDet ;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread in a new instance with its own context, configured
		/// from this context. The out values are taken from this instance's fields right after
		/// queuing; the method does not wait for the queued work.
		/// </summary>
		public void executeSubmit( long aP0_WFInsPrcId ,
                                   out bool aP1_has ,
                                   out bool aP2_hasNoDet ,
                                   out bool aP3_hasDet ,
                                   out SdtWFSDTRestrictions_WFSDTRestriction aP4_OUDet )
		{
			pwfprcinsthasoudetandnodet objpwfprcinsthasoudetandnodet;
			objpwfprcinsthasoudetandnodet = new pwfprcinsthasoudetandnodet();
			objpwfprcinsthasoudetandnodet.A242WFInsPrcId = aP0_WFInsPrcId;
			objpwfprcinsthasoudetandnodet.AV9has = false ;
			objpwfprcinsthasoudetandnodet.AV12hasNoDet = false ;
			objpwfprcinsthasoudetandnodet.AV10hasDet = false ;
			objpwfprcinsthasoudetandnodet.AV11OUDet = new SdtWFSDTRestrictions_WFSDTRestriction(context) ;
			objpwfprcinsthasoudetandnodet.context.SetSubmitInitialConfig(context);
			objpwfprcinsthasoudetandnodet.initialize();

			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objpwfprcinsthasoudetandnodet);
			aP1_has=this.AV9has;
			aP2_hasNoDet=this.AV12hasNoDet;
			aP3_hasDet=this.AV10hasDet;
			aP4_OUDet=this.AV11OUDet;
		}

		/// <summary>
		/// Any exception from the background run is written to the event log under a fixed source
		/// label and then thrown again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfprcinsthasoudetandnodet)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus X Evolution 3 U15 - Tr", e);
				throw e;
			}
		}

		void executePrivate()
		{
			// The count starts at zero on each run, so the totals below add to zero rather than to
			// a previous value.
			AV8count = 0 ;
			/* Using cursor P00OA2 */
			pr_default.execute(0, new Object[] {A242WFInsPrcId});
			// Status 101 ends the loop when no row is left. The break stops after the first row,
			// so at most one WFInstPrc row is examined.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1013WFInsPrcDetRstCod = P00OA2_A1013WFInsPrcDetRstCod[0];
				A1014WFInsPrcDetRstValue = P00OA2_A1014WFInsPrcDetRstValue[0];
				// A code that is empty or made only of trailing spaces counts as no detail
				// restriction. Only then are code and value copied into OUDet.
				AV10hasDet = (!String.IsNullOrEmpty(StringUtil.RTrim( A1013WFInsPrcDetRstCod)) ? true : false) ;
				if ( AV10hasDet )
				{
					AV11OUDet.gxTpr_Code = A1013WFInsPrcDetRstCod;
					AV11OUDet.gxTpr_Value = A1014WFInsPrcDetRstValue;
				}
				break;
			}
			pr_default.close(0);
			// With a detail code, the count covers only WFPrcIns rows for this instance whose
			// WFRstCod differs from it. Without one, it covers all of the instance's WFPrcIns
			// rows. COUNT(*) always yields one row, so element 0 is read without a status check.
			if ( AV10hasDet )
			{
				/* Using cursor P00OA3 */
				pr_default.execute(1, new Object[] {A242WFInsPrcId, AV11OUDet.gxTpr_Code});
				cV8count = P00OA3_AV8count[0];
				pr_default.close(1);
				AV8count += cV8count;
			}
			else
			{
				/* Using cursor P00OA4 */
				pr_default.execute(2, new Object[] {A242WFInsPrcId});
				cV8count = P00OA4_AV8count[0];
				pr_default.close(2);
				AV8count += cV8count;
			}
			// For example, detail code "A" plus two rows with other codes gives has, hasDet and
			// hasNoDet all true. With no detail code and three rows, has is true and hasNoDet
			// stays false. With no detail code and zero rows, all three flags are false.
			if ( AV10hasDet )
			{
				AV9has = true ;
				if ( AV8count > 0 )
				{
					AV12hasNoDet = true ;
				}
				else
				{
					AV12hasNoDet = false ;
				}
			}
			else
			{
				if ( AV8count > 0 )
				{
					AV9has = true ;
				}
				else
				{
					AV9has = false ;
				}
			}
			cleanup();
		}

		/// <summary>
		/// CloseOpenCursors has no body, and connections close only for a standalone run.
		/// exitApplication is called in both cases.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Single-element arrays serve as fetch buffers. Their grouping and order must match the
		/// helper's getResults: group 0 holds id, code and value, and groups 1 and 2 each hold one
		/// count. Because the provider is created here, initialize must run before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "" ;
			P00OA2_A242WFInsPrcId = new long[1] ;
			P00OA2_A1013WFInsPrcDetRstCod = new string[] {""} ;
			P00OA2_A1014WFInsPrcDetRstValue = new string[] {""} ;
			A1013WFInsPrcDetRstCod = "" ;
			A1014WFInsPrcDetRstValue = "" ;
			P00OA3_AV8count = new long[1] ;
			P00OA4_AV8count = new long[1] ;
			this.pr_default = new DataStoreProvider(context, new pwfprcinsthasoudetandnodet__default(),
				new Object[][] {
					new Object[] {
					P00OA2_A242WFInsPrcId, P00OA2_A1013WFInsPrcDetRstCod, P00OA2_A1014WFInsPrcDetRstValue
					}
					,
					new Object[] {
					P00OA3_AV8count
					}
					,
					new Object[] {
					P00OA4_AV8count
					}
				}
			);
			context.Gx_err = 0 ;
		}

		/// <summary>
		/// Holds the input instance id, kept apart from the working totals AV8count and cV8count.
		/// </summary>
		private long A242WFInsPrcId ;
		/// <summary>
		/// AV8count accumulates the total used to set the flags, and cV8count holds the single
		/// value just fetched.
		/// </summary>
		private long AV8count ;
		private long cV8count ;
		private string scmdbuf ;
		private string A1013WFInsPrcDetRstCod ;
		private string A1014WFInsPrcDetRstValue ;
		private bool AV10hasDet ;
		private bool AV9has ;
		private bool AV12hasNoDet ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00OA2_A242WFInsPrcId ;
		private string[] P00OA2_A1013WFInsPrcDetRstCod ;
		private string[] P00OA2_A1014WFInsPrcDetRstValue ;
		private long[] P00OA3_AV8count ;
		private long[] P00OA4_AV8count ;
		private bool aP1_has ;
		private bool aP2_hasNoDet ;
		private bool aP3_hasDet ;
		private SdtWFSDTRestrictions_WFSDTRestriction aP4_OUDet ;
		private SdtWFSDTRestrictions_WFSDTRestriction AV11OUDet ;
	}

	/// <summary>
	/// Describes the three SQL statements used above, against the configured data store and schema.
	/// </summary>
	public class pwfprcinsthasoudetandnodet__default : DataStoreHelperBase, IDataStoreHelper
	{
        private string GXflowDataStore
        {
            get
            {
                if (_GXflowDataStore == null)
                {
                    if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
                }
            	return _GXflowDataStore;
            }
        }
        private static string _GXflowDataStore = null;

        private string GXflowDBSchema
        {
            get
            {
                if (_GXflowDBSchema == null)
                {
                    if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
                }
            	return _GXflowDBSchema;
            }
        }
        private static string _GXflowDBSchema = null;

        private string GXFlowDeclareRI
        {
            get
            {
                if (_GXFlowDeclareRI == null)
                {
                    if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
                }
            	return _GXFlowDeclareRI;
            }
        }
        private static string _GXFlowDeclareRI = null;

        private string GXflowDBSchemaPrefix
        {
            get
            {
                if (GXflowDBSchema != string.Empty)
                    return GXflowDBSchema + ".";
                else return string.Empty;
            }
        }

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
			};
		}

		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP00OA2;
				 prmP00OA2 = new Object[] {
				new Object[] {"WFInsPrcId",GXType.BigInt,10,0}
				} ;
				Object[] prmP00OA3;
				 prmP00OA3 = new Object[] {
				new Object[] {"WFInsPrcId",GXType.BigInt,10,0} ,
				new Object[] {"AV11OUDet__Code",GXType.Char,40,0}
				} ;
				Object[] prmP00OA4;
				 prmP00OA4 = new Object[] {
				new Object[] {"WFInsPrcId",GXType.BigInt,10,0}
				} ;
				 // Cursor 0 reads the instance row. Cursor 1 counts WFPrcIns rows excluding the
				 // detail code, and cursor 2 counts all of the instance's rows. The parameter
				 // types come from the DB2 type alias.
				 def= new CursorDef[] {
					new CursorDef("P00OA2", "SELECT WFInsPrcId, WFInsPrcDetRstCod, WFInsPrcDetRstValue FROM " + GXflowDBSchemaPrefix + "WFInstPrc WHERE WFInsPrcId = ? ORDER BY WFInsPrcId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00OA2,1, 0,false,true )
					,new CursorDef("P00OA3", "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "WFPrcIns WHERE (WFInsPrcId = ?) AND (WFRstCod <> ?)  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00OA3,1, 0,true,false )
					,new CursorDef("P00OA4", "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "WFPrcIns WHERE WFInsPrcId = ?  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00OA4,1, 0,true,false )
				};
			 }
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is read as a long id, and columns 2 and 3 as 40-character strings, into
				// buf[0], buf[1] and buf[2] in that order.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					return;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
			}
		}

		public void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					return;
				// parms must hold the instance id and then the detail code, matching the two
				// markers in the COUNT query.
				case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
				case 2 :
					stmt.SetParameter(1, (long)parms[0]);
					return;
			}
		}
	}

}
