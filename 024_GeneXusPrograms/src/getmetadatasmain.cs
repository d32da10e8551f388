/*
 * Builds the list of metadata entries visible under a given query context, optionally sorted by
 * name. It first asks currentuserisonlygxqueryadministrator whether every repository is allowed,
 * then scans each MetaId of the Metadatas table in id order through the cursor defined in
 * getmetadatasmain__default. Entries passing the repository check are loaded with getmetadata and
 * kept unless OnlyStarted is true and their status isn't "Started". When Sorted is true, kept
 * entries are reordered by upper-cased name through a key/position collection; otherwise the
 * unsorted collection itself is returned.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using System;
using System.Drawing.Printing;
using System.Threading;
using System.Collections.Generic;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Management;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Search;
using GeneXus.Storage;
using System.Data.SqlTypes;
using System.Web.Security;
namespace GeneXus.Programs {
	public class getmetadatasmain : GXProcedure
	{
		public getmetadatasmain()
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

		public getmetadatasmain( IGxContext context )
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
		public void execute( SdtGXqueryContext aP0_GXqueryContext ,
							 bool aP1_Sorted ,
							 bool aP2_OnlyStarted ,
							 out GeneXus.Utils.IGxCollection aP3_Metadatas )
		{
			// The caller's context object is used as given; only its current repository id is
			// read.
			this.AV8GXqueryContext = aP0_GXqueryContext;
			this.AV15Sorted = aP1_Sorted;
			this.AV17OnlyStarted = aP2_OnlyStarted;
			this.AV13Metadatas = new GxObjectCollection( context, "GXqueryMetadata", "GXquery", "SdtGXqueryMetadata", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP3_Metadatas=this.AV13Metadatas;
		}

		public GeneXus.Utils.IGxCollection executeUdp( SdtGXqueryContext aP0_GXqueryContext ,
													   bool aP1_Sorted ,
													   bool aP2_OnlyStarted )
		{
			execute(aP0_GXqueryContext, aP1_Sorted, aP2_OnlyStarted, out aP3_Metadatas);
			return AV13Metadatas ;
		}

		public void executeSubmit( SdtGXqueryContext aP0_GXqueryContext ,
								   bool aP1_Sorted ,
								   bool aP2_OnlyStarted ,
								   out GeneXus.Utils.IGxCollection aP3_Metadatas )
		{
			getmetadatasmain executePrivateObject;
			executePrivateObject = new getmetadatasmain();
			executePrivateObject.AV8GXqueryContext = aP0_GXqueryContext;
			executePrivateObject.AV15Sorted = aP1_Sorted;
			executePrivateObject.AV17OnlyStarted = aP2_OnlyStarted;
			executePrivateObject.AV13Metadatas = new GxObjectCollection( context, "GXqueryMetadata", "GXquery", "SdtGXqueryMetadata", "GeneXus.Programs") ;
			executePrivateObject.context.SetSubmitInitialConfig(context);
			executePrivateObject.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,(Object)executePrivateObject);
			aP3_Metadatas=this.AV13Metadatas;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getmetadatasmain)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			GXt_boolean1 = AV16AllRepositoriesAllowed;
			// When this returns true, the repository check below passes for every row without
			// further calls.
			new GeneXus.Programs.currentuserisonlygxqueryadministrator(context ).execute( out  GXt_boolean1) ;
			AV16AllRepositoriesAllowed = GXt_boolean1;
			// Emptied before the scan so only rows from this run are collected.
			AV14MetadatasUnsorted.Clear();
			/* Using cursor P00DZ2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A8MetaId = P00DZ2_A8MetaId[0];
				// A row passes if all repositories are allowed, if the current repository id is 0,
				// or if getmetadatarepository returns the current id for this MetaId; the ||
				// short-circuits, so that lookup runs only when the first two tests fail.
				if ( AV16AllRepositoriesAllowed || ( AV8GXqueryContext.gxTpr_Currentrepositoryid == 0 ) || ( AV8GXqueryContext.gxTpr_Currentrepositoryid == new GeneXus.Programs.getmetadatarepository(context).executeUdp( A8MetaId) ) )
				{
					GXt_SdtGXqueryMetadata2 = AV12Metadata;
					new GeneXus.Programs.getmetadata(context ).execute(  A8MetaId, out  GXt_SdtGXqueryMetadata2) ;
					AV12Metadata = GXt_SdtGXqueryMetadata2;
					// With OnlyStarted false, every entry that passed the repository check is kept
					// regardless of status.
					if ( ( StringUtil.StrCmp(AV12Metadata.gxTpr_Status, "Started") == 0 ) || ( ! AV17OnlyStarted ) )
					{
						AV14MetadatasUnsorted.Add(AV12Metadata, 0);
					}
				}
				// Advances to the next row; status 101 after it ends the loop.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			if ( AV15Sorted )
			{
				AV11KeyValuePairCol = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs");
				// AV9i tracks the 1-based position of each kept entry, matching the index Item
				// expects.
				AV9i = 0;
				AV21GXV1 = 1;
				while ( AV21GXV1 <= AV14MetadatasUnsorted.Count )
				{
					AV12Metadata = ((SdtGXqueryMetadata)AV14MetadatasUnsorted.Item(AV21GXV1));
					AV9i = (int)(AV9i+1);
					AV10KeyValuePair = new SdtKeyValuePair(context);
					// Upper-casing makes the sort ignore letter case, e.g. "beta" and "Alpha" sort
					// as "ALPHA" before "BETA".
					AV10KeyValuePair.gxTpr_Key = StringUtil.Upper( AV12Metadata.gxTpr_Name);
					// The position is stored as text of width 8 and later parsed back with
					// NumberUtil.Val to find the original item.
					AV10KeyValuePair.gxTpr_Value = StringUtil.PadL( StringUtil.Str( (decimal)(AV9i), 8, 0), 8, "0");
					AV11KeyValuePairCol.Add(AV10KeyValuePair, 0);
					AV21GXV1 = (int)(AV21GXV1+1);
				}
				// Only the keys are sorted; the metadata objects stay where they are and are
				// reached through the stored positions.
				AV11KeyValuePairCol.Sort("Key");
				AV22GXV2 = 1;
				while ( AV22GXV2 <= AV11KeyValuePairCol.Count )
				{
					AV10KeyValuePair = ((SdtKeyValuePair)AV11KeyValuePairCol.Item(AV22GXV2));
					// Each sorted pair's position selects the entry from the unsorted collection,
					// e.g. value 3 picks the third kept entry.
					AV12Metadata = ((SdtGXqueryMetadata)AV14MetadatasUnsorted.Item((int)(NumberUtil.Val( AV10KeyValuePair.gxTpr_Value, "."))));
					AV13Metadatas.Add(AV12Metadata, 0);
					AV22GXV2 = (int)(AV22GXV2+1);
				}
			}
			else
			{
				// No copy is made; the caller receives the same collection object that was filled
				// during the scan.
				AV13Metadatas = AV14MetadatasUnsorted;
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
			// A new unsorted collection per run keeps entries from a previous execute out of this
			// one.
			AV14MetadatasUnsorted = new GxObjectCollection( context, "GXqueryMetadata", "GXquery", "SdtGXqueryMetadata", "GeneXus.Programs");
			scmdbuf = "";
			P00DZ2_A8MetaId = new string[] {""} ;
			A8MetaId = "";
			AV12Metadata = new SdtGXqueryMetadata(context);
			GXt_SdtGXqueryMetadata2 = new SdtGXqueryMetadata(context);
			// The key/position collection is recreated inside the sorted branch as well, so each
			// sort starts empty.
			AV11KeyValuePairCol = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs");
			AV10KeyValuePair = new SdtKeyValuePair(context);
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.getmetadatasmain__default(),
				new Object[][] {
					new Object[] {
					P00DZ2_A8MetaId
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV9i ;
		private int AV21GXV1 ;
		private int AV22GXV2 ;
		private string scmdbuf ;
		private string A8MetaId ;
		private bool AV15Sorted ;
		private bool AV17OnlyStarted ;
		private bool AV16AllRepositoriesAllowed ;
		private bool GXt_boolean1 ;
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
		private string[] P00DZ2_A8MetaId ;
		private GeneXus.Utils.IGxCollection aP3_Metadatas ;
		[ObjectCollection(ItemType=typeof( SdtKeyValuePair ))]
		private GeneXus.Utils.IGxCollection AV11KeyValuePairCol ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryMetadata ))]
		private GeneXus.Utils.IGxCollection AV13Metadatas ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryMetadata ))]
		private GeneXus.Utils.IGxCollection AV14MetadatasUnsorted ;
		private SdtGXqueryContext AV8GXqueryContext ;
		private SdtKeyValuePair AV10KeyValuePair ;
		private SdtGXqueryMetadata AV12Metadata ;
		private SdtGXqueryMetadata GXt_SdtGXqueryMetadata2 ;
	}

	/// <summary>
	/// Cursor helper for getmetadatasmain: defines the single MetaId query and copies each row's
	/// column into the caller's buffer.
	/// </summary>
	public class getmetadatasmain__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Definitions are built on first use and wrapped in a ForEachCursor for index 0.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
					new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			// def is static, so all instances share one set of definitions once it has been built.
			if ( def == null )
			{
				 Object[] prmP00DZ2;
				prmP00DZ2 = new Object[] {
				};
				// The query reads only MetaId, ordered by MetaId, with a NOLOCK table hint so the
				// scan does not take shared locks.
				def= new CursorDef[] {
					new CursorDef("P00DZ2", "SELECT [MetaId] FROM [Metadatas] WITH (NOLOCK) ORDER BY [MetaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DZ2,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 36);
					return;
			}
		}

		/// <summary>
		/// Nothing to bind: the query has no parameters.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
		}

		private static CursorDef[] def ;
	}

}
