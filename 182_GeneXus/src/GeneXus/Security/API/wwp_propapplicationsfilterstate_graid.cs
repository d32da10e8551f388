/*
 * Finds an application menu by its GUID and returns it fully loaded, or returns errors.
 * ExecutePrivate opens the repository connection, then reads the AppMenu table through cursor
 * P00QS2 for an application with a nonzero Id. The query filters by repository id, application id
 * and menu GUID, and keeps only the first row's menu id. A found id is put into the output menu,
 * and applicationmenuapi is called with "Display" to fill it. No match adds error 237, and an
 * application Id of 0 adds error 39. The __default helper defines the SELECT and copies each row
 * into one-slot arrays that the procedure reads.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;
using GeneXus.XML;
using GxClasses.Web;
using System.Web.Services;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class applicationgetmenubyguid : GXProcedure
   {
      public applicationgetmenubyguid( )
	  {
		 context = new GxContext( );
		 DataStoreUtil.LoadDataStores( context);
		 dsGAM = context.GetDataStore("GAM");
		 dsDefault = context.GetDataStore("Gam");
		 IsMain = true;
		 context.SetDefaultTheme("Modern", false) ;
	  }

	  public applicationgetmenubyguid( IGxContext context )
	  {
		 this.context = context;
		 IsMain = false;
		 dsGAM = context.GetDataStore("GAM");
		 dsDefault = context.GetDataStore("Gam");
	  }

	  public void execute( SdtApplicationSDT aP0_Application ,
                           string aP1_AppMenuGUID ,
                           out SdtApplicationMenuSDT aP2_ApplicationMenu ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
	  {
		 // The application is used as given; only its Id is read here.
		 this.AV10Application = aP0_Application;
		 this.AV13AppMenuGUID = aP1_AppMenuGUID;
		 this.AV8ApplicationMenu = new SdtApplicationMenuSDT(context) ;
		 this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
		 initialize();
		 ExecutePrivate();
		 aP2_ApplicationMenu=this.AV8ApplicationMenu;
		 aP3_Errors=this.AV11Errors;
	  }

	  public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationSDT aP0_Application ,
                                                       string aP1_AppMenuGUID ,
                                                       out SdtApplicationMenuSDT aP2_ApplicationMenu )
	  {
		 // aP3_Errors is the private field, a throwaway out target; the collection is returned
		 // from AV11Errors, which applicationmenuapi may have replaced.
		 execute(aP0_Application, aP1_AppMenuGUID, out aP2_ApplicationMenu, out aP3_Errors);
		 return AV11Errors ;
	  }

	  public void executeSubmit( SdtApplicationSDT aP0_Application ,
                                 string aP1_AppMenuGUID ,
                                 out SdtApplicationMenuSDT aP2_ApplicationMenu ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
	  {
		 this.AV10Application = aP0_Application;
		 this.AV13AppMenuGUID = aP1_AppMenuGUID;
		 this.AV8ApplicationMenu = new SdtApplicationMenuSDT(context) ;
		 this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
		 SubmitImpl();
		 aP2_ApplicationMenu=this.AV8ApplicationMenu;
		 aP3_Errors=this.AV11Errors;
	  }

	  protected override void ExecutePrivate( )
	  {
		 new gamgetrepositoryconnection(context ).execute( ref  AV14CacheRepository, out  AV15CacheConnectionCli, out  AV11Errors) ;
		 // Connection errors end the run and go back to the caller as they are.
		 if ( AV11Errors.Count > 0 )
		 {
			 cleanup();
			 return  ;
		 }
		 // An application Id of 0 skips the query and yields error 39.
		 if ( ! ( 0 == AV10Application.gxTpr_Id ) )
		 {
			 /* Using cursor P00QS2 */
			 pr_default.execute(0, new Object[] {AV14CacheRepository.gxTpr_Id, AV10Application.gxTpr_Id, AV13AppMenuGUID});
			 // The break makes this loop read at most one row, the first under the ORDER BY. Since
			 // RepId, AppId and AppMnuGUID are all fixed by the WHERE clause, duplicate GUIDs
			 // would resolve to whichever row the database returns first.
			 while ( (pr_default.getStatus(0) != 101) )
			 {
				 // Row values arrive in the one-slot arrays that getResults fills; only the menu
				 // id is used afterwards.
				 A605AppMnuGUID = P00QS2_A605AppMnuGUID[0];
				 A131AppId = P00QS2_A131AppId[0];
				 A1RepId = P00QS2_A1RepId[0];
				 A604AppMnuId = P00QS2_A604AppMnuId[0];
				 AV9MenuId = A604AppMnuId;
				 break;
			 }
			 pr_default.close(0);
			 // A menu id of 0 is treated as not found and gives error 237.
			 if ( ! (0==AV9MenuId) )
			 {
				 // Only Id is set before the call. applicationmenuapi receives the menu by ref
				 // with the action "Display", and its out parameter replaces AV11Errors, so the
				 // returned errors are whatever it produced.
				 AV8ApplicationMenu.gxTpr_Id = AV9MenuId;
				 new applicationmenuapi(context ).execute(  AV14CacheRepository,  "Display",  AV10Application.gxTpr_Id, ref  AV8ApplicationMenu, out  AV11Errors) ;
			 }
			 else
			 {
				 AV12Error = new SdtErrorSDT(context);
				 AV12Error.gxTpr_Code = 237;
				 AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
				 AV11Errors.Add(AV12Error, 0);
			 }
		 }
		 else
		 {
			 AV12Error = new SdtErrorSDT(context);
			 AV12Error.gxTpr_Code = 39;
			 AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
			 AV11Errors.Add(AV12Error, 0);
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
		 AV8ApplicationMenu = new SdtApplicationMenuSDT(context);
		 AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
		 AV14CacheRepository = new SdtCacheRepository(context);
		 AV15CacheConnectionCli = new SdtCacheConnectionCli(context);
		 // Each buffer array has exactly one slot, the shape getResults writes into. They are
		 // registered with the provider below in the same order as the SELECT columns.
		 P00QS2_A605AppMnuGUID = new string[] {""} ;
		 P00QS2_A131AppId = new long[1] ;
		 P00QS2_A1RepId = new int[1] ;
		 P00QS2_A604AppMnuId = new long[1] ;
		 A605AppMnuGUID = "";
		 AV12Error = new SdtErrorSDT(context);
		 pr_default = new DataStoreProvider(context, new applicationgetmenubyguid__default(),
		  new Object[][] {
		  new Object[] {
		 P00QS2_A605AppMnuGUID, P00QS2_A131AppId, P00QS2_A1RepId, P00QS2_A604AppMnuId
		 }
		  }
		  );
	  }

	  private int A1RepId ;
	  private long A131AppId ;
	  private long A604AppMnuId ;
	  private long AV9MenuId ;
	  private string AV13AppMenuGUID ;
	  private string A605AppMnuGUID ;
	  private IGxDataStore dsGAM ;
	  private IGxDataStore dsDefault ;
	  private SdtApplicationSDT AV10Application ;
	  private SdtApplicationMenuSDT AV8ApplicationMenu ;
	  private GXBaseCollection<SdtErrorSDT> AV11Errors ;
	  private SdtCacheRepository AV14CacheRepository ;
	  private SdtCacheConnectionCli AV15CacheConnectionCli ;
	  private IDataStoreProvider pr_default ;
	  private string[] P00QS2_A605AppMnuGUID ;
	  private long[] P00QS2_A131AppId ;
	  private int[] P00QS2_A1RepId ;
	  private long[] P00QS2_A604AppMnuId ;
	  private SdtErrorSDT AV12Error ;
	  private SdtApplicationMenuSDT aP2_ApplicationMenu ;
	  private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   }

   /// <summary>
   /// Holds the single SELECT on AppMenu, built once into the static def array that all instances
   /// share.
   /// </summary>
   public class applicationgetmenubyguid__default : DataStoreHelperBase, IDataStoreHelper
   {
	  public ICursor[] getCursors( )
	  {
		  cursorDefinitions();
		  // The ForEachCursor at index 0 is the one ExecutePrivate runs with pr_default.execute(0,
		  // ...).
		  return new Cursor[] {
		  new ForEachCursor(def[0])
	  };
	  }

	  private static CursorDef[] def;
	  private void cursorDefinitions( )
	  {
		  if ( def == null )
		  {
		Object[] prmP00QS2;
		 // Parameters must follow both the placeholder order and the argument array in
		 // ExecutePrivate: repository id, application id, menu GUID.
		 prmP00QS2 = new Object[] {
		new ParDef("AV14CacheRepository__Id",GXType.Int32,9,0) ,
		new ParDef("AV10Application__Id",GXType.Int64,12,0) ,
		new ParDef("AV13AppMenuGUID",GXType.UniqueIdentifier,40,0){ChkEmpty=true} 
		};
				 def = new CursorDef[] {
			new CursorDef("P00QS2", "SELECT AppMnuGUID, AppId, RepId, AppMnuId FROM AppMenu WHERE RepId = :AV14CacheRepository__Id and AppId = :AV10Application__Id and AppMnuGUID = :AV13AppMenuGUID ORDER BY RepId, AppId, AppMnuGUID ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QS2,1, GxCacheFrequency.OFF ,false,true )
		};
				  }
	  }

	  public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
	  {
		 switch ( cursor )
		 {
			    // Columns 1 to 4 go to slot 0 of buf[0] to buf[3], in the same order as the SELECT
			    // list and the arrays handed to DataStoreProvider. The GUID is read with a length
			    // of 40.
			    case 0 :
			    	((string[]) buf[0])[0] = rslt.getString(1, 40);
	((long[]) buf[1])[0] = rslt.getLong(2);
	((int[]) buf[2])[0] = rslt.getInt(3);
	((long[]) buf[3])[0] = rslt.getLong(4);
			    	break;
			}
	  }

	  /// <summary>
	  /// These cursors run against the "GAM" data store, the same name the constructors use for
	  /// dsGAM.
	  /// </summary>
	  public override string getDataStoreName()
	  {
		 return "GAM";
	  }

   }

}
