/*
 * Runs a data migration over the GAM tables in two passes, each committed separately, through the
 * one provider pr_default. The first pass goes through the rows of cursor 0. For each row it
 * copies the program name into the menu option resource, merges the program parameters into the
 * option's relation parameters, and passes the new values with the row keys to cursor 1. The
 * second pass goes through the applications of cursor 2. It sets a blank first property value from
 * cursor 3 to gamhome, or passes a HomeObject property with value gamhome to cursor 6 when cursor
 * 3 returns nothing. initialize must run before ExecutePrivate so that the row buffers and
 * providers exist, and cleanup commits and closes cursors at the end.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
namespace GeneXus.Security.API {
   public class gammigra402to403 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and sets IsMain so
      /// that cleanup later closes the connections it opened.
      /// </summary>
      public gammigra402to403( )
      {
         DisconnectAtCleanup = true;
         context = new GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true ;
         context.SetDefaultTheme("Modern", false );
      }

      /// <summary>
      /// Entry for a calling program: works on a clone of the caller's context and leaves IsMain
      /// false, so cleanup does not close the connections.
      /// </summary>
      public gammigra402to403( IGxContext context )
      {
         DisconnectAtCleanup = true;
         this.context = context.UtlClone() ;
         IsMain = false ;
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
      }

      /// <summary>
      /// initialize comes first because it allocates the buffers and the providers that the cursors
      /// use.
      /// </summary>
      public void execute( )
      {
         initialize();
         ExecuteImpl();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P00HM2 */
         pr_default.execute(0);
         // Loops while the status of cursor 0 is not 101; the readNext at the end of the body
         // moves to the next row and updates that status.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the current row out of the one-element buffers filled by the provider into
            // the working fields; each n-prefixed flag carries the null state of its matching
            // column.
            A1RepId = P00HM2_A1RepId[0];
            A718AppMnuOptRelAppId = P00HM2_A718AppMnuOptRelAppId[0];
            n718AppMnuOptRelAppId = P00HM2_n718AppMnuOptRelAppId[0];
            A939AppMnuOptRelPrmGUID = P00HM2_A939AppMnuOptRelPrmGUID[0];
            n939AppMnuOptRelPrmGUID = P00HM2_n939AppMnuOptRelPrmGUID[0];
            A639AppMnuOptType = P00HM2_A639AppMnuOptType[0];
            A875AppPrmPgmName = P00HM2_A875AppPrmPgmName[0];
            n875AppPrmPgmName = P00HM2_n875AppPrmPgmName[0];
            A1117AppMnuOptResource = P00HM2_A1117AppMnuOptResource[0];
            n1117AppMnuOptResource = P00HM2_n1117AppMnuOptResource[0];
            A721AppMnuOptRelPrmPar = P00HM2_A721AppMnuOptRelPrmPar[0];
            n721AppMnuOptRelPrmPar = P00HM2_n721AppMnuOptRelPrmPar[0];
            A896AppPrmPgmPar = P00HM2_A896AppPrmPgmPar[0];
            n896AppPrmPgmPar = P00HM2_n896AppPrmPgmPar[0];
            A131AppId = P00HM2_A131AppId[0];
            A604AppMnuId = P00HM2_A604AppMnuId[0];
            A614AppMnuOptId = P00HM2_A614AppMnuOptId[0];
            A875AppPrmPgmName = P00HM2_A875AppPrmPgmName[0];
            n875AppPrmPgmName = P00HM2_n875AppPrmPgmName[0];
            A896AppPrmPgmPar = P00HM2_A896AppPrmPgmPar[0];
            n896AppPrmPgmPar = P00HM2_n896AppPrmPgmPar[0];
            // The program name always replaces the stored resource, and its null flag is cleared,
            // so the value is written even when the name is empty.
            A1117AppMnuOptResource = A875AppPrmPgmName;
            n1117AppMnuOptResource = false;
            // Nonblank existing parameters keep their text and gain a comma plus the trimmed
            // program parameters, but only when those are nonblank; blank existing parameters are
            // replaced outright. For example, "id" with " mode " gives "id,mode", and blank with "
            // mode " gives "mode".
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A721AppMnuOptRelPrmPar)) )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A896AppPrmPgmPar)) )
               {
                  A721AppMnuOptRelPrmPar = A721AppMnuOptRelPrmPar + "," + StringUtil.Trim( A896AppPrmPgmPar);
                  n721AppMnuOptRelPrmPar = false;
               }
            }
            else
            {
               A721AppMnuOptRelPrmPar = StringUtil.Trim( A896AppPrmPgmPar);
               n721AppMnuOptRelPrmPar = false;
            }
            // Sends the null flags and new values, followed by the four keys (repository,
            // application, menu and option ids). The cursor is closed at once because no rows are
            // read from it.
            pr_default.execute(1, new Object[] {n1117AppMnuOptResource, A1117AppMnuOptResource, n721AppMnuOptRelPrmPar, A721AppMnuOptRelPrmPar, A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
            pr_default.close(1);
            // Marks AppMenuOption as updated in the provider's smart cache after each row is
            // written.
            pr_default.SmartCacheProvider.SetUpdated("AppMenuOption") ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Commits the first pass before the second pass starts, so its changes are kept even if
         // the property pass stops later.
         this.context.CommitDataStores("gammigra402to403",pr_default);
         /* Using cursor P00HM4 */
         pr_default.execute(2);
         while ( (pr_default.getStatus(2) != 101) )
         {
            A131AppId = P00HM4_A131AppId[0];
            A1RepId = P00HM4_A1RepId[0];
            A311AppGUID = P00HM4_A311AppGUID[0];
            // Reset for each application; it becomes 1 only when cursor 3 returns at least one
            // row, and that decides whether cursor 6 runs.
            AV38GXLvl19 = 0;
            /* Using cursor P00HM5 */
            pr_default.execute(3, new Object[] {A1RepId, A131AppId});
            // Because of the unconditional break at the end of the body, only the first row that
            // cursor 3 returns is handled for each application.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A699AppPropToken = P00HM5_A699AppPropToken[0];
               A345AppPropId = P00HM5_A345AppPropId[0];
               A347AppPropValue = P00HM5_A347AppPropValue[0];
               n347AppPropValue = P00HM5_n347AppPropValue[0];
               AV38GXLvl19 = 1;
               // A blank or whitespace-only value becomes gamhome; a nonblank value is written
               // back unchanged.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A347AppPropValue)) )
               {
                  A347AppPropValue = "gamhome";
                  n347AppPropValue = false;
               }
               // Writes the value with the four keys (repository, application, property id and
               // token) that identify the property row.
               pr_default.execute(4, new Object[] {n347AppPropValue, A347AppPropValue, A1RepId, A131AppId, A345AppPropId, A699AppPropToken});
               pr_default.close(4);
               pr_default.SmartCacheProvider.SetUpdated("ApplicationProp") ;
               if (true) break;
            }
            pr_default.close(3);
            // No property row came back, so a HomeObject property with token * and value gamhome
            // is passed to cursor 6 for this application.
            if ( AV38GXLvl19 == 0 )
            {
               A345AppPropId = "HomeObject";
               A699AppPropToken = "*";
               A347AppPropValue = "gamhome";
               n347AppPropValue = false;
               pr_default.execute(6, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken, n347AppPropValue, A347AppPropValue});
               pr_default.close(6);
               pr_default.SmartCacheProvider.SetUpdated("ApplicationProp") ;
               // A status of 1 from cursor 6 sets Gx_err to 1 with the GXM_noupdate message, and
               // any other status clears both. Each application therefore overwrites the result
               // left by the one before it.
               if ( (pr_default.getStatus(6) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
         // Commits the second pass; cleanup commits once more before closing.
         this.context.CommitDataStores("gammigra402to403",pr_default);
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits again before closing the cursors; the connections are closed only when this
         // instance created its own context.
         context.CommitDataStores( "gammigra402to403", pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates the one-element arrays the provider fills with each fetched row, and sets the
      /// string fields to empty so that none starts as null.
      /// </summary>
      public override void initialize( )
      {
         P00HM2_A1RepId = new int[1] ;
         P00HM2_A718AppMnuOptRelAppId = new long[1] ;
         P00HM2_n718AppMnuOptRelAppId = new bool[] {false} ;
         P00HM2_A939AppMnuOptRelPrmGUID = new string[] {""} ;
         P00HM2_n939AppMnuOptRelPrmGUID = new bool[] {false} ;
         P00HM2_A639AppMnuOptType = new string[] {""} ;
         P00HM2_A875AppPrmPgmName = new string[] {""} ;
         P00HM2_n875AppPrmPgmName = new bool[] {false} ;
         P00HM2_A1117AppMnuOptResource = new string[] {""} ;
         P00HM2_n1117AppMnuOptResource = new bool[] {false} ;
         P00HM2_A721AppMnuOptRelPrmPar = new string[] {""} ;
         P00HM2_n721AppMnuOptRelPrmPar = new bool[] {false} ;
         P00HM2_A896AppPrmPgmPar = new string[] {""} ;
         P00HM2_n896AppPrmPgmPar = new bool[] {false} ;
         P00HM2_A131AppId = new long[1] ;
         P00HM2_A604AppMnuId = new long[1] ;
         P00HM2_A614AppMnuOptId = new long[1] ;
         A939AppMnuOptRelPrmGUID = "";
         A639AppMnuOptType = "";
         A875AppPrmPgmName = "";
         A1117AppMnuOptResource = "";
         A721AppMnuOptRelPrmPar = "";
         A896AppPrmPgmPar = "";
         P00HM4_A131AppId = new long[1] ;
         P00HM4_A1RepId = new int[1] ;
         P00HM4_A311AppGUID = new string[] {""} ;
         A311AppGUID = "";
         P00HM5_A1RepId = new int[1] ;
         P00HM5_A131AppId = new long[1] ;
         P00HM5_A699AppPropToken = new string[] {""} ;
         P00HM5_A345AppPropId = new string[] {""} ;
         P00HM5_A347AppPropValue = new string[] {""} ;
         P00HM5_n347AppPropValue = new bool[] {false} ;
         A699AppPropToken = "";
         A345AppPropId = "";
         A347AppPropValue = "";
         Gx_emsg = "";
         // Built on gammigra402to403__gam, which defines no cursors, so it is given no buffer
         // lists.
         pr_gam = new DataStoreProvider(context, new gammigra402to403__gam(),
            new Object[][] {
            }
         );
         // The outer array follows cursor numbers: cursor 0 gets the 17 menu-option buffers,
         // cursor 2 the three application buffers and cursor 3 the six property buffers. Cursors
         // 1, 4, 5 and 6 have empty lists, and the procedure reads no rows from them.
         pr_default = new DataStoreProvider(context, new gammigra402to403__default(),
            new Object[][] {
                new Object[] {
               P00HM2_A1RepId, P00HM2_A718AppMnuOptRelAppId, P00HM2_n718AppMnuOptRelAppId, P00HM2_A939AppMnuOptRelPrmGUID, P00HM2_n939AppMnuOptRelPrmGUID, P00HM2_A639AppMnuOptType, P00HM2_A875AppPrmPgmName, P00HM2_n875AppPrmPgmName, P00HM2_A1117AppMnuOptResource, P00HM2_n1117AppMnuOptResource,
               P00HM2_A721AppMnuOptRelPrmPar, P00HM2_n721AppMnuOptRelPrmPar, P00HM2_A896AppPrmPgmPar, P00HM2_n896AppPrmPgmPar, P00HM2_A131AppId, P00HM2_A604AppMnuId, P00HM2_A614AppMnuOptId
               }
               , new Object[] {
               }
               , new Object[] {
               P00HM4_A131AppId, P00HM4_A1RepId, P00HM4_A311AppGUID
               }
               , new Object[] {
               P00HM5_A1RepId, P00HM5_A131AppId, P00HM5_A699AppPropToken, P00HM5_A345AppPropId, P00HM5_A347AppPropValue, P00HM5_n347AppPropValue
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Flag for the current application: 0 until cursor 3 yields a row, then 1.
      /// </summary>
      private short AV38GXLvl19 ;
      private int A1RepId ;
      private int GX_INS138 ;
      private long A718AppMnuOptRelAppId ;
      private long A131AppId ;
      private long A604AppMnuId ;
      private long A614AppMnuOptId ;
      private string A939AppMnuOptRelPrmGUID ;
      private string A639AppMnuOptType ;
      private string A875AppPrmPgmName ;
      private string A896AppPrmPgmPar ;
      private string A311AppGUID ;
      private string A699AppPropToken ;
      private string A345AppPropId ;
      private string Gx_emsg ;
      /// <summary>
      /// Null indicators for the like-named A fields; false means the value is stored as given. In
      /// the writes through cursors 1, 4 and 6, each is passed just before its value.
      /// </summary>
      private bool n718AppMnuOptRelAppId ;
      private bool n939AppMnuOptRelPrmGUID ;
      private bool n875AppPrmPgmName ;
      private bool n1117AppMnuOptResource ;
      private bool n721AppMnuOptRelPrmPar ;
      private bool n896AppPrmPgmPar ;
      private bool n347AppPropValue ;
      private string A1117AppMnuOptResource ;
      private string A721AppMnuOptRelPrmPar ;
      private string A347AppPropValue ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Receiving buffers for the rows of cursors 0, 2 and 3; the provider fills element 0 on each
      /// fetch, and the loops copy it out before reading the next row.
      /// </summary>
      private int[] P00HM2_A1RepId ;
      private long[] P00HM2_A718AppMnuOptRelAppId ;
      private bool[] P00HM2_n718AppMnuOptRelAppId ;
      private string[] P00HM2_A939AppMnuOptRelPrmGUID ;
      private bool[] P00HM2_n939AppMnuOptRelPrmGUID ;
      private string[] P00HM2_A639AppMnuOptType ;
      private string[] P00HM2_A875AppPrmPgmName ;
      private bool[] P00HM2_n875AppPrmPgmName ;
      private string[] P00HM2_A1117AppMnuOptResource ;
      private bool[] P00HM2_n1117AppMnuOptResource ;
      private string[] P00HM2_A721AppMnuOptRelPrmPar ;
      private bool[] P00HM2_n721AppMnuOptRelPrmPar ;
      private string[] P00HM2_A896AppPrmPgmPar ;
      private bool[] P00HM2_n896AppPrmPgmPar ;
      private long[] P00HM2_A131AppId ;
      private long[] P00HM2_A604AppMnuId ;
      private long[] P00HM2_A614AppMnuOptId ;
      private long[] P00HM4_A131AppId ;
      private int[] P00HM4_A1RepId ;
      private string[] P00HM4_A311AppGUID ;
      private int[] P00HM5_A1RepId ;
      private long[] P00HM5_A131AppId ;
      private string[] P00HM5_A699AppPropToken ;
      private string[] P00HM5_A345AppPropId ;
      private string[] P00HM5_A347AppPropValue ;
      private bool[] P00HM5_n347AppPropValue ;
      private IDataStoreProvider pr_gam ;
   }

}
