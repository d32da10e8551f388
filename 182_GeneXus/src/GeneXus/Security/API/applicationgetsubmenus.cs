/*
 * Collects the menus of one application in the cached repository, starting from a given menu id,
 * and returns them with any errors. Each menu can carry its properties and per-language
 * descriptions. A call goes through execute, executeUdp or executeSubmit; execute stores the
 * inputs, runs initialize to set up the data provider and its row buffers, then ExecutePrivate.
 * ExecutePrivate gets the repository connection and, if the application has a GUID, runs S111.
 * S111 builds a list of menu ids with help from recursivesubmenu and passes it as a dynamic
 * parameter to the query whose rows become the output menus. All intermediate values live in
 * instance fields shared by these methods, not in locals.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Programs;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class applicationgetsubmenus : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads its data stores, and IsMain makes cleanup
      /// close this context's connections when the call ends.
      /// </summary>
      public applicationgetsubmenus( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public applicationgetsubmenus( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Main entry point: outputs are filled only after ExecutePrivate returns, including on the
      /// early-error paths, since those paths also return normally.
      /// </summary>
      public void execute( SdtApplicationSDT aP0_Application ,
                           long aP1_MenuId ,
                           out GXBaseCollection<SdtApplicationMenuSDT> aP2_ApplicationMenus ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV8Application = aP0_Application;
         this.AV19MenuId = aP1_MenuId;
         this.AV11ApplicationMenus = new GXBaseCollection<SdtApplicationMenuSDT>( context, "ApplicationMenuSDT", "genexus.security") ;
         this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // Must run before ExecutePrivate because it creates pr_default and the one-element arrays
         // the cursors write into; it also creates fresh menu and error collections.
         initialize();
         ExecutePrivate();
         // AV14Errors may by now be the collection handed back by gamgetrepositoryconnection,
         // since that call assigns it through an out parameter.
         aP2_ApplicationMenus=this.AV11ApplicationMenus;
         aP3_Errors=this.AV14Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationSDT aP0_Application ,
                                                       long aP1_MenuId ,
                                                       out GXBaseCollection<SdtApplicationMenuSDT> aP2_ApplicationMenus )
      {
         // The field aP3_Errors only serves as the out target here; the returned value is the same
         // error collection execute filled.
         execute(aP0_Application, aP1_MenuId, out aP2_ApplicationMenus, out aP3_Errors);
         return AV14Errors ;
      }

      /// <summary>
      /// Takes the same inputs and outputs as execute but runs through the base class SubmitImpl
      /// instead of calling initialize and ExecutePrivate itself.
      /// </summary>
      public void executeSubmit( SdtApplicationSDT aP0_Application ,
                                 long aP1_MenuId ,
                                 out GXBaseCollection<SdtApplicationMenuSDT> aP2_ApplicationMenus ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV8Application = aP0_Application;
         this.AV19MenuId = aP1_MenuId;
         this.AV11ApplicationMenus = new GXBaseCollection<SdtApplicationMenuSDT>( context, "ApplicationMenuSDT", "genexus.security") ;
         this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_ApplicationMenus=this.AV11ApplicationMenus;
         aP3_Errors=this.AV14Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Fills AV12CacheRepository by ref, whose Id later parameterises the menu queries, and
         // replaces AV14Errors with the collection this call returns.
         new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV18CacheConnectionCli, out  AV14Errors) ;
         // Any error from the connection step ends the call before any query runs, so the menu
         // output stays empty.
         if ( AV14Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // The GUID is right-trimmed before comparison, so a GUID made only of spaces counts as
         // missing and produces error 39 instead of a query.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV8Application.gxTpr_Guid), "") != 0 )
         {
            S111 ();
            // returnInSub is the flag S111 uses to ask its caller to stop; cleanup still runs
            // before returning.
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
         }
         else
         {
            AV16Error = new SdtErrorSDT(context);
            AV16Error.gxTpr_Code = 39;
            // The message text comes from the error-messages domain using the numeric code just
            // set, so code and message stay in step.
            AV16Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV16Error.gxTpr_Code);
            AV14Errors.Add(AV16Error, 0);
         }
         // Reached on the normal path and after error 39; each exit of this method calls cleanup
         // exactly once.
         cleanup();
      }

      /// <summary>
      /// Two phases on cursor slots of pr_default: slot 0 reads the application's menus and grows
      /// AV20MenuList, then slot 1 uses that list as a dynamic parameter and turns each row into an
      /// output menu, with slots 2 and 3 loading details per row.
      /// </summary>
      protected void S111( )
      {
         /* 'METHOD' Routine */
         returnInSub = false;
         // The list always starts with the requested menu id, before any row is read.
         AV20MenuList.Add(AV19MenuId, 0);
         /* Using cursor P00FY2 */
         pr_default.execute(0, new Object[] {AV12CacheRepository.gxTpr_Id, AV8Application.gxTpr_Id});
         // Each loop here runs until the provider reports status 101 for its cursor; readNext
         // overwrites element [0] of that cursor's buffers with the next row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copy the current row out of the shared buffers, because the next readNext will
            // overwrite them.
            A131AppId = P00FY2_A131AppId[0];
            A1RepId = P00FY2_A1RepId[0];
            A604AppMnuId = P00FY2_A604AppMnuId[0];
            // Menu ids already in the list, where IndexOf returns a position above zero, are not
            // checked again.
            if ( ! ( AV20MenuList.IndexOf(A604AppMnuId) > 0 ) )
            {
               AV21isOk = true;
               // isOk is reset to true before every call so a false from an earlier row cannot
               // leak into this one; recursivesubmenu receives the list by ref and may add to it.
               new recursivesubmenu(context ).execute(  AV19MenuId,  A1RepId,  A131AppId,  A604AppMnuId, ref  AV20MenuList, ref  AV21isOk) ;
               if ( ! AV21isOk )
               {
                  // A false result adds the current menu id to the list, so the second query sees
                  // it.
                  AV20MenuList.Add(A604AppMnuId, 0);
               }
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The last three values are the fields left by the final row of the first loop, not
         // values tied to any single menu; the int array is passed unchanged to the provider with
         // the parameters.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              A604AppMnuId ,
                                              AV20MenuList ,
                                              AV12CacheRepository.gxTpr_Id ,
                                              AV8Application.gxTpr_Id ,
                                              A1RepId ,
                                              A131AppId } ,
                                              new int[]{
                                              4, 3, 4, 3, 4
                                              }
         });
         /* Using cursor P00FY3 */
         pr_default.execute(1, new Object[] {AV12CacheRepository.gxTpr_Id, AV8Application.gxTpr_Id});
         // Same repository and application parameters as cursor 0, with the rows further shaped by
         // the dynamic parameters set just above.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A604AppMnuId = P00FY3_A604AppMnuId[0];
            A131AppId = P00FY3_A131AppId[0];
            A1RepId = P00FY3_A1RepId[0];
            A605AppMnuGUID = P00FY3_A605AppMnuGUID[0];
            A706AppMnuToken = P00FY3_A706AppMnuToken[0];
            A606AppMnuName = P00FY3_A606AppMnuName[0];
            n606AppMnuName = P00FY3_n606AppMnuName[0];
            A612AppMnuDsc = P00FY3_A612AppMnuDsc[0];
            n612AppMnuDsc = P00FY3_n612AppMnuDsc[0];
            A608AppMnuCreDate = P00FY3_A608AppMnuCreDate[0];
            A609AppMnuCreUser = P00FY3_A609AppMnuCreUser[0];
            A610AppMnuUpdDate = P00FY3_A610AppMnuUpdDate[0];
            A611AppMnuUpdUser = P00FY3_A611AppMnuUpdUser[0];
            // A new object per row is required because Add stores this instance in the output, and
            // reusing one would make every entry the same menu.
            AV9ApplicationMenu = new SdtApplicationMenuSDT(context);
            AV9ApplicationMenu.gxTpr_Id = A604AppMnuId;
            AV9ApplicationMenu.gxTpr_Guid = A605AppMnuGUID;
            AV9ApplicationMenu.gxTpr_Token = A706AppMnuToken;
            AV9ApplicationMenu.gxTpr_Name = A606AppMnuName;
            AV9ApplicationMenu.gxTpr_Description = A612AppMnuDsc;
            AV9ApplicationMenu.gxTpr_Datecreated = A608AppMnuCreDate;
            AV9ApplicationMenu.gxTpr_Usercreated = A609AppMnuCreUser;
            AV9ApplicationMenu.gxTpr_Dateupdated = A610AppMnuUpdDate;
            AV9ApplicationMenu.gxTpr_Userupdated = A611AppMnuUpdUser;
            // AV15MenuFilter is the instance created in initialize; nothing in this class assigns
            // its fields, so these flags and the paging values keep whatever that type sets on
            // construction.
            if ( AV15MenuFilter.gxTpr_Loadproperties )
            {
               // Clearing keeps the property list limited to this menu's rows even if the object
               // already held entries.
               AV9ApplicationMenu.gxTpr_Properties.Clear();
               /* Using cursor P00FY4 */
               pr_default.execute(2, new Object[] {A1RepId, A131AppId, A604AppMnuId});
               // Properties are read per menu by repository, application and menu id, with cursor
               // 2 reopened for each output row.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A626AppMnuPropId = P00FY4_A626AppMnuPropId[0];
                  A628AppMnuPropToken = P00FY4_A628AppMnuPropToken[0];
                  A629APPMnuPropValue = P00FY4_A629APPMnuPropValue[0];
                  n629APPMnuPropValue = P00FY4_n629APPMnuPropValue[0];
                  AV10ApplicationMenuProp = new SdtPropertySDT(context);
                  AV10ApplicationMenuProp.gxTpr_Id = A626AppMnuPropId;
                  AV10ApplicationMenuProp.gxTpr_Token = A628AppMnuPropToken;
                  AV10ApplicationMenuProp.gxTpr_Value = A629APPMnuPropValue;
                  AV9ApplicationMenu.gxTpr_Properties.Add(AV10ApplicationMenuProp, 0);
                  pr_default.readNext(2);
               }
               pr_default.close(2);
            }
            // Descriptions follow the same per-menu pattern as properties, on cursor 3.
            if ( AV15MenuFilter.gxTpr_Loaddescriptions )
            {
               AV9ApplicationMenu.gxTpr_Descriptions.Clear();
               /* Using cursor P00FY5 */
               pr_default.execute(3, new Object[] {A1RepId, A131AppId, A604AppMnuId});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A692AppMnuLngId = P00FY5_A692AppMnuLngId[0];
                  A684AppMnuNameLng = P00FY5_A684AppMnuNameLng[0];
                  n684AppMnuNameLng = P00FY5_n684AppMnuNameLng[0];
                  A685AppMnuDscLng = P00FY5_A685AppMnuDscLng[0];
                  n685AppMnuDscLng = P00FY5_n685AppMnuDscLng[0];
                  AV13Description = new SdtDescriptionSDT(context);
                  AV13Description.gxTpr_Language = A692AppMnuLngId;
                  AV13Description.gxTpr_Name = A684AppMnuNameLng;
                  AV13Description.gxTpr_Text = A685AppMnuDscLng;
                  AV9ApplicationMenu.gxTpr_Descriptions.Add(AV13Description, 0);
                  pr_default.readNext(3);
               }
               pr_default.close(3);
            }
            // Paging start: with Start 0 every row is added; the index grows only when a menu is
            // actually added, so it counts output entries.
            if ( ( AV17index >= AV15MenuFilter.gxTpr_Start ) || ( AV15MenuFilter.gxTpr_Start == 0 ) )
            {
               AV11ApplicationMenus.Add(AV9ApplicationMenu, 0);
               AV17index = (int)(AV17index+1);
            }
            // Limit 0 means no limit. With Start 0 and Limit 2, the first row makes Count 1, the
            // second makes Count 2, and 2 >= 2 ends the loop after that row.
            if ( ( AV11ApplicationMenus.Count >= AV15MenuFilter.gxTpr_Limit ) && ( AV15MenuFilter.gxTpr_Limit != 0 ) )
            {
               // Leaving here skips readNext, but the close below still runs, so cursor 1 is
               // released either way.
               if (true) break;
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Closes every cursor, closes connections only for a context this instance created, then
      /// exits through the base class.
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
      /// Builds the working objects and the provider; the arrays must exist before pr_default is
      /// created because the provider is given these exact arrays to write rows into.
      /// </summary>
      public override void initialize( )
      {
         AV11ApplicationMenus = new GXBaseCollection<SdtApplicationMenuSDT>( context, "ApplicationMenuSDT", "genexus.security");
         AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV12CacheRepository = new SdtCacheRepository(context);
         AV18CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV16Error = new SdtErrorSDT(context);
         AV20MenuList = new GxSimpleCollection<long>();
         // Each buffer holds one element because rows are read one at a time into index 0.
         P00FY2_A131AppId = new long[1] ;
         P00FY2_A1RepId = new int[1] ;
         P00FY2_A604AppMnuId = new long[1] ;
         P00FY3_A604AppMnuId = new long[1] ;
         P00FY3_A131AppId = new long[1] ;
         P00FY3_A1RepId = new int[1] ;
         P00FY3_A605AppMnuGUID = new string[] {""} ;
         P00FY3_A706AppMnuToken = new string[] {""} ;
         P00FY3_A606AppMnuName = new string[] {""} ;
         P00FY3_n606AppMnuName = new bool[] {false} ;
         P00FY3_A612AppMnuDsc = new string[] {""} ;
         P00FY3_n612AppMnuDsc = new bool[] {false} ;
         P00FY3_A608AppMnuCreDate = new DateTime[] {DateTime.MinValue} ;
         P00FY3_A609AppMnuCreUser = new string[] {""} ;
         P00FY3_A610AppMnuUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00FY3_A611AppMnuUpdUser = new string[] {""} ;
         A605AppMnuGUID = "";
         A706AppMnuToken = "";
         A606AppMnuName = "";
         A612AppMnuDsc = "";
         A608AppMnuCreDate = (DateTime)(DateTime.MinValue);
         A609AppMnuCreUser = "";
         A610AppMnuUpdDate = (DateTime)(DateTime.MinValue);
         A611AppMnuUpdUser = "";
         AV9ApplicationMenu = new SdtApplicationMenuSDT(context);
         AV15MenuFilter = new SdtApplicationMenuFilterSDT(context);
         P00FY4_A1RepId = new int[1] ;
         P00FY4_A131AppId = new long[1] ;
         P00FY4_A604AppMnuId = new long[1] ;
         P00FY4_A626AppMnuPropId = new string[] {""} ;
         P00FY4_A628AppMnuPropToken = new string[] {""} ;
         P00FY4_A629APPMnuPropValue = new string[] {""} ;
         P00FY4_n629APPMnuPropValue = new bool[] {false} ;
         A626AppMnuPropId = "";
         A628AppMnuPropToken = "";
         A629APPMnuPropValue = "";
         AV10ApplicationMenuProp = new SdtPropertySDT(context);
         P00FY5_A1RepId = new int[1] ;
         P00FY5_A131AppId = new long[1] ;
         P00FY5_A604AppMnuId = new long[1] ;
         P00FY5_A692AppMnuLngId = new string[] {""} ;
         P00FY5_A684AppMnuNameLng = new string[] {""} ;
         P00FY5_n684AppMnuNameLng = new bool[] {false} ;
         P00FY5_A685AppMnuDscLng = new string[] {""} ;
         P00FY5_n685AppMnuDscLng = new bool[] {false} ;
         A692AppMnuLngId = "";
         A684AppMnuNameLng = "";
         A685AppMnuDscLng = "";
         AV13Description = new SdtDescriptionSDT(context);
         // The outer array order fixes the cursor slots: P00FY2 is slot 0, P00FY3 slot 1, P00FY4
         // slot 2 and P00FY5 slot 3, matching the numbers passed to execute, readNext and close in
         // S111; inside each group the order must match the columns of that cursor.
         pr_default = new DataStoreProvider(context, new applicationgetsubmenus__default(),
            new Object[][] {
                new Object[] {
               P00FY2_A131AppId, P00FY2_A1RepId, P00FY2_A604AppMnuId
               }
               , new Object[] {
               P00FY3_A604AppMnuId, P00FY3_A131AppId, P00FY3_A1RepId, P00FY3_A605AppMnuGUID, P00FY3_A706AppMnuToken, P00FY3_A606AppMnuName, P00FY3_n606AppMnuName, P00FY3_A612AppMnuDsc, P00FY3_n612AppMnuDsc, P00FY3_A608AppMnuCreDate,
               P00FY3_A609AppMnuCreUser, P00FY3_A610AppMnuUpdDate, P00FY3_A611AppMnuUpdUser
               }
               , new Object[] {
               P00FY4_A1RepId, P00FY4_A131AppId, P00FY4_A604AppMnuId, P00FY4_A626AppMnuPropId, P00FY4_A628AppMnuPropToken, P00FY4_A629APPMnuPropValue, P00FY4_n629APPMnuPropValue
               }
               , new Object[] {
               P00FY5_A1RepId, P00FY5_A131AppId, P00FY5_A604AppMnuId, P00FY5_A692AppMnuLngId, P00FY5_A684AppMnuNameLng, P00FY5_n684AppMnuNameLng, P00FY5_A685AppMnuDscLng, P00FY5_n685AppMnuDscLng
               }
            }
         );
      }

      private int A1RepId ;
      private int AV12CacheRepository_gxTpr_Id ;
      /// <summary>
      /// Counts menus added to the output so far and is compared with the filter's Start.
      /// </summary>
      private int AV17index ;
      private long AV19MenuId ;
      private long A131AppId ;
      private long A604AppMnuId ;
      private long AV8Application_gxTpr_Id ;
      private string A605AppMnuGUID ;
      private string A706AppMnuToken ;
      private string A606AppMnuName ;
      private string A612AppMnuDsc ;
      private string A626AppMnuPropId ;
      private string A628AppMnuPropToken ;
      private string A692AppMnuLngId ;
      private string A684AppMnuNameLng ;
      private string A685AppMnuDscLng ;
      private DateTime A608AppMnuCreDate ;
      private DateTime A610AppMnuUpdDate ;
      /// <summary>
      /// Exit flag that S111 clears at its start and ExecutePrivate checks after calling it.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Result flag recursivesubmenu returns by ref for the menu being checked.
      /// </summary>
      private bool AV21isOk ;
      private bool n606AppMnuName ;
      private bool n612AppMnuDsc ;
      private bool n629APPMnuPropValue ;
      private bool n684AppMnuNameLng ;
      private bool n685AppMnuDscLng ;
      private string A609AppMnuCreUser ;
      private string A611AppMnuUpdUser ;
      private string A629APPMnuPropValue ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private SdtApplicationSDT AV8Application ;
      private GXBaseCollection<SdtApplicationMenuSDT> AV11ApplicationMenus ;
      private GXBaseCollection<SdtErrorSDT> AV14Errors ;
      private SdtCacheRepository AV12CacheRepository ;
      private SdtCacheConnectionCli AV18CacheConnectionCli ;
      private SdtErrorSDT AV16Error ;
      /// <summary>
      /// Menu ids gathered by the first phase of S111, shared by ref with recursivesubmenu and
      /// passed to the second query as a dynamic parameter.
      /// </summary>
      private GxSimpleCollection<long> AV20MenuList ;
      /// <summary>
      /// Single provider running all four cursors of this class, created in initialize and released
      /// through cleanup.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] P00FY2_A131AppId ;
      private int[] P00FY2_A1RepId ;
      private long[] P00FY2_A604AppMnuId ;
      private long[] P00FY3_A604AppMnuId ;
      private long[] P00FY3_A131AppId ;
      private int[] P00FY3_A1RepId ;
      private string[] P00FY3_A605AppMnuGUID ;
      private string[] P00FY3_A706AppMnuToken ;
      private string[] P00FY3_A606AppMnuName ;
      private bool[] P00FY3_n606AppMnuName ;
      private string[] P00FY3_A612AppMnuDsc ;
      private bool[] P00FY3_n612AppMnuDsc ;
      private DateTime[] P00FY3_A608AppMnuCreDate ;
      private string[] P00FY3_A609AppMnuCreUser ;
      private DateTime[] P00FY3_A610AppMnuUpdDate ;
      private string[] P00FY3_A611AppMnuUpdUser ;
      private SdtApplicationMenuSDT AV9ApplicationMenu ;
      private SdtApplicationMenuFilterSDT AV15MenuFilter ;
      private int[] P00FY4_A1RepId ;
      private long[] P00FY4_A131AppId ;
      private long[] P00FY4_A604AppMnuId ;
      private string[] P00FY4_A626AppMnuPropId ;
      private string[] P00FY4_A628AppMnuPropToken ;
      private string[] P00FY4_A629APPMnuPropValue ;
      private bool[] P00FY4_n629APPMnuPropValue ;
      private SdtPropertySDT AV10ApplicationMenuProp ;
      private int[] P00FY5_A1RepId ;
      private long[] P00FY5_A131AppId ;
      private long[] P00FY5_A604AppMnuId ;
      private string[] P00FY5_A692AppMnuLngId ;
      private string[] P00FY5_A684AppMnuNameLng ;
      private bool[] P00FY5_n684AppMnuNameLng ;
      private string[] P00FY5_A685AppMnuDscLng ;
      private bool[] P00FY5_n685AppMnuDscLng ;
      private SdtDescriptionSDT AV13Description ;
      /// <summary>
      /// These two fields serve executeUdp, which needs a variable for the out parameter of execute
      /// that it does not return.
      /// </summary>
      private GXBaseCollection<SdtApplicationMenuSDT> aP2_ApplicationMenus ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   }

}
