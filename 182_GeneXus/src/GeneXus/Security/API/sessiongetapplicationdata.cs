/*
 * Returns the shared-data text stored on the current session, or an empty string. It gets a
 * repository connection, reads the session in READ mode with type 1, and then runs cursor P00EC2
 * for that repository id and session token. The cursor returns only rows whose SesSts is 'A', and
 * the first row's SesSharedData becomes the result. If the session read fails, the errors go to
 * gamsaverepositoryerror instead. sessiongetapplicationdata__default holds the SQL text and copies
 * each fetched row into the one-element P00EC2_ arrays. initialize hands those arrays to the
 * DataStoreProvider, which is how fetched values reach the fields here.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class sessiongetapplicationdata : GXProcedure
	{
		public sessiongetapplicationdata( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public sessiongetapplicationdata( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( out string aP0_String )
		{
			this.AV13String = "" ;
			initialize();
			ExecutePrivate();
			aP0_String=this.AV13String;
		}

		public string executeUdp( )
		{
			execute(out aP0_String);
			return AV13String ;
		}

		public void executeSubmit( out string aP0_String )
		{
			this.AV13String = "" ;
			SubmitImpl();
			aP0_String=this.AV13String;
		}

		protected override void ExecutePrivate( )
		{
			new gamgetrepositoryconnection(context ).execute(  ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV10Errors) ;
			if ( AV10Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			AV12SessionPar.gxTpr_Mode = "READ";
			AV12SessionPar.gxTpr_Type = 1;
			new gamsessionapiread(context ).execute( AV9CacheRepository, AV12SessionPar, out  AV11Session, out  AV10Errors) ;
			// The query needs the repository id and the session token, so it runs only when the
			// session read filled both.
			if ( AV10Errors.Count == 0 )
			{
				/* Using cursor P00EC2 */
				pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV11Session.gxTpr_Token});
				// If the status is already 101 right after execute, the body never runs and the
				// result stays empty.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// All four columns are copied into fields, but only SesSharedData feeds the
					// result.
					A93SesSharedData = P00EC2_A93SesSharedData[0] ;
					A82SesSts = P00EC2_A82SesSts[0] ;
					A276SesToken = P00EC2_A276SesToken[0] ;
					A1RepId = P00EC2_A1RepId[0] ;
					AV13String = A93SesSharedData;
					// The break keeps only the first row in RepId, SesToken order.
					break;
				}
				// The cursor is closed whether or not a row was read.
				pr_default.close(0);
			}
			else
			{
				new gamsaverepositoryerror(context ).execute(  AV10Errors) ;
			}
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
			AV13String = "" ;
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			AV12SessionPar = new SdtAPISessionParSDT(context);
			AV11Session = new SdtSessionSDT(context);
			P00EC2_A93SesSharedData = new string[] {""} ;
			P00EC2_A82SesSts = new string[] {""} ;
			P00EC2_A276SesToken = new string[] {""} ;
			// Each buffer has exactly one element because getResults writes every column at index
			// 0.
			P00EC2_A1RepId = new int[1] ;
			A93SesSharedData = "" ;
			A82SesSts = "" ;
			A276SesToken = "" ;
			// The order of these arrays must match the buf indexes in getResults: shared data 0,
			// status 1, token 2, repository id 3.
			pr_default = new DataStoreProvider(context, new sessiongetapplicationdata__default(),
				new Object[][] {
					new Object[] {
					P00EC2_A93SesSharedData, P00EC2_A82SesSts, P00EC2_A276SesToken, P00EC2_A1RepId
					}
				}
			);
		}

		private int A1RepId ;
		private string A82SesSts ;
		private string A276SesToken ;
		private string AV13String ;
		private string A93SesSharedData ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtAPISessionParSDT AV12SessionPar ;
		private SdtSessionSDT AV11Session ;
		private IDataStoreProvider pr_default ;
		private string[] P00EC2_A93SesSharedData ;
		private string[] P00EC2_A82SesSts ;
		private string[] P00EC2_A276SesToken ;
		private int[] P00EC2_A1RepId ;
		private string aP0_String ;
	}

	public class sessiongetapplicationdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The single ForEachCursor at index 0 is the cursor that pr_default.execute(0, ...)
			// opens.
			return new Cursor[] {new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The static definitions are built on the first call and reused by every later
			// instance.
			if ( def == null )
			{
				// The token parameter is Char of length 120, matching the 120-character read of
				// column 3 in getResults.
				def = new CursorDef[] {
					new CursorDef("P00EC2", "SELECT SesSharedData, SesSts, SesToken, RepId FROM \"Session\" WHERE (RepId = :AV9CacheRepository__Id and SesToken = :AV11Session__Token) AND (SesSts = N'A') ORDER BY RepId, SesToken ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , false, this,new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,new ParDef("AV11Session__Token",GXType.Char,120,0){ChkEmpty=true} , false,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Column 1 is read as a long varchar, which leaves the shared data without a
					// fixed length, unlike the 1-character status and the 120-character token.
					case 0 :
						((string[]) buf[0])[0] = rslt.getLongVarchar(1);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((string[]) buf[2])[0] = rslt.getString(3, 120);
						((int[]) buf[3])[0] = rslt.getInt(4);
						return;
			}
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}

	}

}
