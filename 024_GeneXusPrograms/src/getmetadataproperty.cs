/*
 * Looks up one stored property value for a metadata id and property id, and falls back to a
 * built-in default when no row matches. execute stores both ids, clears the output and calls
 * initialize, which builds the DataStoreProvider and the one-element buffers that cursor P003N2
 * fills. executePrivate runs the cursor on the default store, takes the trimmed value from the
 * first row only, and, if none was read, asks getmetadatapropertydefaultvalue for the property id.
 * cleanup closes connections only when this instance owns its context.
 */
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class getmetadataproperty : GXProcedure
	{
		public getmetadataproperty()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsDB2400 = context.GetDataStore("DB2400");
			dsDB2Common = context.GetDataStore("DB2Common");
			dsAS400 = context.GetDataStore("AS400");
			dsInformix = context.GetDataStore("Informix");
			dsMySQL = context.GetDataStore("MySQL");
			dsPostgreSQL = context.GetDataStore("PostgreSQL");
			dsOracle = context.GetDataStore("Oracle");
			dsSQLServer = context.GetDataStore("SQLServer");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Used by other procedures so the lookup runs inside their context and data stores.
		/// </summary>
		public getmetadataproperty( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDB2400 = context.GetDataStore("DB2400");
			dsDB2Common = context.GetDataStore("DB2Common");
			dsAS400 = context.GetDataStore("AS400");
			dsInformix = context.GetDataStore("Informix");
			dsMySQL = context.GetDataStore("MySQL");
			dsPostgreSQL = context.GetDataStore("PostgreSQL");
			dsOracle = context.GetDataStore("Oracle");
			dsSQLServer = context.GetDataStore("SQLServer");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}
		public void execute( string aP0_MetaId ,
							 string aP1_MetaPropertyId ,
							 out string aP2_MetaPropertyValue )
		{
			this.AV8MetaId = aP0_MetaId;
			this.AV9MetaPropertyId = aP1_MetaPropertyId;
			// The output is cleared before each run, so a previous call's value cannot leak into a
			// run that finds nothing and gets no default.
			this.AV10MetaPropertyValue = "" ;
			initialize();
			executePrivate();
			aP2_MetaPropertyValue=this.AV10MetaPropertyValue;
		}

		public String executeUdp( string aP0_MetaId ,
								  string aP1_MetaPropertyId )
		{
			execute(aP0_MetaId, aP1_MetaPropertyId, out aP2_MetaPropertyValue);
			return AV10MetaPropertyValue ;
		}

		public void executeSubmit( string aP0_MetaId ,
								   string aP1_MetaPropertyId ,
								   out string aP2_MetaPropertyValue )
		{
			getmetadataproperty executePrivateObject;
			executePrivateObject = new getmetadataproperty();
			executePrivateObject.AV8MetaId = aP0_MetaId;
			executePrivateObject.AV9MetaPropertyId = aP1_MetaPropertyId;
			executePrivateObject.AV10MetaPropertyValue = "" ;
			executePrivateObject.context.SetSubmitInitialConfig(context);
			executePrivateObject.initialize();
			// The worker fills its own fields on a pool thread; the caller's out value is this
			// instance's field at the moment of queuing.
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,(Object)executePrivateObject);
			aP2_MetaPropertyValue=this.AV10MetaPropertyValue;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getmetadataproperty)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// Set to 1 only when a row is read; it decides whether the default lookup runs.
			AV13GXLvl1 = 0;
			/* Using cursor P003N2 */
			pr_default.execute(0, new Object[] {AV8MetaId, AV9MetaPropertyId});
			// Status 101 means no row; because the body ends in break, at most one row is
			// consumed, e.g. a stored "  42 " becomes "42".
			while ( (pr_default.getStatus(0) != 101) )
			{
				A11MetaPropertyId = P003N2_A11MetaPropertyId[0];
				A8MetaId = P003N2_A8MetaId[0];
				A12MetaPropertyValue = P003N2_A12MetaPropertyValue[0];
				AV13GXLvl1 = 1;
				AV10MetaPropertyValue = StringUtil.Trim( A12MetaPropertyValue);
				break;
			}
			// The cursor is closed on both the found and the not-found path before any fallback
			// call.
			pr_default.close(0);
			// No matching row: for example property "UseDefaultRepository" then yields "True" from
			// the default procedure.
			if ( AV13GXLvl1 == 0 )
			{
				GXt_char1 = AV10MetaPropertyValue;
				new GeneXus.Programs.getmetadatapropertydefaultvalue(context ).execute( AV9MetaPropertyId, out  GXt_char1) ;
				AV10MetaPropertyValue = GXt_char1;
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			// Each array has one slot that the provider overwrites with the current row's column
			// value; index 0 is read after each fetch.
			P003N2_A11MetaPropertyId = new string[] {""} ;
			P003N2_A8MetaId = new string[] {""} ;
			P003N2_A12MetaPropertyValue = new string[] {""} ;
			A11MetaPropertyId = "";
			A8MetaId = "";
			A12MetaPropertyValue = "";
			GXt_char1 = "";
			// Cursor 0's buffers are listed in the same order the loop reads them: property id,
			// metadata id, property value.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.getmetadataproperty__default(),
				new Object[][] {
					new Object[] {
					P003N2_A11MetaPropertyId, P003N2_A8MetaId, P003N2_A12MetaPropertyValue
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Found-row flag for the single cursor level: 0 none read, 1 a row read.
		/// </summary>
		private short AV13GXLvl1 ;
		private string AV8MetaId ;
		private string AV9MetaPropertyId ;
		private string AV10MetaPropertyValue ;
		private string scmdbuf ;
		private string A11MetaPropertyId ;
		private string A8MetaId ;
		private string A12MetaPropertyValue ;
		private string GXt_char1 ;
		private IGxDataStore dsDB2400 ;
		private IGxDataStore dsDB2Common ;
		private IGxDataStore dsAS400 ;
		private IGxDataStore dsInformix ;
		private IGxDataStore dsMySQL ;
		private IGxDataStore dsPostgreSQL ;
		private IGxDataStore dsOracle ;
		private IGxDataStore dsSQLServer ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P003N2_A11MetaPropertyId ;
		private string[] P003N2_A8MetaId ;
		private string[] P003N2_A12MetaPropertyValue ;
		private string aP2_MetaPropertyValue ;
	}

}
