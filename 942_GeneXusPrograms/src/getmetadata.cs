/*
 * Looks up one row of the Metadatas table by MetaId and copies it into an SdtGXqueryMetadata.
 * initialize builds the data store provider with getmetadata__default, which defines the single
 * SQL cursor, and gives it one-element arrays that receive each fetched column. executePrivate
 * opens the cursor with the id and copies the first row's trimmed values into the result. It then
 * marks the result as present in the catalog with an existing folder, closes the cursor and runs
 * cleanup. When no row matches, the result keeps the values a new SdtGXqueryMetadata starts with.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using Jalnora.GXquery.SD;

namespace GeneXus.Programs {
	public class getmetadata : GXProcedure
	{
		public getmetadata( )
		{
			// Standalone entry: creates its own context and loads the data stores before resolving
			// each named store from that context.
			context = new GxContext( ) ;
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
		/// Nested entry: resolves the same named stores from the caller's context, and cleanup
		/// leaves its connections open.
		/// </summary>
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
			// A new result object is created on each call, so fields from an earlier lookup are
			// never returned.
			this.AV9MetaId = aP0_MetaId;
			this.AV8Metadata = new SdtGXqueryMetadata(context) ;
			initialize();
			executePrivate();
			aP1_Metadata=this.AV8Metadata;
		}

		public SdtGXqueryMetadata executeUdp( string aP0_MetaId )
		{
			execute(aP0_MetaId, out aP1_Metadata);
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
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objgetmetadata );
			aP1_Metadata=this.AV8Metadata;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getmetadata)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquery40U2HF" , e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00352 */
			pr_default.execute(0, new Object[] {AV9MetaId});
			// A status of 101 from the provider ends the loop; the body also ends with break, so
			// at most one row is read.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The provider writes each fetched column into element 0 of its array, and these
				// lines copy them into the A fields.
				A8MetaId = P00352_A8MetaId[0];
				A9MetaName = P00352_A9MetaName[0];
				A10MetaStatus = P00352_A10MetaStatus[0];
				A5KBDir = P00352_A5KBDir[0];
				A13SourceKBId = P00352_A13SourceKBId[0];
				// Values are trimmed of column padding before being stored, e.g. a MetaId read
				// from a 36-wide Char column.
				AV8Metadata.gxTpr_Id = StringUtil.Trim( A8MetaId);
				AV8Metadata.gxTpr_Name = StringUtil.Trim( A9MetaName);
				AV8Metadata.gxTpr_Status = StringUtil.Trim( A10MetaStatus);
				AV8Metadata.gxTpr_Kbdir = StringUtil.Trim( A5KBDir);
				AV8Metadata.gxTpr_Sourcekbid = StringUtil.Trim( A13SourceKBId);
				AV8Metadata.gxTpr_Existsinkbcatalog = true;
				AV8Metadata.gxTpr_Folderexists = true;
				break;
			}
			// Closing the cursor before cleanup releases it whether or not a row was found.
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
			// The arrays are listed in the same order that getResults fills buf[0] to buf[4];
			// changing either order swaps the fields.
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
		private string A8MetaId ;
		private string A9MetaName ;
		private string A10MetaStatus ;
		private string A5KBDir ;
		private string A13SourceKBId ;
		private IGxDataStore dsDB2400;
		private IGxDataStore dsDB2Common;
		private IGxDataStore dsAS400;
		private IGxDataStore dsInformix;
		private IGxDataStore dsMySQL;
		private IGxDataStore dsPostgreSQL;
		private IGxDataStore dsOracle;
		private IGxDataStore dsSQLServer;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private string[] P00352_A8MetaId ;
		private string[] P00352_A9MetaName ;
		private string[] P00352_A10MetaStatus ;
		private string[] P00352_A5KBDir ;
		private string[] P00352_A13SourceKBId ;
		private string AV9MetaId ;
		private SdtGXqueryMetadata aP1_Metadata ;
		private SdtGXqueryMetadata AV8Metadata ;
	}

	/// <summary>
	/// Defines getmetadata's cursor: its SQL text, its single parameter and the mapping of result
	/// columns into the buffers.
	/// </summary>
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
		/// Static, so the cursor definition is built once and then shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00352 ;
				// The single parameter is the metadata id as a 36-character Char value, the same
				// width read back for MetaId in getResults.
				prmP00352 = new Object[] {
				new Object[] {"@AV9MetaId",SqlDbType.Char,36,0}
				} ;
				 def = new CursorDef[] {
					new CursorDef("P00352", "SELECT [MetaId], [MetaName], [MetaStatus], [KBDir], [SourceKBId] FROM [Metadatas] WITH (NOLOCK) WHERE [MetaId] = @AV9MetaId ORDER BY [MetaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00352,1,0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read by 1-based position with maximum lengths 36, 100, 20, 256 and
				// 36, each into element 0 of its buffer.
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
					// Binds the id as parameter 1, which fills @AV9MetaId in the query.
					stmt.SetParameter(1, (string)parms[0]);
					return;
			}
		}

		public getmetadata__default( ) : base()
		{
		}
	}

}
