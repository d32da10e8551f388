/*
 * Marks one event subscription of the current repository as unsubscribed. ExecutePrivate first
 * gets the repository from gamgetrepositoryconnection and stops if that call reports errors. It
 * then locks the subscription row by repository id and subscription id, removes the cache entry
 * for the subscribed entity, sets the status to "u" and writes it back. If no row matches, isOk
 * becomes false and error 325 is added. repositoryunsubscribeevent__default supplies the SQL for
 * both cursors, and its getResults copies each selected row into the P00H82 arrays registered in
 * initialize.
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
namespace GeneXus.Security.API {
   public class repositoryunsubscribeevent : GXProcedure {
      public repositoryunsubscribeevent()
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // Both data store handles come from the context; the cursors run through pr_default,
         // whose helper names the GAM store.
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public repositoryunsubscribeevent( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( string aP0_EventSubscriptionId ,
                           out bool aP1_isOk ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV15EventSubscriptionId = aP0_EventSubscriptionId;
         this.AV10isOk = false ;
         this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP1_isOk=this.AV10isOk;
         aP2_Errors=this.AV9Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_EventSubscriptionId ,
                                                       out bool aP1_isOk )
      {
         execute(aP0_EventSubscriptionId, out aP1_isOk, out aP2_Errors);
         return AV9Errors ;
      }

      public void executeSubmit( string aP0_EventSubscriptionId ,
                                 out bool aP1_isOk ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV15EventSubscriptionId = aP0_EventSubscriptionId;
         this.AV10isOk = false ;
         this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP1_isOk=this.AV10isOk;
         aP2_Errors=this.AV9Errors;
      }

      protected override void ExecutePrivate( )
      {
         // The repository loaded here supplies the id that filters the subscription and the target
         // of the cache removal.
         new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV12CacheConnectionCli, out  AV9Errors) ;
         if ( AV9Errors.Count > 0 )
         {
            // isOk is still false at this point, so the caller gets failure together with the
            // errors from the connection call.
            cleanup();
            return  ;
         }
         // Success is assumed here and reset to false below if no matching subscription is found.
         AV10isOk = true;
         AV21GXLvl8 = 0;
         /* Using cursor P00H82 */
         pr_default.execute(0, new Object[] {AV11CacheRepository.gxTpr_Id, AV15EventSubscriptionId});
         // The loop runs while the cursor status is not 101, the end-of-data code. The break below
         // limits it to the first matching row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1103EveSusId = P00H82_A1103EveSusId[0];
            A1RepId = P00H82_A1RepId[0];
            A1112EveSusStatus = P00H82_A1112EveSusStatus[0];
            A1094EveSusEntity = P00H82_A1094EveSusEntity[0];
            // Records that a row was found, so the not-found error below is skipped.
            AV21GXLvl8 = 1;
            // The new status is set in memory first and is written by the update cursor only after
            // the cache entry is removed.
            A1112EveSusStatus = "u";
            AV18Event = A1094EveSusEntity;
            /* Execute user subroutine: 'GAMREMOVECACHEEVENT' */
            S111 ();
            // On an early exit from the subroutine, the locked select cursor is closed before
            // cleanup.
            if ( returnInSub )
            {
               pr_default.close(0);
               cleanup();
               return;
            }
            /* Using cursor P00H83 */
            pr_default.execute(1, new Object[] {A1112EveSusStatus, A1RepId, A1103EveSusId});
            pr_default.close(1);
            // Tells the smart cache that EventSuscription changed, so cached reads of that table
            // are not reused.
            pr_default.SmartCacheProvider.SetUpdated("EventSuscription") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // GXLvl8 still being 0 means the select returned no row for this repository and
         // subscription id.
         if ( AV21GXLvl8 == 0 )
         {
            AV10isOk = false;
            AV13Error = new SdtErrorSDT(context);
            AV13Error.gxTpr_Code = 325;
            // The message text is looked up from the error code, so the code and the message stay
            // consistent.
            AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV13Error.gxTpr_Code));
            AV9Errors.Add(AV13Error, 0);
         }
         cleanup();
      }

      /// <summary>
      /// Builds the cache key from the trimmed entity; for example, entity "Order" gives
      /// "Event:Order-". The entry is removed under the com.genexus.gam.eventsubs cache name for
      /// the loaded repository.
      /// </summary>
      protected void S111( )
      {
         /* 'GAMREMOVECACHEEVENT' Routine */
         returnInSub = false;
         AV19GAMCacheKey = "Event:" + StringUtil.Trim( AV18Event) + "-" ;
         new gamremovecache(context ).execute(  AV11CacheRepository,  "com.genexus.gam.eventsubs",  AV20GAMChacheAdditionalName,  AV19GAMCacheKey) ;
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
         /* GeneXus formulas. */
         AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV11CacheRepository = new SdtCacheRepository(context);
         AV12CacheConnectionCli = new SdtCacheConnectionCli(context);
         P00H82_A1103EveSusId = new string[] {""} ;
         P00H82_A1RepId = new int[1] ;
         P00H82_A1112EveSusStatus = new string[] {""} ;
         P00H82_A1094EveSusEntity = new string[] {""} ;
         A1103EveSusId = "";
         A1112EveSusStatus = "";
         A1094EveSusEntity = "";
         AV18Event = "";
         AV13Error = new SdtErrorSDT(context);
         AV19GAMCacheKey = "";
         AV20GAMChacheAdditionalName = "";
         // The order of the buffers matters. The first inner array receives cursor 0's columns in
         // select order, and the empty second array belongs to the update cursor, which returns no
         // columns.
         pr_default = new DataStoreProvider(context, new repositoryunsubscribeevent__default(),
            new Object[][] {
                new Object[] {
               P00H82_A1103EveSusId, P00H82_A1RepId, P00H82_A1112EveSusStatus, P00H82_A1094EveSusEntity
               }
               , new Object[] {
               }
            }
         );
      }

      private int A1RepId ;
      private short AV21GXLvl8 ;
      private string AV15EventSubscriptionId ;
      private string A1103EveSusId ;
      private string A1112EveSusStatus ;
      private string A1094EveSusEntity ;
      private string AV18Event ;
      private string AV19GAMCacheKey ;
      private bool AV10isOk ;
      private bool returnInSub ;
      private string AV20GAMChacheAdditionalName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtErrorSDT> AV9Errors ;
      private SdtCacheRepository AV11CacheRepository ;
      private SdtCacheConnectionCli AV12CacheConnectionCli ;
      private IDataStoreProvider pr_default ;
      private string[] P00H82_A1103EveSusId ;
      private int[] P00H82_A1RepId ;
      private string[] P00H82_A1112EveSusStatus ;
      private string[] P00H82_A1094EveSusEntity ;
      private SdtErrorSDT AV13Error ;
      private bool aP1_isOk ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

   /// <summary>
   /// Holds the SQL and parameter definitions for the two cursors of repositoryunsubscribeevent and
   /// maps the select's columns into its buffers.
   /// </summary>
   public class repositoryunsubscribeevent__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Cursor indexes follow this array: 0 is the select and 1 the update. These match the
         // numbers passed to pr_default.execute and close.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Static and built on first use, so every instance shares the same definitions.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00H82;
          prmP00H82 = new Object[] {
          new ParDef("AV11CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV15EventSubscriptionId",GXType.NChar,40,0){ChkEmpty=true}
          } ;
          Object[] prmP00H83;
          prmP00H83 = new Object[] {
          new ParDef("EveSusStatus",GXType.NChar,1,0){ChkEmpty=true} ,
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("EveSusId",GXType.NChar,40,0){ChkEmpty=true}
          } ;
          def= new CursorDef[] {
              new CursorDef("P00H82", "SELECT EveSusId, RepId, EveSusStatus, EveSusEntity FROM EventSuscription WHERE RepId = :AV11CacheRepository__Id and EveSusId = :AV15EventSubscriptionId ORDER BY RepId, EveSusId  FOR UPDATE OF EveSusStatus NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00H82,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00H83", "UPDATE EventSuscription SET EveSusStatus=:EveSusStatus  WHERE RepId = :RepId AND EveSusId = :EveSusId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00H83)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Fills the buffers in select order: subscription id (length 40), repository id,
             // status (length 1) and entity (length 60).
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                ((string[]) buf[3])[0] = rslt.getString(4, 60);
                return;
       }
    }

    public override String getDataStoreName( )
    {
       // Sends both cursors to the GAM data store.
       return "GAM";
    }

 }

}
