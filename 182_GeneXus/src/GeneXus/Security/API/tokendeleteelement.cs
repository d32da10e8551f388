/*
 * Deletes one record from AppPrmTokenTypeEle, picked by repository, application id, token GUID and
 * element name, and reports a success flag plus an error list. execute copies the inputs into
 * fields. initialize then builds the row buffers and a DataStoreProvider bound to
 * tokendeleteelement__default. ExecutePrivate resolves the repository, reads the matching row
 * through cursor 0 and removes it through cursor 1. The buffers registered in initialize are the
 * same arrays that getResults fills, which is how fetched values reach the procedure. When no row
 * matches, isOk stays false and error 123 is added.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
public class tokendeleteelement : GXProcedure
{
   /// <summary>
   /// Standalone entry: it creates its own context and loads the data stores. IsMain true makes
   /// cleanup close those connections.
   /// </summary>
   public tokendeleteelement( )
   {
      context = new GxContext();
      DataStoreUtil.LoadDataStores(context);
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Gam");
      IsMain = true;
      context.SetDefaultTheme("Modern", false);
   }

   /// <summary>
   /// Nested entry: it reuses the caller's context. IsMain false keeps cleanup from closing
   /// connections the caller still uses.
   /// </summary>
   public tokendeleteelement( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Gam");
   }

   /// <summary>
   /// initialize must run before ExecutePrivate because it creates the buffers and the provider the
   /// cursors use. It also recreates the error list that was set just above.
   /// </summary>
   public void execute( SdtApplicationTokenSDT aP0_Token ,
                        SdtApplicationTokenElementSDT aP1_Element ,
                        out bool aP2_isOk ,
                        out GXBaseCollection<SdtErrorSDT> aP3_Errors )
   {
      this.AV13Token = aP0_Token;
      this.AV10Element = aP1_Element;
      this.AV12isOk = false ;
      this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      initialize();
      ExecutePrivate();
      aP2_isOk=this.AV12isOk;
      aP3_Errors=this.AV11Errors;
   }

   /// <summary>
   /// Returns the error list as the result. The aP3_Errors field receives the same list through
   /// execute.
   /// </summary>
   public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationTokenSDT aP0_Token ,
                                                    SdtApplicationTokenElementSDT aP1_Element ,
                                                    out bool aP2_isOk )
   {
      execute(aP0_Token, aP1_Element, out aP2_isOk, out aP3_Errors);
      return AV11Errors ;
   }

   /// <summary>
   /// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly. It then
   /// copies whatever isOk and the error list hold at that point.
   /// </summary>
   public void executeSubmit( SdtApplicationTokenSDT aP0_Token ,
                              SdtApplicationTokenElementSDT aP1_Element ,
                              out bool aP2_isOk ,
                              out GXBaseCollection<SdtErrorSDT> aP3_Errors )
   {
      this.AV13Token = aP0_Token;
      this.AV10Element = aP1_Element;
      this.AV12isOk = false ;
      this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      SubmitImpl();
      aP2_isOk=this.AV12isOk;
      aP3_Errors=this.AV11Errors;
   }

   protected override void ExecutePrivate( )
   {
      // Loads the cached repository and replaces the error list with the one this call returns.
      // Any error here ends the run before the table is read.
      new gamgetrepositoryconnection(context).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
      if ( AV11Errors.Count > 0 )
      {
         AV12isOk = false;
         cleanup();
         if (true) return;
      }
      // Records whether the select found a row. The not-found error after the loop depends on it.
      AV15GXLvl7 = 0;
      /* Using cursor P009T2 */
      pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV13Token.gxTpr_Applicationid, AV13Token.gxTpr_Guid, AV10Element.gxTpr_Name});
      // The loop ends when the cursor status reads 101. The break after the delete means at most
      // one matching row is handled.
      while ( (pr_default.getStatus(0) != 101) )
      {
         // Copies the key values out of the one-element buffers filled by getResults. The delete
         // then binds the row's stored values rather than the inputs.
         A894AppPrmTokenEleName = P009T2_A894AppPrmTokenEleName[0];
         A880AppPrmTokenTypeGUID = P009T2_A880AppPrmTokenTypeGUID[0];
         A131AppId = P009T2_A131AppId[0];
         A1RepId = P009T2_A1RepId[0];
         AV15GXLvl7 = 1;
         AV12isOk = true;
         /* Using cursor P009T3 */
         pr_default.execute(1, new Object[] {A1RepId, A131AppId, A880AppPrmTokenTypeGUID, A894AppPrmTokenEleName});
         pr_default.close(1);
         // Reports AppPrmTokenTypeEle to the smart cache as updated after the delete.
         pr_default.SmartCacheProvider.SetUpdated("AppPrmTokenTypeEle");
         if (true) break;
      }
      pr_default.close(0);
      // No row matched, so isOk is false and error 123 is added with its domain description.
      if ( AV15GXLvl7 == 0 )
      {
         AV12isOk = false;
         AV14Error = new SdtErrorSDT(context);
         AV14Error.gxTpr_Code = 123;
         AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
         AV11Errors.Add(AV14Error, 0);
      }
      cleanup();
   }

   /// <summary>
   /// Runs on every exit path of ExecutePrivate, including the early return. Connections close only
   /// when this instance created its own context.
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
      AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      AV9CacheRepository = new SdtCacheRepository(context);
      AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
      P009T2_A894AppPrmTokenEleName = new string[] {""} ;
      P009T2_A880AppPrmTokenTypeGUID = new string[] {""} ;
      P009T2_A131AppId = new long[1] ;
      P009T2_A1RepId = new int[1] ;
      A894AppPrmTokenEleName = "";
      A880AppPrmTokenTypeGUID = "";
      AV14Error = new SdtErrorSDT(context);
      // The outer array is indexed by cursor. Cursor 0 gets the four row buffers in the order
      // getResults fills them. Cursor 1, the delete, gets none.
      pr_default = new DataStoreProvider(context, new GeneXus.Security.API.tokendeleteelement__default(),
         new Object[][] {
             new Object[] {
            P009T2_A894AppPrmTokenEleName, P009T2_A880AppPrmTokenTypeGUID, P009T2_A131AppId, P009T2_A1RepId
            }
            , new Object[] {
            }
         }
      );
   }

   /// <summary>
   /// Zero until a row is read, then 1.
   /// </summary>
   private short AV15GXLvl7 ;
   private int A1RepId ;
   private long A131AppId ;
   private string A894AppPrmTokenEleName ;
   private string A880AppPrmTokenTypeGUID ;
   private bool AV12isOk ;
   private bool aP2_isOk ;
   private IDataStoreProvider pr_default ;
   private string[] P009T2_A894AppPrmTokenEleName ;
   private string[] P009T2_A880AppPrmTokenTypeGUID ;
   private long[] P009T2_A131AppId ;
   private int[] P009T2_A1RepId ;
   private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
   private SdtApplicationTokenSDT AV13Token ;
   private SdtApplicationTokenElementSDT AV10Element ;
   private GXBaseCollection<SdtErrorSDT> AV11Errors ;
   private SdtCacheRepository AV9CacheRepository ;
   private SdtCacheConnectionCli AV8CacheConnectionCli ;
   private SdtErrorSDT AV14Error ;
}

public class tokendeleteelement__default : DataStoreHelperBase, IDataStoreHelper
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
   /// Created on the first getCursors call and shared by all instances as a static field.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP009T2;
         prmP009T2 = new Object[] {
         new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
         new ParDef("AV13Token__Applicationid",GXType.Number,12,0) ,
         new ParDef("AV13Token__Guid",GXType.Char,40,0){ChkEmpty=true} ,
         new ParDef("AV10Element__Name",GXType.Char,60,0){ChkEmpty=true}
         } ;
         // The delete's parameters mirror the four select keys and are fed from the row that was
         // read.
         Object[] prmP009T3;
         prmP009T3 = new Object[] {
         new ParDef("RepId",GXType.Int32,9,0) ,
         new ParDef("AppId",GXType.Number,12,0) ,
         new ParDef("AppPrmTokenTypeGUID",GXType.NChar,40,0){ChkEmpty=true} ,
         new ParDef("AppPrmTokenEleName",GXType.NChar,60,0){ChkEmpty=true}
         } ;
         def= new CursorDef[] {
             new CursorDef("P009T2", "SELECT AppPrmTokenEleName, AppPrmTokenTypeGUID, AppId, RepId FROM AppPrmTokenTypeEle WHERE RepId = :AV9CacheRepository__Id and AppId = :AV13Token__Applicationid and AppPrmTokenTypeGUID = :AV13Token__Guid and AppPrmTokenEleName = :AV10Element__Name ORDER BY RepId, AppId, AppPrmTokenTypeGUID, AppPrmTokenEleName ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009T2, 1,GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P009T3", "DELETE FROM AppPrmTokenTypeEle  WHERE RepId = :RepId AND AppId = :AppId AND AppPrmTokenTypeGUID = :AppPrmTokenTypeGUID AND AppPrmTokenEleName = :AppPrmTokenEleName", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP009T3)
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      // Only cursor 0 returns rows. Columns are read in SELECT order, with the name capped at 60
      // characters and the GUID at 40, into buf slots 0 to 3.
      switch ( cursor )
      {
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 60);
               ((string[]) buf[1])[0] = rslt.getString(2, 40);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               break;
      }
   }

   public override string getDataStoreName( )
   {
      return "GAM";
   }

   void IDataStoreHelper.setParameters( int cursor ,
                                        IFieldSetter stmt ,
                                        Object[] buf )
   {
      base.setParameters(cursor, stmt, buf);
   }

}

}
