/*
 * Looks up the application that owns a given property value, returning it along with any errors
 * through out parameters. It first gets the repository from the cache via
 * gamgetrepositoryconnection. It then runs one single-row query on ApplicationProp that matches
 * repository id, property id, token and value. If a row gives a non-zero application id,
 * gamgetcacheapplicationdata fills the application from the cache. Every failure adds an
 * SdtErrorSDT to the shared error collection instead of throwing. The __default helper holds the
 * cursor SQL and copies each fetched row into the P00NB2 buffer arrays, which initialize registers
 * with pr_default.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class applicationgetbyproperty : GeneXus.Procedure.GXProcedure {
		private int A1RepId ;
		private long A131AppId ;
		private long AV17AppId ;
		private string AV15AppCliId ;
		private string A699AppPropToken ;
		private string A345AppPropId ;
		private bool n347AppPropValue ;
		private string A347AppPropValue ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtPropertySDT AV16Property ;
		private SdtApplicationSDT AV8Application ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that pr_default fills per fetched row, in the buf index order used
		/// by getResults.
		/// </summary>
		private string[] P00NB2_A347AppPropValue ;
		private bool[] P00NB2_n347AppPropValue ;
		private string[] P00NB2_A699AppPropToken ;
		private string[] P00NB2_A345AppPropId ;
		private int[] P00NB2_A1RepId ;
		private long[] P00NB2_A131AppId ;
		private SdtApplicationSDT GXt_SdtApplicationSDT1 ;
		private SdtErrorSDT AV11Error ;
		private SdtApplicationSDT aP1_Application ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		public applicationgetbyproperty()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public applicationgetbyproperty( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates pr_default and the cursor
		/// buffers.
		/// </summary>
		public void execute( SdtPropertySDT aP0_Property ,
							 out SdtApplicationSDT aP1_Application ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV16Property = aP0_Property;
			this.AV8Application = new SdtApplicationSDT(context) ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_Application=this.AV8Application;
			aP2_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Same work as execute, but the error collection is the return value; aP2_Errors only
		/// receives the out value here.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtPropertySDT aP0_Property ,
														 out SdtApplicationSDT aP1_Application )
		{
			execute(aP0_Property, out aP1_Application, out aP2_Errors);
			return AV12Errors ;
		}

		/// <summary>
		/// Same inputs and outputs as execute, but the run goes through the base class SubmitImpl
		/// rather than calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( SdtPropertySDT aP0_Property ,
								   out SdtApplicationSDT aP1_Application ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV16Property = aP0_Property;
			this.AV8Application = new SdtApplicationSDT(context) ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_Application=this.AV8Application;
			aP2_Errors=this.AV12Errors;
		}

		protected override void ExecutePrivate( )
		{
			 // The callee's out collection replaces AV12Errors, so any error here ends the run
			 // with the freshly created, empty application.
			 new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository,  out  AV9CacheConnectionCli,  out  AV12Errors) ;
			if ( AV12Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+ApplicationGetByProperty ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm1:"+AV15AppCliId) ;
				context.StatusMessage( "GAMTrace-&CacheRepository:"+AV10CacheRepository.ToJSonString(false, true)) ;
			}
			// A blank token is compared as "*", so a property passed with token "  " matches rows
			// whose AppPropToken is "*".
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16Property.gxTpr_Token)) )
			{
				AV16Property.gxTpr_Token = "*";
			}
			/* Using cursor P00NB2 */
			pr_default.execute(0, new Object[] {AV10CacheRepository.gxTpr_Id, AV16Property.gxTpr_Id, AV16Property.gxTpr_Token, AV16Property.gxTpr_Value});
			// Status 101 means no row; the SQL already limits the result to one row and the loop
			// breaks after the first.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A347AppPropValue = P00NB2_A347AppPropValue[0];
				n347AppPropValue = P00NB2_n347AppPropValue[0];
				A699AppPropToken = P00NB2_A699AppPropToken[0];
				A345AppPropId = P00NB2_A345AppPropId[0];
				A1RepId = P00NB2_A1RepId[0];
				A131AppId = P00NB2_A131AppId[0];
				// AV17AppId stays 0 when nothing matches, which selects the error branch below.
				AV17AppId = A131AppId;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			if ( ! (0==AV17AppId) )
			{
				GXt_SdtApplicationSDT1 = AV8Application;
				// The application object goes in by ref and comes back filled, with empty strings
				// for the two text arguments.
				new gamgetcacheapplicationdata(context ).execute( AV10CacheRepository, AV17AppId, "", "", ref  GXt_SdtApplicationSDT1) ;
				AV8Application = GXt_SdtApplicationSDT1;
				// A blank Guid after loading is treated as not found in the cache and reported as
				// code 174.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8Application.gxTpr_Guid)) )
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 174;
					AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
					AV12Errors.Add(AV11Error, 0);
				}
			}
			else
			{
				// No property row matched, so code 39 is added and the application stays empty.
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 39;
				AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
				AV12Errors.Add(AV11Error, 0);
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Application:"+AV8Application.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-&Errors...:"+AV12Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-==-ApplicationGetByProperty ====== END !!!") ;
			}
			// cleanup closes the cursors and closes connections only when this procedure created
			// its own context (IsMain).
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
			AV8Application = new SdtApplicationSDT(context) ;
			AV12Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV15AppCliId = "";
			P00NB2_A347AppPropValue = new string[] {""} ;
			P00NB2_n347AppPropValue = new bool[] {false} ;
			P00NB2_A699AppPropToken = new string[] {""} ;
			P00NB2_A345AppPropId = new string[] {""} ;
			P00NB2_A1RepId = new int[1] ;
			P00NB2_A131AppId = new long[1] ;
			A347AppPropValue = "";
			A699AppPropToken = "";
			A345AppPropId = "";
			GXt_SdtApplicationSDT1 = new SdtApplicationSDT(context);
			AV11Error = new SdtErrorSDT(context);
			// The buffer order here must match the buf indices written in getResults for cursor 0.
			pr_default = new DataStoreProvider(context, new applicationgetbyproperty__default(),
				new Object[][] {
					new Object[] {
					P00NB2_A347AppPropValue, P00NB2_n347AppPropValue, P00NB2_A699AppPropToken, P00NB2_A345AppPropId, P00NB2_A1RepId, P00NB2_A131AppId
					}
				}
			);
		}
	}

	public class applicationgetbyproperty__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and shared by all
		/// instances.
		/// </summary>
		private static CursorDef[] def ;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00NB2;
				 prmP00NB2 = new Object[] {
				new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("AV16Property__Id",GXType.Char,60,0){ChkEmpty=true} ,
				new ParDef("AV16Property__Token",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("AV16Property__Value",GXType.VarChar,2000,100){ChkEmpty=true}
				} ;
				// The Char parameter lengths 60 and 40 match the getString lengths used for
				// AppPropId and AppPropToken in getResults; rownum <= 1 keeps only the first row
				// after ordering by RepId.
				def= new CursorDef[] {
					new CursorDef("P00NB2", "SELECT * FROM (SELECT AppPropValue, AppPropToken, AppPropId, RepId, AppId FROM ApplicationProp WHERE (RepId = :AV10CacheRepository__Id) AND (AppPropId = :AV16Property__Id) AND (AppPropToken = :AV16Property__Token) AND (AppPropValue = :AV16Property__Value) ORDER BY RepId) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NB2,1, GxCacheFrequency.HARDLY_EVER,false,true )
				};
			}
		}

		public  void getResults( int cursor ,
												IFieldGetter rslt ,
												Object[] buf )
		{
			switch ( cursor )
			{
					// The value column is read as varchar, and its null flag is taken with
					// wasNull(1) right after that read.
					case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 40);
					((string[]) buf[3])[0] = rslt.getString(3, 60);
					((int[]) buf[4])[0] = rslt.getInt(4);
					((long[]) buf[5])[0] = rslt.getLong(5);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}
	}

}
