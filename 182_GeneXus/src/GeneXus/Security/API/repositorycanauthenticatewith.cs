/*
 * Reports whether an authentication type name matches an enabled authentication type of the
 * current repository. It opens the repository connection, then scans the enabled
 * AuthenticationType rows for that repository and compares each type to the input without regard
 * to case. The first match sets IsOK and ends the scan. A connection error or no match leaves IsOK
 * false. The nested helper class holds the SELECT cursor and maps each row into one-element buffer
 * arrays that ExecutePrivate reads.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class repositorycanauthenticatewith : GXProcedure
	{
		public repositorycanauthenticatewith( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public repositorycanauthenticatewith( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( string aP0_AutTypeType ,
                           out bool aP1_IsOK )
		{
			this.AV8AutTypeType = aP0_AutTypeType;
			this.AV13IsOK = false;
			initialize();
			ExecutePrivate();
			aP1_IsOK=this.AV13IsOK;
		}

		public bool executeUdp( string aP0_AutTypeType )
		{
			execute(aP0_AutTypeType, out aP1_IsOK);
			return AV13IsOK;
		}

		public void executeSubmit( string aP0_AutTypeType ,
                                 out bool aP1_IsOK )
		{
			this.AV8AutTypeType = aP0_AutTypeType;
			this.AV13IsOK = false;
			SubmitImpl();
			aP1_IsOK=this.AV13IsOK;
		}

		protected override void ExecutePrivate( )
		{
			AV13IsOK = false;
			// Connection errors are kept only internally; this procedure reports failure solely as
			// IsOK false.
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
			if ( AV12Errors.Count > 0 )
			{
				this.cleanup();
				return  ;
			}
			/* Using cursor P009P2 */
			pr_default.execute(0, new Object[] {AV10CacheRepository.gxTpr_Id});
			// Status 101 signals that the cursor has no more rows, so an empty repository skips
			// the loop entirely.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A340AutTypeType = P009P2_A340AutTypeType[0];
				A357AutTypeIsEna = P009P2_A357AutTypeIsEna[0];
				A1RepId = P009P2_A1RepId[0];
				A356AutTypeDsc = P009P2_A356AutTypeDsc[0];
				n356AutTypeDsc = P009P2_n356AutTypeDsc[0];
				A344AutTypeName = P009P2_A344AutTypeName[0];
				// Only the input is right-trimmed, and both sides are lowercased. For example,
				// input "Local " becomes "local" and matches a stored type "LOCAL".
				if ( StringUtil.StrCmp(StringUtil.Lower( A340AutTypeType), StringUtil.Lower( StringUtil.RTrim( context.localUtil.Format( AV8AutTypeType, "")))) == 0 )
				{
					AV13IsOK = true;
					// Breaking skips readNext, and the close below still runs, so the cursor is
					// released on both the match and no-match paths.
					break;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			this.cleanup();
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
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			// The data store provider writes each fetched row into element 0 of these arrays,
			// which the loop copies into the A fields.
			P009P2_A340AutTypeType = new string[] {""} ;
			P009P2_A357AutTypeIsEna = new bool[] {false} ;
			P009P2_A1RepId = new int[1] ;
			P009P2_A356AutTypeDsc = new string[] {""} ;
			P009P2_n356AutTypeDsc = new bool[] {false} ;
			P009P2_A344AutTypeName = new string[] {""} ;
			A340AutTypeType = "";
			A356AutTypeDsc = "";
			A344AutTypeName = "";
			pr_default = new DataStoreProvider(context, new repositorycanauthenticatewith__default(),
				new Object[][] {
					new Object[] {
					P009P2_A340AutTypeType, P009P2_A357AutTypeIsEna, P009P2_A1RepId, P009P2_A356AutTypeDsc, P009P2_n356AutTypeDsc, P009P2_A344AutTypeName
					}
				}
			);
		}

		private int A1RepId ;
		private string AV8AutTypeType ;
		private string A340AutTypeType ;
		private string A356AutTypeDsc ;
		private string A344AutTypeName ;
		private bool AV13IsOK ;
		private bool A357AutTypeIsEna ;
		private bool n356AutTypeDsc ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private IDataStoreProvider pr_default ;
		private string[] P009P2_A340AutTypeType ;
		private bool[] P009P2_A357AutTypeIsEna ;
		private int[] P009P2_A1RepId ;
		private string[] P009P2_A356AutTypeDsc ;
		private bool[] P009P2_n356AutTypeDsc ;
		private string[] P009P2_A344AutTypeName ;
		private bool aP1_IsOK ;
	}

	/// <summary>
	/// Holds the SELECT cursor P009P2 for enabled authentication types of one repository, ordered
	/// by RepId and AutTypeDsc.
	/// </summary>
	public class repositorycanauthenticatewith__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // AutTypeIsEna = 1 restricts the scan to enabled types, so disabled ones never
				 // match.
				 def = new CursorDef[] {
					 new CursorDef(@"P009P2", "SELECT AutTypeType, AutTypeIsEna, RepId, AutTypeDsc, AutTypeName FROM AuthenticationType WHERE (RepId = :AV10CacheRepository__Id) AND (AutTypeIsEna = 1) ORDER BY RepId, AutTypeDsc ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0)}, 100, GxCacheFrequency.HARDLY_EVER, false, false)
				 };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// Buffer positions follow the order of the provider arrays in initialize. Position 4
			// records whether the description column was null.
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((bool[]) buf[1])[0] = rslt.getBool(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 120);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getString(5, 60);
					break;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
