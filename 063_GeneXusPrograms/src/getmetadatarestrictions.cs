/*
 * Reads every restriction row stored for one metadata id. It groups those rows into a collection
 * with one entry per attribute name, and each entry holds that attribute's trimmed values.
 * executePrivate drives cursor P00EL2 through pr_default, whose row buffers are the P00EL2_ arrays
 * that initialize creates. The getmetadatarestrictions__default helper supplies the SQL, binds the
 * id parameter and copies each fetched row into those arrays. The query orders rows by MetaId and
 * AttName, so rows for one attribute arrive together, and the grouping loop depends on that order.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GxClasses.Web;
namespace GeneXus.Programs {
	public class getmetadatarestrictions : GXProcedure {
		public getmetadatarestrictions( )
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

		/// <summary>
		/// Unlike the standalone constructor, this one loads no data stores itself and looks them
		/// up on the caller's context.
		/// </summary>
		public getmetadatarestrictions( IGxContext context )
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
							out IGxCollection aP1_MetadataRestrictions )
		{
			this.AV8MetaId = aP0_MetaId;
			// The result collection is created empty before the query runs. A metadata id with no
			// rows therefore returns an empty collection, not null.
			this.AV10MetadataRestrictions = new GxObjectCollection( context, "MetadataRestriction", "GXquery", "SdtMetadataRestriction", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP1_MetadataRestrictions=this.AV10MetadataRestrictions;
		}

		public IGxCollection executeUdp( string aP0_MetaId )
		{
			execute(aP0_MetaId, out aP1_MetadataRestrictions);
			return AV10MetadataRestrictions ;
		}

		public void executeSubmit( string aP0_MetaId ,
								   out IGxCollection aP1_MetadataRestrictions )
		{
			getmetadatarestrictions objgetmetadatarestrictions;
			objgetmetadatarestrictions = new getmetadatarestrictions();
			objgetmetadatarestrictions.AV8MetaId = aP0_MetaId;
			objgetmetadatarestrictions.AV10MetadataRestrictions = new GxObjectCollection( context, "MetadataRestriction", "GXquery", "SdtMetadataRestriction", "GeneXus.Programs") ;
			objgetmetadatarestrictions.context.SetSubmitInitialConfig(context);
			objgetmetadatarestrictions.initialize();
			// The worker reads through its own context and its own cursor, which its own
			// initialize call creates.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objgetmetadatarestrictions);
			aP1_MetadataRestrictions=this.AV10MetadataRestrictions;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getmetadatarestrictions)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00EL2 */
			pr_default.execute(0, new Object[] {AV8MetaId});
			// Each pass of the outer loop starts a new group at the current row. It creates one
			// restriction for that row's attribute name and adds it before any values are
			// collected.
			while ( (pr_default.getStatus(0) != 101) )
			{
				BRKEL2 = false;
				A32AttName = P00EL2_A32AttName[0];
				A8MetaId = P00EL2_A8MetaId[0];
				A33AttValue = P00EL2_A33AttValue[0];
				AV9MetadataRestriction = new SdtMetadataRestriction(context);
				AV10MetadataRestrictions.Add(AV9MetadataRestriction, 0);
				AV9MetadataRestriction.gxTpr_Attname = StringUtil.Trim( A32AttName);
				// Values are collected while the row keeps the same MetaId and AttName. For
				// example, the rows (Color, red), (Color, blue), (Size, L) give Color with [red,
				// blue] and then Size with [L].
				while ( (pr_default.getStatus(0) != 101) && ( StringUtil.StrCmp(P00EL2_A8MetaId[0], A8MetaId) == 0 ) && ( StringUtil.StrCmp(P00EL2_A32AttName[0], A32AttName) == 0 ) )
				{
					BRKEL2 = false;
					A33AttValue = P00EL2_A33AttValue[0];
					AV9MetadataRestriction.gxTpr_Values.Add(StringUtil.Trim( A33AttValue), 0);
					// BRKEL2 set to true records that the inner loop has already advanced the
					// cursor, so the outer loop does not read past another row.
					BRKEL2 = true;
					pr_default.readNext(0);
				}
				// The cursor is advanced here only when the inner loop did not advance it, which
				// keeps the outer loop from repeating the same row.
				if ( ! BRKEL2 )
				{
					BRKEL2 = true;
					pr_default.readNext(0);
				}
			}
			// The cursor is closed before cleanup, which may close the connections.
			pr_default.close(0);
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
			// Allocates one-element row buffers and hands them to the DataStoreProvider in the
			// order that getResults fills them: attribute name, metadata id, value.
			P00EL2_A32AttName = new string[] {""} ;
			P00EL2_A8MetaId = new string[] {""} ;
			P00EL2_A33AttValue = new string[] {""} ;
			A32AttName = "";
			A8MetaId = "";
			A33AttValue = "";
			AV9MetadataRestriction = new SdtMetadataRestriction(context);
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.getmetadatarestrictions__default(),
				new Object[][] {
					new Object[] {
					P00EL2_A32AttName, P00EL2_A8MetaId, P00EL2_A33AttValue
					}
				}
			);
			/*GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV8MetaId ;
		private string scmdbuf ;
		private string A32AttName ;
		private string A8MetaId ;
		private string A33AttValue ;
		private bool BRKEL2 ;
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
		private string[] P00EL2_A32AttName ;
		private string[] P00EL2_A8MetaId ;
		private string[] P00EL2_A33AttValue ;
		private IGxCollection aP1_MetadataRestrictions ;
		[ObjectCollection(ItemType=typeof( SdtMetadataRestriction ))]
		private IGxCollection AV10MetadataRestrictions ;
		private SdtMetadataRestriction AV9MetadataRestriction ;
	}

	/// <summary>
	/// Describes the one cursor for the data store provider: its SQL text and parameter shape, how
	/// the parameter is bound, and how each result row is copied into the caller's buffers. Both
	/// getResults and setParameters handle only cursor index 0.
	/// </summary>
	public class getmetadatarestrictions__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// This static field is shared by all instances and is filled on the first getCursors call.
		/// Later calls reuse that definition.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00EL2;
				 prmP00EL2 = new Object[] {
				new Object[] {"@AV8MetaId",SqlDbType.Char,36,0}
				};
				// NOLOCK reads the table without taking shared locks. The ORDER BY gives the
				// grouping order that executePrivate needs.
				def= new CursorDef[] {
					new CursorDef("P00EL2", "SELECT [AttName], [MetaId], [AttValue] FROM [MetadataRestrictions] WITH (NOLOCK) WHERE [MetaId] = @AV8MetaId ORDER BY [MetaId], [AttName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EL2,100,0,true,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// The read widths follow the columns: 100 for AttName, 36 for MetaId and 100
					// for AttValue. Trimming happens afterwards in executePrivate.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 100);
					((string[]) buf[1])[0] = rslt.getString(2, 36);
					((string[]) buf[2])[0] = rslt.getString(3, 100);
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
					// Binds the metadata id to the single @AV8MetaId parameter, which is declared
					// as a 36-character Char.
					stmt.SetParameter(1, (string)parms[0]);
					return;
			}
		}
	}

}
