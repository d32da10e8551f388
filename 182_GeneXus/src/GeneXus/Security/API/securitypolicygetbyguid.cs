/*
 * Looks up a security policy by its GUID within the repository that gamgetrepositoryconnection
 * resolves, and returns the policy together with a list of errors. ExecutePrivate first obtains
 * the repository, and any error there ends the run with those errors. It then runs cursor P00IZ2,
 * defined in securitypolicygetbyguid__default, to find the policy id for that repository and GUID.
 * A found id goes to gamgetsecuritypolicydata to fill the policy; otherwise error code 200 is
 * added. When the repository has tracing enabled, the inputs and results are written as status
 * messages.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Programs;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	/// <summary>
	/// securitypolicygetbyguid
	/// </summary>
	public class securitypolicygetbyguid : GXProcedure
	{
		public securitypolicygetbyguid( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context, so cleanup will not close its connections. The GAM and Gam
		/// data stores are fetched the same way as in the standalone constructor.
		/// </summary>
		public securitypolicygetbyguid( IGxContext context )
		{
			this.context = context;	
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// The policy and error collection are created here and again in initialize, so the objects
		/// returned are the ones initialize builds.
		/// </summary>
		public void execute( string aP0_GUID ,
				out SdtSecurityPolicySDT aP1_SecurityPolicy ,
				out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV12GUID = aP0_GUID;
			this.AV14SecurityPolicy = new SdtSecurityPolicySDT(context) ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_SecurityPolicy=this.AV14SecurityPolicy;
			aP2_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_GUID ,
				out SdtSecurityPolicySDT aP1_SecurityPolicy )
		{
			execute(aP0_GUID, out aP1_SecurityPolicy, out aP2_Errors);
			return AV11Errors ;
		}

		public void executeSubmit( string aP0_GUID ,
				out SdtSecurityPolicySDT aP1_SecurityPolicy ,
				out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV12GUID = aP0_GUID;
			this.AV14SecurityPolicy = new SdtSecurityPolicySDT(context) ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_SecurityPolicy=this.AV14SecurityPolicy;
			aP2_Errors=this.AV11Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Fills the cache repository and replaces AV11Errors. A non-empty list means no
			// repository is available, so cleanup runs and the method returns before any query.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+SecurityPolicyGetByGUID ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm1:" + AV12GUID) ;
				context.StatusMessage( "GAMTrace-&CacheRepository:" + ((GxUserType)AV9CacheRepository).ToJSonString(false, true)) ;
			}
			/* Using cursor P00IZ2 */
			pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV12GUID});
			// At most one row is read: the query keeps rownum <= 1 and the loop breaks after
			// copying the first row. When nothing matches, AV15SecPolId stays 0.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A283SecPolGUID = P00IZ2_A283SecPolGUID[0] ;
				A1RepId = P00IZ2_A1RepId[0] ;
				A16SecPolId = P00IZ2_A16SecPolId[0] ;
				AV15SecPolId = A16SecPolId ;
				/* Optimized group. */
				break;
				/* End optimized group. */
			}
			pr_default.close(0);
			// An id of 0 means not found. On a hit, gamgetsecuritypolicydata fills
			// AV14SecurityPolicy by reference, and its out parameter replaces the error list.
			if ( 0 != AV15SecPolId )
			{
				new gamgetsecuritypolicydata(context ).execute(  AV9CacheRepository,  AV15SecPolId, true, ref  AV14SecurityPolicy, out  AV11Errors) ;
			}
			else
			{
				// Not found: one ErrorSDT with code 200, whose text is taken from the GAM
				// error-message domain for that code.
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 200;
				AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
				AV11Errors.Add(AV10Error, 0);
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&SecurityPolicy:" + ((GxUserType)AV14SecurityPolicy).ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-&Errors:" + AV11Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-==-SecurityPolicyGetByGUID ====== END !!!") ;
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

		/// <summary>
		/// Allocates the one-element buffers that the data store provider fills through getResults.
		/// They are bound to cursor 0 in the same order as the query's columns.
		/// </summary>
		public override void initialize( )
		{
			AV14SecurityPolicy = new SdtSecurityPolicySDT(context) ;
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			P00IZ2_A283SecPolGUID = new string[] {""} ;
			P00IZ2_A1RepId = new int[1] ;
			P00IZ2_A16SecPolId = new int[1] ;
			A283SecPolGUID = "";
			AV10Error = new SdtErrorSDT(context);
			pr_default = new DataStoreProvider(context, new securitypolicygetbyguid__default(),
				new Object[][] {
					new Object[] {
					P00IZ2_A283SecPolGUID, P00IZ2_A1RepId, P00IZ2_A16SecPolId
					}
				}
			);
		}

		private int A1RepId ;
		private int A16SecPolId ;
		private int AV15SecPolId ;
		private string AV12GUID ;
		private string A283SecPolGUID ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00IZ2_A283SecPolGUID ;
		private int[] P00IZ2_A1RepId ;
		private int[] P00IZ2_A16SecPolId ;
		private SdtSecurityPolicySDT aP1_SecurityPolicy ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtSecurityPolicySDT AV14SecurityPolicy ;
		private SdtErrorSDT AV10Error ;
	}

	/// <summary>
	/// Cursor definition and result mapping for this procedure, served from the GAM data store.
	/// </summary>
	public class securitypolicygetbyguid__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static and built lazily on the first getCursors call, so every instance shares one
		/// definition.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Parameters are the repository id as a 9-digit Int32 and the GUID as VarChar(40).
				// The results are GUID, RepId and SecPolId, in that order.
				def= new CursorDef[] {
					new CursorDef("P00IZ2", "SELECT * FROM (SELECT SecPolGUID, RepId, SecPolId FROM SecurityPolicy WHERE (RepId = :AV9CacheRepository__Id) AND (SecPolGUID = :AV12GUID) ORDER BY RepId) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,new ParDef("AV12GUID",GXType.VarChar,40,0){ChkEmpty=true}
					} ,1, GxCacheFrequency.HARDLY_EVER ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
				IFieldGetter rslt ,
				Object[] buf )
		{
			switch ( cursor )
			{
				// Copies columns 1 to 3 into element 0 of buf's arrays, which are the P00IZ2
				// arrays registered in initialize.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}
}
