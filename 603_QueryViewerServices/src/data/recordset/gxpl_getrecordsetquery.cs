/*
 * Runs a stored query and returns its result as a recordset. First it gets the data store's DBMS
 * and a DB2 iSeries date datatype. Then it has the query's SQL rewritten with the runtime
 * parameters into an SQL sentence plus bind parameters, or into an error text. Without an error,
 * it lists each field's GX type, executes the SQL through the DBAccess object and renames the
 * result's fields from the query fields. With an error, the returned recordset carries only that
 * error description.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services.data.recordset
{
	public class gxpl_getrecordsetquery : GXProcedure
	{
		/// <summary>
		/// Owning its context makes cleanup close that context's connections. The constructor that
		/// takes a context leaves the caller's connections open.
		/// </summary>
		public gxpl_getrecordsetquery( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_getrecordsetquery( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( Sdtgxpl_QueryInfo aP0_QueryInfo ,
                          GXBaseCollection<Sdtgxpl_Parameter> aP1_RuntimeParameters ,
                          GXBaseCollection<Sdtgxpl_AppSetting> aP2_AppSettings ,
                          out Sdtgxpl_Recordset aP3_Recordset )
		{
			this.AV13QueryInfo = aP0_QueryInfo;
			this.AV15RuntimeParameters = aP1_RuntimeParameters;
			this.AV26AppSettings = aP2_AppSettings;
			this.AV14Recordset = new Sdtgxpl_Recordset(context) ;
			initialize();
			executePrivate();
			aP3_Recordset=this.AV14Recordset;
		}

		public Sdtgxpl_Recordset executeUdp( Sdtgxpl_QueryInfo aP0_QueryInfo ,
                                          GXBaseCollection<Sdtgxpl_Parameter> aP1_RuntimeParameters ,
                                          GXBaseCollection<Sdtgxpl_AppSetting> aP2_AppSettings )
		{
			this.AV13QueryInfo = aP0_QueryInfo;
			this.AV15RuntimeParameters = aP1_RuntimeParameters;
			this.AV26AppSettings = aP2_AppSettings;
			this.AV14Recordset = new Sdtgxpl_Recordset(context) ;
			initialize();
			executePrivate();
			aP3_Recordset=this.AV14Recordset;
			return AV14Recordset ;
		}

		/// <summary>
		/// Runs on a thread pool thread with a separate instance seeded from this context's
		/// configuration. The call returns without waiting.
		/// </summary>
		public void executeSubmit( Sdtgxpl_QueryInfo aP0_QueryInfo ,
                                GXBaseCollection<Sdtgxpl_Parameter> aP1_RuntimeParameters ,
                                GXBaseCollection<Sdtgxpl_AppSetting> aP2_AppSettings ,
                                out Sdtgxpl_Recordset aP3_Recordset )
		{
			gxpl_getrecordsetquery objgxpl_getrecordsetquery;
			objgxpl_getrecordsetquery = new gxpl_getrecordsetquery();
			objgxpl_getrecordsetquery.AV13QueryInfo = aP0_QueryInfo;
			objgxpl_getrecordsetquery.AV15RuntimeParameters = aP1_RuntimeParameters;
			objgxpl_getrecordsetquery.AV26AppSettings = aP2_AppSettings;
			objgxpl_getrecordsetquery.AV14Recordset = new Sdtgxpl_Recordset(context) ;
			objgxpl_getrecordsetquery.context.SetSubmitInitialConfig(context);
			objgxpl_getrecordsetquery.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objgxpl_getrecordsetquery);
			aP3_Recordset=this.AV14Recordset;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_getrecordsetquery)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// Both outputs are passed into the substitution step, so this call has to come first.
			new gxpl_getdatastoreproperties(context ).execute(  AV13QueryInfo, out  AV28DBMS, out  AV27DB2iSeriesDateDatatype) ;
			new gxpl_sustituteselectparameters(context ).execute(  AV13QueryInfo,  AV28DBMS,  AV27DB2iSeriesDateDatatype,  AV15RuntimeParameters, out  AV17SQLSentence, out  AV24BindParameters, out  AV22ErrDsc) ;
			// An empty error text is the only success signal. Any other value skips execution
			// entirely.
			if ( StringUtil.StrCmp(AV22ErrDsc, "") == 0 )
			{
				AV31GXV1 = 1;
				while ( AV31GXV1 <= AV13QueryInfo.gxTpr_Fields.Count )
				{
					AV9Field = ((Sdtgxpl_Field)AV13QueryInfo.gxTpr_Fields.Item(AV31GXV1));
					// Adds one type per query field, in the order of Fields, and hands the list to
					// executesql along with the SQL.
					AV11GXTypes.Add(AV9Field.gxTpr_Gxtype, 0);
					AV31GXV1 = (int)(AV31GXV1+1);
				}
				// The recordset returned here replaces the one created on entry, together with its
				// default state.
				AV14Recordset = AV8DBAccess.executesql(AV13QueryInfo.gxTpr_Datastore,AV28DBMS,AV13QueryInfo.gxTpr_Connectioninfo,AV17SQLSentence,AV11GXTypes,AV24BindParameters,AV26AppSettings);
				// Passed by ref, so the called procedure may replace the recordset rather than
				// only edit it.
				new gxpl_updaterecordsetfieldnames(context ).execute(  AV13QueryInfo.gxTpr_Fields, ref  AV14Recordset) ;
			}
			else
			{
				// The recordset created on entry is returned, holding only this error text.
				AV14Recordset.gxTpr_Errdsc = AV22ErrDsc;
			}
			cleanup();
		}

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

		public override void initialize( )
		{
			AV28DBMS = "";
			AV27DB2iSeriesDateDatatype = "";
			AV17SQLSentence = "";
			AV24BindParameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices");
			AV22ErrDsc = "";
			AV9Field = new Sdtgxpl_Field(context);
			// initialize runs on every execute, so the type list starts empty and does not carry
			// over types from an earlier call on the same instance.
			AV11GXTypes = new GxSimpleCollection<string>();
			AV8DBAccess = new Sdtgxpl_DBAccess(context);
			context.Gx_err = 0;
		}

		private int AV31GXV1 ;
		private string AV28DBMS ;
		private string AV27DB2iSeriesDateDatatype ;
		private string AV17SQLSentence ;
		private string AV22ErrDsc ;
		private Sdtgxpl_DBAccess AV8DBAccess ;
		private Sdtgxpl_Recordset aP3_Recordset ;
		private GxSimpleCollection<string> AV11GXTypes ;
		private GXBaseCollection<Sdtgxpl_AppSetting> AV26AppSettings ;
		private GXBaseCollection<Sdtgxpl_Parameter> AV15RuntimeParameters ;
		private GXBaseCollection<Sdtgxpl_Parameter> AV24BindParameters ;
		private Sdtgxpl_Recordset AV14Recordset ;
		private Sdtgxpl_Field AV9Field ;
		private Sdtgxpl_QueryInfo AV13QueryInfo ;
	}

}
