/*
 * Loads one page of menu options for an application's menu and returns them along with any errors.
 * execute, executeUdp and executeSubmit store the inputs in fields. ExecutePrivate then gets the
 * repository through gamgetrepositoryconnection, rejects an application Id of 0, and otherwise
 * calls S111. S111 runs cursor 0 with the repository, application and menu Ids, the filter values
 * and a row window, and builds an SdtApplicationMenuOptionSDT for each row. When the filter asks
 * for them, it runs cursors 1 and 2 per row to attach properties and per-language descriptions.
 * Rows arrive through one-element buffer arrays that initialize creates and hands to the data
 * store provider, so initialize must run before any cursor is used.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data.SqlClient;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
    /// <summary>
    /// All working state lives in instance fields: inputs, outputs, the object being built and the
    /// current row of whichever cursor is being read. Two overlapping calls on one instance would
    /// overwrite each other's state.
    /// </summary>
    public class applicationgetmenuoptions : GXProcedure
    {
        /// <summary>
        /// First and last row numbers of the requested window, set at the start of S111; for
        /// example, an adjusted Start of 0 and a Limit of 10 give 1 and 10.
        /// </summary>
        int GXPagingFrom2 ;
        int GXPagingTo2 ;
        int AV14CacheRepository_gxTpr_Id ;
        int A1RepId ;
        int A707AppMnuOptOrder ;
        long AV21MenuId ;
        long AV20Application_gxTpr_Id ;
        long A131AppId ;
        long A604AppMnuId ;
        long A614AppMnuOptId ;
        string AV19MenuOptionFilter_gxTpr_Guid ;
        /// <summary>
        /// Padded copies of the filter's Name, Description and Type built in S111; these, not the
        /// raw filter values, are passed to cursor 0, while Guid goes in as the filter holds it.
        /// </summary>
        string AV19MenuOptionFilter_gxTpr_Name ;
        string AV19MenuOptionFilter_gxTpr_Description ;
        string AV19MenuOptionFilter_gxTpr_Type ;
        string A615AppMnuOptGUID ;
        string A616AppMnuOptName ;
        string A617AppMnuOptDsc ;
        string A639AppMnuOptType ;
        string A939AppMnuOptRelPrmGUID ;
        string A630AppMnuOptPropId ;
        string A631AppMnuOptPropToken ;
        string A683AppMnuOptLngId ;
        string A686AppMnuOptNameLng ;
        string A687AppMnuOptDscLng ;
        DateTime A618AppMnuOptCreDate ;
        DateTime A620AppMnuOptUpdDate ;
        /// <summary>
        /// Reset to false at the start of S111; ExecutePrivate checks it after S111 returns to
        /// decide whether to end the run there.
        /// </summary>
        bool returnInSub ;
        /// <summary>
        /// Null indicators for nullable columns, copied from the cursor buffers together with the
        /// matching value fields on each row.
        /// </summary>
        bool n617AppMnuOptDsc ;
        bool n616AppMnuOptName ;
        bool n1117AppMnuOptResource ;
        bool n721AppMnuOptRelPrmPar ;
        bool n618AppMnuOptCreDate ;
        bool n619AppMnuOptCreUser ;
        bool n620AppMnuOptUpdDate ;
        bool n621AppMnuOptUpdUser ;
        bool n939AppMnuOptRelPrmGUID ;
        bool n632AppMnuOptPropValue ;
        bool n686AppMnuOptNameLng ;
        bool n687AppMnuOptDscLng ;
        string A1117AppMnuOptResource ;
        string A721AppMnuOptRelPrmPar ;
        string A619AppMnuOptCreUser ;
        string A621AppMnuOptUpdUser ;
        string A632AppMnuOptPropValue ;
        IGxDataStore dsGAM ;
        IGxDataStore dsDefault ;
        SdtApplicationSDT AV20Application ;
        SdtApplicationMenuOptionFilterSDT AV19MenuOptionFilter ;
        GXBaseCollection<SdtApplicationMenuOptionSDT> AV12ApplicationMenuOptions ;
        GXBaseCollection<SdtErrorSDT> AV17Errors ;
        /// <summary>
        /// Filled by gamgetrepositoryconnection; its Id selects the repository that cursor 0 reads
        /// from.
        /// </summary>
        SdtCacheRepository AV14CacheRepository ;
        SdtCacheConnectionCli AV13CacheConnectionCli ;
        SdtErrorSDT AV16Error ;
        /// <summary>
        /// Provider for the three cursors: index 0 reads the menu options, 1 reads one option's
        /// properties and 2 reads one option's descriptions; it is created in initialize.
        /// </summary>
        IDataStoreProvider pr_default ;
        /// <summary>
        /// One-element buffers that receive the current row of cursor 0; each fetch overwrites
        /// element [0], so the values are copied into the A fields before the next readNext(0).
        /// </summary>
        long[] P00FZ2_A614AppMnuOptId ;
        long[] P00FZ2_A604AppMnuId ;
        long[] P00FZ2_A131AppId ;
        int[] P00FZ2_A1RepId ;
        string[] P00FZ2_A639AppMnuOptType ;
        string[] P00FZ2_A617AppMnuOptDsc ;
        bool[] P00FZ2_n617AppMnuOptDsc ;
        string[] P00FZ2_A616AppMnuOptName ;
        bool[] P00FZ2_n616AppMnuOptName ;
        string[] P00FZ2_A615AppMnuOptGUID ;
        string[] P00FZ2_A1117AppMnuOptResource ;
        bool[] P00FZ2_n1117AppMnuOptResource ;
        string[] P00FZ2_A721AppMnuOptRelPrmPar ;
        bool[] P00FZ2_n721AppMnuOptRelPrmPar ;
        DateTime[] P00FZ2_A618AppMnuOptCreDate ;
        bool[] P00FZ2_n618AppMnuOptCreDate ;
        string[] P00FZ2_A619AppMnuOptCreUser ;
        bool[] P00FZ2_n619AppMnuOptCreUser ;
        DateTime[] P00FZ2_A620AppMnuOptUpdDate ;
        bool[] P00FZ2_n620AppMnuOptUpdDate ;
        string[] P00FZ2_A621AppMnuOptUpdUser ;
        bool[] P00FZ2_n621AppMnuOptUpdUser ;
        string[] P00FZ2_A939AppMnuOptRelPrmGUID ;
        bool[] P00FZ2_n939AppMnuOptRelPrmGUID ;
        int[] P00FZ2_A707AppMnuOptOrder ;
        SdtApplicationMenuOptionSDT AV10ApplicationMenuOption ;
        /// <summary>
        /// Buffers for cursor 1, which returns the properties of the menu option currently being
        /// built.
        /// </summary>
        int[] P00FZ3_A1RepId ;
        long[] P00FZ3_A131AppId ;
        long[] P00FZ3_A604AppMnuId ;
        long[] P00FZ3_A614AppMnuOptId ;
        string[] P00FZ3_A630AppMnuOptPropId ;
        string[] P00FZ3_A631AppMnuOptPropToken ;
        string[] P00FZ3_A632AppMnuOptPropValue ;
        bool[] P00FZ3_n632AppMnuOptPropValue ;
        SdtPropertySDT AV11ApplicationMenuOptionProp ;
        /// <summary>
        /// Buffers for cursor 2, which returns the per-language names and descriptions of the menu
        /// option currently being built.
        /// </summary>
        int[] P00FZ4_A1RepId ;
        long[] P00FZ4_A131AppId ;
        long[] P00FZ4_A604AppMnuId ;
        long[] P00FZ4_A614AppMnuOptId ;
        string[] P00FZ4_A683AppMnuOptLngId ;
        string[] P00FZ4_A686AppMnuOptNameLng ;
        bool[] P00FZ4_n686AppMnuOptNameLng ;
        string[] P00FZ4_A687AppMnuOptDscLng ;
        bool[] P00FZ4_n687AppMnuOptDscLng ;
        SdtDescriptionSDT AV15Description ;
        /// <summary>
        /// Out targets used by executeUdp; after execute, aP4_Errors refers to the same collection
        /// that executeUdp returns as AV17Errors.
        /// </summary>
        GXBaseCollection<SdtApplicationMenuOptionSDT> aP3_ApplicationMenuOptions ;
        GXBaseCollection<SdtErrorSDT> aP4_Errors ;
        /// <summary>
        /// Standalone entry point: it creates and owns its context and loads the data stores, so
        /// IsMain is true and cleanup closes the connections.
        /// </summary>
        public applicationgetmenuoptions( )
        {
            context = new GxContext( );
            DataStoreUtil.LoadDataStores( context);
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Gam");
            IsMain = true;
            context.SetDefaultTheme("Modern", false);
        }

        /// <summary>
        /// Nested entry point: it shares the caller's context, and IsMain false leaves closing the
        /// connections to whoever owns that context.
        /// </summary>
        public applicationgetmenuoptions( IGxContext context )
        {
            this.context = context;
            IsMain = false;
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Gam");
        }

        /// <summary>
        /// Synchronous call. The collections created here are replaced by initialize, and
        /// AV17Errors is replaced again by the repository call in ExecutePrivate. The out
        /// parameters therefore receive the collections that are current once ExecutePrivate
        /// returns.
        /// </summary>
        public void execute( SdtApplicationSDT aP0_Application ,
                             long aP1_MenuId ,
                             SdtApplicationMenuOptionFilterSDT aP2_MenuOptionFilter ,
                             out GXBaseCollection<SdtApplicationMenuOptionSDT> aP3_ApplicationMenuOptions ,
                             out GXBaseCollection<SdtErrorSDT> aP4_Errors )
        {
            this.AV20Application = aP0_Application;
            this.AV21MenuId = aP1_MenuId;
            this.AV19MenuOptionFilter = aP2_MenuOptionFilter;
            this.AV12ApplicationMenuOptions = new GXBaseCollection<SdtApplicationMenuOptionSDT>( context, "ApplicationMenuOptionSDT", "genexus.security") ;
            this.AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            initialize();
            ExecutePrivate();
            aP3_ApplicationMenuOptions=this.AV12ApplicationMenuOptions;
            aP4_Errors=this.AV17Errors;
        }

        /// <summary>
        /// Same as execute, but it returns the errors instead of taking them as an out parameter;
        /// the errors are also left in the aP4_Errors field.
        /// </summary>
        public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationSDT aP0_Application ,
                                                         long aP1_MenuId ,
                                                         SdtApplicationMenuOptionFilterSDT aP2_MenuOptionFilter ,
                                                         out GXBaseCollection<SdtApplicationMenuOptionSDT> aP3_ApplicationMenuOptions )
        {
            execute(aP0_Application, aP1_MenuId, aP2_MenuOptionFilter, out aP3_ApplicationMenuOptions, out aP4_Errors);
            return AV17Errors ;
        }

        /// <summary>
        /// Sets the same inputs as execute but hands the run to SubmitImpl instead of calling
        /// initialize and ExecutePrivate directly; the outputs are read from the fields as soon as
        /// SubmitImpl returns.
        /// </summary>
        public void executeSubmit( SdtApplicationSDT aP0_Application ,
                                   long aP1_MenuId ,
                                   SdtApplicationMenuOptionFilterSDT aP2_MenuOptionFilter ,
                                   out GXBaseCollection<SdtApplicationMenuOptionSDT> aP3_ApplicationMenuOptions ,
                                   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
        {
            this.AV20Application = aP0_Application;
            this.AV21MenuId = aP1_MenuId;
            this.AV19MenuOptionFilter = aP2_MenuOptionFilter;
            this.AV12ApplicationMenuOptions = new GXBaseCollection<SdtApplicationMenuOptionSDT>( context, "ApplicationMenuOptionSDT", "genexus.security") ;
            this.AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            SubmitImpl();
            aP3_ApplicationMenuOptions=this.AV12ApplicationMenuOptions;
            aP4_Errors=this.AV17Errors;
        }

        /// <summary>
        /// Runs in a fixed order: connect to the repository, adjust the paging start, check the
        /// application Id, then load the options. Every path ends in cleanup.
        /// </summary>
        protected override void ExecutePrivate( )
        {
            // The out argument replaces AV17Errors, so a connection failure is reported through
            // the collection this call returns, and no cursor is opened.
            new gamgetrepositoryconnection(context ).execute( ref  AV14CacheRepository, out  AV13CacheConnectionCli, out  AV17Errors) ;
            if ( AV17Errors.Count > 0 )
            {
                cleanup();
                return  ;
            }
            // Lowers a positive Start by one before S111 adds one back. Start 3 becomes 2, so the
            // window begins at row 3. Start 0 is left alone, so Start 0 and Start 1 both begin at
            // row 1.
            if ( AV19MenuOptionFilter.gxTpr_Start > 0 )
            {
                AV19MenuOptionFilter.gxTpr_Start = AV19MenuOptionFilter.gxTpr_Start - 1;
            }
            // An application Id of 0 adds error code 39, with its message text from
            // gxdomaingamerrormessages; no menu options are read and the output list stays empty.
            if ( (0==AV20Application.gxTpr_Id) )
            {
                AV16Error = new SdtErrorSDT(context);
                AV16Error.gxTpr_Code = 39;
                AV16Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV16Error.gxTpr_Code);
                AV17Errors.Add(AV16Error, 0);
            }
            else
            {
                /* Execute user subroutine: 'LOADMENUOPTIONS' */
                S111 ();
                // If the subroutine has set returnInSub, the run ends here; cleanup runs on this
                // path and on the normal one.
                if ( returnInSub )
                {
                    cleanup();
                    return;
                }
            }
            cleanup();
        }

        /// <summary>
        /// LOADMENUOPTIONS: reads one window of menu options matching the filter and appends each
        /// one to AV12ApplicationMenuOptions, with properties and descriptions when requested.
        /// </summary>
        protected void S111( )
        {
            /* 'LOADMENUOPTIONS' Routine */
            returnInSub = false;
            // Window bounds from the adjusted Start: with Start 2 and Limit 5, From is 3 and To is
            // 7. A Limit of 0 makes To one less than From.
            GXPagingFrom2 = AV19MenuOptionFilter.gxTpr_Start+1;
            GXPagingTo2 = AV19MenuOptionFilter.gxTpr_Start+AV19MenuOptionFilter.gxTpr_Limit;
            // Sets up cursor 0's dynamic parameters before it is executed. The row fields from
            // A615AppMnuOptGUID to A604AppMnuId are passed with whatever they hold now, which in a
            // fresh run are the values from initialize or their defaults, because no row has been
            // read yet.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV19MenuOptionFilter.gxTpr_Guid ,
                                                 AV19MenuOptionFilter.gxTpr_Name ,
                                                 AV19MenuOptionFilter.gxTpr_Description ,
                                                 AV19MenuOptionFilter.gxTpr_Type ,
                                                 A615AppMnuOptGUID ,
                                                 A616AppMnuOptName ,
                                                 A617AppMnuOptDsc ,
                                                 A639AppMnuOptType ,
                                                 AV14CacheRepository.gxTpr_Id ,
                                                 AV20Application.gxTpr_Id ,
                                                 AV21MenuId ,
                                                 A1RepId ,
                                                 A131AppId ,
                                                 A604AppMnuId } ,
                                                 new int[]{
                                                 10, 10, 3, 4, 4, 3, 4, 4
                                                 }
            });
            // Right-trims and then pads on the right with % to 254 characters, so "Adm " becomes
            // "Adm" followed by 251 % signs, and an empty name becomes 254 % signs. Type is padded
            // to one character, so an empty type becomes "%".
            AV19MenuOptionFilter_gxTpr_Name = StringUtil.PadR( StringUtil.RTrim( AV19MenuOptionFilter.gxTpr_Name), 254, "%");
            AV19MenuOptionFilter_gxTpr_Description = StringUtil.PadR( StringUtil.RTrim( AV19MenuOptionFilter.gxTpr_Description), 254, "%");
            AV19MenuOptionFilter_gxTpr_Type = StringUtil.PadR( StringUtil.RTrim( AV19MenuOptionFilter.gxTpr_Type), 1, "%");
            /* Using cursor P00FZ2 */
            pr_default.execute(0, new Object[] {AV14CacheRepository.gxTpr_Id, AV20Application.gxTpr_Id, AV21MenuId, AV19MenuOptionFilter.gxTpr_Guid, AV19MenuOptionFilter_gxTpr_Name, AV19MenuOptionFilter_gxTpr_Description, AV19MenuOptionFilter_gxTpr_Type, GXPagingFrom2, GXPagingTo2, GXPagingTo2, GXPagingFrom2, GXPagingFrom2});
            // Each pass copies the current row out of the buffers, builds and adds one menu
            // option, and calls readNext(0) at the end to fetch the next row for the status check.
            while ( (pr_default.getStatus(0) != 101) )
            {
                A614AppMnuOptId = P00FZ2_A614AppMnuOptId[0];
                A604AppMnuId = P00FZ2_A604AppMnuId[0];
                A131AppId = P00FZ2_A131AppId[0];
                A1RepId = P00FZ2_A1RepId[0];
                A639AppMnuOptType = P00FZ2_A639AppMnuOptType[0];
                A617AppMnuOptDsc = P00FZ2_A617AppMnuOptDsc[0];
                n617AppMnuOptDsc = P00FZ2_n617AppMnuOptDsc[0];
                A616AppMnuOptName = P00FZ2_A616AppMnuOptName[0];
                n616AppMnuOptName = P00FZ2_n616AppMnuOptName[0];
                A615AppMnuOptGUID = P00FZ2_A615AppMnuOptGUID[0];
                A1117AppMnuOptResource = P00FZ2_A1117AppMnuOptResource[0];
                n1117AppMnuOptResource = P00FZ2_n1117AppMnuOptResource[0];
                A721AppMnuOptRelPrmPar = P00FZ2_A721AppMnuOptRelPrmPar[0];
                n721AppMnuOptRelPrmPar = P00FZ2_n721AppMnuOptRelPrmPar[0];
                A618AppMnuOptCreDate = P00FZ2_A618AppMnuOptCreDate[0];
                n618AppMnuOptCreDate = P00FZ2_n618AppMnuOptCreDate[0];
                A619AppMnuOptCreUser = P00FZ2_A619AppMnuOptCreUser[0];
                n619AppMnuOptCreUser = P00FZ2_n619AppMnuOptCreUser[0];
                A620AppMnuOptUpdDate = P00FZ2_A620AppMnuOptUpdDate[0];
                n620AppMnuOptUpdDate = P00FZ2_n620AppMnuOptUpdDate[0];
                A621AppMnuOptUpdUser = P00FZ2_A621AppMnuOptUpdUser[0];
                n621AppMnuOptUpdUser = P00FZ2_n621AppMnuOptUpdUser[0];
                A939AppMnuOptRelPrmGUID = P00FZ2_A939AppMnuOptRelPrmGUID[0];
                n939AppMnuOptRelPrmGUID = P00FZ2_n939AppMnuOptRelPrmGUID[0];
                A707AppMnuOptOrder = P00FZ2_A707AppMnuOptOrder[0];
                // A new object is made for each row, so the items added to the output never share
                // state.
                AV10ApplicationMenuOption = new SdtApplicationMenuOptionSDT(context);
                AV10ApplicationMenuOption.gxTpr_Id = A614AppMnuOptId;
                AV10ApplicationMenuOption.gxTpr_Guid = A615AppMnuOptGUID;
                AV10ApplicationMenuOption.gxTpr_Name = A616AppMnuOptName;
                AV10ApplicationMenuOption.gxTpr_Type = A639AppMnuOptType;
                // Order is narrowed from int to short; in an unchecked context a value above 32767
                // wraps around, so 40000 becomes -25536.
                AV10ApplicationMenuOption.gxTpr_Order = (short)(A707AppMnuOptOrder);
                AV10ApplicationMenuOption.gxTpr_Description = A617AppMnuOptDsc;
                AV10ApplicationMenuOption.gxTpr_Resource = A1117AppMnuOptResource;
                AV10ApplicationMenuOption.gxTpr_Resourceparameters = A721AppMnuOptRelPrmPar;
                AV10ApplicationMenuOption.gxTpr_Datecreated = A618AppMnuOptCreDate;
                AV10ApplicationMenuOption.gxTpr_Usercreated = A619AppMnuOptCreUser;
                AV10ApplicationMenuOption.gxTpr_Dateupdated = A620AppMnuOptUpdDate;
                AV10ApplicationMenuOption.gxTpr_Userupdated = A621AppMnuOptUpdUser;
                AV10ApplicationMenuOption.gxTpr_Permissionresourceguid = A939AppMnuOptRelPrmGUID;
                AV10ApplicationMenuOption.gxTpr_Permissionresourceparameters = A721AppMnuOptRelPrmPar;
                // Properties load only when the filter asks for them. Cursor 1 is keyed by the
                // current row's repository, application, menu and option Ids, so those fields must
                // already be copied from the cursor 0 buffers, as they are above.
                if ( AV19MenuOptionFilter.gxTpr_Loadproperties )
                {
                    // Clearing first keeps the list limited to the properties read for this
                    // option.
                    AV10ApplicationMenuOption.gxTpr_Properties.Clear();
                    /* Using cursor P00FZ3 */
                    pr_default.execute(1, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
                    while ( (pr_default.getStatus(1) != 101) )
                    {
                        A630AppMnuOptPropId = P00FZ3_A630AppMnuOptPropId[0];
                        A631AppMnuOptPropToken = P00FZ3_A631AppMnuOptPropToken[0];
                        A632AppMnuOptPropValue = P00FZ3_A632AppMnuOptPropValue[0];
                        n632AppMnuOptPropValue = P00FZ3_n632AppMnuOptPropValue[0];
                        AV11ApplicationMenuOptionProp = new SdtPropertySDT(context);
                        AV11ApplicationMenuOptionProp.gxTpr_Id = A630AppMnuOptPropId;
                        AV11ApplicationMenuOptionProp.gxTpr_Token = A631AppMnuOptPropToken;
                        AV11ApplicationMenuOptionProp.gxTpr_Value = A632AppMnuOptPropValue;
                        AV10ApplicationMenuOption.gxTpr_Properties.Add(AV11ApplicationMenuOptionProp, 0);
                        pr_default.readNext(1);
                    }
                    // Cursor 1 is closed before moving to the next menu option, so it can be
                    // executed again with that option's keys.
                    pr_default.close(1);
                }
                // Descriptions follow the same pattern using cursor 2: one SdtDescriptionSDT per
                // row, carrying the language Id, the localized name and the localized text.
                if ( AV19MenuOptionFilter.gxTpr_Loaddescriptions )
                {
                    AV10ApplicationMenuOption.gxTpr_Descriptions.Clear();
                    /* Using cursor P00FZ4 */
                    pr_default.execute(2, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
                    while ( (pr_default.getStatus(2) != 101) )
                    {
                        A683AppMnuOptLngId = P00FZ4_A683AppMnuOptLngId[0];
                        A686AppMnuOptNameLng = P00FZ4_A686AppMnuOptNameLng[0];
                        n686AppMnuOptNameLng = P00FZ4_n686AppMnuOptNameLng[0];
                        A687AppMnuOptDscLng = P00FZ4_A687AppMnuOptDscLng[0];
                        n687AppMnuOptDscLng = P00FZ4_n687AppMnuOptDscLng[0];
                        AV15Description = new SdtDescriptionSDT(context);
                        AV15Description.gxTpr_Language = A683AppMnuOptLngId;
                        AV15Description.gxTpr_Name = A686AppMnuOptNameLng;
                        AV15Description.gxTpr_Text = A687AppMnuOptDscLng;
                        AV10ApplicationMenuOption.gxTpr_Descriptions.Add(AV15Description, 0);
                        pr_default.readNext(2);
                    }
                    // Cursor 2 is closed per option for the same reason as cursor 1: the next row
                    // reopens it with new keys.
                    pr_default.close(2);
                }
                // The item is added only after the nested cursors finish, so it already carries
                // its properties and descriptions.
                AV12ApplicationMenuOptions.Add(AV10ApplicationMenuOption, 0);
                pr_default.readNext(0);
            }
            // Cursor 0 stays open through all the nested reads and is closed only after its loop
            // ends.
            pr_default.close(0);
        }

        /// <summary>
        /// Shared exit for every path of ExecutePrivate. It closes this procedure's cursors and
        /// closes the context's connections only when this instance created the context. It then
        /// calls ExitApp.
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
        /// Creates every working object and buffer, then the DataStoreProvider, which receives the
        /// buffers grouped by cursor index 0, 1 and 2. The read loops in S111 take element [0] of
        /// these same arrays after each fetch, so replacing an array after this point would cut it
        /// off from the provider.
        /// </summary>
        public override void initialize( )
        {
            AV12ApplicationMenuOptions = new GXBaseCollection<SdtApplicationMenuOptionSDT>( context, "ApplicationMenuOptionSDT", "genexus.security");
            AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
            AV14CacheRepository = new SdtCacheRepository(context);
            AV13CacheConnectionCli = new SdtCacheConnectionCli(context);
            AV16Error = new SdtErrorSDT(context);
            // The row fields start empty because S111 passes them to dynParam before any row has
            // been read.
            A615AppMnuOptGUID = "";
            A616AppMnuOptName = "";
            A617AppMnuOptDsc = "";
            A639AppMnuOptType = "";
            // Each buffer holds a single element because the provider delivers one row at a time
            // into index 0.
            P00FZ2_A614AppMnuOptId = new long[1] ;
            P00FZ2_A604AppMnuId = new long[1] ;
            P00FZ2_A131AppId = new long[1] ;
            P00FZ2_A1RepId = new int[1] ;
            P00FZ2_A639AppMnuOptType = new string[] {""} ;
            P00FZ2_A617AppMnuOptDsc = new string[] {""} ;
            P00FZ2_n617AppMnuOptDsc = new bool[] {false} ;
            P00FZ2_A616AppMnuOptName = new string[] {""} ;
            P00FZ2_n616AppMnuOptName = new bool[] {false} ;
            P00FZ2_A615AppMnuOptGUID = new string[] {""} ;
            P00FZ2_A1117AppMnuOptResource = new string[] {""} ;
            P00FZ2_n1117AppMnuOptResource = new bool[] {false} ;
            P00FZ2_A721AppMnuOptRelPrmPar = new string[] {""} ;
            P00FZ2_n721AppMnuOptRelPrmPar = new bool[] {false} ;
            P00FZ2_A618AppMnuOptCreDate = new DateTime[] {DateTime.MinValue} ;
            P00FZ2_n618AppMnuOptCreDate = new bool[] {false} ;
            P00FZ2_A619AppMnuOptCreUser = new string[] {""} ;
            P00FZ2_n619AppMnuOptCreUser = new bool[] {false} ;
            P00FZ2_A620AppMnuOptUpdDate = new DateTime[] {DateTime.MinValue} ;
            P00FZ2_n620AppMnuOptUpdDate = new bool[] {false} ;
            P00FZ2_A621AppMnuOptUpdUser = new string[] {""} ;
            P00FZ2_n621AppMnuOptUpdUser = new bool[] {false} ;
            P00FZ2_A939AppMnuOptRelPrmGUID = new string[] {""} ;
            P00FZ2_n939AppMnuOptRelPrmGUID = new bool[] {false} ;
            P00FZ2_A707AppMnuOptOrder = new int[1] ;
            A1117AppMnuOptResource = "";
            A721AppMnuOptRelPrmPar = "";
            A618AppMnuOptCreDate = (DateTime)(DateTime.MinValue);
            A619AppMnuOptCreUser = "";
            A620AppMnuOptUpdDate = (DateTime)(DateTime.MinValue);
            A621AppMnuOptUpdUser = "";
            A939AppMnuOptRelPrmGUID = "";
            AV10ApplicationMenuOption = new SdtApplicationMenuOptionSDT(context);
            P00FZ3_A1RepId = new int[1] ;
            P00FZ3_A131AppId = new long[1] ;
            P00FZ3_A604AppMnuId = new long[1] ;
            P00FZ3_A614AppMnuOptId = new long[1] ;
            P00FZ3_A630AppMnuOptPropId = new string[] {""} ;
            P00FZ3_A631AppMnuOptPropToken = new string[] {""} ;
            P00FZ3_A632AppMnuOptPropValue = new string[] {""} ;
            P00FZ3_n632AppMnuOptPropValue = new bool[] {false} ;
            A630AppMnuOptPropId = "";
            A631AppMnuOptPropToken = "";
            A632AppMnuOptPropValue = "";
            AV11ApplicationMenuOptionProp = new SdtPropertySDT(context);
            P00FZ4_A1RepId = new int[1] ;
            P00FZ4_A131AppId = new long[1] ;
            P00FZ4_A604AppMnuId = new long[1] ;
            P00FZ4_A614AppMnuOptId = new long[1] ;
            P00FZ4_A683AppMnuOptLngId = new string[] {""} ;
            P00FZ4_A686AppMnuOptNameLng = new string[] {""} ;
            P00FZ4_n686AppMnuOptNameLng = new bool[] {false} ;
            P00FZ4_A687AppMnuOptDscLng = new string[] {""} ;
            P00FZ4_n687AppMnuOptDscLng = new bool[] {false} ;
            A683AppMnuOptLngId = "";
            A686AppMnuOptNameLng = "";
            A687AppMnuOptDscLng = "";
            AV15Description = new SdtDescriptionSDT(context);
            // The buffer order inside each group is the order in which the provider fills them;
            // S111 reads them by name, so any change here must keep each array in its place within
            // its cursor's group.
            pr_default = new DataStoreProvider(context, new applicationgetmenuoptions__default(),
               new Object[][] {
                   new Object[] {
                   P00FZ2_A614AppMnuOptId, P00FZ2_A604AppMnuId, P00FZ2_A131AppId, P00FZ2_A1RepId, P00FZ2_A639AppMnuOptType, P00FZ2_A617AppMnuOptDsc, P00FZ2_n617AppMnuOptDsc, P00FZ2_A616AppMnuOptName, P00FZ2_n616AppMnuOptName, P00FZ2_A615AppMnuOptGUID,
                   P00FZ2_A1117AppMnuOptResource, P00FZ2_n1117AppMnuOptResource, P00FZ2_A721AppMnuOptRelPrmPar, P00FZ2_n721AppMnuOptRelPrmPar, P00FZ2_A618AppMnuOptCreDate, P00FZ2_n618AppMnuOptCreDate, P00FZ2_A619AppMnuOptCreUser, P00FZ2_n619AppMnuOptCreUser, P00FZ2_A620AppMnuOptUpdDate, P00FZ2_n620AppMnuOptUpdDate,
                   P00FZ2_A621AppMnuOptUpdUser, P00FZ2_n621AppMnuOptUpdUser, P00FZ2_A939AppMnuOptRelPrmGUID, P00FZ2_n939AppMnuOptRelPrmGUID, P00FZ2_A707AppMnuOptOrder
                   }
                   , new Object[] {
                   P00FZ3_A1RepId, P00FZ3_A131AppId, P00FZ3_A604AppMnuId, P00FZ3_A614AppMnuOptId, P00FZ3_A630AppMnuOptPropId, P00FZ3_A631AppMnuOptPropToken, P00FZ3_A632AppMnuOptPropValue, P00FZ3_n632AppMnuOptPropValue
                   }
                   , new Object[] {
                   P00FZ4_A1RepId, P00FZ4_A131AppId, P00FZ4_A604AppMnuId, P00FZ4_A614AppMnuOptId, P00FZ4_A683AppMnuOptLngId, P00FZ4_A686AppMnuOptNameLng, P00FZ4_n686AppMnuOptNameLng, P00FZ4_A687AppMnuOptDscLng, P00FZ4_n687AppMnuOptDscLng
                   }
               }
            );
        }
    }
}
