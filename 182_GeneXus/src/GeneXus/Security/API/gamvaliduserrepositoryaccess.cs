/*
 * Checks whether a user may access a repository by looking up a matching UserRepository row, and
 * reports the outcome only through an error collection. execute stores the cached repository and
 * the user GUID in fields, creates the error list and runs initialize to bind the cursor buffers.
 * ExecutePrivate then runs the query once and appends an error when no row comes back. The helper
 * class below defines that single read cursor and copies each fetched row into the buffers
 * registered in initialize. An empty returned collection means a row was found, and when tracing
 * is enabled on the repository the start, inputs and errors are written as status messages.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System.Web.Services;
using Jalnora.Security.API;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API {
   public class gamvaliduserrepositoryaccess : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, so IsMain is true and
      /// cleanup also closes the connections.
      /// </summary>
      public gamvaliduserrepositoryaccess( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain false leaves the connections open
      /// for the caller when cleanup runs.
      /// </summary>
      public gamvaliduserrepositoryaccess( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Callers read the result from aP2_Errors. It is empty when a matching row exists, or holds
      /// one entry with code 7 otherwise. initialize allocates AV9Errors again after this method
      /// sets it, so the collection handed back is the one created in initialize.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           String aP1_UserGUID ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV11UserGUID = aP1_UserGUID;
         this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP2_Errors=this.AV9Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                      String aP1_UserGUID )
      {
         // Runs the same path as execute and returns the error list directly instead of through an
         // out parameter.
         execute(aP0_CacheRepository, aP1_UserGUID, out aP2_Errors);
         return AV9Errors ;
      }

      /// <summary>
      /// Takes the same inputs as execute, but the work is started through SubmitImpl, and
      /// aP2_Errors receives the collection built here.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 String aP1_UserGUID ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV11UserGUID = aP1_UserGUID;
         this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_Errors=this.AV9Errors;
      }

      protected override void ExecutePrivate( )
      {
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMValidUserRepositoryAccess ====== START ---")  ;
            context.StatusMessage( "GAMTrace-&UserGUID:" + AV11UserGUID)  ;
            context.StatusMessage( "GAMTrace-&RepositoryId:" + StringUtil.Str( (decimal)(AV10CacheRepository.gxTpr_Id), 9, 0))  ;
         }
         // Found flag: it stays 0 unless the cursor yields a row, and it decides below whether the
         // access error is added.
         AV12GXLvl7 = 0;
         /* Using cursor P00N32 */
         pr_default.execute(0, new Object[] {AV11UserGUID, AV10CacheRepository.gxTpr_Id});
         // The body runs at most once. It copies the fetched row out of the buffers filled by
         // getResults, marks the row as found and breaks.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1RepId = P00N32_A1RepId[0];
            A286UserGUID = P00N32_A286UserGUID[0];
            AV12GXLvl7 = 1;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed whether or not a row was read, before the error decision.
         pr_default.close(0);
         // Example: with no matching row for repository 5 the flag is still 0, so one ErrorSDT is
         // appended with code 7 and the message looked up for that code.
         if ( AV12GXLvl7 == 0 )
         {
            AV8Error = new SdtErrorSDT(context);
            AV8Error.gxTpr_Code = 7;
            AV8Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV8Error.gxTpr_Code));
            AV9Errors.Add(AV8Error, 0);
         }
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Errors:" + AV9Errors.ToJSonString(false))  ;
            context.StatusMessage( "GAMTrace-==++-GAMValidUserRepositoryAccess ====== END !!!")  ;
         }
         cleanup();
      }

      /// <summary>
      /// Override method Cleanup that disposes the resources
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
      /// Method Initialize is only called once per instance, before ExecutePrivate() is called.
      /// Override this method to perform any instantiations, variable or other operations that 
      /// you want to run once per instance, BEFORE anything else happens, including any setting
      /// of variable values
      /// </summary>
      public override void initialize( )
      {
         AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         // One-element buffers that the provider fills through getResults; the loop reads element
         // 0 of each.
         P00N32_A1RepId = new int[1] ;
         P00N32_A286UserGUID = new String[] {""} ;
         A286UserGUID = "";
         AV8Error = new SdtErrorSDT(context);
         // Registers the helper's cursor 0 with these two buffers, in the same order that
         // getResults writes them.
         pr_default = new DataStoreProvider(context, new GeneXus.Security.API.gamvaliduserrepositoryaccess__default(),
            new Object[][] {
                new Object[] {
               P00N32_A1RepId, P00N32_A286UserGUID
               }
            }
         );
      }

      private short AV12GXLvl7 ;
      private int A1RepId ;
      private String AV11UserGUID ;
      private String A286UserGUID ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private SdtCacheRepository AV10CacheRepository ;
      private GXBaseCollection<SdtErrorSDT> AV9Errors ;
      private IDataStoreProvider pr_default ;
      private int[] P00N32_A1RepId ;
      private String[] P00N32_A286UserGUID ;
      private SdtErrorSDT AV8Error ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

   public class gamvaliduserrepositoryaccess__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once on first use and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00N32;
            // Parameter order must match the placeholders: the GUID is bound as Char of length 40
            // and the repository id as Int32.
            prmP00N32 = new Object[] {
            new ParDef("AV11UserGUID",GXType.Char,40,0) ,
            new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0)
            };
            def = new CursorDef[] {
                new CursorDef("P00N32", "SELECT RepId, UserGUID FROM UserRepository WHERE (UserGUID = '00000000-0000-0000-0000-000000000000' or UserGUID = ( :AV11UserGUID)) AND (RepId = :AV10CacheRepository__Id) ORDER BY UserGUID, RepId  LIMIT 1 OFFSET 0",false, GxErrorMask.GX_NOMASK, false, this,prmP00N32,1, GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 goes to the RepId buffer, and column 2, read as up to 40 characters,
               // goes to the GUID buffer.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 40);
                  return;
         }
      }

      public override String getDataStoreName( )
      {
         return "Gam";
      }

   }

}
