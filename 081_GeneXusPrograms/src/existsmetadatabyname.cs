/*
 * Tells whether any row in the Metadatas table has a given MetaName. execute and executeUdp store
 * the name, clear AV8Found, and call initialize. initialize builds a DataStoreProvider around
 * existsmetadatabyname__default, with one-element arrays as the row buffers. executePrivate then
 * opens cursor 0 with the name as its only parameter and reads until status 101, setting AV8Found
 * if any row arrives. The helper class defines the SQL once, binds the parameter and copies each
 * row's two columns into those buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class existsmetadatabyname : GXProcedure
	{
		/// <summary>
		/// This constructor shares the caller's context, so IsMain is false and cleanup leaves the
		/// connections open for the caller.
		/// </summary>
		public existsmetadatabyname( IGxContext context )
		{
			this.context = context ;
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

		/// <summary>
		/// This standalone constructor loads the data stores into its own new context, so IsMain is
		/// true and cleanup closes the connections.
		/// </summary>
		public existsmetadatabyname( )
		{
			context = new GxContext( );

			DataStoreUtil.LoadDataStores( context);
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

		public void release( )
		{
		}
		/// <summary>
		/// AV8Found is cleared before the query runs, so the out value reflects only this call; for
		/// example, a name matching two rows gives true, and a name matching none gives false.
		/// </summary>
		public void execute( string aP0_MetaName ,
			out bool aP1_Found )
		{
			this.AV9MetaName = aP0_MetaName;
			this.AV8Found = false ;
			initialize();
			executePrivate();
			aP1_Found=this.AV8Found;
		}

		/// <summary>
		/// This runs the same query as execute but returns the result instead of writing it to an
		/// out parameter.
		/// </summary>
		public bool executeUdp( string aP0_MetaName )
		{
			this.AV9MetaName = aP0_MetaName;
			this.AV8Found = false ;
			initialize();
			executePrivate();
			aP1_Found=this.AV8Found;
			return AV8Found ;
		}

		/// <summary>
		/// The query runs on a new instance with its own context, and that instance is queued on
		/// the thread pool.
		/// </summary>
		public void executeSubmit( string aP0_MetaName ,
			out bool aP1_Found )
		{
			existsmetadatabyname objexistsmetadatabyname;
			objexistsmetadatabyname = new existsmetadatabyname();
			objexistsmetadatabyname.AV9MetaName = aP0_MetaName;
			objexistsmetadatabyname.AV8Found = false ;
			objexistsmetadatabyname.context.SetSubmitInitialConfig(context);
			objexistsmetadatabyname.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch, objexistsmetadatabyname);
			aP1_Found=this.AV8Found;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((existsmetadatabyname)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog( "GXquery40U2HF", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// AV12GXLvl1 records whether the loop saw at least one row.
			AV12GXLvl1 = 0;
			/* Using cursor P003A2 */
			pr_default.execute(0, new Object[] {AV9MetaName});
			// Status 101 marks the end of the cursor. Each readNext overwrites the buffers, so
			// after two matching rows A9MetaName and A8MetaId hold the values of the last row
			// read, ordered by MetaId.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A9MetaName = P003A2_A9MetaName[0];
				A8MetaId = P003A2_A8MetaId[0];
				AV12GXLvl1 = 1;
				AV8Found = true ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// With no matching rows, the result is set to false explicitly.
			if ( AV12GXLvl1 == 0 )
			{
				AV8Found = false ;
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			P003A2_A9MetaName = new string[] {""} ;
			P003A2_A8MetaId = new string[] {""} ;
			A9MetaName = "";
			A8MetaId = "";
			// The buffer arrays must exist before this call because the provider is given them as
			// cursor 0's result buffers, and getResults writes into their index 0.
			pr_default = new DataStoreProvider(context, new existsmetadatabyname__default(),
				new Object[][] {
					new Object[] {
					P003A2_A9MetaName, P003A2_A8MetaId
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV12GXLvl1 ;
		private string AV9MetaName ;
		private string scmdbuf ;
		private string A9MetaName ;
		private string A8MetaId ;
		private bool AV8Found ;
		private IDataStoreProvider pr_default ;
		private string[] P003A2_A9MetaName ;
		private string[] P003A2_A8MetaId ;
		private bool aP1_Found ;
		IGxDataStore dsDB2400 ;
		IGxDataStore dsDB2Common ;
		IGxDataStore dsAS400 ;
		IGxDataStore dsInformix ;
		IGxDataStore dsMySQL ;
		IGxDataStore dsPostgreSQL ;
		IGxDataStore dsOracle ;
		IGxDataStore dsSQLServer ;
		IGxDataStore dsGAM ;
		IGxDataStore dsDefault ;
	}

	public class existsmetadatabyname__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// This static array is built on the first call to getCursors and then shared by every
		/// instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 // The name is bound as a Char parameter of length 100, the same width getResults
				 // reads back, and the table is read WITH (NOLOCK).
				 def = new CursorDef[] {
					 new CursorDef("P003A2", "SELECT [MetaName], [MetaId] FROM [Metadatas] WITH (NOLOCK) WHERE [MetaName] = @AV9MetaName ORDER BY [MetaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"@AV9MetaName", SqlDbType.Char,100,0} } ,100, 0, false, false)
			 } ;
		 }
		}

		public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1, the name (up to 100 characters), goes to buf[0]. Column 2, the id (36
				// characters), goes to buf[1]. This matches the order of the arrays passed in
				// initialize.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 100) ;
					((string[]) buf[1])[0] = rslt.getString(2, 36) ;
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
					// parms[0] is the name passed to pr_default.execute in executePrivate.
					stmt.SetParameter(1, (string)parms[0]);
					return;
			}
		}
	}

}
