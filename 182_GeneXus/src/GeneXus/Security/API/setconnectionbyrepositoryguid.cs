/*
 * Checks that a repository with the given GUID exists in the GAM data store and, if it does, has
 * gamgetrepositoryandsetconnection load it and set up its connection. ExecutePrivate runs a
 * single-row lookup through cursor P00NO2, whose SQL comes from
 * setconnectionbyrepositoryguid__default. When nothing matches, it records an error with code 2
 * that carries the GUID in its message. Otherwise it takes the error list returned by the
 * connection call, and isOK ends up true only when that list is empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class setconnectionbyrepositoryguid : GXProcedure
   {
      public setconnectionbyrepositoryguid( )
      {
         DisconnectAtCleanup = true;
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public setconnectionbyrepositoryguid( IGxContext context )
      {
         DisconnectAtCleanup = true;
         // The procedure runs on its own copy of the caller's context, made by UtlClone, rather
         // than on the caller's instance.
         context = context.UtlClone();
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// isOK starts false and Errors starts empty; both are copied out only after ExecutePrivate
      /// finishes.
      /// </summary>
      public void execute( string aP0_RepositoryGUID ,
                           out bool aP1_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV13RepositoryGUID = aP0_RepositoryGUID;
         this.AV10isOK = false ;
         this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP1_isOK=this.AV10isOK;
         aP2_Errors=this.AV9Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_RepositoryGUID ,
                                                       out bool aP1_isOK )
      {
         execute(aP0_RepositoryGUID, out aP1_isOK, out aP2_Errors);
         return AV9Errors ;
      }

      public void executeSubmit( string aP0_RepositoryGUID ,
                                 out bool aP1_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV13RepositoryGUID = aP0_RepositoryGUID;
         this.AV10isOK = false ;
         this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP1_isOK=this.AV10isOK;
         aP2_Errors=this.AV9Errors;
      }

      protected override void ExecutePrivate( )
      {
         // AV16GXLvl2 marks whether the cursor produced any row, and it is always set together
         // with AV12isRepositoryOK.
         AV12isRepositoryOK = false;
         AV16GXLvl2 = 0;
         /* Using cursor P00NO2 */
         pr_default.execute(0, new Object[] {AV13RepositoryGUID});
         // Status 101 ends the loop when no row is available. The body takes only the first
         // matching row and then breaks.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A285RepGUID = P00NO2_A285RepGUID[0] ;
            A1RepId = P00NO2_A1RepId[0] ;
            AV16GXLvl2 = 1;
            AV12isRepositoryOK = true;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            break;
         }
         pr_default.close(0);
         if ( AV16GXLvl2 == 0 )
         {
            AV15Error = new SdtErrorSDT(context);
            AV15Error.gxTpr_Code = 2;
            // The message template for code 2 comes from the GAM error-message domain, with the
            // trimmed GUID as its first argument and the remaining arguments empty.
            AV15Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV15Error.gxTpr_Code)), StringUtil.Trim( AV13RepositoryGUID), "", "", "", "", "", "", "", "");
            AV9Errors.Add(AV15Error, 0);
         }
         if ( AV12isRepositoryOK )
         {
            // Both flags are passed as true and the GUID is passed by reference. The returned
            // Errors collection replaces the one built in execute, so isOK reflects only the
            // errors from this call.
            new gamgetrepositoryandsetconnection(context ).execute( true,  true, ref  AV13RepositoryGUID, out  AV14CacheRepository, out  AV9Errors) ;
            if ( AV9Errors.Count == 0 )
            {
               AV10isOK = true;
            }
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
         AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         P00NO2_A285RepGUID = new string[] {""} ;
         P00NO2_A1RepId = new int[1] ;
         A285RepGUID = "";
         AV15Error = new SdtErrorSDT(context);
         AV14CacheRepository = new SdtCacheRepository(context);
         // Cursor 0's result buffers are bound in the column order that getResults fills: RepGUID,
         // then RepId.
         pr_default = new DataStoreProvider(context, new setconnectionbyrepositoryguid__default(),
            new Object[][] {
                new Object[] {
               P00NO2_A285RepGUID, P00NO2_A1RepId
               }
            }
         );
      }

      private short AV16GXLvl2 ;
      private int A1RepId ;
      private string AV13RepositoryGUID ;
      private string A285RepGUID ;
      private bool AV10isOK ;
      private bool AV12isRepositoryOK ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtErrorSDT> AV9Errors ;
      private IDataStoreProvider pr_default ;
      private string[] P00NO2_A285RepGUID ;
      private int[] P00NO2_A1RepId ;
      private SdtErrorSDT AV15Error ;
      private SdtCacheRepository AV14CacheRepository ;
      private bool aP1_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

   /// <summary>
   /// Holds the SQL for the repository lookup and copies each fetched row into the buffers the
   /// procedure registered.
   /// </summary>
   public class setconnectionbyrepositoryguid__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Shared by all instances and built once, on first use, by cursorDefinitions.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00NO2;
          // The GUID parameter is a 40-character NChar, matching the 40-character read of RepGUID
          // in getResults.
          prmP00NO2 = new Object[] {
          new ParDef("AV13RepositoryGUID",GXType.NChar,40,0){ChkEmpty=true}
          };
          // Filters on an exact GUID match, and the procedure uses at most one row.
          def= new CursorDef[] {
              new CursorDef("P00NO2", "SELECT RepGUID, RepId FROM Repository WHERE RepGUID = :AV13RepositoryGUID ORDER BY RepGUID ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NO2,1, GxCacheFrequency.HARDLY_EVER ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
         switch ( cursor )
         {
               // Column 1 is RepGUID, read as 40 characters, and column 2 is RepId. The buf
               // positions follow the order given to DataStoreProvider in initialize.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  break;
         }
    }

    /// <summary>
    /// Sends these cursors to the GAM data store.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "GAM";
    }

 }

}
