/*
 * Checks a user's stored flags by GUID. If the user is deleted, inactive or blocked, it removes
 * the web session and cookie and returns error 121. gamvaliduserindb runs the single cursor
 * defined in gamvaliduserindb__default, which selects the User row for the GUID and copies its
 * columns into the buffer arrays the procedure reads. Only the first row is examined, and a GUID
 * with no row produces no error.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class gamvaliduserindb : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates its own context and data stores, and IsMain lets
      /// cleanup close them.
      /// </summary>
      public gamvaliduserindb( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry point: it shares the caller's context, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public gamvaliduserindb( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Stores the repository and GUID, runs the check and returns the error list, which is empty
      /// when the user is valid or not found.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_USerGUID ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV9USerGUID = aP1_USerGUID;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         initialize();
         ExecutePrivate();
         aP2_Errors=this.AV10Errors;
      }

      /// <summary>
      /// Same as execute, but returns the errors; the out argument is kept in the aP2_Errors field.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       string aP1_USerGUID )
      {
         execute(aP0_CacheRepository, aP1_USerGUID, out aP2_Errors);
         return AV10Errors ;
      }

      /// <summary>
      /// Runs through SubmitImpl and copies the error list back from the same field.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_USerGUID ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV9USerGUID = aP1_USerGUID;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         SubmitImpl();
         aP2_Errors=this.AV10Errors;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P00LD2 */
         pr_default.execute(0, new Object[] {AV9USerGUID});
         // Status 101 ends the loop before any row is read, and the unconditional break limits it
         // to at most one row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A286UserGUID = P00LD2_A286UserGUID[0];
            A59UserIsBlk = P00LD2_A59UserIsBlk[0];
            A53UserIsAct = P00LD2_A53UserIsAct[0];
            A39UserIsDlt = P00LD2_A39UserIsDlt[0];
            // Example: a row with deleted false, active true and blocked false adds nothing. Any
            // one of deleted, inactive or blocked deletes the session and cookie and adds error
            // 121.
            if ( ( A39UserIsDlt ) || ( ! A53UserIsAct ) || ( A59UserIsBlk ) )
            {
               new gamdeletewebsessionandcookie(context ).execute(  AV8CacheRepository, false) ;
               AV11Error = new SdtErrorSDT(context);
               AV11Error.gxTpr_Code = 121;
               AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
               AV10Errors.Add(AV11Error, 0);
            }
            /* Exit For each command. */
            if (true) break;
         }
         // Cursor 0 is closed before cleanup whether or not a row was read.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only for a self-owned context, then calls ExitApp.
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

      /// <summary>
      /// Each buffer is a one-element array that getResults overwrites for the fetched row. The
      /// provider binds them to cursor 0 in the order of the SELECT columns.
      /// </summary>
      public override void initialize( )
      {
         AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         P00LD2_A286UserGUID = new string[] {""} ;
         P00LD2_A59UserIsBlk = new bool[] {false} ;
         P00LD2_A53UserIsAct = new bool[] {false} ;
         P00LD2_A39UserIsDlt = new bool[] {false} ;
         A286UserGUID = "";
         AV11Error = new SdtErrorSDT(context);
         pr_default = new DataStoreProvider(context, new gamvaliduserindb__default(),
            new Object[][] {
                new Object[] {
               P00LD2_A286UserGUID, P00LD2_A59UserIsBlk, P00LD2_A53UserIsAct, P00LD2_A39UserIsDlt
               }
            }
         );
      }

      private string AV9USerGUID ;
      private string A286UserGUID ;
      private bool A59UserIsBlk ;
      private bool A53UserIsAct ;
      private bool A39UserIsDlt ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtCacheRepository AV8CacheRepository ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private IDataStoreProvider pr_default ;
      private string[] P00LD2_A286UserGUID ;
      private bool[] P00LD2_A59UserIsBlk ;
      private bool[] P00LD2_A53UserIsAct ;
      private bool[] P00LD2_A39UserIsDlt ;
      private SdtErrorSDT AV11Error ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

   /// <summary>
   /// Defines the cursor used by gamvaliduserindb and copies its result columns into the
   /// procedure's buffers.
   /// </summary>
   public class gamvaliduserindb__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Ensures the definitions exist, then wraps def[0] as the for-each cursor at index 0, which
      /// pr_default.execute(0, ...) refers to.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on the first call and shared by every instance
      /// afterwards.
      /// </summary>
      private static CursorDef[] def;
      protected void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00LD2;
            // The GUID is bound as a 40-character Char parameter with ChkEmpty set.
            prmP00LD2 = new Object[] {
            new ParDef("AV9USerGUID",GXType.Char,40,0){ChkEmpty=true}
            } ;
            // Selects the four columns for an exact GUID match on the "User" table, ordered by
            // UserGUID.
            def= new CursorDef[] {
                new CursorDef("P00LD2", "SELECT UserGUID, UserIsBlk, UserIsAct, UserIsDlt FROM \"User\" WHERE UserGUID = :AV9USerGUID ORDER BY UserGUID ",false, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LD2,1, GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column positions 1 to 4 follow the SELECT order: the GUID is read with length 40
               // into buf[0], and the blocked, active and deleted flags go into buf[1] to buf[3].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((bool[]) buf[3])[0] = rslt.getBool(4);
                  return;
         }
      }

      /// <summary>
      /// Cursors from this helper run against the GAM data store.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
