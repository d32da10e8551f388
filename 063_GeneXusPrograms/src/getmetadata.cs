/*
 * Reads one row of the Metadatas table by MetaId and copies its trimmed columns into a
 * SdtGXqueryMetadata. The constructors look up the named data stores from the context. initialize
 * then builds a DataStoreProvider around getmetadata__default, which holds the single
 * parameterized SELECT, binds the MetaId parameter, and copies each fetched row's columns into
 * single-element arrays. executePrivate opens that cursor and reads at most one row into the
 * result object, then closes the cursor and calls cleanup. If no row matches, the caller gets the
 * metadata object as it was constructed, with neither flag set to true.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class getmetadata : GXProcedure {
		public getmetadata( )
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

		public getmetadata( IGxContext context )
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
							 out SdtGXqueryMetadata aP1_Metadata )
		{
			this.AV9MetaId = aP0_MetaId;
			// A fresh result object is made on each call, so values from an earlier call never
			// carry over when no row is found.
			this.AV8Metadata = new SdtGXqueryMetadata(context) ;
			initialize();
			executePrivate();
			aP1_Metadata=this.AV8Metadata;
		}

		/// <summary>
		/// Repeats the steps of execute inline and returns the filled metadata object instead of
		/// using an out parameter.
		/// </summary>
		public SdtGXqueryMetadata executeUdp( string aP0_MetaId )
		{
			this.AV9MetaId = aP0_MetaId;
			this.AV8Metadata = new SdtGXqueryMetadata(context) ;
			initialize();
			executePrivate();
			aP1_Metadata=this.AV8Metadata;
			return AV8Metadata ;
		}

		public void executeSubmit( string aP0_MetaId ,
								   out SdtGXqueryMetadata aP1_Metadata )
		{
			getmetadata objgetmetadata;
			objgetmetadata = new getmetadata();
			objgetmetadata.AV9MetaId = aP0_MetaId;
			objgetmetadata.AV8Metadata = new SdtGXqueryMetadata(context) ;
			objgetmetadata.context.SetSubmitInitialConfig(context);
			objgetmetadata.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),objgetmetadata);
			aP1_Metadata=this.AV8Metadata;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getmetadata)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P00352 */
			pr_default.execute(0, new Object[] {AV9MetaId});
			// The loop runs only while the cursor status is not 101. When the MetaId matches no
			// row, the body never runs.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// getResults stores each fetched column in element 0 of these arrays, which were
				// registered with the provider in initialize.
				A8MetaId = P00352_A8MetaId[0];
				A9MetaName = P00352_A9MetaName[0];
				A10MetaStatus = P00352_A10MetaStatus[0];
				A5KBDir = P00352_A5KBDir[0];
				A13SourceKBId = P00352_A13SourceKBId[0];
				// Trim strips leading and trailing blanks, such as the padding a fixed-width value
				// carries, before the value is stored in the result.
				AV8Metadata.gxTpr_Id = StringUtil.Trim( A8MetaId);
				AV8Metadata.gxTpr_Name = StringUtil.Trim( A9MetaName);
				AV8Metadata.gxTpr_Status = StringUtil.Trim( A10MetaStatus);
				AV8Metadata.gxTpr_Kbdir = StringUtil.Trim( A5KBDir);
				AV8Metadata.gxTpr_Sourcekbid = StringUtil.Trim( A13SourceKBId);
				// Both flags become true only on this path, that is, only when a matching row was
				// read.
				AV8Metadata.gxTpr_Existsinkbcatalog = true;
				AV8Metadata.gxTpr_Folderexists = true;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// The cursor is closed on both paths: after the break, or when no row was found.
			pr_default.close(0);
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// As in the other procedures, connections are closed only when this instance owns its
			// context.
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
			P00352_A8MetaId = new string[] {""} ;
			P00352_A9MetaName = new string[] {""} ;
			P00352_A10MetaStatus = new string[] {""} ;
			P00352_A5KBDir = new string[] {""} ;
			P00352_A13SourceKBId = new string[] {""} ;
			A8MetaId = "";
			A9MetaName = "";
			A10MetaStatus = "";
			A5KBDir = "";
			A13SourceKBId = "";
			// The inner array lists the output buffers for cursor 0. Their order must match buf[0]
			// to buf[4] in getResults, or columns land in the wrong fields.
			pr_default = new DataStoreProvider(context, new getmetadata__default(),
				new Object[][] {
					new Object[] {
					P00352_A8MetaId, P00352_A9MetaName, P00352_A10MetaStatus, P00352_A5KBDir, P00352_A13SourceKBId
					}
				}
			);
			context.Gx_err = 0;
		}

		private string scmdbuf ;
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
		private string[] P00352_A8MetaId ;
		private string[] P00352_A9MetaName ;
		private string[] P00352_A10MetaStatus ;
		private string[] P00352_A5KBDir ;
		private string[] P00352_A13SourceKBId ;
		private string A8MetaId ;
		private string A9MetaName ;
		private string A10MetaStatus ;
		private string A5KBDir ;
		private string A13SourceKBId ;
		private string AV9MetaId ;
		private SdtGXqueryMetadata aP1_Metadata ;
		private SdtGXqueryMetadata AV8Metadata ;
	}

	public class getmetadata__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so it is built once on first use and shared by every instance. cursorDefinitions
		/// fills it only while it is null.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00352;
				// MetaId is bound as a Char parameter of length 36, the same width getResults
				// reads for the MetaId column.
				prmP00352 = new Object[] {
				new Object[] {"@AV9MetaId",SqlDbType.Char,36,0}
				};
				def= new CursorDef[] {
					new CursorDef("P00352", "SELECT [MetaId], [MetaName], [MetaStatus], [KBDir], [SourceKBId] FROM [Metadatas] WITH (NOLOCK) WHERE [MetaId] = @AV9MetaId ORDER BY [MetaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00352,1, 0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column ordinals 1 to 5 follow the SELECT list order. The second argument is the
				// maximum length read for each column, for example 256 for KBDir.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 36);
					((string[]) buf[1])[0] = rslt.getString(2, 100);
					((string[]) buf[2])[0] = rslt.getString(3, 20);
					((string[]) buf[3])[0] = rslt.getString(4, 256);
					((string[]) buf[4])[0] = rslt.getString(5, 36);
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
					// parms[0] is the MetaId value passed to pr_default.execute(0, ...) in
					// executePrivate.
					stmt.SetParameter(1, (string)parms[0]);
					return;
			}
		}

	}

}
