/*
 * Inserts one row into the SessionLog table of the GAM data store. The row belongs to a given
 * repository and session, gets a newly generated GUID and is stamped with the current time. The
 * procedure then commits and reports the outcome through context.Gx_err. execute stores the three
 * inputs in fields, then calls initialize to reset the record fields and build the cursor
 * provider. It then calls ExecutePrivate, which fills the fields and runs the single INSERT cursor
 * defined by gamaddsessoinlog__default.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamaddsessoinlog : GXProcedure
	{
		public gamaddsessoinlog( )
		{
			// This standalone constructor creates and loads its own context, and IsMain true makes
			// cleanup close the connections.
			DisconnectAtCleanup = true ;
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		public gamaddsessoinlog( IGxContext context )
		{
			DisconnectAtCleanup = true ;
			// The procedure works on the context returned by UtlClone, and IsMain false leaves
			// connections open at cleanup.
			context = context.UtlClone();
			this.context = context ;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtSessionSDT aP1_Session ,
							 SdtAddSessoinLogSDT aP2_AddSessoinLog )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV10Session = aP1_Session;
			this.AV8AddSessoinLog = aP2_AddSessoinLog;
			// initialize must run before ExecutePrivate because it creates pr_default, which
			// ExecutePrivate uses for the insert.
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   SdtSessionSDT aP1_Session ,
								   SdtAddSessoinLogSDT aP2_AddSessoinLog )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV10Session = aP1_Session;
			this.AV8AddSessoinLog = aP2_AddSessoinLog;
			// Unlike execute, this method does not call initialize itself but hands control to
			// SubmitImpl.
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// The new GUID comes back through the out parameter of gamgenerateguid via the
			// temporary GXt_char1 and becomes the row's SesLogGuid.
			GXt_char1 = AV11GAMGUID;
			new gamgenerateguid(context ).execute( out  GXt_char1) ;
			AV11GAMGUID = GXt_char1;
			A1RepId = AV9CacheRepository.gxTpr_Id;
			A276SesToken = AV10Session.gxTpr_Token;
			A1114SesLogGuid = AV11GAMGUID;
			A1122SesLogDateTime = DateTimeUtil.Now( context);
			A1118SesLogType = AV8AddSessoinLog.gxTpr_Type;
			A1119SesLogDetail = AV8AddSessoinLog.gxTpr_Detail;
			// This is the null indicator passed just before the detail in the parameter array, and
			// false marks the detail as not null.
			n1119SesLogDetail = false;
			/* Using cursor P00I12 */
			pr_default.execute(0, new Object[] {A1RepId, A276SesToken, A1114SesLogGuid, A1122SesLogDateTime, A1118SesLogType, n1119SesLogDetail, A1119SesLogDetail});
			pr_default.close(0);
			// Tells the smart cache provider that SessionLog has changed.
			pr_default.SmartCacheProvider.SetUpdated("SessionLog") ;
			// A status of 1 from cursor 0 is treated as a failed insert: Gx_err becomes 1 and
			// Gx_emsg gets the GXM_noupdate message. Any other status sets Gx_err 0 and clears the
			// message.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// cleanup runs on both branches, so the commit is attempted whatever the insert
			// status.
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("gamaddsessoinlog",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV11GAMGUID = "";
			GXt_char1 = "";
			A276SesToken = "";
			A1114SesLogGuid = "";
			A1122SesLogDateTime = (DateTime)(DateTime.MinValue);
			A1118SesLogType = "";
			A1119SesLogDetail = "";
			Gx_emsg = "";
			// The provider gets one empty buffer array, matching the single insert cursor, which
			// returns no columns.
			pr_default = new DataStoreProvider(context, new gamaddsessoinlog__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
		}

		private int GX_INS191 ;
		private int A1RepId ;
		private String AV11GAMGUID ;
		private String GXt_char1 ;
		private String A276SesToken ;
		private String A1114SesLogGuid ;
		private String A1118SesLogType ;
		private String Gx_emsg ;
		private DateTime A1122SesLogDateTime ;
		private bool n1119SesLogDetail ;
		private String A1119SesLogDetail ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtSessionSDT AV10Session ;
		private SdtAddSessoinLogSDT AV8AddSessoinLog ;
		private IDataStoreProvider pr_default ;
	}

	public class gamaddsessoinlog__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			   new UpdateCursor(def[0])};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so it is built on the first getCursors call and then shared by every
			// instance.
			if ( def == null )
			{
			   Object[] prmP00I12;
			   // The parameter order must match the value array in ExecutePrivate: RepId, token,
			   // GUID, date-time, type, then the detail preceded by its null flag.
			   prmP00I12 = new Object[] {
				  new ParDef("RepId",GXType.Int32,9,0) ,
				  new ParDef("SesToken",GXType.String,120,0){ChkEmpty=true} ,
				  new ParDef("SesLogGuid",GXType.String,40,0){ChkEmpty=true} ,
				  new ParDef("SesLogDateTime",GXType.DateTime,10,5) ,
				  new ParDef("SesLogType",GXType.String,30,0){ChkEmpty=true} ,
				  new ParDef("SesLogDetail",GXType.LongVarChar,16384,0){Nullable=true,ChkEmpty=true}
			   };
			   def = new CursorDef[] {
				   new CursorDef("P00I12", "INSERT INTO SessionLog(RepId, SesToken, SesLogGuid, SesLogDateTime, SesLogType, SesLogDetail) VALUES(:RepId, :SesToken, :SesLogGuid, :SesLogDateTime, :SesLogType, :SesLogDetail)", GxErrorMask.GX_NOMASK,prmP00I12)
			   };
			}
		}

		/// <summary>
		/// This is empty because the only cursor is an INSERT that yields no result rows.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
