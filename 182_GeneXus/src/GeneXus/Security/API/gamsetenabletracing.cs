/*
 * Sets the EnableTracing row of the SysPar table to a given tracing level and then clears the
 * cached general settings. A caller uses execute, executeUdp or executeSubmit. These store the
 * level, initialize builds the data-store providers, and ExecutePrivate does the work.
 * ExecutePrivate first loads the repository cache, and stops with isOK false if that reports
 * errors. Otherwise it tries an UPDATE of the existing row, and runs an INSERT when no row
 * matched. It then commits, removes the GeneralSettings cache entry and sets isOK.
 * gamsetenabletracing__default holds the two SQL cursors, and their index order must match the
 * numbers used in ExecutePrivate.
 */
using GeneXus;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Xml;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamsetenabletracing : GXProcedure
	{
		/// <summary>
		/// The standalone constructor creates and owns a new context, so IsMain is true and cleanup
		/// closes the connections.
		/// </summary>
		public gamsetenabletracing( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true; context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// The nested constructor works on a clone of the caller's context with IsMain false, so
		/// cleanup leaves the connections open.
		/// </summary>
		public gamsetenabletracing( IGxContext context )
		{
			DisconnectAtCleanup = true;
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates pr_default and the
		/// collections that ExecutePrivate uses. isOK is copied out only afterwards.
		/// </summary>
		public void execute( short aP0_Tracing ,
			 out bool aP1_isOK )
		{
			this.AV13Tracing = aP0_Tracing;
			this.AV11isOK = false ;
			initialize();
			ExecutePrivate();
			aP1_isOK=this.AV11isOK;
		}

		/// <summary>
		/// The out target is the aP1_isOK field, so the result is read back from AV11isOK.
		/// </summary>
		public bool executeUdp( short aP0_Tracing )
		{
			execute(aP0_Tracing, out aP1_isOK);
			return AV11isOK ;
		}

		/// <summary>
		/// This takes the same inputs as execute but runs through SubmitImpl, and aP1_isOK gets
		/// whatever AV11isOK holds when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( short aP0_Tracing ,
			 out bool aP1_isOK )
		{
			this.AV13Tracing = aP0_Tracing;
			this.AV11isOK = false ;
			SubmitImpl();
			aP1_isOK=this.AV11isOK;
		}

		protected override void ExecutePrivate( )
		{
			AV11isOK = false;
			// Any error from loading the repository connection ends the run here with isOK still
			// false.
			new gamgetrepositoryconnection(context ).execute(ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV10Errors) ;
			if ( AV10Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Trace lines are written only when the repository's own tracing level is above zero.
			// For a level of 3, Parm1 shows "   3", padded to four characters.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMSetEnableTracing ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm1:" + StringUtil.Str( (decimal)(AV13Tracing), 4, 0)) ;
			}
			// This flag becomes 1 when the UPDATE matched the EnableTracing row, because status
			// 101 from cursor 0 means no row was found.
			AV19GXLvl12 = 0;
			/* Using cursor P00LP2 */
			pr_default.execute(0, new Object[] {AV13Tracing});
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV19GXLvl12 = 1;
			}
			pr_default.close(0);
			pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
			// With no existing row, one is inserted with the trimmed text of the level. For
			// example, 12 is stored as "12".
			if ( AV19GXLvl12 == 0 )
			{
				A36SysParId = "EnableTracing";
				A37SysParVal = StringUtil.Trim( StringUtil.Str( (decimal)(AV13Tracing), 4, 0));
				/* Using cursor P00LP3 */
				pr_default.execute(1, new Object[] {A36SysParId, A37SysParVal});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
				// Insert status 1 sets Gx_err and the GXM_noupdate message, and any other status
				// resets both.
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
			}
			// The UPDATE or INSERT is committed before the cached GeneralSettings entry is
			// removed.
			if(true) context.CommitDataStores( "gamsetenabletracing",pr_default);
			AV17GAMCacheKey = "GeneralSettings";
			new gamremovecache(context ).execute(  AV9CacheRepository, "com.genexus.gam.general",  AV18GAMChacheAdditionalName,  AV17GAMCacheKey) ;
			// isOK is set whenever the repository lookup returned no errors, and Gx_err from the
			// insert is not consulted.
			AV11isOK = true;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&isOK..:" + StringUtil.BoolToStr( AV11isOK)) ;
				context.StatusMessage( "GAMTrace-==++-GAMSetEnableTracing ====== END !!!") ;
			}
			cleanup();
		}

		/// <summary>
		/// Both exit paths of ExecutePrivate call this. It closes the connections only for a
		/// standalone run.
		/// </summary>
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
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			A36SysParId = "";
			A37SysParVal = "";
			Gx_emsg = "";
			AV17GAMCacheKey = "";
			AV18GAMChacheAdditionalName = "";
			// The GAM helper declares no cursors, so pr_gam gets no result buffers.
			pr_gam = new DataStoreProvider(context, new gamsetenabletracing__gam(),
				 new Object[][] {
				}
			);
			// There is one empty buffer per cursor because neither the UPDATE nor the INSERT
			// returns rows. The positions match the cursor indices 0 and 1.
			pr_default = new DataStoreProvider(context, new gamsetenabletracing__default(),
				 new Object[][] {
					new Object[] {
					}
					, new Object[] {
					 }
				}
			);
		}

		private short AV13Tracing ;
		private short AV19GXLvl12 ;
		private int GX_INS6 ;
		private String A36SysParId ;
		private String A37SysParVal ;
		private String Gx_emsg ;
		private String AV17GAMCacheKey ;
		private bool AV11isOK ;
		private String AV18GAMChacheAdditionalName ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private IDataStoreProvider pr_default ;
		private bool aP1_isOK ;
		private IDataStoreProvider pr_gam ;
	}

	/// <summary>
	/// This is the helper for the "GAM" store, and it defines no cursors, so getResults has nothing
	/// to read.
	/// </summary>
	public class gamsetenabletracing__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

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

		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter stmt ,
                                             Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
	}

	/// <summary>
	/// In this cursor helper for pr_default, index 0 is the UPDATE and index 1 is the INSERT, the
	/// same numbers that ExecutePrivate passes to execute, getStatus and close.
	/// </summary>
	public class gamsetenabletracing__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			,new UpdateCursor(def[1])
			 };
		}

		/// <summary>
		/// The array is static, so the definitions are built on first use and shared by every
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP00LP2;
				 prmP00LP2 = new Object[] {
				new ParDef("AV13Tracing",GXType.Int16,4,0)
				};
				// SysParId is declared as 30 characters and SysParVal as 254.
				Object[] prmP00LP3;
				 prmP00LP3 = new Object[] {
				new ParDef("SysParId",GXType.NChar,30,0){ChkEmpty=true} ,
				new ParDef("SysParVal",GXType.NChar,254,0){ChkEmpty=true}
				};
				// TO_CHAR with '9990' yields a five-character field whose first position is for
				// the sign, and SUBSTR from 2 drops it before trimming. For example, 7 becomes "
				// 7", then "   7", then "7", which matches the text the INSERT path stores.
				def= new CursorDef[] {
					new CursorDef("P00LP2", "UPDATE SysPar SET SysParVal=RTRIM(LTRIM(SUBSTR(TO_CHAR(:AV13Tracing,'9990'), 2)))  WHERE SysParId = N'EnableTracing'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY,prmP00LP2)
					,new CursorDef("P00LP3", "INSERT INTO SysPar(SysParId, SysParVal) VALUES(:SysParId, :SysParVal)", GxErrorMask.GX_NOMASK,prmP00LP3)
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

		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter stmt ,
                                             Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
	}

}
