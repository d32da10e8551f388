/*
 * Looks up a user by external identifier within the current repository's namespace and returns the
 * full user record. ExecutePrivate loads the cached repository through gamgetrepositoryconnection
 * and, when tracing is enabled, writes status messages. It then runs cursor P00II2 to fetch at
 * most one user GUID matching the namespace and external id. A found GUID is handed to
 * gamgetuserdata, which fills both the user and the error list. Otherwise the user stays empty and
 * an ErrorSDT with a numeric code is added, and blank input is rejected before any query.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System;
using System.Web.Services;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class usergetbyexternalid : GXProcedure
	{
		String A437UserNameSpace ;
		String A286UserGUID ;
		String AV16UserGUID ;
		/// <summary>
		/// True when the fetched UserExtId column was database NULL, as reported by wasNull in
		/// getResults.
		/// </summary>
		bool n42UserExtId;
		String AV15ExternalId;
		String A42UserExtId ;
		IGxDataStore dsGAM;
		IGxDataStore dsDefault;
		SdtUserSDT AV14User ;
		GXBaseCollection<SdtErrorSDT> AV12Errors ;
		SdtCacheRepository AV10CacheRepository ;
		SdtCacheConnectionCli AV9CacheConnectionCli ;
		IDataStoreProvider pr_default ;
		String[] P00II2_A42UserExtId ;
		bool[] P00II2_n42UserExtId ;
		String[] P00II2_A437UserNameSpace ;
		String[] P00II2_A286UserGUID ;
		SdtGAMGetUserDataValid_SDT AV17GAMGetUserDataValid_SDT ;
		SdtErrorSDT AV11Error ;
		SdtUserSDT aP1_User ;
		GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		public usergetbyexternalid()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
				IsMain = true;
				context.SetDefaultTheme("Modern"	, false);
		}

		/// <summary>
		/// Called from another procedure: it shares the caller's context, and IsMain is false, so
		/// cleanup leaves connections open.
		/// </summary>
		public usergetbyexternalid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// User and errors are replaced with new objects first, so a run that fails early still
		/// returns non-null outputs.
		/// </summary>
		public void execute( String aP0_ExternalId ,
                             out SdtUserSDT aP1_User ,
                             out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV15ExternalId = aP0_ExternalId;
			this.AV14User = new SdtUserSDT(context) ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_User=this.AV14User;
			aP2_Errors=this.AV12Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( String aP0_ExternalId ,
                                                         out SdtUserSDT aP1_User )
		{
			execute(aP0_ExternalId, out aP1_User, out aP2_Errors);
			return AV12Errors ;
		}

		public void executeSubmit( String aP0_ExternalId ,
                                   out SdtUserSDT aP1_User ,
                                   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV15ExternalId = aP0_ExternalId;
			this.AV14User = new SdtUserSDT(context) ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_User=this.AV14User;
			aP2_Errors=this.AV12Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Any error loading the repository ends the run before tracing or querying.
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
			if ( AV12Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Tracing writes the external id and the repository as JSON to the status messages.
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+UserGetByExternalId ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+AV15ExternalId);
				context.StatusMessage( "GAMTrace-&CacheRepository:"+AV10CacheRepository.ToJSonString(false, true));
			}
			// The external id is right-trimmed only for this blank check; the query receives it
			// unchanged.
			if ( StringUtil.Len( StringUtil.RTrim( AV15ExternalId)) > 0 )
			{
				/* Using cursor P00II2 */
				pr_default.execute(0, new Object[] {AV10CacheRepository.gxTpr_Namespace, AV15ExternalId});
				// The loop breaks after the first row. The SQL also limits the result to one row,
				// so for duplicates only one GUID is kept.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A42UserExtId = P00II2_A42UserExtId[0];
					n42UserExtId = P00II2_n42UserExtId[0];
					A437UserNameSpace = P00II2_A437UserNameSpace[0];
					A286UserGUID = P00II2_A286UserGUID[0];
					AV16UserGUID = A286UserGUID;
					break;
				}
				pr_default.close(0);
				if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-UserGUID:"+AV16UserGUID);
				}
				// An empty GUID means no user matched; initialize sets it to "" before each
				// execute run.
				if ( StringUtil.Len( StringUtil.RTrim( AV16UserGUID)) > 0 )
				{
					// The lookup was already restricted to the repository namespace, so the
					// same-namespace flag is set before fetching full user data.
					AV17GAMGetUserDataValid_SDT.gxTpr_Issamenamespace = true;
					// gamgetuserdata replaces the user and the error list with its own results.
					new gamgetuserdata(context ).execute( AV10CacheRepository, AV16UserGUID, AV17GAMGetUserDataValid_SDT, ref  AV14User, out  AV12Errors) ;
				}
				else
				{
					// The user is reset so that callers get an empty record alongside error code
					// 7.
					AV14User = new SdtUserSDT(context) ;
					AV11Error = new SdtErrorSDT(context) ;
					AV11Error.gxTpr_Code = 7;
					AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,7);
					AV12Errors.Add(AV11Error, 0);
				}
			}
			else
			{
				// Blank or space-only input gives error code 60 without touching the database.
				AV11Error = new SdtErrorSDT(context) ;
				AV11Error.gxTpr_Code = 60;
				AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,60);
				AV12Errors.Add(AV11Error, 0);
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
		/// The order of the buffers registered with pr_default must match the buf indexes written
		/// in getResults of the default helper.
		/// </summary>
		public override void initialize( )
		{
			AV14User = new SdtUserSDT(context);
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			P00II2_A42UserExtId = new String[] {""} ;
			P00II2_n42UserExtId = new bool[] {false} ;
			P00II2_A437UserNameSpace = new String[] {""} ;
			P00II2_A286UserGUID = new String[] {""} ;
			A42UserExtId = "";
			A437UserNameSpace = "";
			A286UserGUID = "";
			AV16UserGUID = "";
			AV17GAMGetUserDataValid_SDT = new SdtGAMGetUserDataValid_SDT(context);
			AV11Error = new SdtErrorSDT(context);
			pr_default = new DataStoreProvider(context, new usergetbyexternalid__default(),
				new Object[][] {
					new Object[] {
					P00II2_A42UserExtId, P00II2_n42UserExtId, P00II2_A437UserNameSpace, P00II2_A286UserGUID
					}
				}
			);
		}

	}

	public class usergetbyexternalid__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Built once on first use and then shared by all instances through this static field.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP00II2;
				prmP00II2 = new Object[] {
				new ParDef("AV10Cach_1Namespace",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("AV15ExternalId",GXType.VarChar,100,60){ChkEmpty=true}
				} ;
				// The outer query keeps the first row via rownum, and the namespace is bound as a
				// 60-character fixed-length value.
				def = new CursorDef[] {
					new CursorDef("P00II2", "SELECT * FROM (SELECT UserExtId, UserNameSpace, UserGUID FROM \"User\" WHERE (UserNameSpace = :AV10Cach_1Namespace) AND (UserExtId = :AV15ExternalId) ORDER BY UserNameSpace) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00II2,1, GxCacheFrequency.OFF ,false,true )
				};
			 }
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Writes external id, its null flag, namespace (60 characters) and GUID (40
				// characters) into the buffers at indexes 0 to 3.
				case 0 :
					((String[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((String[]) buf[2])[0] = rslt.getString(2, 60);
					((String[]) buf[3])[0] = rslt.getString(3, 40);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
