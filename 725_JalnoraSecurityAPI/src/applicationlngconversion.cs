/*
 * Copies every row of the APPLICATIONLNG table into GXA0114, one INSERT per row. It follows the
 * same pattern: the select cursor fills single-element buffers through getResults, and the loop
 * copies them into fields. Only the description is checked for NULL, so the name is always passed
 * as fetched. The loop then runs the insert cursor. initialize creates the provider and buffers
 * and must precede ExecutePrivate, which finishes by calling cleanup.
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
	public class applicationlngconversion : GXProcedure
	{
		private int A1RepId ;
		private int GIGXA0114 ;
		private int AV2RepId ;
		private long A131AppId ;
		private long AV3AppId ;
		private String A660AppDscLng ;
		private String A659AppNameLng ;
		private String A658AppLngId ;
		private String AV4AppLngId ;
		private String AV5AppNameLng ;
		private String AV6AppDscLng ;
		private String Gx_emsg ;
		private bool n660AppDscLng ;
		/// <summary>
		/// Null flag sent ahead of AV6AppDscLng; true makes the nullable description parameter go
		/// in as null.
		/// </summary>
		private bool nV6AppDscLng ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Buffers bound to cursor 0; getResults overwrites index 0 on each fetch, so values must
		/// be copied out before readNext.
		/// </summary>
		private String[] APPLICATIO2_A660AppDscLng ;
		private bool[] APPLICATIO2_n660AppDscLng ;
		private String[] APPLICATIO2_A659AppNameLng ;
		private String[] APPLICATIO2_A658AppLngId ;
		private long[] APPLICATIO2_A131AppId ;
		private int[] APPLICATIO2_A1RepId ;
		/// <summary>
		/// Standalone run with its own context; IsMain = true lets cleanup close the connections.
		/// </summary>
		public applicationlngconversion( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain = false keeps its connections open in cleanup.
		/// </summary>
		public applicationlngconversion( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize has to run first, since ExecutePrivate uses pr_default and the buffers it
		/// creates.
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
			/* Using cursor APPLICATIO2 */
			pr_default.execute(0);
			// Ends when cursor 0 reports status 101, the value this loop treats as no further row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A660AppDscLng = APPLICATIO2_A660AppDscLng[0];
				n660AppDscLng = APPLICATIO2_n660AppDscLng[0];
				A659AppNameLng = APPLICATIO2_A659AppNameLng[0];
				A658AppLngId = APPLICATIO2_A658AppLngId[0];
				A131AppId = APPLICATIO2_A131AppId[0];
				A1RepId = APPLICATIO2_A1RepId[0];
				AV2RepId = A1RepId;
				AV3AppId = A131AppId;
				AV4AppLngId = A658AppLngId;
				AV5AppNameLng = A659AppNameLng;
				// A NULL description becomes an empty value with its flag true; a present one is
				// sent as is with the flag false.
				if ( APPLICATIO2_n660AppDscLng[0] )
				{
					AV6AppDscLng = "";
					nV6AppDscLng = false;
					nV6AppDscLng = true;
				}
				else
				{
					AV6AppDscLng = A660AppDscLng;
					nV6AppDscLng = false;
				}
				/* Using cursor APPLICATIO3 */
				pr_default.execute(1, new Object[] {AV2RepId, AV3AppId, AV4AppLngId, AV5AppNameLng, nV6AppDscLng, AV6AppDscLng});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("GXA0114") ;
				// Status 1 counts as a failed insert; later rows overwrite Gx_err and Gx_emsg, so
				// only the last row's result survives the loop.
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
				// Fetches the next source row into the buffers through getResults.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			APPLICATIO2_A660AppDscLng = new String[] {""} ;
			APPLICATIO2_n660AppDscLng = new bool[] {false} ;
			APPLICATIO2_A659AppNameLng = new String[] {""} ;
			APPLICATIO2_A658AppLngId = new String[] {""} ;
			APPLICATIO2_A131AppId = new long[1] ;
			APPLICATIO2_A1RepId = new int[1] ;
			A660AppDscLng = "";
			A659AppNameLng = "";
			A658AppLngId = "";
			AV4AppLngId = "";
			AV5AppNameLng = "";
			AV6AppDscLng = "";
			Gx_emsg = "";
			// The first buffer list's order fixes the buf indexes used in getResults case 0; the
			// insert cursor returns nothing, so its list is empty.
			pr_default = new DataStoreProvider(context, new Jalnora.Security.API.applicationlngconversion__default(),
				new Object[][] {
					new Object[] {
					APPLICATIO2_A660AppDscLng, APPLICATIO2_n660AppDscLng, APPLICATIO2_A659AppNameLng, APPLICATIO2_A658AppLngId, APPLICATIO2_A131AppId, APPLICATIO2_A1RepId
					}
					, new Object[] {
					}
				}
			);
		}
	}

	public class applicationlngconversion__default : DataStoreHelperBase, IDataStoreHelper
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
		/// Static and filled only while null, so all instances share one set of definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmAPPLICATIO2;
				 prmAPPLICATIO2 = new Object[] {
				 } ;
				 Object[] prmAPPLICATIO3;
				 prmAPPLICATIO3 = new Object[] {
				 new ParDef("?AV2RepId",GXType.Int32,9,0) ,
				 new ParDef("?AV3AppId",GXType.Int64,12,0) ,
				 new ParDef("?AV4AppLngId",GXType.NVarChar,15,0) ,
				 new ParDef("?AV5AppNameLng",GXType.NVarChar,254,0) ,
				 new ParDef("?AV6AppDscLng",GXType.NVarChar,254,0){Nullable=true}
				 } ;
				 // The select reads with cache frequency HARDLY_EVER and orders by the three key
				 // columns. The insert binds its placeholders to prmAPPLICATIO3 by position.
				 def= new CursorDef[] {
					new CursorDef("APPLICATIO2", "SELECT \"APPDSCLNG\", \"APPNAMELNG\", \"APPLNGID\", \"APPID\", \"REPID\" FROM \"APPLICATIONLNG\" ORDER BY \"REPID\", \"APPID\", \"APPLNGID\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmAPPLICATIO2,100, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new CursorDef("APPLICATIO3", "INSERT INTO \"GXA0114\"(\"REPID\", \"APPID\", \"APPLNGID\", \"APPNAMELNG\", \"APPDSCLNG\") VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmAPPLICATIO3)
				  };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Column numbers are 1-based SELECT positions; wasNull(1) comes right after
					// getString(1) so it checks the description.
					case 0 :
						((String[]) buf[0])[0] = rslt.getString(1, 254);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((String[]) buf[2])[0] = rslt.getString(2, 254);
						((String[]) buf[3])[0] = rslt.getString(3, 3);
						((long[]) buf[4])[0] = rslt.getLong(4);
						((int[]) buf[5])[0] = rslt.getInt(5);
						break;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter rslt ,
                                             Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}
	}

}
