/*
 * Adds default property rows to the AuthenticationTypeProp table for existing authentication
 * types, as a one-off data migration procedure. S111 runs a series of passes; in every pass a read
 * cursor walks AuthenticationType rows of one type (AD, LDAP or GoogleOpenId) ordered by RepId,
 * and for every row read an insert cursor writes one property with token "*" and value "1" under
 * that row's RepId and name. gammigra407to408__default holds the SQL, binds the insert parameters
 * and copies selected columns into the one-element buffer arrays the procedure reads, while
 * gammigra407to408__gam defines an empty cursor set for the GAM store. All three share cursor
 * numbers: an even number selects, the next odd number inserts, and initialize must run before
 * S111 so the provider and buffers exist.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System;
using System.Data;
/// <summary>
/// Gammigra407to408
/// </summary>
namespace GeneXus.Security.API {
   /// <summary>
   /// Procedure whose whole job is done in S111; its fields are the column buffers and working
   /// values that S111 and the data store provider share.
   /// </summary>
   public class gammigra407to408 : GXProcedure {
      /// <summary>
      /// Standalone entry: builds its own context and data stores, and marks itself as main so that
      /// cleanup also closes the connections it opened.
      /// </summary>
      public gammigra407to408( )
      {
         // Lets the base procedure disconnect during cleanup; cleanup itself closes connections
         // only when IsMain is true.
         DisconnectAtCleanup = true;
         context = new GxContext();
         // Data stores must be loaded into the new context before GetDataStore can look up "GAM"
         // and "Gam" on the next lines.
         DataStoreUtil.LoadDataStores(context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         // Being main means cleanup will call CloseConnections, since no caller owns this context.
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry used when another program calls this procedure with its own context.
      /// </summary>
      public gammigra407to408( IGxContext context )
      {
         DisconnectAtCleanup = true;
         // Works on a clone of the caller's context; the parameter is reassigned first and then
         // stored, so this.context is the clone, not the caller's object.
         context = context.UtlClone();
         this.context = context;
         // Not main, so cleanup leaves the connections open for the calling program.
         IsMain = false;
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
      }

      /// <summary>
      /// Synchronous run; initialize has to come first because it creates pr_default and the buffer
      /// arrays that S111 reads from.
      /// </summary>
      public void execute( )
      {
         initialize();
         ExecuteImpl();
      }

      /// <summary>
      /// Runs the procedure through the base class submit path; no initialize call is made here.
      /// </summary>
      public void executeSubmit( )
      {
         SubmitImpl();
      }

      /// <summary>
      /// Runs the migration and then cleanup; if returnInSub were set by S111, cleanup would be
      /// skipped.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         S111 ();
         // returnInSub is reset to false at the start of S111 and not set to true anywhere in the
         // shown code, so in practice cleanup runs next.
         if (returnInSub) return;
         cleanup();
      }

      /// <summary>
      /// Performs all the insert passes in a fixed order, committing after each pass so that rows
      /// inserted in earlier passes stay committed even if a later pass fails.
      /// </summary>
      protected void S111( )
      {
         /* 'START' Routine */
         returnInSub = false;
         // Opens select cursor 0 (AD rows); the provider fills P00R22_* element 0 with the current
         // row through getResults.
         pr_default.execute(0);
         // Status 101 ends the loop; the row loop stops when the cursor reports that status, so an
         // empty table or no AD rows means no inserts in this pass.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copy the current row out of the one-element buffers before the insert cursor is
            // used, since the buffers are rewritten on the next readNext.
            A1RepId = P00R22_A1RepId[0];
            A340AutTypeType = P00R22_A340AutTypeType[0];
            A357AutTypeIsEna = P00R22_A357AutTypeIsEna[0];
            A344AutTypeName = P00R22_A344AutTypeName[0];
            // The name goes through AV10AutTypeName into A344AutTypeName, and W344AutTypeName
            // keeps a copy so it can be put back after the insert; the net effect is that the new
            // property row gets the same name as the selected row.
            AV10AutTypeName = A344AutTypeName;
            W344AutTypeName = A344AutTypeName;
            A344AutTypeName = AV10AutTypeName;
            // Property id for this pass; the AD and LDAP passes and the first GoogleOpenId pass
            // write the SiteURL_ id, the later GoogleOpenId passes write the Redirect, LocalSite
            // and Callback ids.
            A341AutTypePropId = "SiteURL_AutocompleteVirtualDirectory";
            // Token "*" and value "1" are the same in every pass.
            A752AutTypePropToken = "*";
            A343AutTypePropValue = "1";
            // False means the value column is bound as "1" rather than NULL; setParameters reads
            // this flag as parms[4].
            n343AutTypePropValue = false;
            // Parameter order must match setParameters case 1: RepId, name, property id, token,
            // null flag, value. Example: an AD row with RepId 3 and name "corp" inserts (3,
            // "corp", "SiteURL_AutocompleteVirtualDirectory", "*", "1").
            pr_default.execute(1, new Object[] {A1RepId, A344AutTypeName, A341AutTypePropId, A752AutTypePropToken, n343AutTypePropValue, A343AutTypePropValue});
            pr_default.close(1);
            // Marks the AuthenticationTypeProp table as changed in the provider's smart cache
            // after each insert.
            pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeProp");
            // Status 1 from the insert cursor sets Gx_err to 1 with the GXM_noupdate message; the
            // loop still goes on to the next row, and a later successful insert resets Gx_err to
            // 0, so after the pass only the last insert's outcome is left.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // Puts the saved name back into A344AutTypeName before moving to the next row.
            A344AutTypeName = W344AutTypeName;
            // Advances cursor 0, which refills the P00R22_* buffers or sets status 101 when no
            // rows remain.
            pr_default.readNext(0);
         }
         // Close the read cursor before committing and before the next pass opens its own cursor.
         pr_default.close(0);
         // Commit this pass's inserts on the data stores used by pr_default.
         context.CommitDataStores("gammigra407to408",pr_default);
         // Second pass: same steps with cursor 2 selecting LDAP rows and cursor 3 inserting the
         // SiteURL_ property for them.
         pr_default.execute(2);
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1RepId = P00R24_A1RepId[0];
            A340AutTypeType = P00R24_A340AutTypeType[0];
            A357AutTypeIsEna = P00R24_A357AutTypeIsEna[0];
            A344AutTypeName = P00R24_A344AutTypeName[0];
            AV10AutTypeName = A344AutTypeName;
            W344AutTypeName = A344AutTypeName;
            A344AutTypeName = AV10AutTypeName;
            A341AutTypePropId = "SiteURL_AutocompleteVirtualDirectory";
            A752AutTypePropToken = "*";
            A343AutTypePropValue = "1";
            n343AutTypePropValue = false;
            pr_default.execute(3, new Object[] {A1RepId, A344AutTypeName, A341AutTypePropId, A752AutTypePropToken, n343AutTypePropValue, A343AutTypePropValue});
            pr_default.close(3);
            pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeProp");
            if ( (pr_default.getStatus(3) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            A344AutTypeName = W344AutTypeName;
            pr_default.readNext(2);
         }
         pr_default.close(2);
         context.CommitDataStores("gammigra407to408",pr_default);
         // Third pass: cursor 4 selects GoogleOpenId rows and cursor 5 inserts the SiteURL_
         // property.
         pr_default.execute(4);
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1RepId = P00R26_A1RepId[0];
            A340AutTypeType = P00R26_A340AutTypeType[0];
            A357AutTypeIsEna = P00R26_A357AutTypeIsEna[0];
            A344AutTypeName = P00R26_A344AutTypeName[0];
            AV10AutTypeName = A344AutTypeName;
            W344AutTypeName = A344AutTypeName;
            A344AutTypeName = AV10AutTypeName;
            A341AutTypePropId = "SiteURL_AutocompleteVirtualDirectory";
            A752AutTypePropToken = "*";
            A343AutTypePropValue = "1";
            n343AutTypePropValue = false;
            pr_default.execute(5, new Object[] {A1RepId, A344AutTypeName, A341AutTypePropId, A752AutTypePropToken, n343AutTypePropValue, A343AutTypePropValue});
            pr_default.close(5);
            pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeProp");
            if ( (pr_default.getStatus(5) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            A344AutTypeName = W344AutTypeName;
            pr_default.readNext(4);
         }
         pr_default.close(4);
         context.CommitDataStores("gammigra407to408",pr_default);
         // Fourth pass: cursor 6 reads GoogleOpenId rows again so that cursor 7 can add a second
         // property to each of them.
         pr_default.execute(6);
         while ( (pr_default.getStatus(6) != 101) )
         {
            A1RepId = P00R28_A1RepId[0];
            A340AutTypeType = P00R28_A340AutTypeType[0];
            A357AutTypeIsEna = P00R28_A357AutTypeIsEna[0];
            A344AutTypeName = P00R28_A344AutTypeName[0];
            AV10AutTypeName = A344AutTypeName;
            W344AutTypeName = A344AutTypeName;
            A344AutTypeName = AV10AutTypeName;
            // This pass writes the RedirectURL_ property id.
            A341AutTypePropId = "RedirectURL_AutocompleteVirtualDirectory";
            A752AutTypePropToken = "*";
            A343AutTypePropValue = "1";
            n343AutTypePropValue = false;
            pr_default.execute(7, new Object[] {A1RepId, A344AutTypeName, A341AutTypePropId, A752AutTypePropToken, n343AutTypePropValue, A343AutTypePropValue});
            pr_default.close(7);
            pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeProp");
            if ( (pr_default.getStatus(7) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            A344AutTypeName = W344AutTypeName;
            pr_default.readNext(6);
         }
         pr_default.close(6);
         context.CommitDataStores("gammigra407to408",pr_default);
         // Fifth pass: cursor 8 reads GoogleOpenId rows and cursor 9 adds the LocalSiteURL_
         // property.
         pr_default.execute(8);
         while ( (pr_default.getStatus(8) != 101) )
         {
            A1RepId = P00R210_A1RepId[0];
            A340AutTypeType = P00R210_A340AutTypeType[0];
            A357AutTypeIsEna = P00R210_A357AutTypeIsEna[0];
            A344AutTypeName = P00R210_A344AutTypeName[0];
            AV10AutTypeName = A344AutTypeName;
            W344AutTypeName = A344AutTypeName;
            A344AutTypeName = AV10AutTypeName;
            A341AutTypePropId = "LocalSiteURL_AutocompleteVirtualDirectory";
            A752AutTypePropToken = "*";
            A343AutTypePropValue = "1";
            n343AutTypePropValue = false;
            pr_default.execute(9, new Object[] {A1RepId, A344AutTypeName, A341AutTypePropId, A752AutTypePropToken, n343AutTypePropValue, A343AutTypePropValue});
            pr_default.close(9);
            pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeProp");
            if ( (pr_default.getStatus(9) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            A344AutTypeName = W344AutTypeName;
            pr_default.readNext(8);
         }
         pr_default.close(8);
         context.CommitDataStores("gammigra407to408",pr_default);
         // Sixth pass: cursor 10 reads GoogleOpenId rows and cursor 11 adds the CallbackURL_
         // property.
         pr_default.execute(10);
         while ( (pr_default.getStatus(10) != 101) )
         {
            A1RepId = P00R212_A1RepId[0];
            A340AutTypeType = P00R212_A340AutTypeType[0];
            A357AutTypeIsEna = P00R212_A357AutTypeIsEna[0];
            A344AutTypeName = P00R212_A344AutTypeName[0];
            AV10AutTypeName = A344AutTypeName;
            W344AutTypeName = A344AutTypeName;
            A344AutTypeName = AV10AutTypeName;
            A341AutTypePropId = "CallbackURL_AutocompleteVirtualDirectory";
            A752AutTypePropToken = "*";
            A343AutTypePropValue = "1";
            n343AutTypePropValue = false;
            pr_default.execute(11, new Object[] {A1RepId, A344AutTypeName, A341AutTypePropId, A752AutTypePropToken, n343AutTypePropValue, A343AutTypePropValue});
            pr_default.close(11);
            pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeProp");
            if ( (pr_default.getStatus(11) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            A344AutTypeName = W344AutTypeName;
            pr_default.readNext(10);
         }
         pr_default.close(10);
         context.CommitDataStores("gammigra407to408",pr_default);
         // Seventh pass: cursor 12 reads GoogleOpenId rows and cursor 13 inserts with the property
         // id set below.
         pr_default.execute(12);
         while ( (pr_default.getStatus(12) != 101) )
         {
            A1RepId = P00R214_A1RepId[0];
            A340AutTypeType = P00R214_A340AutTypeType[0];
            A357AutTypeIsEna = P00R214_A357AutTypeIsEna[0];
            A344AutTypeName = P00R214_A344AutTypeName[0];
            AV10AutTypeName = A344AutTypeName;
            W344AutTypeName = A344AutTypeName;
            A344AutTypeName = AV10AutTypeName;
            A341AutTypePropId = "SiteURL_AutocompleteVirtualDirectory";
            A752AutTypePropToken = "*";
            A343AutTypePropValue = "1";
            n343AutTypePropValue = false;
            pr_default.execute(13, new Object[] {A1RepId, A344AutTypeName, A341AutTypePropId, A752AutTypePropToken, n343AutTypePropValue, A343AutTypePropValue});
            pr_default.close(13);
            pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeProp");
            if ( (pr_default.getStatus(13) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            A344AutTypeName = W344AutTypeName;
            pr_default.readNext(12);
         }
         pr_default.close(12);
         // Final commit of the last pass; cleanup commits once more before closing cursors.
         context.CommitDataStores("gammigra407to408",pr_default);
      }

      /// <summary>
      /// Ends the run: commits, closes cursors, and closes connections only when this instance
      /// created its own context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("gammigra407to408", pr_default);
         CloseCursors();
         // A nested call shares its caller's connections through the cloned context, so only the
         // main instance closes them.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates the one-element column buffers and creates both data store providers; S111
      /// depends on all of this, so it must run before any cursor is executed.
      /// </summary>
      public override void initialize( )
      {
         // Each P00R2x group holds one row of RepId, type, enabled flag and name for the read
         // cursor with the same position in the provider list.
         P00R22_A1RepId = new int[1] ;
         P00R22_A340AutTypeType = new string[] {""} ;
         P00R22_A357AutTypeIsEna = new bool[] {false} ;
         P00R22_A344AutTypeName = new string[] {""} ;
         // Working fields start as empty strings rather than null, so string values are set before
         // any row is read.
         A340AutTypeType = "";
         A344AutTypeName = "";
         AV10AutTypeName = "";
         W344AutTypeName = "";
         A341AutTypePropId = "";
         A752AutTypePropToken = "";
         A343AutTypePropValue = "";
         Gx_emsg = "";
         P00R24_A1RepId = new int[1] ;
         P00R24_A340AutTypeType = new string[] {""} ;
         P00R24_A357AutTypeIsEna = new bool[] {false} ;
         P00R24_A344AutTypeName = new string[] {""} ;
         P00R26_A1RepId = new int[1] ;
         P00R26_A340AutTypeType = new string[] {""} ;
         P00R26_A357AutTypeIsEna = new bool[] {false} ;
         P00R26_A344AutTypeName = new string[] {""} ;
         P00R28_A1RepId = new int[1] ;
         P00R28_A340AutTypeType = new string[] {""} ;
         P00R28_A357AutTypeIsEna = new bool[] {false} ;
         P00R28_A344AutTypeName = new string[] {""} ;
         P00R210_A1RepId = new int[1] ;
         P00R210_A340AutTypeType = new string[] {""} ;
         P00R210_A357AutTypeIsEna = new bool[] {false} ;
         P00R210_A344AutTypeName = new string[] {""} ;
         P00R212_A1RepId = new int[1] ;
         P00R212_A340AutTypeType = new string[] {""} ;
         P00R212_A357AutTypeIsEna = new bool[] {false} ;
         P00R212_A344AutTypeName = new string[] {""} ;
         P00R214_A1RepId = new int[1] ;
         P00R214_A340AutTypeType = new string[] {""} ;
         P00R214_A357AutTypeIsEna = new bool[] {false} ;
         P00R214_A344AutTypeName = new string[] {""} ;
         // The GAM provider is given no cursors or buffers; this procedure runs no statements
         // through it.
         pr_gam = new DataStoreProvider(context, new gammigra407to408__gam(),
            new Object[][] {
            }
         );
         // Buffer list index matches cursor number: even entries hold the P00R2x arrays that
         // getResults fills for the select cursors, odd entries are empty because the insert
         // cursors return no rows.
         pr_default = new DataStoreProvider(context, new gammigra407to408__default(),
            new Object[][] {
                new Object[] {
               P00R22_A1RepId, P00R22_A340AutTypeType, P00R22_A357AutTypeIsEna, P00R22_A344AutTypeName
               }
               , new Object[] {
               }
               , new Object[] {
               P00R24_A1RepId, P00R24_A340AutTypeType, P00R24_A357AutTypeIsEna, P00R24_A344AutTypeName
               }
               , new Object[] {
               }
               , new Object[] {
               P00R26_A1RepId, P00R26_A340AutTypeType, P00R26_A357AutTypeIsEna, P00R26_A344AutTypeName
               }
               , new Object[] {
               }
               , new Object[] {
               P00R28_A1RepId, P00R28_A340AutTypeType, P00R28_A357AutTypeIsEna, P00R28_A344AutTypeName
               }
               , new Object[] {
               }
               , new Object[] {
               P00R210_A1RepId, P00R210_A340AutTypeType, P00R210_A357AutTypeIsEna, P00R210_A344AutTypeName
               }
               , new Object[] {
               }
               , new Object[] {
               P00R212_A1RepId, P00R212_A340AutTypeType, P00R212_A357AutTypeIsEna, P00R212_A344AutTypeName
               }
               , new Object[] {
               }
               , new Object[] {
               P00R214_A1RepId, P00R214_A340AutTypeType, P00R214_A357AutTypeIsEna, P00R214_A344AutTypeName
               }
               , new Object[] {
               }
            }
         );
      }

      private int A1RepId ;
      /// <summary>
      /// Not read or written by the shown methods.
      /// </summary>
      private int GX_INS152 ;
      private string A340AutTypeType ;
      private string A344AutTypeName ;
      private string AV10AutTypeName ;
      /// <summary>
      /// Holds the selected name during an insert so A344AutTypeName can be restored afterwards.
      /// </summary>
      private string W344AutTypeName ;
      private string A341AutTypePropId ;
      private string A752AutTypePropToken ;
      private string Gx_emsg ;
      /// <summary>
      /// Lets S111 tell ExecutePrivate to return before cleanup; S111 clears it on entry.
      /// </summary>
      private bool returnInSub ;
      private bool A357AutTypeIsEna ;
      /// <summary>
      /// Null indicator for A343AutTypePropValue; true would bind NULL instead of the value.
      /// </summary>
      private bool n343AutTypePropValue ;
      private string A343AutTypePropValue ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider for the default store; every cursor S111 uses, both reads and inserts, runs
      /// through it.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Element 0 is the only slot used; getResults writes there and S111 reads from there.
      /// </summary>
      private int[] P00R22_A1RepId ;
      private string[] P00R22_A340AutTypeType ;
      private bool[] P00R22_A357AutTypeIsEna ;
      private string[] P00R22_A344AutTypeName ;
      private int[] P00R24_A1RepId ;
      private string[] P00R24_A340AutTypeType ;
      private bool[] P00R24_A357AutTypeIsEna ;
      private string[] P00R24_A344AutTypeName ;
      private int[] P00R26_A1RepId ;
      private string[] P00R26_A340AutTypeType ;
      private bool[] P00R26_A357AutTypeIsEna ;
      private string[] P00R26_A344AutTypeName ;
      private int[] P00R28_A1RepId ;
      private string[] P00R28_A340AutTypeType ;
      private bool[] P00R28_A357AutTypeIsEna ;
      private string[] P00R28_A344AutTypeName ;
      private int[] P00R210_A1RepId ;
      private string[] P00R210_A340AutTypeType ;
      private bool[] P00R210_A357AutTypeIsEna ;
      private string[] P00R210_A344AutTypeName ;
      private int[] P00R212_A1RepId ;
      private string[] P00R212_A340AutTypeType ;
      private bool[] P00R212_A357AutTypeIsEna ;
      private string[] P00R212_A344AutTypeName ;
      private int[] P00R214_A1RepId ;
      private string[] P00R214_A340AutTypeType ;
      private bool[] P00R214_A357AutTypeIsEna ;
      private string[] P00R214_A344AutTypeName ;
      /// <summary>
      /// Provider for the GAM store with an empty cursor set.
      /// </summary>
      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Cursor helper for the GAM store; it defines no cursors, so getCursors returns an empty array
   /// and getResults has nothing to handle.
   /// </summary>
   public class gammigra407to408__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance of the helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Builds the definitions only on first use; later calls find def already set.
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
         switch ( cursor )
         {
         }
      }

      /// <summary>
      /// Name of the data store this helper serves.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

   /// <summary>
   /// Cursor helper for the default store: defines the select and insert statements, copies result
   /// columns into the procedure's buffers and binds insert parameters by cursor number.
   /// </summary>
   public class gammigra407to408__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the cursors in the order the procedure numbers them: ForEachCursor at even
      /// positions for the reads and UpdateCursor at odd positions for the inserts.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Position in this array is the cursor number used by execute, getResults and
         // setParameters, so the order must not change without changing all of them together.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new UpdateCursor(def[13])
         };
      }

      /// <summary>
      /// Shared static definitions, filled once by cursorDefinitions.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds the parameter lists and the fourteen cursor definitions the first time it is
      /// called.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00R22;
            // The select statements take no parameters; the type filter is written into their SQL.
            prmP00R22 = new Object[] {
            };
            Object[] prmP00R24;
            // Insert parameter list, in the same order as the five ? placeholders; only the value
            // parameter is nullable.
            prmP00R24 = new Object[] {
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("AutTypeName",GXType.VarChar,40,0) ,
            new ParDef("AutTypePropId",GXType.VarChar,40,0) ,
            new ParDef("AutTypePropToken",GXType.VarChar,255,0) ,
            new ParDef("AutTypePropValue",GXType.VarChar,1024,0){Nullable=true}
            };
            Object[] prmP00R26;
            prmP00R26 = new Object[] {
            };
            Object[] prmP00R28;
            prmP00R28 = new Object[] {
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("AutTypeName",GXType.VarChar,40,0) ,
            new ParDef("AutTypePropId",GXType.VarChar,40,0) ,
            new ParDef("AutTypePropToken",GXType.VarChar,255,0) ,
            new ParDef("AutTypePropValue",GXType.VarChar,1024,0){Nullable=true}
            };
            Object[] prmP00R210;
            prmP00R210 = new Object[] {
            };
            Object[] prmP00R212;
            prmP00R212 = new Object[] {
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("AutTypeName",GXType.VarChar,40,0) ,
            new ParDef("AutTypePropId",GXType.VarChar,40,0) ,
            new ParDef("AutTypePropToken",GXType.VarChar,255,0) ,
            new ParDef("AutTypePropValue",GXType.VarChar,1024,0){Nullable=true}
            };
            Object[] prmP00R214;
            prmP00R214 = new Object[] {
            };
            Object[] prmP00R216;
            prmP00R216 = new Object[] {
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("AutTypeName",GXType.VarChar,40,0) ,
            new ParDef("AutTypePropId",GXType.VarChar,40,0) ,
            new ParDef("AutTypePropToken",GXType.VarChar,255,0) ,
            new ParDef("AutTypePropValue",GXType.VarChar,1024,0){Nullable=true}
            };
            Object[] prmP00R218;
            prmP00R218 = new Object[] {
            };
            Object[] prmP00R220;
            prmP00R220 = new Object[] {
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("AutTypeName",GXType.VarChar,40,0) ,
            new ParDef("AutTypePropId",GXType.VarChar,40,0) ,
            new ParDef("AutTypePropToken",GXType.VarChar,255,0) ,
            new ParDef("AutTypePropValue",GXType.VarChar,1024,0){Nullable=true}
            };
            Object[] prmP00R222;
            prmP00R222 = new Object[] {
            };
            Object[] prmP00R224;
            prmP00R224 = new Object[] {
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("AutTypeName",GXType.VarChar,40,0) ,
            new ParDef("AutTypePropId",GXType.VarChar,40,0) ,
            new ParDef("AutTypePropToken",GXType.VarChar,255,0) ,
            new ParDef("AutTypePropValue",GXType.VarChar,1024,0){Nullable=true}
            };
            Object[] prmP00R226;
            prmP00R226 = new Object[] {
            };
            Object[] prmP00R228;
            prmP00R228 = new Object[] {
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("AutTypeName",GXType.VarChar,40,0) ,
            new ParDef("AutTypePropId",GXType.VarChar,40,0) ,
            new ParDef("AutTypePropToken",GXType.VarChar,255,0) ,
            new ParDef("AutTypePropValue",GXType.VarChar,1024,0){Nullable=true}
            };
            // Pairs of definitions: each SELECT filters AuthenticationType by a fixed AutTypeType
            // and orders by RepId, and the INSERT that follows it writes one
            // AuthenticationTypeProp row per row read.
            def = new CursorDef[] {
                new CursorDef("P00R22", "SELECT RepId, AutTypeType, AutTypeIsEna, AutTypeName FROM dbo.AuthenticationType WHERE AutTypeType = 'AD' ORDER BY RepId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00R22,0,GxCacheFrequency.OFF,false,false )
                ,new CursorDef("P00R24", "INSERT INTO dbo.AuthenticationTypeProp(RepId, AutTypeName, AutTypePropId, AutTypePropToken, AutTypePropValue) VALUES (?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, GxFilePurgeFrequency.EVERY_CALL,prmP00R24)
                ,new CursorDef("P00R26", "SELECT RepId, AutTypeType, AutTypeIsEna, AutTypeName FROM dbo.AuthenticationType WHERE AutTypeType = 'LDAP' ORDER BY RepId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00R26,0,GxCacheFrequency.OFF,false,false )
                ,new CursorDef("P00R28", "INSERT INTO dbo.AuthenticationTypeProp(RepId, AutTypeName, AutTypePropId, AutTypePropToken, AutTypePropValue) VALUES (?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, GxFilePurgeFrequency.EVERY_CALL,prmP00R28)
                ,new CursorDef("P00R210", "SELECT RepId, AutTypeType, AutTypeIsEna, AutTypeName FROM dbo.AuthenticationType WHERE AutTypeType = 'GoogleOpenId' ORDER BY RepId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00R210,0,GxCacheFrequency.OFF,false,false )
                ,new CursorDef("P00R212", "INSERT INTO dbo.AuthenticationTypeProp(RepId, AutTypeName, AutTypePropId, AutTypePropToken, AutTypePropValue) VALUES (?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, GxFilePurgeFrequency.EVERY_CALL,prmP00R212)
                ,new CursorDef("P00R214", "SELECT RepId, AutTypeType, AutTypeIsEna, AutTypeName FROM dbo.AuthenticationType WHERE AutTypeType = 'GoogleOpenId' ORDER BY RepId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00R214,0,GxCacheFrequency.OFF,false,false )
                ,new CursorDef("P00R216", "INSERT INTO dbo.AuthenticationTypeProp(RepId, AutTypeName, AutTypePropId, AutTypePropToken, AutTypePropValue) VALUES (?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, GxFilePurgeFrequency.EVERY_CALL,prmP00R216)
                ,new CursorDef("P00R218", "SELECT RepId, AutTypeType, AutTypeIsEna, AutTypeName FROM dbo.AuthenticationType WHERE AutTypeType = 'GoogleOpenId' ORDER BY RepId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00R218,0,GxCacheFrequency.OFF,false,false )
                ,new CursorDef("P00R220", "INSERT INTO dbo.AuthenticationTypeProp(RepId, AutTypeName, AutTypePropId, AutTypePropToken, AutTypePropValue) VALUES (?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, GxFilePurgeFrequency.EVERY_CALL,prmP00R220)
                ,new CursorDef("P00R222", "SELECT RepId, AutTypeType, AutTypeIsEna, AutTypeName FROM dbo.AuthenticationType WHERE AutTypeType = 'GoogleOpenId' ORDER BY RepId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00R222,0,GxCacheFrequency.OFF,false,false )
                ,new CursorDef("P00R224", "INSERT INTO dbo.AuthenticationTypeProp(RepId, AutTypeName, AutTypePropId, AutTypePropToken, AutTypePropValue) VALUES (?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, GxFilePurgeFrequency.EVERY_CALL,prmP00R224)
                ,new CursorDef("P00R226", "SELECT RepId, AutTypeType, AutTypeIsEna, AutTypeName FROM dbo.AuthenticationType WHERE AutTypeType = 'GoogleOpenId' ORDER BY RepId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00R226,0,GxCacheFrequency.OFF,false,false )
                ,new CursorDef("P00R228", "INSERT INTO dbo.AuthenticationTypeProp(RepId, AutTypeName, AutTypePropId, AutTypePropToken, AutTypePropValue) VALUES (?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, GxFilePurgeFrequency.EVERY_CALL,prmP00R228)
             };
         }
      }

      /// <summary>
      /// Called by the provider for the select cursors; copies the four selected columns, by
      /// 1-based ordinal, into element 0 of the buffer arrays registered for that cursor.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column order is RepId, AutTypeType, AutTypeIsEna, AutTypeName, matching both the
               // SELECT list and the buffer order in initialize; the same layout repeats for every
               // even cursor.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  break;
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  break;
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  break;
               case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  break;
               case 8 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  break;
               case 10 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  break;
               case 12 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  break;
         }
      }

      /// <summary>
      /// Called by the provider for the insert cursors; binds the six-item parms array that S111
      /// passes to the five placeholders, which are numbered from 0 here.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Same binding for every odd cursor: parms[0..3] go to positions 0 to 3 directly.
               case 1 :
                  stmt.SetParameter(0, (int)parms[0]);
                  stmt.SetParameter(1, (string)parms[1]);
                  stmt.SetParameter(2, (string)parms[2]);
                  stmt.SetParameter(3, (string)parms[3]);
                  // parms[4] is the null flag and parms[5] the value, so the six parms map onto
                  // five placeholders; S111 passes false, which binds "1".
                  if ( (bool)parms[4] )
                  {
                     // A true flag binds NULL for the value column instead of reading parms[5].
                     stmt.setNull( 4 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(4, (string)parms[5]);
                  }
                  break;
               case 3 :
                  stmt.SetParameter(0, (int)parms[0]);
                  stmt.SetParameter(1, (string)parms[1]);
                  stmt.SetParameter(2, (string)parms[2]);
                  stmt.SetParameter(3, (string)parms[3]);
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 4 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(4, (string)parms[5]);
                  }
                  break;
               case 5 :
                  stmt.SetParameter(0, (int)parms[0]);
                  stmt.SetParameter(1, (string)parms[1]);
                  stmt.SetParameter(2, (string)parms[2]);
                  stmt.SetParameter(3, (string)parms[3]);
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 4 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(4, (string)parms[5]);
                  }
                  break;
               case 7 :
                  stmt.SetParameter(0, (int)parms[0]);
                  stmt.SetParameter(1, (string)parms[1]);
                  stmt.SetParameter(2, (string)parms[2]);
                  stmt.SetParameter(3, (string)parms[3]);
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 4 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(4, (string)parms[5]);
                  }
                  break;
               case 9 :
                  stmt.SetParameter(0, (int)parms[0]);
                  stmt.SetParameter(1, (string)parms[1]);
                  stmt.SetParameter(2, (string)parms[2]);
                  stmt.SetParameter(3, (string)parms[3]);
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 4 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(4, (string)parms[5]);
                  }
                  break;
               case 11 :
                  stmt.SetParameter(0, (int)parms[0]);
                  stmt.SetParameter(1, (string)parms[1]);
                  stmt.SetParameter(2, (string)parms[2]);
                  stmt.SetParameter(3, (string)parms[3]);
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 4 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(4, (string)parms[5]);
                  }
                  break;
               case 13 :
                  stmt.SetParameter(0, (int)parms[0]);
                  stmt.SetParameter(1, (string)parms[1]);
                  stmt.SetParameter(2, (string)parms[2]);
                  stmt.SetParameter(3, (string)parms[3]);
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 4 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(4, (string)parms[5]);
                  }
                  break;
         }
      }

   }

}
