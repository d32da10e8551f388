/*
 * Replaces every restriction row stored for one metadata id. execute, or executeSubmit on a
 * thread-pool worker, stores the id and the restriction collection, and initialize builds the
 * provider bound to updatemetadatarestrictions__default. executePrivate then runs the delete
 * cursor once, followed by one insert for each value of each restriction, and marks the
 * MetadataRestrictions smart cache as updated after every statement. cleanup commits the data
 * stores and closes connections only when this instance created its own context. The helper class
 * maps cursor 0 to the delete and cursor 1 to the insert, and binds their parameters by position.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Services;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class updatemetadatarestrictions : GXProcedure
	{
		/// <summary>
		/// Builds and loads its own context, and sets IsMain so that cleanup also closes the
		/// connections.
		/// </summary>
		public updatemetadatarestrictions( )
		{
			context = new GeneXus.Application.GxContext( );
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
		/// Shares the caller's context; IsMain stays false, so the caller keeps its connections
		/// open.
		/// </summary>
		public updatemetadatarestrictions( IGxContext context )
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

		/// <summary>
		/// initialize must run before executePrivate because it creates pr_default.
		/// </summary>
		public void execute( string aP0_MetaId ,
                           GeneXus.Utils.IGxCollection aP1_MetadataResctictions )
		{
			this.AV10MetaId = aP0_MetaId;
			this.AV8MetadataResctictions = aP1_MetadataResctictions;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Works on a separate instance whose context copies the caller's submit settings. The call
		/// returns before the database work finishes.
		/// </summary>
		public void executeSubmit( string aP0_MetaId ,
                                 GeneXus.Utils.IGxCollection aP1_MetadataResctictions )
		{
			updatemetadatarestrictions objupdatemetadatarestrictions;
			objupdatemetadatarestrictions = new updatemetadatarestrictions();
			objupdatemetadatarestrictions.AV10MetaId = aP0_MetaId;
			objupdatemetadatarestrictions.AV8MetadataResctictions = aP1_MetadataResctictions;
			objupdatemetadatarestrictions.context.SetSubmitInitialConfig(context);
			objupdatemetadatarestrictions.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objupdatemetadatarestrictions);
		}

		/// <summary>
		/// Any failure on the worker thread is written to the event log before it is rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((updatemetadatarestrictions)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		/// <summary>
		/// The delete runs first, so the rows inserted afterwards become the complete set for this
		/// id.
		/// </summary>
		void executePrivate( )
		{
			/* Using cursor P00EM2 */
			pr_default.execute(0, new Object[] {AV10MetaId});
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("MetadataRestrictions") ;
			AV15GXV1 = 1;
			// Collections are indexed from 1, so the loop runs from Item(1) to Item(Count). For
			// example, restrictions holding 3 values and 0 values give 3 inserts.
			while ( AV15GXV1 <= AV8MetadataResctictions.Count )
			{
				AV9MetadataRestriction = ((SdtMetadataRestriction)AV8MetadataResctictions.Item(AV15GXV1));
				AV16GXV2 = 1;
				while ( AV16GXV2 <= AV9MetadataRestriction.gxTpr_Values.Count )
				{
					AV11AttValue = AV9MetadataRestriction.gxTpr_Values.GetString(AV16GXV2);
					// Each row pairs the same MetaId with this restriction's attribute name and
					// the current value.
					A8MetaId = AV10MetaId;
					A32AttName = AV9MetadataRestriction.gxTpr_Attname;
					A33AttValue = AV11AttValue;
					/* Using cursor P00EM3 */
					pr_default.execute(1, new Object[] {A8MetaId, A32AttName, A33AttValue});
					pr_default.close(1);
					dsDefault.SmartCacheProvider.SetUpdated("MetadataRestrictions") ;
					// A status of 1 from the insert cursor is treated as a failed write. The loop
					// still continues, so Gx_err and Gx_emsg end up reflecting only the last
					// insert.
					if ( (pr_default.getStatus(1) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					AV16GXV2 = (int)(AV16GXV2+1);
				}
				AV15GXV1 = (int)(AV15GXV1+1);
			}
			cleanup();
		}

		public void cleanup( )
		{
			// The commit happens only here, after the delete and all the inserts have run.
			this.context.CommitDataStores( "UpdateMetadataRestrictions");
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize( )
		{
			AV9MetadataRestriction = new SdtMetadataRestriction(context);
			AV11AttValue = "";
			A8MetaId = "";
			A32AttName = "";
			A33AttValue = "";
			Gx_emsg = "";
			// The two empty buffer arrays correspond to cursors 0 and 1, and neither cursor reads
			// rows.
			pr_default = new DataStoreProvider(context, new updatemetadatarestrictions__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		protected void CloseOpenCursors( )
		{
		}

		private int AV15GXV1 ;
		private int AV16GXV2 ;
		private int GX_INS10 ;
		private String AV10MetaId ;
		private String AV11AttValue ;
		private String A8MetaId ;
		private String A32AttName ;
		private String A33AttValue ;
		private String Gx_emsg ;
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
		/// <summary>
		/// The attribute declares SdtMetadataRestriction as the item type, which executePrivate
		/// relies on when it casts each item.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtMetadataRestriction ))]
		private IGxCollection AV8MetadataResctictions ;
		private SdtMetadataRestriction AV9MetadataRestriction ;
	}

	public class updatemetadatarestrictions__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The array order must match the indexes that executePrivate passes to execute: 0 for
			// the delete and 1 for the insert.
			return new Cursor[2] { new UpdateCursor(def[0])
				,new UpdateCursor(def[1]) };
		}

		private static CursorDef[] def;
		private static void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00EM2 ;
				// Each parameter entry gives a name, SQL type, length and scale. The ids use 36
				// characters, and names and values use 100.
				prmP00EM2 = new Object[] {
					new Object[] {"@AV10MetaId",SqlDbType.Char,36,0}
				} ;
				Object[] prmP00EM3 ;
				prmP00EM3 = new Object[] {
					new Object[] {"@MetaId",SqlDbType.Char,36,0} ,
					new Object[] {"@AttName",SqlDbType.Char,100,0} ,
					new Object[] {"@AttValue",SqlDbType.Char,100,0}
				} ;
				 // The delete also carries the foreign-key mask flag, while the insert uses only
				 // GX_NOMASK.
				 def = new CursorDef[2] {
					 new CursorDef("P00EM2", "DELETE FROM [MetadataRestrictions]  WHERE [MetaId] = @AV10MetaId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY,prmP00EM2) ,
					 new CursorDef("P00EM3", "INSERT INTO [MetadataRestrictions] ([MetaId], [AttName], [AttValue]) VALUES (@MetaId, @AttName, @AttValue)", GxErrorMask.GX_NOMASK,prmP00EM3)
				 };
			}
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
		}

		public void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
		{
			// Values are bound to 1-based positions in the order of parms; any other cursor number
			// binds nothing.
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (String)parms[0]);
					return;
				case 1 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					return;
			}
		}

	}

}
