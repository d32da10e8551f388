/*
 * Stores a caller-supplied string as the shared data of the current session. It loads the
 * repository connection, reads the session and then runs an update on the Session table that
 * matches the repository id, the session token and an active status of 'A'. A status other than
 * 101 after the update is taken as a row having been found, and the data stores are committed only
 * when no error has been collected; IsOK is true only after that commit. When no row matches,
 * error 14 is added and no commit is issued here. The __default helper holds the single update
 * cursor, and the __gam helper defines none.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class sessionsetapplicationdata : GXProcedure
	{
		public sessionsetapplicationdata( )
		{
			// DisconnectAtCleanup is set in both constructors.
			DisconnectAtCleanup = true;
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// The helper works on a UtlClone of the caller's context rather than on the caller's own
		/// object, so the commit below goes through the clone.
		/// </summary>
		public sessionsetapplicationdata( IGxContext context )
		{
			DisconnectAtCleanup = true;
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// The string becomes the new SesSharedData; the flag and errors are copied out after
		/// ExecutePrivate and cleanup have run.
		/// </summary>
		public void execute( string aP0_String ,
							 out bool aP1_IsOK ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV13String = aP0_String;
			this.AV15IsOK = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_IsOK=this.AV15IsOK;
			aP2_Errors=this.AV10Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_String ,
														 out bool aP1_IsOK )
		{
			execute(aP0_String, out aP1_IsOK, out aP2_Errors);
			return AV10Errors ;
		}

		public void executeSubmit( string aP0_String ,
								   out bool aP1_IsOK ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV13String = aP0_String;
			this.AV15IsOK = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_IsOK=this.AV15IsOK;
			aP2_Errors=this.AV10Errors;
		}

		protected override void ExecutePrivate( )
		{
			// The repository starts as the empty object made in initialize and is filled by ref
			// here; any error ends the run before tracing starts, with IsOK false.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV10Errors) ;
			if ( AV10Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++SessionSetApplicationData ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:" + AV13String);
			}
			AV15IsOK = false;
			// Only Mode is set on the read parameters; the session's Token found here is the one
			// the update matches on.
			AV12SessionPar.gxTpr_Mode = "READ";
			new gamsessionapiread(context ).execute(  AV9CacheRepository,  AV12SessionPar, out  AV11Session, out  AV10Errors) ;
			// The session read's errors replace the collection, and any error skips the update
			// entirely.
			if ( AV10Errors.Count == 0 )
			{
				AV16GXLvl15 = 0;
				/* Using cursor P00EB2 */
				pr_default.execute(0, new Object[] {AV13String, AV9CacheRepository.gxTpr_Id, AV11Session.gxTpr_Token});
				if ( (pr_default.getStatus(0) != 101) )
				{
					AV16GXLvl15 = 1;
				}
				pr_default.close(0);
				// Flags the Session table as changed in the smart cache provider, whether or not a
				// row was updated.
				pr_default.SmartCacheProvider.SetUpdated("Session") ;
				if ( AV16GXLvl15 == 0 )
				{
					AV14Error = new SdtErrorSDT(context);
					AV14Error.gxTpr_Code = 14;
					AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
					AV10Errors.Add(AV14Error, 0);
				}
				// This check also covers errors collected earlier, so the commit and IsOK depend
				// on the whole run being free of errors.
				if ( AV10Errors.Count == 0 )
				{
					context.CommitDataStores("sessionsetapplicationdata",pr_default);
					AV15IsOK = true;
				}
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&isOK:" + StringUtil.BoolToStr( AV15IsOK));
				context.StatusMessage( "GAMTrace-&Errors:" + AV10Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==-SessionSetApplicationData ====== END !!!");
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
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV12SessionPar = new SdtAPISessionParSDT(context);
			AV11Session = new SdtSessionSDT(context);
			A93SesSharedData = "";
			AV14Error = new SdtErrorSDT(context);
			pr_gam = new DataStoreProvider(context, new sessionsetapplicationdata__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new sessionsetapplicationdata__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
		}

		private short AV16GXLvl15 ;
		private bool AV15IsOK ;
		private string AV13String ;
		private string A93SesSharedData ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtAPISessionParSDT AV12SessionPar ;
		private SdtSessionSDT AV11Session ;
		private SdtErrorSDT AV14Error ;
		private bool aP1_IsOK ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private IDataStoreProvider pr_gam ;
	}

	/// <summary>
	/// Helper for the GAM store with no cursors; getResults does nothing and pr_gam is built with
	/// an empty buffer list.
	/// </summary>
	public class sessionsetapplicationdata__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}
		/// <summary>
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
				};
			 }
		}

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

	public class sessionsetapplicationdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The single update cursor sits at index 0, which is the cursor number pr_default.execute
		/// uses.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00EB2;
				// SesSharedData is an NClob of up to 65536, the repository id an Int32 of 9 digits
				// and the token a Char of 120; ChkEmpty is set on the data and the token.
				prmP00EB2 = new Object[] {
				new ParDef("SesSharedData", GXType.NClob, 65536, 0){ ChkEmpty=true} ,
				new ParDef("AV9CacheRepository__Id", GXType.Int32, 9, 0) ,
				new ParDef("AV11Session__Token", GXType.Char, 120, 0){ ChkEmpty=true}
				};
				 // An update returns no rows, so getResults is empty; only sessions with SesSts
				 // 'A' for that repository and token are changed.
				 def = new CursorDef[] {
					 new CursorDef("P00EB2", "UPDATE \"Session\" SET SesSharedData=:SesSharedData  WHERE (RepId = :AV9CacheRepository__Id and SesToken = :AV11Session__Token) AND (SesSts = N'A')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00EB2)
			  };
			}
		}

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
