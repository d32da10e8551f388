/*
 * Reads repository records through a paged, filtered cursor and turns each row into a repository
 * object, adding its per-language descriptions and its properties from two nested cursors keyed by
 * the repository id. Callers enter through execute, executeUdp or executeSubmit, which store the
 * filter. When execute runs, initialize creates the row buffers and the DataStoreProvider, and
 * then ExecutePrivate does the reading. ExecutePrivate first loads the cached current repository
 * and its connection. If that reports errors, they are saved and the run stops with an empty
 * repository list. Otherwise the admin flag and the cached repository ids join the filter as
 * cursor parameters. Each row is copied field by field into the output collection, and cleanup
 * then closes the cursors.
 */
namespace GeneXus.Security.API {
    using GeneXus.Application;
    using GeneXus.Data;
    using GeneXus.Data.NTier;
    using GeneXus.Procedure;
    using GeneXus.Utils;
    using System;
    using Jalnora.Security.API;
    /// <summary>
    /// getallrepositories
    /// </summary>
    public class getallrepositories : GXProcedure
    {
        /// <summary>
        /// Stand-alone constructor. It builds its own context, loads the data stores into it and
        /// marks the instance as main, so cleanup also closes the connections this instance opened.
        /// </summary>
        public getallrepositories( )
        {
            // A fresh context is needed here because no caller supplies one, and every data store
            // lookup below goes through it.
            context = new GxContext(  );
            // The data stores must be loaded before GetDataStore is called on the next lines.
            DataStoreUtil.LoadDataStores( context);
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Gam");
            // IsMain decides in cleanup whether the connections of this context are closed.
            IsMain = true;
            context.SetDefaultTheme("Modern", false);
        }

        /// <summary>
        /// Constructor for running inside a caller's context. IsMain stays false, so cleanup leaves
        /// the shared connections open for the caller.
        /// </summary>
        public getallrepositories( IGxContext context )
        {
            this.context = context;
            IsMain = false;
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Gam");
        }

        /// <summary>
        /// Synchronous entry point. It stores the filter, runs initialize and then ExecutePrivate,
        /// and copies the resulting collections to the out parameters. initialize assigns new
        /// collections to both output fields, so the collections created on the next two lines are
        /// replaced before any rows are read. The caller receives the ones that ExecutePrivate
        /// filled.
        /// </summary>
        public void execute( SdtRepositoryFilterSDT aP0_RepositoryFilter ,
                             out GXBaseCollection<SdtRepositorySDT> aP1_Repositories ,
                             out GXBaseCollection<SdtErrorSDT> aP2_Errors )
        {
            // The filter is kept by reference, so the Start adjustment in ExecutePrivate changes
            // the caller's filter object as well.
            this.AV12RepositoryFilter = aP0_RepositoryFilter;
            this.AV13Repositories = new GXBaseCollection<SdtRepositorySDT>( context, "RepositorySDT", "genexus.security") ;
            this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            initialize();
            ExecutePrivate();
            aP1_Repositories=this.AV13Repositories;
            aP2_Errors=this.AV14Errors;
        }

        /// <summary>
        /// Variant that returns the error collection as its result and hands back the repositories
        /// through the out parameter. The errors out argument is written to the aP2_Errors field
        /// and not returned to the caller.
        /// </summary>
        public GXBaseCollection<SdtErrorSDT> executeUdp( SdtRepositoryFilterSDT aP0_RepositoryFilter ,
                                                         out GXBaseCollection<SdtRepositorySDT> aP1_Repositories )
        {
            execute(aP0_RepositoryFilter, out aP1_Repositories, out aP2_Errors);
            return AV14Errors ;
        }

        /// <summary>
        /// Stores the filter and the output collections in the same way as execute, but runs
        /// through SubmitImpl instead of calling initialize and ExecutePrivate directly. The out
        /// parameters receive whatever the fields hold as soon as SubmitImpl returns.
        /// </summary>
        public void executeSubmit( SdtRepositoryFilterSDT aP0_RepositoryFilter ,
                                   out GXBaseCollection<SdtRepositorySDT> aP1_Repositories ,
                                   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
        {
            this.AV12RepositoryFilter = aP0_RepositoryFilter;
            this.AV13Repositories = new GXBaseCollection<SdtRepositorySDT>( context, "RepositorySDT", "genexus.security") ;
            this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            SubmitImpl();
            aP1_Repositories=this.AV13Repositories;
            aP2_Errors=this.AV14Errors;
        }

        /// <summary>
        /// Core routine. It resolves the cached repository and checks for admin rights, then
        /// converts the filter's Start and Limit into row bounds. It walks the main cursor, and for
        /// each repository runs the descriptions cursor and the properties cursor before adding the
        /// result to the output.
        /// </summary>
        protected override void ExecutePrivate( )
        {
            // This call fills the cached repository and its connection. It also replaces
            // AV14Errors through its out parameter, so from here on the errors returned to the
            // caller come from this call.
            new GeneXus.Security.API.gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV14Errors) ;
            // Any error from loading the cached repository ends the run early. The errors are
            // saved, cursors and connections are released, and the repository collection stays
            // empty.
            if ( AV14Errors.Count > 0 )
            {
                new GeneXus.Security.API.gamsaverepositoryerror(context ).execute(  AV14Errors) ;
                cleanup();
                return  ;
            }
            // The admin flag is passed into dynParam below together with the filter values. Errors
            // from this check go to AV24IsAdminErrors, are kept apart from AV14Errors and do not
            // reach the caller.
            new GeneXus.Security.API.gamisgamadminuser(context ).execute(  AV9CacheRepository, out  AV22isAdminUser, out  AV24IsAdminErrors) ;
            // Trace output is written only when the cached repository's Enabletracing value is
            // greater than zero.
            if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
            {
                context.StatusMessage( "GAMTrace-==+GetAllRepositories ====== START ---" );
                // Writes the whole filter as JSON, so every filter field the caller sent appears
                // in the trace.
                context.StatusMessage( "GAMTrace-Parm1:" + ((GxUserType)AV12RepositoryFilter).ToJSonString( false, true));
                context.StatusMessage( "GAMTrace-&isAdminUser:" + StringUtil.BoolToStr( AV22isAdminUser));
            }
            // These two id lines sit outside the tracing check, so they are written on every run
            // that gets past the error check.
            context.StatusMessage( "GAMTrace-&CacheRepository.Id:" + StringUtil.Str( (decimal)(AV9CacheRepository.gxTpr_Id), 9, 0));
            context.StatusMessage( "GAMTrace-&CacheRepository.AuthenticationMasterRepositoryId:" + StringUtil.Str( (decimal)(AV9CacheRepository.gxTpr_Authenticationmasterrepositoryid), 9, 0));
            // Turns the caller's 1-based Start into a 0-based offset. Start 0 is left at 0, so
            // Start 0 and Start 1 both begin at the first row.
            if ( AV12RepositoryFilter.gxTpr_Start > 0 )
            {
                AV12RepositoryFilter.gxTpr_Start = AV12RepositoryFilter.gxTpr_Start - 1;
            }
            AV17index = 1;
            // The row bounds are inclusive and 1-based. For example, Start 11 and Limit 10 give
            // Start 10, so rows 11 through 20 are requested. Start 0 with Limit 5 gives rows 1
            // through 5.
            GXPagingFrom2 = AV12RepositoryFilter.gxTpr_Start+1;
            GXPagingTo2 = AV12RepositoryFilter.gxTpr_Start+AV12RepositoryFilter.gxTpr_Limit;
            /* Using cursor P00612 */
            pr_default.dynParam(0, new Object[]{new Object[]{
                                                 AV12RepositoryFilter.gxTpr_Id ,
                                                 AV22isAdminUser ,
                                                 AV12RepositoryFilter.gxTpr_Guid ,
                                                 AV12RepositoryFilter.gxTpr_Name ,
                                                 AV12RepositoryFilter.gxTpr_Namespace ,
                                                 A1RepId ,
                                                 A285RepGUID ,
                                                 A446RepName ,
                                                 A438RepNameSpace ,
                                                 AV9CacheRepository.gxTpr_Id ,
                                                 AV9CacheRepository.gxTpr_Authenticationmasterrepositoryid } ,
                                                 new int[]{
                                                 3, 10, 3, 3, 3
                                                 }
            });
            // The name and namespace are right-trimmed and then padded on the right with '%' up to
            // 60 characters. For example, "Main" becomes "Main" followed by 56 '%' characters.
            // Only execute receives these padded values; dynParam above was given the unpadded
            // ones.
            AV12RepositoryFilter_gxTpr_Name = StringUtil.PadR( StringUtil.RTrim( AV12RepositoryFilter.gxTpr_Name), 60, "%");
            AV12RepositoryFilter_gxTpr_Namespace = StringUtil.PadR( StringUtil.RTrim( AV12RepositoryFilter.gxTpr_Namespace), 60, "%");
            /* Using cursor P00612 */
            pr_default.execute(0, new Object[] {AV12RepositoryFilter.gxTpr_Id, AV12RepositoryFilter.gxTpr_Guid, AV12RepositoryFilter_gxTpr_Name, AV12RepositoryFilter_gxTpr_Namespace, AV9CacheRepository.gxTpr_Id, AV9CacheRepository.gxTpr_Authenticationmasterrepositoryid, GXPagingFrom2, GXPagingTo2, GXPagingTo2, GXPagingFrom2, GXPagingFrom2});
            // Reads rows until the main cursor reports status 101. Each pass handles exactly one
            // repository row.
            while ( (pr_default.getStatus(0) != 101) )
            {
                // The provider writes the current row into element 0 of each P00612 buffer array,
                // so the values are copied out before the next readNext overwrites them.
                A1RepId = P00612_A1RepId[0];
                A438RepNameSpace = P00612_A438RepNameSpace[0];
                A446RepName = P00612_A446RepName[0];
                A285RepGUID = P00612_A285RepGUID[0];
                A200RepVer = P00612_A200RepVer[0];
                A201RepUpg = P00612_A201RepUpg[0];
                A225RepDsc = P00612_A225RepDsc[0];
                // The n-prefixed flags record which columns came back null. Nothing below reads
                // them, so a null column reaches the output as the value left in its buffer.
                n225RepDsc = P00612_n225RepDsc[0];
                A202RepDefAutTypeName = P00612_A202RepDefAutTypeName[0];
                n202RepDefAutTypeName = P00612_n202RepDefAutTypeName[0];
                A993RepUserIdentification = P00612_A993RepUserIdentification[0];
                A738RepUserEmailUnique = P00612_A738RepUserEmailUnique[0];
                A908RepAllowOauthAccess = P00612_A908RepAllowOauthAccess[0];
                A206RepGenAud = P00612_A206RepGenAud[0];
                A282RepGenSesSta = P00612_A282RepGenSesSta[0];
                A204RepUserActType = P00612_A204RepUserActType[0];
                A205RepUserActTimeOut = P00612_A205RepUserActTimeOut[0];
                A308RepUserRemMeType = P00612_A308RepUserRemMeType[0];
                A280RepUserRemMeTimeOut = P00612_A280RepUserRemMeTimeOut[0];
                A501RepUserRecPwdKeyTimeOut = P00612_A501RepUserRecPwdKeyTimeOut[0];
                A284RepUserChrMinLog = P00612_A284RepUserChrMinLog[0];
                A547RepUserAttLogLockUser = P00612_A547RepUserAttLogLockUser[0];
                A548RepUserAttLogLockSession = P00612_A548RepUserAttLogLockSession[0];
                A1038RepUserSessionCacheTimeout = P00612_A1038RepUserSessionCacheTimeout[0];
                A722RepUserEmailSecAdm = P00612_A722RepUserEmailSecAdm[0];
                n722RepUserEmailSecAdm = P00612_n722RepUserEmailSecAdm[0];
                A723RepUserTimeToUnblock = P00612_A723RepUserTimeToUnblock[0];
                A288RepCanRegUser = P00612_A288RepCanRegUser[0];
                A309RepGiveAnoSes = P00612_A309RepGiveAnoSes[0];
                A994RepKeepSesOnlyOriIP = P00612_A994RepKeepSesOnlyOriIP[0];
                A366RepAnoUserGUID = P00612_A366RepAnoUserGUID[0];
                n366RepAnoUserGUID = P00612_n366RepAnoUserGUID[0];
                A367RepDefRoleId = P00612_A367RepDefRoleId[0];
                n367RepDefRoleId = P00612_n367RepDefRoleId[0];
                A208RepDefSecPolId = P00612_A208RepDefSecPolId[0];
                n208RepDefSecPolId = P00612_n208RepDefSecPolId[0];
                A519RepUserReqPwd = P00612_A519RepUserReqPwd[0];
                A520RepUserReqEmail = P00612_A520RepUserReqEmail[0];
                A521RepUserReqFirstName = P00612_A521RepUserReqFirstName[0];
                A522RepUserReqLastName = P00612_A522RepUserReqLastName[0];
                A523RepUserReqBir = P00612_A523RepUserReqBir[0];
                A524RepUserReqGen = P00612_A524RepUserReqGen[0];
                A525RepUserReqPhone = P00612_A525RepUserReqPhone[0];
                A526RepUserReqAddress = P00612_A526RepUserReqAddress[0];
                A527RepUserReqCity = P00612_A527RepUserReqCity[0];
                A528RepUserReqState = P00612_A528RepUserReqState[0];
                A529RepUserReqCountry = P00612_A529RepUserReqCountry[0];
                A530RepUserReqPostCode = P00612_A530RepUserReqPostCode[0];
                A531RepUserReqLng = P00612_A531RepUserReqLng[0];
                A532RepUserReqTimeZone = P00612_A532RepUserReqTimeZone[0];
                A533RepUserReqPhoto = P00612_A533RepUserReqPhoto[0];
                A404RepCreDate = P00612_A404RepCreDate[0];
                A405RepCreUser = P00612_A405RepCreUser[0];
                A406RepUpdDate = P00612_A406RepUpdDate[0];
                A407RepUpdUser = P00612_A407RepUpdUser[0];
                // Derives the key used to decrypt the stored email server password from this row's
                // version and upgrade columns. Because it is recomputed for every repository, each
                // password is decrypted with its own repository's key.
                new GeneXus.Security.API.gamreturnrepositorykey(context ).execute(  "",  A200RepVer,  "",  A201RepUpg, out  AV23RepKey) ;
                // A new object is created for every row. Reusing a single instance would make
                // every entry added to the collection point to the same repository.
                AV11Repository = new SdtRepositorySDT(context);
                AV11Repository.gxTpr_Id = A1RepId;
                // Text columns are trimmed before they are stored, so the output carries no
                // padding from fixed-length columns.
                AV11Repository.gxTpr_Guid = StringUtil.Trim( A285RepGUID);
                AV11Repository.gxTpr_Namespace = StringUtil.Trim( A438RepNameSpace);
                AV11Repository.gxTpr_Name = StringUtil.Trim( A446RepName);
                AV11Repository.gxTpr_Description = StringUtil.Trim( A225RepDsc);
                AV11Repository.gxTpr_Defaultauthenticationtypename = StringUtil.Trim( A202RepDefAutTypeName);
                AV11Repository.gxTpr_Useridentification = A993RepUserIdentification;
                AV11Repository.gxTpr_Useremailisunique = A738RepUserEmailUnique;
                AV11Repository.gxTpr_Allowoauthaccess = A908RepAllowOauthAccess;
                AV11Repository.gxTpr_Generateauditory = A206RepGenAud;
                AV11Repository.gxTpr_Generatesessionstatistics = A282RepGenSesSta;
                AV11Repository.gxTpr_Useractivationmethod = A204RepUserActType;
                AV11Repository.gxTpr_Userautomaticactivationtimeout = A205RepUserActTimeOut;
                AV11Repository.gxTpr_Userremembermetype = A308RepUserRemMeType;
                AV11Repository.gxTpr_Userremembermetimeout = A280RepUserRemMeTimeOut;
                AV11Repository.gxTpr_Userrecoverypasswordkeytimeout = A501RepUserRecPwdKeyTimeOut;
                AV11Repository.gxTpr_Minimumamountcharactersinlogin = A284RepUserChrMinLog;
                AV11Repository.gxTpr_Loginattemptstolockuser = A547RepUserAttLogLockUser;
                AV11Repository.gxTpr_Loginattemptstolocksession = A548RepUserAttLogLockSession;
                AV11Repository.gxTpr_Usersessioncachetimeout = A1038RepUserSessionCacheTimeout;
                AV11Repository.gxTpr_Securityadministratoremail = StringUtil.Trim( A722RepUserEmailSecAdm);
                AV11Repository.gxTpr_Gamunblockusertimeout = A723RepUserTimeToUnblock;
                AV11Repository.gxTpr_Canregisterusers = A288RepCanRegUser;
                AV11Repository.gxTpr_Giveanonymoussession = A309RepGiveAnoSes;
                AV11Repository.gxTpr_Sessionexpiresonipchange = A994RepKeepSesOnlyOriIP;
                AV11Repository.gxTpr_Anonymoususerguid = StringUtil.Trim( A366RepAnoUserGUID);
                AV11Repository.gxTpr_Defaultroleid = A367RepDefRoleId;
                AV11Repository.gxTpr_Defaultsecuritypolicyid = A208RepDefSecPolId;
                AV11Repository.gxTpr_Requiredpassword = A519RepUserReqPwd;
                AV11Repository.gxTpr_Requiredemail = A520RepUserReqEmail;
                AV11Repository.gxTpr_Requiredfirstname = A521RepUserReqFirstName;
                AV11Repository.gxTpr_Requiredlastname = A522RepUserReqLastName;
                AV11Repository.gxTpr_Requiredbirthday = A523RepUserReqBir;
                AV11Repository.gxTpr_Requiredgender = A524RepUserReqGen;
                AV11Repository.gxTpr_Requiredphone = A525RepUserReqPhone;
                AV11Repository.gxTpr_Requiredaddress = A526RepUserReqAddress;
                AV11Repository.gxTpr_Requiredcity = A527RepUserReqCity;
                AV11Repository.gxTpr_Requiredstate = A528RepUserReqState;
                AV11Repository.gxTpr_Requiredcountry = A529RepUserReqCountry;
                AV11Repository.gxTpr_Requiredpostcode = A530RepUserReqPostCode;
                AV11Repository.gxTpr_Requiredlanguage = A531RepUserReqLng;
                AV11Repository.gxTpr_Requiredtimezone = A532RepUserReqTimeZone;
                AV11Repository.gxTpr_Requiredphoto = A533RepUserReqPhoto;
                // Creation and update dates are copied as they are. initialize seeds the buffer
                // with DateTime.MinValue, which is the value seen before any row is read.
                AV11Repository.gxTpr_Datecreated = A404RepCreDate;
                AV11Repository.gxTpr_Usercreated = StringUtil.Trim( A405RepCreUser);
                AV11Repository.gxTpr_Dateupdated = A406RepUpdDate;
                AV11Repository.gxTpr_Userupdated = StringUtil.Trim( A407RepUpdUser);
                /* Using cursor P00613 */
                pr_default.execute(1, new Object[] {A1RepId});
                // Second cursor, keyed by the current repository id. Every row it returns becomes
                // a language-specific name and description on the repository.
                while ( (pr_default.getStatus(1) != 101) )
                {
                    A680RepLngId = P00613_A680RepLngId[0];
                    A681RepNameLng = P00613_A681RepNameLng[0];
                    n681RepNameLng = P00613_n681RepNameLng[0];
                    A682RepDscLng = P00613_A682RepDscLng[0];
                    n682RepDscLng = P00613_n682RepDscLng[0];
                    // A new description object is created per row so each list entry stays
                    // distinct. Name and text are copied without trimming, unlike the main fields.
                    AV21Description = new SdtDescriptionSDT(context);
                    AV21Description.gxTpr_Language = A680RepLngId;
                    AV21Description.gxTpr_Name = A681RepNameLng;
                    AV21Description.gxTpr_Text = A682RepDscLng;
                    AV11Repository.gxTpr_Descriptions.Add(AV21Description, 0);
                    pr_default.readNext(1);
                }
                // Closing cursor 1 here lets it be opened again with the next repository's id on
                // the following pass of the outer loop.
                pr_default.close(1);
                /* Using cursor P00614 */
                pr_default.execute(2, new Object[] {A1RepId});
                // Properties cursor for the current repository. Each row is either mapped onto a
                // typed field of the repository and its Email settings, or kept as a generic
                // property.
                while ( (pr_default.getStatus(2) != 101) )
                {
                    A700RepPropToken = P00614_A700RepPropToken[0];
                    A226RepPropId = P00614_A226RepPropId[0];
                    A227RepPropVal = P00614_A227RepPropVal[0];
                    n227RepPropVal = P00614_n227RepPropVal[0];
                    // A row maps to a typed field only when both its id matches and its token is
                    // exactly "*". For example, id "CacheTimeout" with token "*" sets
                    // Cachetimeout. The same id with token "abc" matches no branch and ends up in
                    // the Properties list.
                    if ( ( StringUtil.StrCmp(A226RepPropId, "GAMRemoteLogoutBehavior") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
                    {
                        AV11Repository.gxTpr_Gamremotelogoutbehavior = StringUtil.Trim( A227RepPropVal);
                    }
                    else if ( ( StringUtil.StrCmp(A226RepPropId, "CacheTimeout") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
                    {
                        // The text is parsed with "." as the decimal separator, and Math.Round
                        // keeps 18 decimal places. The int cast therefore truncates toward zero,
                        // so "12.9" gives 12 and "-3.7" gives -3.
                        AV11Repository.gxTpr_Cachetimeout = (int)(Math.Round(NumberUtil.Val( A227RepPropVal, "."), 18, MidpointRounding.ToEven));
                    }
                    else if ( ( StringUtil.StrCmp(A226RepPropId, "EnableTracing") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
                    {
                        // Same parsing as CacheTimeout, but the result is cast to short. For
                        // example, "2" gives 2, which switches on tracing for any later run that
                        // reads this repository as its cached repository.
                        AV11Repository.gxTpr_Enabletracing = (short)(Math.Round(NumberUtil.Val( A227RepPropVal, "."), 18, MidpointRounding.ToEven));
                    }
                    else if ( ( StringUtil.StrCmp(A226RepPropId, "CanBeDeletedByAnyUser") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
                    {
                        // BooleanUtil.Val assigns the parsed value directly, whereas the flag
                        // branches below can only set their field to true.
                        AV11Repository.gxTpr_Canbedeletedbyanyuser = BooleanUtil.Val( A227RepPropVal);
                    }
                    else if ( ( StringUtil.StrCmp(A226RepPropId, "EnableWorkingAsGAMManagerRepository") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
                    {
                        // Only "1" or "true", in any letter case and after trimming, switches this
                        // flag on. Any other value, such as "0" or "yes", leaves the field at the
                        // default of the newly created repository object.
                        if ( ( StringUtil.StrCmp(StringUtil.Trim( A227RepPropVal), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A227RepPropVal)), "true") == 0 ) )
                        {
                            AV11Repository.gxTpr_Enableworkingasgammanagerrepository = true;
                        }
                    }
                    else if ( ( StringUtil.StrCmp(A226RepPropId, "AuthenticationMasterRepositoryId") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
                    {
                        // The master repository id for each listed repository comes from its own
                        // properties row, parsed and truncated the same way as CacheTimeout.
                        AV11Repository.gxTpr_Authenticationmasterrepositoryid = (int)(Math.Round(NumberUtil.Val( A227RepPropVal, "."), 18, MidpointRounding.ToEven));
                    }
                    else if ( ( StringUtil.StrCmp(A226RepPropId, "TemplateRepositoryId") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
                    {
                        AV11Repository.gxTpr_Templaterepositoryid = (int)(Math.Round(NumberUtil.Val( A227RepPropVal, "."), 18, MidpointRounding.ToEven));
                    }
                    else if ( ( StringUtil.StrCmp(A226RepPropId, "Email.ServerHost") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
                    {
                        // Email server settings are written into the repository's nested Email
                        // object. The text values are trimmed in the same way as the main fields.
                        AV11Repository.gxTpr_Email.gxTpr_Serverhost = StringUtil.Trim( A227RepPropVal);
                    }
                    else if ( ( StringUtil.StrCmp(A226RepPropId, "Email.ServerPort") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
                    {
                        // Port and timeout are parsed like CacheTimeout and cast to short. For
                        // example, "587" gives 587.
                        AV11Repository.gxTpr_Email.gxTpr_Serverport = (short)(Math.Round(NumberUtil.Val( A227RepPropVal, "."), 18, MidpointRounding.ToEven));
                    }
                    else if ( ( StringUtil.StrCmp(A226RepPropId, "Email.ServerSecure") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
                    {
                        // Same rule as the other flags: only trimmed "1" or "true" sets it, and
                        // anything else leaves the default.
                        if ( ( StringUtil.StrCmp(StringUtil.Trim( A227RepPropVal), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A227RepPropVal)), "true") == 0 ) )
                        {
                            AV11Repository.gxTpr_Email.gxTpr_Serversecure = true;
                        }
                    }
                    else if ( ( StringUtil.StrCmp(A226RepPropId, "Email.ServerTimeout") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
                    {
                        AV11Repository.gxTpr_Email.gxTpr_Servertimeout = (short)(Math.Round(NumberUtil.Val( A227RepPropVal, "."), 18, MidpointRounding.ToEven));
                    }
                    else if ( ( StringUtil.StrCmp(A226RepPropId, "Email.ServerSenderAddress") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
                    {
                        AV11Repository.gxTpr_Email.gxTpr_Serversenderaddress = StringUtil.Trim( A227RepPropVal);
                    }
                    else if ( ( StringUtil.StrCmp(A226RepPropId, "Email.ServerSenderName") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
                    {
                        AV11Repository.gxTpr_Email.gxTpr_Serversendername = StringUtil.Trim( A227RepPropVal);
                    }
                    else if ( ( StringUtil.StrCmp(A226RepPropId, "Email.ServerUsesAuthentication") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
                    {
                        if ( ( StringUtil.StrCmp(StringUtil.Trim( A227RepPropVal), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A227RepPropVal)), "true") == 0 ) )
                        {
                            AV11Repository.gxTpr_Email.gxTpr_Serverusesauthentication = true;
                        }
                    }
                    else if ( ( StringUtil.StrCmp(A226RepPropId, "Email.ServerAuthenticationUserName") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
                    {
                        AV11Repository.gxTpr_Email.gxTpr_Serverauthenticationusername = StringUtil.Trim( A227RepPropVal);
                    }
                    else if ( ( StringUtil.StrCmp(A226RepPropId, "Email.ServerAuthenticationUserPassword") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
                    {
                        // The password is decrypted only when the stored value is not blank after
                        // right-trimming. A blank value leaves the password field at the default
                        // of the new object.
                        if ( StringUtil.StrCmp(StringUtil.RTrim( A227RepPropVal), "") != 0 )
                        {
                            // The trimmed stored value is decrypted with the key derived from this
                            // same repository's version and upgrade columns.
                            AV11Repository.gxTpr_Email.gxTpr_Serverauthenticationuserpassword = this.Decrypt64( StringUtil.Trim( A227RepPropVal), AV23RepKey);
                        }
                    }
                    else if ( ( StringUtil.StrCmp(A226RepPropId, "Email.SendEmailWhenUserActivateAccount") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
                    {
                        // Each SendEmail flag follows the same "1"/"true" rule, and its subject
                        // and body are stored as trimmed text.
                        if ( ( StringUtil.StrCmp(StringUtil.Trim( A227RepPropVal), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A227RepPropVal)), "true") == 0 ) )
                        {
                            AV11Repository.gxTpr_Email.gxTpr_Sendemailwhenuseractivateaccount = true;
                        }
                    }
                    else if ( ( StringUtil.StrCmp(A226RepPropId, "Email.SubjectWhenUserActivateAccount") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
                    {
                        AV11Repository.gxTpr_Email.gxTpr_Subjectwhenuseractivateaccount = StringUtil.Trim( A227RepPropVal);
                    }
                    else if ( ( StringUtil.StrCmp(A226RepPropId, "Email.BodyWhenUserActivateAccount") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
                    {
                        AV11Repository.gxTpr_Email.gxTpr_Bodywhenuseractivateaccount = StringUtil.Trim( A227RepPropVal);
                    }
                    else if ( ( StringUtil.StrCmp(A226RepPropId, "Email.SendEmailWhenUserChangePassword") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
                    {
                        if ( ( StringUtil.StrCmp(StringUtil.Trim( A227RepPropVal), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A227RepPropVal)), "true") == 0 ) )
                        {
                            AV11Repository.gxTpr_Email.gxTpr_Sendemailwhenuserchangepassword = true;
                        }
                    }
                    else if ( ( StringUtil.StrCmp(A226RepPropId, "Email.SubjectWhenUserChangePassword") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
                    {
                        AV11Repository.gxTpr_Email.gxTpr_Subjectwhenuserchangepassword = StringUtil.Trim( A227RepPropVal);
                    }
                    else if ( ( StringUtil.StrCmp(A226RepPropId, "Email.BodyWhenUserChangePassword") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
                    {
                        AV11Repository.gxTpr_Email.gxTpr_Bodywhenuserchangepassword = StringUtil.Trim( A227RepPropVal);
                    }
                    else if ( ( StringUtil.StrCmp(A226RepPropId, "Email.SendEmailToRecoverUserPassword") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
                    {
                        if ( ( StringUtil.StrCmp(StringUtil.Trim( A227RepPropVal), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A227RepPropVal)), "true") == 0 ) )
                        {
                            AV11Repository.gxTpr_Email.gxTpr_Sendemailtorecoveruserpassword = true;
                        }
                    }
                    else if ( ( StringUtil.StrCmp(A226RepPropId, "Email.SubjectToRecoverUserPassword") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
                    {
                        AV11Repository.gxTpr_Email.gxTpr_Subjecttorecoveruserpassword = StringUtil.Trim( A227RepPropVal);
                    }
                    else if ( ( StringUtil.StrCmp(A226RepPropId, "Email.BodyToRecoverUserPassword") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
                    {
                        AV11Repository.gxTpr_Email.gxTpr_Bodytorecoveruserpassword = StringUtil.Trim( A227RepPropVal);
                    }
                    else if ( ( StringUtil.StrCmp(A226RepPropId, "Email.SendEmailWhenUserChangeEmail") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
                    {
                        if ( ( StringUtil.StrCmp(StringUtil.Trim( A227RepPropVal), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A227RepPropVal)), "true") == 0 ) )
                        {
                            AV11Repository.gxTpr_Email.gxTpr_Sendemailwhenuserchangeemail = true;
                        }
                    }
                    else if ( ( StringUtil.StrCmp(A226RepPropId, "Email.SubjectWhenUserChangeEmail") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
                    {
                        AV11Repository.gxTpr_Email.gxTpr_Subjectwhenuserchangeemail = StringUtil.Trim( A227RepPropVal);
                    }
                    else if ( ( StringUtil.StrCmp(A226RepPropId, "Email.BodyWhenUserChangeEmail") == 0 ) && ( StringUtil.StrCmp(A700RepPropToken, "*") == 0 ) )
                    {
                        AV11Repository.gxTpr_Email.gxTpr_Bodywhenuserchangeemail = StringUtil.Trim( A227RepPropVal);
                    }
                    else
                    {
                        // Fallback for any id not handled above, or any token other than "*". Id,
                        // token and value are trimmed and appended to the repository's generic
                        // Properties list.
                        AV20Property = new SdtPropertySDT(context);
                        AV20Property.gxTpr_Id = StringUtil.Trim( A226RepPropId);
                        AV20Property.gxTpr_Token = StringUtil.Trim( A700RepPropToken);
                        AV20Property.gxTpr_Value = StringUtil.Trim( A227RepPropVal);
                        AV11Repository.gxTpr_Properties.Add(AV20Property, 0);
                    }
                    // Moves to the next property row. This branch chain runs once for every row.
                    pr_default.readNext(2);
                }
                // Cursor 2 is closed so it can be opened again for the next repository.
                pr_default.close(2);
                // The repository is appended only after both nested cursors have filled it, so
                // each entry is complete when added. The order of the list follows the order of
                // the main cursor.
                AV13Repositories.Add(AV11Repository, 0);
                // Advances the main cursor. The nested cursors 1 and 2 have already been closed at
                // this point.
                pr_default.readNext(0);
            }
            pr_default.close(0);
            if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
            {
                // Closing trace line, written under the same Enabletracing check as the opening
                // one.
                context.StatusMessage( "GAMTrace-==-GetAllRepositories ====== END !!!");
            }
            // Normal completion. It releases everything in the same way as the early error return.
            cleanup();
        }

        /// <summary>
        /// Releases the procedure's resources. Cursors are always closed. Connections are closed
        /// only when this instance created its own context, because a context received from a
        /// caller is still in use by that caller.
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
        /// Creates every working variable, buffer and the DataStoreProvider. It must run before
        /// ExecutePrivate, because the cursors write into the arrays registered here.
        /// </summary>
        public override void initialize( )
        {
            // These assignments replace any collections set by the entry points. The collection
            // that later reaches the caller as errors is the one returned by the cached-repository
            // call.
            AV13Repositories = new GXBaseCollection<SdtRepositorySDT>( context, "RepositorySDT", "genexus.security");
            AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
            // Empty cached repository and connection objects. The call at the start of
            // ExecutePrivate fills them.
            AV9CacheRepository = new SdtCacheRepository(context);
            AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
            AV24IsAdminErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
            A285RepGUID = "";
            A446RepName = "";
            A438RepNameSpace = "";
            // Every buffer is a one-element array. The provider overwrites element 0 for each row
            // read, so only the current row is ever held.
            P00612_A1RepId = new int[1] ;
            P00612_A438RepNameSpace = new string[] {""} ;
            P00612_A446RepName = new string[] {""} ;
            P00612_A285RepGUID = new string[] {""} ;
            P00612_A200RepVer = new string[] {""} ;
            P00612_A201RepUpg = new string[] {""} ;
            P00612_A225RepDsc = new string[] {""} ;
            P00612_n225RepDsc = new bool[] {false} ;
            P00612_A202RepDefAutTypeName = new string[] {""} ;
            P00612_n202RepDefAutTypeName = new bool[] {false} ;
            P00612_A993RepUserIdentification = new string[] {""} ;
            P00612_A738RepUserEmailUnique = new bool[] {false} ;
            P00612_A908RepAllowOauthAccess = new bool[] {false} ;
            P00612_A206RepGenAud = new string[] {""} ;
            P00612_A282RepGenSesSta = new string[] {""} ;
            P00612_A204RepUserActType = new string[] {""} ;
            P00612_A205RepUserActTimeOut = new int[1] ;
            P00612_A308RepUserRemMeType = new string[] {""} ;
            P00612_A280RepUserRemMeTimeOut = new short[1] ;
            P00612_A501RepUserRecPwdKeyTimeOut = new int[1] ;
            P00612_A284RepUserChrMinLog = new short[1] ;
            P00612_A547RepUserAttLogLockUser = new short[1] ;
            P00612_A548RepUserAttLogLockSession = new short[1] ;
            P00612_A1038RepUserSessionCacheTimeout = new int[1] ;
            P00612_A722RepUserEmailSecAdm = new string[] {""} ;
            P00612_n722RepUserEmailSecAdm = new bool[] {false} ;
            P00612_A723RepUserTimeToUnblock = new int[1] ;
            P00612_A288RepCanRegUser = new bool[] {false} ;
            P00612_A309RepGiveAnoSes = new bool[] {false} ;
            P00612_A994RepKeepSesOnlyOriIP = new bool[] {false} ;
            P00612_A366RepAnoUserGUID = new string[] {""} ;
            P00612_n366RepAnoUserGUID = new bool[] {false} ;
            P00612_A367RepDefRoleId = new long[1] ;
            P00612_n367RepDefRoleId = new bool[] {false} ;
            P00612_A208RepDefSecPolId = new int[1] ;
            P00612_n208RepDefSecPolId = new bool[] {false} ;
            P00612_A519RepUserReqPwd = new bool[] {false} ;
            P00612_A520RepUserReqEmail = new bool[] {false} ;
            P00612_A521RepUserReqFirstName = new bool[] {false} ;
            P00612_A522RepUserReqLastName = new bool[] {false} ;
            P00612_A523RepUserReqBir = new bool[] {false} ;
            P00612_A524RepUserReqGen = new bool[] {false} ;
            P00612_A525RepUserReqPhone = new bool[] {false} ;
            P00612_A526RepUserReqAddress = new bool[] {false} ;
            P00612_A527RepUserReqCity = new bool[] {false} ;
            P00612_A528RepUserReqState = new bool[] {false} ;
            P00612_A529RepUserReqCountry = new bool[] {false} ;
            P00612_A530RepUserReqPostCode = new bool[] {false} ;
            P00612_A531RepUserReqLng = new bool[] {false} ;
            P00612_A532RepUserReqTimeZone = new bool[] {false} ;
            P00612_A533RepUserReqPhoto = new bool[] {false} ;
            P00612_A404RepCreDate = new DateTime[] {DateTime.MinValue} ;
            P00612_A405RepCreUser = new string[] {""} ;
            P00612_A406RepUpdDate = new DateTime[] {DateTime.MinValue} ;
            P00612_A407RepUpdUser = new string[] {""} ;
            A200RepVer = "";
            A201RepUpg = "";
            A225RepDsc = "";
            A202RepDefAutTypeName = "";
            A993RepUserIdentification = "";
            A206RepGenAud = "";
            A282RepGenSesSta = "";
            A204RepUserActType = "";
            A308RepUserRemMeType = "";
            A722RepUserEmailSecAdm = "";
            A366RepAnoUserGUID = "";
            A404RepCreDate = (DateTime)(DateTime.MinValue);
            A405RepCreUser = "";
            A406RepUpdDate = (DateTime)(DateTime.MinValue);
            A407RepUpdUser = "";
            AV23RepKey = "";
            // Placeholder objects. ExecutePrivate assigns a fresh instance for every row before
            // using them.
            AV11Repository = new SdtRepositorySDT(context);
            P00613_A1RepId = new int[1] ;
            P00613_A680RepLngId = new string[] {""} ;
            P00613_A681RepNameLng = new string[] {""} ;
            P00613_n681RepNameLng = new bool[] {false} ;
            P00613_A682RepDscLng = new string[] {""} ;
            P00613_n682RepDscLng = new bool[] {false} ;
            A680RepLngId = "";
            A681RepNameLng = "";
            A682RepDscLng = "";
            AV21Description = new SdtDescriptionSDT(context);
            P00614_A1RepId = new int[1] ;
            P00614_A700RepPropToken = new string[] {""} ;
            P00614_A226RepPropId = new string[] {""} ;
            P00614_A227RepPropVal = new string[] {""} ;
            P00614_n227RepPropVal = new bool[] {false} ;
            A700RepPropToken = "";
            A226RepPropId = "";
            A227RepPropVal = "";
            AV20Property = new SdtPropertySDT(context);
            // Registers three cursors with the provider, at indexes 0, 1 and 2 in that order: the
            // repositories, the descriptions and the properties. Within each inner array, the
            // order of the buffers is the order in which the provider fills the columns. It must
            // therefore match the column reads in ExecutePrivate.
            pr_default = new DataStoreProvider(context, new getallrepositories__default(),
                new Object[][] {
                    new Object[] {
                    P00612_A1RepId, P00612_A438RepNameSpace, P00612_A446RepName, P00612_A285RepGUID, P00612_A200RepVer, P00612_A201RepUpg, P00612_A225RepDsc, P00612_n225RepDsc, P00612_A202RepDefAutTypeName, P00612_n202RepDefAutTypeName,
                    P00612_A993RepUserIdentification, P00612_A738RepUserEmailUnique, P00612_A908RepAllowOauthAccess, P00612_A206RepGenAud, P00612_A282RepGenSesSta, P00612_A204RepUserActType, P00612_A205RepUserActTimeOut, P00612_A308RepUserRemMeType, P00612_A280RepUserRemMeTimeOut, P00612_A501RepUserRecPwdKeyTimeOut,
                    P00612_A284RepUserChrMinLog, P00612_A547RepUserAttLogLockUser, P00612_A548RepUserAttLogLockSession, P00612_A1038RepUserSessionCacheTimeout, P00612_A722RepUserEmailSecAdm, P00612_n722RepUserEmailSecAdm, P00612_A723RepUserTimeToUnblock, P00612_A288RepCanRegUser, P00612_A309RepGiveAnoSes, P00612_A994RepKeepSesOnlyOriIP,
                    P00612_A366RepAnoUserGUID, P00612_n366RepAnoUserGUID, P00612_A367RepDefRoleId, P00612_n367RepDefRoleId, P00612_A208RepDefSecPolId, P00612_n208RepDefSecPolId, P00612_A519RepUserReqPwd, P00612_A520RepUserReqEmail, P00612_A521RepUserReqFirstName, P00612_A522RepUserReqLastName,
                    P00612_A523RepUserReqBir, P00612_A524RepUserReqGen, P00612_A525RepUserReqPhone, P00612_A526RepUserReqAddress, P00612_A527RepUserReqCity, P00612_A528RepUserReqState, P00612_A529RepUserReqCountry, P00612_A530RepUserReqPostCode, P00612_A531RepUserReqLng, P00612_A532RepUserReqTimeZone,
                    P00612_A533RepUserReqPhoto, P00612_A404RepCreDate, P00612_A405RepCreUser, P00612_A406RepUpdDate, P00612_A407RepUpdUser
                    }
                    , new Object[] {
                    P00613_A1RepId, P00613_A680RepLngId, P00613_A681RepNameLng, P00613_n681RepNameLng, P00613_A682RepDscLng, P00613_n682RepDscLng
                    }
                    , new Object[] {
                    P00614_A1RepId, P00614_A700RepPropToken, P00614_A226RepPropId, P00614_A227RepPropVal, P00614_n227RepPropVal
                    }
                }
            );
        }

        private short A280RepUserRemMeTimeOut ;
        private short A284RepUserChrMinLog ;
        private short A547RepUserAttLogLockUser ;
        private short A548RepUserAttLogLockSession ;
        private int AV17index ;
        /// <summary>
        /// First requested row number, 1-based and inclusive. It is Start plus 1 after Start has
        /// been converted to a 0-based offset.
        /// </summary>
        private int GXPagingFrom2 ;
        /// <summary>
        /// Last requested row number, inclusive. It is the 0-based Start plus Limit.
        /// </summary>
        private int GXPagingTo2 ;
        private int AV12RepositoryFilter_gxTpr_Id ;
        private int AV9CacheRepository_gxTpr_Id ;
        private int AV9CacheRepository_gxTpr_Authenticationmasterrepositoryid ;
        /// <summary>
        /// Id of the current repository row. It is also the parameter for the descriptions and
        /// properties cursors.
        /// </summary>
        private int A1RepId ;
        private int A205RepUserActTimeOut ;
        private int A501RepUserRecPwdKeyTimeOut ;
        private int A1038RepUserSessionCacheTimeout ;
        private int A723RepUserTimeToUnblock ;
        private int A208RepDefSecPolId ;
        private long A367RepDefRoleId ;
        private string AV12RepositoryFilter_gxTpr_Guid ;
        /// <summary>
        /// Name filter padded with '%' to 60 characters, used only as a parameter of the main
        /// cursor.
        /// </summary>
        private string AV12RepositoryFilter_gxTpr_Name ;
        private string AV12RepositoryFilter_gxTpr_Namespace ;
        private string A285RepGUID ;
        private string A446RepName ;
        private string A438RepNameSpace ;
        private string A200RepVer ;
        private string A201RepUpg ;
        private string A225RepDsc ;
        private string A202RepDefAutTypeName ;
        private string A993RepUserIdentification ;
        private string A206RepGenAud ;
        private string A282RepGenSesSta ;
        private string A204RepUserActType ;
        private string A308RepUserRemMeType ;
        private string A722RepUserEmailSecAdm ;
        private string A366RepAnoUserGUID ;
        /// <summary>
        /// Decryption key for the current repository, recomputed on every row of the main cursor.
        /// </summary>
        private string AV23RepKey ;
        private string A680RepLngId ;
        private string A681RepNameLng ;
        private string A682RepDscLng ;
        private string A700RepPropToken ;
        private string A226RepPropId ;
        private DateTime A404RepCreDate ;
        private DateTime A406RepUpdDate ;
        /// <summary>
        /// Result of the admin check, passed to the main cursor through dynParam.
        /// </summary>
        private bool AV22isAdminUser ;
        private bool n225RepDsc ;
        private bool n202RepDefAutTypeName ;
        private bool A738RepUserEmailUnique ;
        private bool A908RepAllowOauthAccess ;
        private bool n722RepUserEmailSecAdm ;
        private bool A288RepCanRegUser ;
        private bool A309RepGiveAnoSes ;
        private bool A994RepKeepSesOnlyOriIP ;
        private bool n366RepAnoUserGUID ;
        private bool n367RepDefRoleId ;
        private bool n208RepDefSecPolId ;
        private bool A519RepUserReqPwd ;
        private bool A520RepUserReqEmail ;
        private bool A521RepUserReqFirstName ;
        private bool A522RepUserReqLastName ;
        private bool A523RepUserReqBir ;
        private bool A524RepUserReqGen ;
        private bool A525RepUserReqPhone ;
        private bool A526RepUserReqAddress ;
        private bool A527RepUserReqCity ;
        private bool A528RepUserReqState ;
        private bool A529RepUserReqCountry ;
        private bool A530RepUserReqPostCode ;
        private bool A531RepUserReqLng ;
        private bool A532RepUserReqTimeZone ;
        private bool A533RepUserReqPhoto ;
        private bool n681RepNameLng ;
        private bool n682RepDscLng ;
        private bool n227RepPropVal ;
        private string A405RepCreUser ;
        private string A407RepUpdUser ;
        /// <summary>
        /// Raw property value of the current properties row. It is trimmed, parsed or decrypted
        /// depending on which id matched.
        /// </summary>
        private string A227RepPropVal ;
        /// <summary>
        /// The "GAM" and "Gam" data store handles are looked up in both constructors.
        /// </summary>
        private IGxDataStore dsGAM ;
        private IGxDataStore dsDefault ;
        private SdtRepositoryFilterSDT AV12RepositoryFilter ;
        private GXBaseCollection<SdtRepositorySDT> AV13Repositories ;
        private GXBaseCollection<SdtErrorSDT> AV14Errors ;
        /// <summary>
        /// Cached current repository. Its id, its master repository id and its tracing level shape
        /// both the query and the trace output.
        /// </summary>
        private SdtCacheRepository AV9CacheRepository ;
        private SdtCacheConnectionCli AV8CacheConnectionCli ;
        /// <summary>
        /// Errors from the admin check, kept separate from the collection returned to the caller.
        /// </summary>
        private GXBaseCollection<SdtErrorSDT> AV24IsAdminErrors ;
        /// <summary>
        /// Provider that owns the three cursors. Calls address each cursor by its index: 0, 1 or 2.
        /// </summary>
        private IDataStoreProvider pr_default ;
        private int[] P00612_A1RepId ;
        private string[] P00612_A438RepNameSpace ;
        private string[] P00612_A446RepName ;
        private string[] P00612_A285RepGUID ;
        private string[] P00612_A200RepVer ;
        private string[] P00612_A201RepUpg ;
        private string[] P00612_A225RepDsc ;
        private bool[] P00612_n225RepDsc ;
        private string[] P00612_A202RepDefAutTypeName ;
        private bool[] P00612_n202RepDefAutTypeName ;
        private string[] P00612_A993RepUserIdentification ;
        private bool[] P00612_A738RepUserEmailUnique ;
        private bool[] P00612_A908RepAllowOauthAccess ;
        private string[] P00612_A206RepGenAud ;
        private string[] P00612_A282RepGenSesSta ;
        private string[] P00612_A204RepUserActType ;
        private int[] P00612_A205RepUserActTimeOut ;
        private string[] P00612_A308RepUserRemMeType ;
        private short[] P00612_A280RepUserRemMeTimeOut ;
        private int[] P00612_A501RepUserRecPwdKeyTimeOut ;
        private short[] P00612_A284RepUserChrMinLog ;
        private short[] P00612_A547RepUserAttLogLockUser ;
        private short[] P00612_A548RepUserAttLogLockSession ;
        private int[] P00612_A1038RepUserSessionCacheTimeout ;
        private string[] P00612_A722RepUserEmailSecAdm ;
        private bool[] P00612_n722RepUserEmailSecAdm ;
        private int[] P00612_A723RepUserTimeToUnblock ;
        private bool[] P00612_A288RepCanRegUser ;
        private bool[] P00612_A309RepGiveAnoSes ;
        private bool[] P00612_A994RepKeepSesOnlyOriIP ;
        private string[] P00612_A366RepAnoUserGUID ;
        private bool[] P00612_n366RepAnoUserGUID ;
        private long[] P00612_A367RepDefRoleId ;
        private bool[] P00612_n367RepDefRoleId ;
        private int[] P00612_A208RepDefSecPolId ;
        private bool[] P00612_n208RepDefSecPolId ;
        private bool[] P00612_A519RepUserReqPwd ;
        private bool[] P00612_A520RepUserReqEmail ;
        private bool[] P00612_A521RepUserReqFirstName ;
        private bool[] P00612_A522RepUserReqLastName ;
        private bool[] P00612_A523RepUserReqBir ;
        private bool[] P00612_A524RepUserReqGen ;
        private bool[] P00612_A525RepUserReqPhone ;
        private bool[] P00612_A526RepUserReqAddress ;
        private bool[] P00612_A527RepUserReqCity ;
        private bool[] P00612_A528RepUserReqState ;
        private bool[] P00612_A529RepUserReqCountry ;
        private bool[] P00612_A530RepUserReqPostCode ;
        private bool[] P00612_A531RepUserReqLng ;
        private bool[] P00612_A532RepUserReqTimeZone ;
        private bool[] P00612_A533RepUserReqPhoto ;
        private DateTime[] P00612_A404RepCreDate ;
        private string[] P00612_A405RepCreUser ;
        private DateTime[] P00612_A406RepUpdDate ;
        private string[] P00612_A407RepUpdUser ;
        private SdtRepositorySDT AV11Repository ;
        private int[] P00613_A1RepId ;
        private string[] P00613_A680RepLngId ;
        private string[] P00613_A681RepNameLng ;
        private bool[] P00613_n681RepNameLng ;
        private string[] P00613_A682RepDscLng ;
        private bool[] P00613_n682RepDscLng ;
        private SdtDescriptionSDT AV21Description ;
        private int[] P00614_A1RepId ;
        private string[] P00614_A700RepPropToken ;
        private string[] P00614_A226RepPropId ;
        private string[] P00614_A227RepPropVal ;
        private bool[] P00614_n227RepPropVal ;
        private SdtPropertySDT AV20Property ;
        /// <summary>
        /// Target of the out arguments passed by executeUdp. Only the errors target is written
        /// through this call.
        /// </summary>
        private GXBaseCollection<SdtRepositorySDT> aP1_Repositories ;
        private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
    }

}
