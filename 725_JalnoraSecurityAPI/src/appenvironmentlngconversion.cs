/*
 * Copies every row of the APPENVIRONMENTLNG table into the GXA0141 table, one INSERT per row.
 * ExecutePrivate opens the select cursor. The helper class's getResults writes each fetched row
 * into the single-element arrays that initialize registered with the data store provider. The loop
 * copies those values into fields, turns database nulls into null flags for the two nullable text
 * columns, and runs the insert cursor with them. initialize must run before ExecutePrivate,
 * because it creates pr_default and the buffers, and ExecutePrivate ends by calling cleanup
 * itself.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	public class appenvironmentlngconversion : GXProcedure
	{
		private int A1RepId ;
		private int GIGXA0141 ;
		private int AV2RepId ;
		private long A576AppEnvId ;
		private long A131AppId ;
		private long AV3AppId ;
		private long AV4AppEnvId ;
		private String A743AppEnvDscLng ;
		private String A717AppEnvNameLng ;
		private String A716AppEnvLngId ;
		private String AV5AppEnvLngId ;
		private String AV6AppEnvNameLng ;
		private String AV7AppEnvDscLng ;
		private String Gx_emsg ;
		/// <summary>
		/// Set from the buffer for each row, but the null test that decides the insert's flag reads
		/// APPENVIRON2_n743AppEnvDscLng directly.
		/// </summary>
		private bool n743AppEnvDscLng ;
		private bool n717AppEnvNameLng ;
		/// <summary>
		/// Null flags passed to the insert just ahead of their values; true marks the following
		/// nullable parameter as null instead of the empty string held in AV6/AV7.
		/// </summary>
		private bool nV6AppEnvNameLng ;
		private bool nV7AppEnvDscLng ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element buffers that the provider hands to getResults for cursor 0. Each execute
		/// or readNext overwrites index 0 with the current row, so ExecutePrivate must read them
		/// before advancing.
		/// </summary>
		private String[] APPENVIRON2_A743AppEnvDscLng ;
		private bool[] APPENVIRON2_n743AppEnvDscLng ;
		private String[] APPENVIRON2_A717AppEnvNameLng ;
		private bool[] APPENVIRON2_n717AppEnvNameLng ;
		private String[] APPENVIRON2_A716AppEnvLngId ;
		private long[] APPENVIRON2_A576AppEnvId ;
		private long[] APPENVIRON2_A131AppId ;
		private int[] APPENVIRON2_A1RepId ;
		/// <summary>
		/// Standalone run: builds its own context and loads the data stores, and IsMain = true
		/// makes cleanup close the connections at the end.
		/// </summary>
		public appenvironmentlngconversion( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Called from another program: shares the caller's context, and IsMain = false leaves
		/// those connections open in cleanup.
		/// </summary>
		public appenvironmentlngconversion( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must come first because it creates pr_default and the buffers that
		/// ExecutePrivate reads.
		/// </summary>
		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor APPENVIRON2 */
			pr_default.execute(0);
			// The loop stops once cursor 0 reports status 101, which it treats as having no
			// further row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A743AppEnvDscLng = APPENVIRON2_A743AppEnvDscLng[0];
				n743AppEnvDscLng = APPENVIRON2_n743AppEnvDscLng[0];
				A717AppEnvNameLng = APPENVIRON2_A717AppEnvNameLng[0];
				n717AppEnvNameLng = APPENVIRON2_n717AppEnvNameLng[0];
				A716AppEnvLngId = APPENVIRON2_A716AppEnvLngId[0];
				A576AppEnvId = APPENVIRON2_A576AppEnvId[0];
				A131AppId = APPENVIRON2_A131AppId[0];
				A1RepId = APPENVIRON2_A1RepId[0];
				AV2RepId = A1RepId;
				AV3AppId = A131AppId;
				AV4AppEnvId = A576AppEnvId;
				AV5AppEnvLngId = A716AppEnvLngId;
				// A NULL name is passed on as NULL: the value becomes empty and its flag ends up
				// true. Otherwise the fetched text is sent with the flag false.
				if ( APPENVIRON2_n717AppEnvNameLng[0] )
				{
					AV6AppEnvNameLng = "";
					nV6AppEnvNameLng = false;
					nV6AppEnvNameLng = true;
				}
				else
				{
					AV6AppEnvNameLng = A717AppEnvNameLng;
					nV6AppEnvNameLng = false;
				}
				if ( APPENVIRON2_n743AppEnvDscLng[0] )
				{
					AV7AppEnvDscLng = "";
					nV7AppEnvDscLng = false;
					nV7AppEnvDscLng = true;
				}
				else
				{
					AV7AppEnvDscLng = A743AppEnvDscLng;
					nV7AppEnvDscLng = false;
				}
				/* Using cursor APPENVIRON3 */
				pr_default.execute(1, new Object[] {AV2RepId, AV3AppId, AV4AppEnvId, AV5AppEnvLngId, nV6AppEnvNameLng, AV6AppEnvNameLng, nV7AppEnvDscLng, AV7AppEnvDscLng});
				pr_default.close(1);
				// Marks GXA0141 as changed in the smart cache after each insert, so cached reads
				// of that table are not reused.
				pr_default.SmartCacheProvider.SetUpdated("GXA0141") ;
				// Status 1 from the insert counts as a failed update. Each row overwrites Gx_err
				// and Gx_emsg, so after the loop only the outcome of the last row remains.
				if ( pr_default.getStatus(1) == 1 )
				{
					context.Gx_err = 1 ;
					Gx_emsg = GXResourceManager.GetMessage("GXM_noupdate");
				}
				else
				{
					context.Gx_err = 0 ;
					Gx_emsg = "" ;
				}
				// Advances cursor 0, which refills the buffers through getResults for the next
				// pass.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			// Closes the cursors first, and closes connections only on a standalone run, before
			// exiting.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			APPENVIRON2_A743AppEnvDscLng = new String[] {""} ;
			APPENVIRON2_n743AppEnvDscLng = new bool[] {false} ;
			APPENVIRON2_A717AppEnvNameLng = new String[] {""} ;
			APPENVIRON2_n717AppEnvNameLng = new bool[] {false} ;
			APPENVIRON2_A716AppEnvLngId = new String[] {""} ;
			APPENVIRON2_A576AppEnvId = new long[1] ;
			APPENVIRON2_A131AppId = new long[1] ;
			APPENVIRON2_A1RepId = new int[1] ;
			A743AppEnvDscLng = "";
			A717AppEnvNameLng = "";
			A716AppEnvLngId = "";
			AV5AppEnvLngId = "";
			AV6AppEnvNameLng = "";
			AV7AppEnvDscLng = "";
			Gx_emsg = "";
			// The order of arrays in the first list is the buf index order used by getResults case
			// 0. The insert cursor gets an empty list because it returns no rows.
			pr_default = new DataStoreProvider(context, new Jalnora.Security.API.appenvironmentlngconversion__default(),
				new Object[][] {
					new Object[] {
					APPENVIRON2_A743AppEnvDscLng, APPENVIRON2_n743AppEnvDscLng, APPENVIRON2_A717AppEnvNameLng, APPENVIRON2_n717AppEnvNameLng, APPENVIRON2_A716AppEnvLngId, APPENVIRON2_A576AppEnvId, APPENVIRON2_A131AppId, APPENVIRON2_A1RepId
					}
					, new Object[] {
					}
				}
			);
		}
	}

	/// <summary>
	/// Cursor indexes follow the array built here: 0 is the select, 1 is the insert.
	/// </summary>
	public class appenvironmentlngconversion__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			 ,new UpdateCursor(def[1])
			 };
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by all instances; cursorDefinitions
		/// fills it only while it is null.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmAPPENVIRON2;
				 prmAPPENVIRON2 = new Object[] {
				 } ;
				 Object[] prmAPPENVIRON3;
				 prmAPPENVIRON3 = new Object[] {
				 new ParDef("?AV2RepId",GXType.Int32,9,0) ,
				 new ParDef("?AV3AppId",GXType.Int64,12,0) ,
				 new ParDef("?AV4AppEnvId",GXType.Int64,12,0) ,
				 new ParDef("?AV5AppEnvLngId",GXType.NVarChar,15,0) ,
				 new ParDef("?AV6AppEnvNameLng",GXType.NVarChar,120,0){Nullable=true} ,
				 new ParDef("?AV7AppEnvDscLng",GXType.NVarChar,254,0){Nullable=true}
				 } ;
				 // Rows come ordered by the four key columns, so inserts follow that order. The
				 // insert's placeholders bind to prmAPPENVIRON3 by position.
				 def= new CursorDef[] {
					new CursorDef("APPENVIRON2", "SELECT \"APPENVDSCLNG\", \"APPENVNAMELNG\", \"APPENVLNGID\", \"APPENVID\", \"APPID\", \"REPID\" FROM \"APPENVIRONMENTLNG\" ORDER BY \"REPID\", \"APPID\", \"APPENVID\", \"APPENVLNGID\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmAPPENVIRON2,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("APPENVIRON3", "INSERT INTO \"GXA0141\"(\"REPID\", \"APPID\", \"APPENVID\", \"APPENVLNGID\", \"APPENVNAMELNG\", \"APPENVDSCLNG\") VALUES(?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmAPPENVIRON3)
				  };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Column numbers are 1-based positions in the SELECT list. Each wasNull call
					// follows the getString of the same column, so it reports on that column.
					case 0 :
						((String[]) buf[0])[0] = rslt.getString(1, 254);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((String[]) buf[2])[0] = rslt.getString(2, 120);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((String[]) buf[4])[0] = rslt.getString(3, 3);
						((long[]) buf[5])[0] = rslt.getLong(4);
						((long[]) buf[6])[0] = rslt.getLong(5);
						((int[]) buf[7])[0] = rslt.getInt(6);
						break;
			}
		}

		/// <summary>
		/// Leaves binding of the insert's parameters to the base helper, using the ParDef list of
		/// the cursor.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter rslt ,
                                             Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}
	}

}
