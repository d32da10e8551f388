/*
 * Copies WFPrefScope from each WFPref row into the WFUsrPref rows that point at that preference,
 * so WFUsrPref keeps its own copy of the scope. A select joins WFUsrPref to WFPref on WFPrefId
 * under update locks. Both scope columns are read into one shared buffer, so WFPref's value wins.
 * For each row, an update writes that scope back, matching WFUsrCod and WFPrefId. initialize must
 * run before ExecutePrivate, which calls cleanup when it finishes.
 */
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Programs;
using System.Xml.Serialization;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Apis;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public class wfusrprefloadredundancy : GXProcedure
   {
      /// <summary>
      /// Standalone entry point that owns its own context. IsMain is true, so cleanup closes the
      /// connections.
      /// </summary>
      public wfusrprefloadredundancy( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("kbaux", false);
      }

      /// <summary>
      /// Uses the caller's context and leaves closing its connections to the caller.
      /// </summary>
      public wfusrprefloadredundancy( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize runs first because ExecutePrivate needs the provider and buffers it creates.
      /// </summary>
      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      /// <summary>
      /// Cursor 0 is the joined select and cursor 1 the update, in getCursors order.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* Using cursor WFUSRPREFL2 */
         pr_default.execute(0);
         // Loops until status 101 reports that no rows remain. User preferences with no matching
         // WFPref row are never visited.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The slot already holds WFPref's scope, because column 2 is written into the same
            // array after column 1.
            A231WFPrefScope = WFUSRPREFL2_A231WFPrefScope[0];
            A231WFPrefScope = WFUSRPREFL2_A231WFPrefScope[0];
            A228WFPrefId = WFUSRPREFL2_A228WFPrefId[0];
            A219WFUsrCod = WFUSRPREFL2_A219WFUsrCod[0];
            // After these swaps, A231WFPrefScope and O231WFPrefScope both hold the buffer value.
            // For example, if preference 5 has scope "A" in WFPref but a user's row stores "B",
            // both become "A", and "A" is written back.
            O231WFPrefScope = A231WFPrefScope;
            A231WFPrefScope = WFUSRPREFL2_A231WFPrefScope[0];
            O231WFPrefScope = A231WFPrefScope;
            A231WFPrefScope = O231WFPrefScope;
            O231WFPrefScope = A231WFPrefScope;
            /* Using cursor WFUSRPREFL3 */
            pr_default.execute(1, new Object[] {A231WFPrefScope, A219WFUsrCod, A228WFPrefId});
            // The update cursor is closed each time so it can be reused for the next row.
            pr_default.close(1);
            // Marks WFUsrPref as changed in the provider's smart cache after each update.
            pr_default.SmartCacheProvider.SetUpdated("WFUsrPref") ;
            // Loads the next joined row into the single-slot buffers.
            pr_default.readNext(0);
         }
         // The select is closed after the loop ends.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Cursors are always closed. Connections are closed only when this instance created its
      /// context.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only for the standalone instance that owns them.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Creates one-slot buffers and starts the string fields empty instead of null, then
      /// registers the buffers with the provider.
      /// </summary>
      public override void initialize( )
      {
         // One-slot buffer that both scope columns, from WFUsrPref and WFPref, are written into.
         WFUSRPREFL2_A231WFPrefScope = new string[] {""} ;
         WFUSRPREFL2_A228WFPrefId = new short[1] ;
         WFUSRPREFL2_A219WFUsrCod = new string[] {""} ;
         A231WFPrefScope = "";
         A219WFUsrCod = "";
         O231WFPrefScope = "";
         // The select's four buffers follow getResults' buf order, with the scope array listed
         // twice so WFPref's column overwrites WFUsrPref's. The update's list is empty.
         pr_default = new DataStoreProvider(context, new wfusrprefloadredundancy__default(),
            new Object[][] {
                new Object[] {
               WFUSRPREFL2_A231WFPrefScope, WFUSRPREFL2_A231WFPrefScope, WFUSRPREFL2_A228WFPrefId, WFUSRPREFL2_A219WFUsrCod
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// The current row's values, passed to the update as scope, user code, preference id.
      /// </summary>
      private short A228WFPrefId ;
      private string A231WFPrefScope ;
      /// <summary>
      /// Ends each pass equal to A231WFPrefScope.
      /// </summary>
      private string O231WFPrefScope ;
      private string A219WFUsrCod ;
      /// <summary>
      /// Handle for the "Default" data store, set by both constructors.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs both cursors. It is created in initialize and released through cleanup.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-slot buffers filled by getResults for each row.
      /// </summary>
      private string[] WFUSRPREFL2_A231WFPrefScope ;
      private short[] WFUSRPREFL2_A228WFPrefId ;
      private string[] WFUSRPREFL2_A219WFUsrCod ;
   }

   /// <summary>
   /// Holds the select and update definitions and the column-to-buffer mapping.
   /// </summary>
   public class wfusrprefloadredundancy__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each cursor's array index is the number ExecutePrivate uses for it.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
     }

     /// <summary>
     /// Static, so all instances share the definitions once they are built.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        // Built only on the first call and reused afterwards.
        if ( def == null )
        {
           Object[] prmWFUSRPREFL2;
           prmWFUSRPREFL2 = new Object[] {
           };
           // Order must match execute(1)'s object array: the new scope, then WFUsrCod and WFPrefId
           // as in the WHERE clause. The user code is variable-length, unlike the other string
           // parameters.
           Object[] prmWFUSRPREFL3;
           prmWFUSRPREFL3 = new Object[] {
           new ParDef("@WFPrefScope", GXType.NChar, 20, 0) ,
           new ParDef("@WFUsrCod", GXType.NVarChar, 100, 40) ,
           new ParDef("@WFPrefId", GXType.Int16, 4, 0)
           };
           // UPDLOCK holds each row read until its update. The INNER JOIN on WFPrefId skips user
           // preferences with no WFPref row. The update's WHERE uses both key columns, so only the
           // row just read changes.
           def = new CursorDef[] {
               new CursorDef("WFUSRPREFL2", "SELECT T1.[WFPrefScope], T2.[WFPrefScope], T1.[WFPrefId], T1.[WFUsrCod] FROM (ARTF43777.[WFUsrPref] T1 WITH (UPDLOCK) INNER JOIN ARTF43777.[WFPref] T2 ON T2.[WFPrefId] = T1.[WFPrefId]) ORDER BY T1.[WFUsrCod], T1.[WFPrefId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmWFUSRPREFL2,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("WFUSRPREFL3", "UPDATE ARTF43777.[WFUsrPref] SET [WFPrefScope]=@WFPrefScope  WHERE [WFUsrCod] = @WFUsrCod AND [WFPrefId] = @WFPrefId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmWFUSRPREFL3)
           };
        }
     }

     /// <summary>
     /// Copies result columns 1–4 into buffer slots 0–3. The two scopes are read as fixed
     /// 20-character strings, and the user code with getVarchar.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              // Slots 0 and 1 are the same array, so the WFPref scope from column 2 is the value
              // left in it.
              case 0 :
                    ((string[]) buf[0])[0] = rslt.getString(1, 20);
                    ((string[]) buf[1])[0] = rslt.getString(2, 20);
                    ((short[]) buf[2])[0] = rslt.getShort(3);
                    ((string[]) buf[3])[0] = rslt.getVarchar(4);
                    return;
        }
     }

     /// <summary>
     /// Adds no cursor-specific binding and passes every call to the base helper.
     /// </summary>
     void IDataStoreHelper.setParameters( int cursor ,
                                          IFieldSetter rslt ,
                                          Object[] parms )
     {
        base.setParameters(cursor, rslt, parms);
     }

  }

}
