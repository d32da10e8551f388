/*
 * Returns one page of user records for the cached security repository, filtered by an
 * SdtUserFilterSDT, together with any errors raised on the way. execute stores the inputs and
 * calls initialize, which creates the row buffers and the data store provider, then calls
 * executePrivate. executePrivate resolves the repository, defaults the filter's flag fields and
 * may add an anonymous entry. It then reads users through S111 (cursor 0, which takes the
 * repository id as a parameter) or through S131 (cursor 3, with a per-row repository lookup). Both
 * readers share the A-prefixed row fields and the mutated filter, and both call S122, and through
 * it S141, for role filtering. Every exit path goes through cleanup, which closes cursors and, for
 * a main instance, connections.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data.SqlTypes;
using System.Threading;
namespace Jalnora.Security.API
{
/// <summary>
/// Holds every input, output, row field and cursor buffer as an instance field, so an instance
/// carries the state of one run. Subroutines talk to each other through these fields rather than
/// through parameters: S111 and S131 write AV27UserGUID and AV19addUser, and S122 reads the first
/// and overwrites the second.
/// </summary>
public class getallusersorderby : GeneXus.Procedure.GXProcedure
{
   /// <summary>
   /// Standalone construction: creates a fresh GxContext, loads the data stores into it, looks up
   /// the GAM and Default stores and sets the theme. IsMain is set to true, which makes cleanup
   /// close this context's connections when the run ends.
   /// </summary>
   public getallusersorderby( )
   {
      this.context = new GxContext(  );
      DataStoreUtil.LoadDataStores( context);
      dsGAM = this.context.GetDataStore("GAM");
      dsDefault = this.context.GetDataStore("Default");
      // Marks the instance as owning its context, so cleanup closes its connections.
      IsMain = true;
      context.SetDefaultTheme("Modern");
   }

   /// <summary>
   /// Nested construction: reuses the caller's context and its data stores. IsMain is false, so
   /// cleanup leaves the caller's connections open.
   /// </summary>
   public getallusersorderby( IGxContext context )
   {
      this.context = context;
      // Prevents cleanup from closing connections that belong to the calling context.
      IsMain = false;
      dsGAM = this.context.GetDataStore("GAM");
      dsDefault = this.context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// Synchronous entry point. It copies the filter and order code into fields, gives the outputs
   /// fresh empty collections, runs initialize and then executePrivate, and finally hands the
   /// result collections back through the out parameters. The filter object is taken by reference,
   /// so the defaults written by executePrivate and the changes to Start are visible to the caller
   /// afterwards.
   /// </summary>
   public void execute( SdtUserFilterSDT aP0_UserFilter ,
                        short aP1_Order ,
                        out GXBaseCollection<SdtUserSDT> aP2_Users ,
                        out GXBaseCollection<SdtErrorSDT> aP3_Errors )
   {
      this.AV13UserFilter = aP0_UserFilter;
      this.AV18Order = aP1_Order;
      // Fresh collections on every call mean a repeated call on the same instance does not
      // accumulate users from an earlier run.
      this.AV14Users = new GXBaseCollection<SdtUserSDT>( context, "UserSDT", "jalnora.security") ;
      this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
      // initialize must run before executePrivate because it creates AV9CacheRepository, the
      // cursor buffers and pr_default, which executePrivate and the subroutines all depend on.
      initialize();
      executePrivate();
      // AV11Errors may by now be a different collection from the one created above, because
      // gamgetrepositoryconnection returns its own errors through an out parameter.
      aP2_Users=this.AV14Users;
      aP3_Errors=this.AV11Errors;
   }

   /// <summary>
   /// Variant of execute that returns the error collection as its result and the users through its
   /// out parameter. The errors out argument is the aP3_Errors field, and the returned value is
   /// AV11Errors as left by execute.
   /// </summary>
   public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserFilterSDT aP0_UserFilter ,
                                                    short aP1_Order ,
                                                    out GXBaseCollection<SdtUserSDT> aP2_Users )
   {
      // Runs the full synchronous path, so everything execute does, including cleanup, happens
      // before this method returns.
      execute(aP0_UserFilter, aP1_Order, out aP2_Users, out aP3_Errors);
      return AV11Errors ;
   }

   /// <summary>
   /// Background variant: builds a second, standalone instance, copies the inputs into its fields
   /// and queues its executePrivate on the thread pool. It returns without waiting for that work to
   /// finish.
   /// </summary>
   public void executeSubmit( SdtUserFilterSDT aP0_UserFilter ,
                              short aP1_Order ,
                              out GXBaseCollection<SdtUserSDT> aP2_Users ,
                              out GXBaseCollection<SdtErrorSDT> aP3_Errors )
   {
      getallusersorderby objgetallusersorderby;
      objgetallusersorderby = new getallusersorderby();
      objgetallusersorderby.AV13UserFilter = aP0_UserFilter;
      objgetallusersorderby.AV18Order = aP1_Order;
      objgetallusersorderby.AV14Users = new GXBaseCollection<SdtUserSDT>( context, "UserSDT", "jalnora.security") ;
      objgetallusersorderby.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
      // Copies the submit configuration from this instance's context into the new instance's own
      // context before any work is queued.
      objgetallusersorderby.context.SetSubmitInitialConfig(context);
      // Initializing on the calling thread means the worker finds its buffers and provider already
      // in place when executePrivate starts.
      objgetallusersorderby.initialize();
      // PropagateCulture wraps the callback so that the queued work runs with the culture of the
      // submitting thread; the new instance is passed as the callback state.
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgetallusersorderby);
      aP2_Users=this.AV14Users;
      aP3_Errors=this.AV11Errors;
   }

   /// <summary>
   /// Thread-pool callback. It casts the state back to the queued instance and runs its
   /// executePrivate.
   /// </summary>
   void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((getallusersorderby)stateInfo).executePrivate();
      }
      catch (Exception e)
      {
         // Any exception from the background run is written to the event log under a fixed label
         // and then rethrown unchanged.
         GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
         throw;
      }
   }

   /// <summary>
   /// Main flow: obtain the repository, trace the inputs, default the filter flags, optionally add
   /// the anonymous user, read one page of users, retry one page back if the result is empty, trace
   /// the outputs and clean up. Every return path calls cleanup first.
   /// </summary>
   void executePrivate( )
   {
      // Loads the cached repository settings and a connection object. AV9CacheRepository supplies
      // the tracing level, namespace, repository id and anonymous GUID used for the rest of the
      // run, and AV11Errors is replaced by whatever errors this call reports.
      new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
      // With any error the run stops before any query. The caller then receives an empty Users
      // collection and the reported errors.
      if ( AV11Errors.Count > 0 )
      {
         cleanup();
         return  ;
      }
      // Trace output is written through context.StatusMessage only when the repository's tracing
      // level is above zero; every message starts with the GAMTrace- prefix.
      if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
      {
         context.StatusMessage( "GAMTrace-"+"==+++GetAllUsersOrderBy ====== START ---");
         // Serializes the whole filter to JSON so the trace records the values as received, before
         // any defaults are applied below.
         context.StatusMessage( "GAMTrace-"+"Parm1:"+AV13UserFilter.ToJSonString(false)+":");
         // Str with length 2 and 0 decimals right-aligns the order code, so an order of 3 is
         // traced as "Parm2: 3:".
         context.StatusMessage( "GAMTrace-"+"Parm2:"+StringUtil.Str( (decimal)(AV18Order), 2, 0)+":");
      }
      // RTrim before IsNullOrEmpty means a value made only of spaces also counts as empty. An
      // unset IsEnabledInRepository becomes "T", which later steers the read towards S111 when
      // Limit is 0.
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Isenabledinrepository)) || String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Isenabledinrepository)) )
      {
         AV13UserFilter.gxTpr_Isenabledinrepository = "T";
      }
      // A blank IsDeleted becomes "F"; this value is both sent to the cursors and checked by the
      // anonymous-user test below.
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Isdeleted)) || String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Isdeleted)) )
      {
         AV13UserFilter.gxTpr_Isdeleted = "F";
      }
      // A blank IsBlocked becomes "A".
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Isblocked)) || String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Isblocked)) )
      {
         AV13UserFilter.gxTpr_Isblocked = "A";
      }
      // A blank IsActive becomes "A". After these four defaults, a filter with only Start and
      // Limit set still passes the flag tests of the anonymous-user condition.
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Isactive)) || String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Isactive)) )
      {
         AV13UserFilter.gxTpr_Isactive = "A";
      }
      // Adds the anonymous user only when it is asked for, only on the first page (Start 0 or 1),
      // and only when no criteria exclude it. No authentication type, name, email, names,
      // searchable text or external id may be given; the GUID must be empty or equal to the
      // repository's anonymous GUID; Gender must be empty or "N"; IsDeleted, IsBlocked and
      // IsActive must each be "F" or "A".
      if ( AV13UserFilter.gxTpr_Returnanonymoususer && ( AV13UserFilter.gxTpr_Start == 0 || AV13UserFilter.gxTpr_Start == 1 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Authenticationtypename)) && ( String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Guid)) || StringUtil.StrCmp(AV13UserFilter.gxTpr_Guid, AV9CacheRepository.gxTpr_Anonymoususerguid) == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Name)) && String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Email)) && String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Names)) && String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Searchable)) && String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Externalid)) && ( String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Gender)) || StringUtil.StrCmp(AV13UserFilter.gxTpr_Gender, "N") == 0 ) && ( StringUtil.StrCmp(AV13UserFilter.gxTpr_Isdeleted, "F") == 0 || StringUtil.StrCmp(AV13UserFilter.gxTpr_Isdeleted, "A") == 0 ) && ( StringUtil.StrCmp(AV13UserFilter.gxTpr_Isblocked, "F") == 0 || StringUtil.StrCmp(AV13UserFilter.gxTpr_Isblocked, "A") == 0 ) && ( StringUtil.StrCmp(AV13UserFilter.gxTpr_Isactive, "F") == 0 || StringUtil.StrCmp(AV13UserFilter.gxTpr_Isactive, "A") == 0 ) )
      {
         // The anonymous entry is built from repository data rather than read from the user
         // cursors. It carries only the anonymous GUID and a localized "Anonymous" first name.
         AV12User = new SdtUserSDT(context);
         AV12User.gxTpr_Guid = AV9CacheRepository.gxTpr_Anonymoususerguid;
         AV12User.gxTpr_Firstname = context.GetMessage( "Anonymous", "");
         AV14Users.Add(AV12User, 0);
      }
      // Chooses the reader. IsEnabledInRepository "T" with Limit 0 uses S111. Every other
      // combination uses S131, which also covers users that are not enabled in the repository. For
      // example, "T" with Limit 10 goes to S131.
      if ( ( StringUtil.StrCmp(AV13UserFilter.gxTpr_Isenabledinrepository, "T") == 0 ) && ( AV13UserFilter.gxTpr_Limit == 0 ) )
      {
         /* Execute user subroutine: 'GETUSERINREPOSITORY' */
         S111 ();
         // returnInSub is the subroutines' early-exit signal; when it is set the run cleans up and
         // returns without the retry or the closing trace.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
      }
      else
      {
         /* Execute user subroutine: 'SELECTALLUSERREPOSITORY' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
      }
      // Retry when a page comes back empty past the first page. For example, Start 30 and Limit 10
      // with no rows sets Start to 20 and rereads rows 21 to 30 through S131. When the first pass
      // was S111 (Limit 0), Start minus 0 leaves Start as it was and the same window is read
      // through S131.
      if ( AV14Users.Count == 0 && AV13UserFilter.gxTpr_Start > AV13UserFilter.gxTpr_Limit )
      {
         // The cast to short keeps the filter's field type; Start is greater than Limit here, so
         // the difference is positive.
         AV13UserFilter.gxTpr_Start = (short)(AV13UserFilter.gxTpr_Start-AV13UserFilter.gxTpr_Limit);
         /* Execute user subroutine: 'SELECTALLUSERREPOSITORY' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
      }
      // Closing trace records the final user and error collections as JSON before cleanup.
      if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
      {
         context.StatusMessage( "GAMTrace-"+"&Users..:"+AV14Users.ToJSonString(false));
         context.StatusMessage( "GAMTrace-"+"&Errors:"+AV11Errors.ToJSonString(false));
         context.StatusMessage( "GAMTrace-"+"==++-GetAllUsersOrderBy ====== END !!!");
      }
      // Normal exit: closes cursors and, for a main instance, connections.
      cleanup();
   }

   /// <summary>
   /// GETUSERINREPOSITORY: reads one page of users through cursor 0, filtered by the filter fields,
   /// the order code, the repository namespace and the repository id. Each row is copied into the
   /// A-fields, checked against the security policy and role criteria, and if kept is turned into
   /// an SdtUserSDT, with custom attributes when they are requested. Every kept user is marked as
   /// enabled in the repository.
   /// </summary>
   protected void S111( )
   {
      /* 'GETUSERINREPOSITORY' Routine */
      if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
      {
         context.StatusMessage( "GAMTrace-"+"Sub-GetUserInRepository ++ Start:"+StringUtil.BoolToStr( AV29isFromDevice));
      }
      // Start 1 is treated the same as Start 0, so both give the first page. The filter object
      // itself is changed, which the later retry check in executePrivate also sees.
      if ( AV13UserFilter.gxTpr_Start == 1 )
      {
         AV13UserFilter.gxTpr_Start = 0;
      }
      // Paging window in one-based row numbers: From is Start+1 and To is Start+Limit. Start 0
      // with Limit 10 gives rows 1 to 10; Start 20 with Limit 10 gives 21 to 30. With Limit 0, the
      // only case that reaches S111, To equals Start.
      GXPagingFrom2 = (int)(AV13UserFilter.gxTpr_Start+1);
      GXPagingTo2 = (int)(AV13UserFilter.gxTpr_Start+AV13UserFilter.gxTpr_Limit);
      // Hands cursor 0 the filter values, the current row fields, the order code and the
      // repository namespace and id, together with a fixed code array, before the cursor is
      // executed. The cursor is executed with index 0 right after this, so the two calls must keep
      // the same index.
      pr_default.dynParam(0, new Object[]{ new Object[]{
                                           AV13UserFilter.gxTpr_Authenticationtypename ,
                                           AV13UserFilter.gxTpr_Guid ,
                                           AV13UserFilter.gxTpr_Name ,
                                           AV13UserFilter.gxTpr_Email ,
                                           AV13UserFilter.gxTpr_Names ,
                                           AV13UserFilter.gxTpr_Externalid ,
                                           AV13UserFilter.gxTpr_Gender ,
                                           AV13UserFilter.gxTpr_Isdeleted ,
                                           AV13UserFilter.gxTpr_Isblocked ,
                                           AV13UserFilter.gxTpr_Isactive ,
                                           AV13UserFilter.gxTpr_Searchable ,
                                           A358UserAutTypeName ,
                                           A286UserGUID ,
                                           A40UserName ,
                                           A41UserEMail ,
                                           A43UserFirstName ,
                                           A44UserLastName ,
                                           A42UserExtId ,
                                           A45UserGender ,
                                           A39UserIsDlt ,
                                           A59UserIsBlk ,
                                           A53UserIsAct ,
                                           A513UserPhone ,
                                           A514UserAddress ,
                                           A515UserAddress2 ,
                                           A516UserCity ,
                                           A517UserState ,
                                           A509UserPostCode ,
                                           A518UserLng ,
                                           A512UserTimeZone ,
                                           AV18Order ,
                                           A437UserNameSpace ,
                                           AV9CacheRepository.gxTpr_Namespace ,
                                           A1040UserIsDevice ,
                                           A1RepId ,
                                           AV9CacheRepository.gxTpr_Id } ,
                                           new int[]{
                                           7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 10, 7, 10, 7,
                                           10, 7, 10, 10, 10, 7, 10, 7, 10, 7, 10, 7, 10, 7, 10, 7, 10, 7, 10, 7,
                                           10, 2, 7, 7, 10, 3, 3
                                           }
      });
      // Name and Email are sent with a single "%" appended after trailing spaces are trimmed; for
      // example "ab" is sent as "ab%". The raw filter values themselves are not changed.
      AV13UserFilter_gxTpr_Name = StringUtil.Concat( StringUtil.RTrim( AV13UserFilter.gxTpr_Name), "%", "");
      AV13UserFilter_gxTpr_Email = StringUtil.Concat( StringUtil.RTrim( AV13UserFilter.gxTpr_Email), "%", "");
      // Names is trimmed and right-padded with "%" to 254 characters; "ab" becomes "ab" followed
      // by 252 "%" characters. The padded value fills two parameter slots of the cursor.
      AV13UserFilter_gxTpr_Names = StringUtil.PadR( StringUtil.RTrim( AV13UserFilter.gxTpr_Names), 254, "%");
      AV13UserFilter_gxTpr_Names = StringUtil.PadR( StringUtil.RTrim( AV13UserFilter.gxTpr_Names), 254, "%");
      // Searchable is padded the same way to 254 characters with "%". The one padded string is
      // passed in thirteen parameter slots of the cursor call that follows.
      AV13UserFilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV13UserFilter.gxTpr_Searchable), 254, "%");
      AV13UserFilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV13UserFilter.gxTpr_Searchable), 254, "%");
      AV13UserFilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV13UserFilter.gxTpr_Searchable), 254, "%");
      AV13UserFilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV13UserFilter.gxTpr_Searchable), 254, "%");
      AV13UserFilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV13UserFilter.gxTpr_Searchable), 254, "%");
      AV13UserFilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV13UserFilter.gxTpr_Searchable), 254, "%");
      AV13UserFilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV13UserFilter.gxTpr_Searchable), 254, "%");
      AV13UserFilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV13UserFilter.gxTpr_Searchable), 254, "%");
      AV13UserFilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV13UserFilter.gxTpr_Searchable), 254, "%");
      AV13UserFilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV13UserFilter.gxTpr_Searchable), 254, "%");
      AV13UserFilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV13UserFilter.gxTpr_Searchable), 254, "%");
      AV13UserFilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV13UserFilter.gxTpr_Searchable), 254, "%");
      AV13UserFilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV13UserFilter.gxTpr_Searchable), 254, "%");
      /* Using cursor P00982 */
      pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Namespace, AV9CacheRepository.gxTpr_Id, AV13UserFilter.gxTpr_Authenticationtypename, AV13UserFilter.gxTpr_Guid, AV13UserFilter_gxTpr_Name, AV13UserFilter_gxTpr_Email, AV13UserFilter_gxTpr_Names, AV13UserFilter_gxTpr_Names, AV13UserFilter.gxTpr_Externalid, AV13UserFilter.gxTpr_Gender, AV13UserFilter_gxTpr_Searchable, AV13UserFilter_gxTpr_Searchable, AV13UserFilter_gxTpr_Searchable, AV13UserFilter_gxTpr_Searchable, AV13UserFilter_gxTpr_Searchable, AV13UserFilter_gxTpr_Searchable, AV13UserFilter_gxTpr_Searchable, AV13UserFilter_gxTpr_Searchable, AV13UserFilter_gxTpr_Searchable, AV13UserFilter_gxTpr_Searchable, AV13UserFilter_gxTpr_Searchable, AV13UserFilter_gxTpr_Searchable, AV13UserFilter_gxTpr_Searchable, GXPagingFrom2, GXPagingTo2, GXPagingTo2, GXPagingFrom2, GXPagingFrom2});
      // Reads rows until the cursor status becomes 101. Each pass copies the current row out of
      // the P00982 buffers, decides whether to keep the user and then advances with readNext.
      while ( (pr_default.getStatus(0) != 101) )
      {
         // The P00982 arrays are one-element buffers that pr_default fills for the current row.
         // Each value and its n-prefixed null flag are copied into the matching A-field so that
         // later code and the next dynParam call see the current row.
         A286UserGUID = P00982_A286UserGUID[0];
         A1RepId = P00982_A1RepId[0];
         A512UserTimeZone = P00982_A512UserTimeZone[0];
         n512UserTimeZone = P00982_n512UserTimeZone[0];
         A518UserLng = P00982_A518UserLng[0];
         n518UserLng = P00982_n518UserLng[0];
         A509UserPostCode = P00982_A509UserPostCode[0];
         n509UserPostCode = P00982_n509UserPostCode[0];
         A517UserState = P00982_A517UserState[0];
         n517UserState = P00982_n517UserState[0];
         A516UserCity = P00982_A516UserCity[0];
         n516UserCity = P00982_n516UserCity[0];
         A515UserAddress2 = P00982_A515UserAddress2[0];
         n515UserAddress2 = P00982_n515UserAddress2[0];
         A514UserAddress = P00982_A514UserAddress[0];
         n514UserAddress = P00982_n514UserAddress[0];
         A513UserPhone = P00982_A513UserPhone[0];
         n513UserPhone = P00982_n513UserPhone[0];
         A1040UserIsDevice = P00982_A1040UserIsDevice[0];
         A53UserIsAct = P00982_A53UserIsAct[0];
         A59UserIsBlk = P00982_A59UserIsBlk[0];
         A39UserIsDlt = P00982_A39UserIsDlt[0];
         A45UserGender = P00982_A45UserGender[0];
         A42UserExtId = P00982_A42UserExtId[0];
         n42UserExtId = P00982_n42UserExtId[0];
         A44UserLastName = P00982_A44UserLastName[0];
         n44UserLastName = P00982_n44UserLastName[0];
         A43UserFirstName = P00982_A43UserFirstName[0];
         n43UserFirstName = P00982_n43UserFirstName[0];
         A41UserEMail = P00982_A41UserEMail[0];
         A60UserRepSecPolId = P00982_A60UserRepSecPolId[0];
         n60UserRepSecPolId = P00982_n60UserRepSecPolId[0];
         A46UserBirthday = P00982_A46UserBirthday[0];
         n46UserBirthday = P00982_n46UserBirthday[0];
         A1036UserURLImage = P00982_A1036UserURLImage[0];
         n1036UserURLImage = P00982_n1036UserURLImage[0];
         A1037UserURLProf = P00982_A1037UserURLProf[0];
         n1037UserURLProf = P00982_n1037UserURLProf[0];
         A510CountryId = P00982_A510CountryId[0];
         n510CountryId = P00982_n510CountryId[0];
         A50UserNotRcvInf = P00982_A50UserNotRcvInf[0];
         A546UserBlkLastDate = P00982_A546UserBlkLastDate[0];
         n546UserBlkLastDate = P00982_n546UserBlkLastDate[0];
         A55UserActDate = P00982_A55UserActDate[0];
         n55UserActDate = P00982_n55UserActDate[0];
         A57UserNotChgPwd = P00982_A57UserNotChgPwd[0];
         A56UserChgPwdNexLog = P00982_A56UserChgPwdNexLog[0];
         A58UserPwdNevExp = P00982_A58UserPwdNevExp[0];
         A52UserDateLastChgPwd = P00982_A52UserDateLastChgPwd[0];
         n52UserDateLastChgPwd = P00982_n52UserDateLastChgPwd[0];
         A739UserDateLastAuth = P00982_A739UserDateLastAuth[0];
         n739UserDateLastAuth = P00982_n739UserDateLastAuth[0];
         A940UserCreDate = P00982_A940UserCreDate[0];
         n940UserCreDate = P00982_n940UserCreDate[0];
         A941UserCreUser = P00982_A941UserCreUser[0];
         n941UserCreUser = P00982_n941UserCreUser[0];
         A942UserUpdDate = P00982_A942UserUpdDate[0];
         n942UserUpdDate = P00982_n942UserUpdDate[0];
         A943UserUpdUser = P00982_A943UserUpdUser[0];
         n943UserUpdUser = P00982_n943UserUpdUser[0];
         A40UserName = P00982_A40UserName[0];
         A358UserAutTypeName = P00982_A358UserAutTypeName[0];
         A437UserNameSpace = P00982_A437UserNameSpace[0];
         A512UserTimeZone = P00982_A512UserTimeZone[0];
         n512UserTimeZone = P00982_n512UserTimeZone[0];
         A518UserLng = P00982_A518UserLng[0];
         n518UserLng = P00982_n518UserLng[0];
         A509UserPostCode = P00982_A509UserPostCode[0];
         n509UserPostCode = P00982_n509UserPostCode[0];
         A517UserState = P00982_A517UserState[0];
         n517UserState = P00982_n517UserState[0];
         A516UserCity = P00982_A516UserCity[0];
         n516UserCity = P00982_n516UserCity[0];
         A515UserAddress2 = P00982_A515UserAddress2[0];
         n515UserAddress2 = P00982_n515UserAddress2[0];
         A514UserAddress = P00982_A514UserAddress[0];
         n514UserAddress = P00982_n514UserAddress[0];
         A513UserPhone = P00982_A513UserPhone[0];
         n513UserPhone = P00982_n513UserPhone[0];
         A1040UserIsDevice = P00982_A1040UserIsDevice[0];
         A53UserIsAct = P00982_A53UserIsAct[0];
         A59UserIsBlk = P00982_A59UserIsBlk[0];
         A39UserIsDlt = P00982_A39UserIsDlt[0];
         A45UserGender = P00982_A45UserGender[0];
         A42UserExtId = P00982_A42UserExtId[0];
         n42UserExtId = P00982_n42UserExtId[0];
         A44UserLastName = P00982_A44UserLastName[0];
         n44UserLastName = P00982_n44UserLastName[0];
         A43UserFirstName = P00982_A43UserFirstName[0];
         n43UserFirstName = P00982_n43UserFirstName[0];
         A41UserEMail = P00982_A41UserEMail[0];
         A46UserBirthday = P00982_A46UserBirthday[0];
         n46UserBirthday = P00982_n46UserBirthday[0];
         A1036UserURLImage = P00982_A1036UserURLImage[0];
         n1036UserURLImage = P00982_n1036UserURLImage[0];
         A1037UserURLProf = P00982_A1037UserURLProf[0];
         n1037UserURLProf = P00982_n1037UserURLProf[0];
         A510CountryId = P00982_A510CountryId[0];
         n510CountryId = P00982_n510CountryId[0];
         A50UserNotRcvInf = P00982_A50UserNotRcvInf[0];
         A546UserBlkLastDate = P00982_A546UserBlkLastDate[0];
         n546UserBlkLastDate = P00982_n546UserBlkLastDate[0];
         A55UserActDate = P00982_A55UserActDate[0];
         n55UserActDate = P00982_n55UserActDate[0];
         A57UserNotChgPwd = P00982_A57UserNotChgPwd[0];
         A56UserChgPwdNexLog = P00982_A56UserChgPwdNexLog[0];
         A58UserPwdNevExp = P00982_A58UserPwdNevExp[0];
         A52UserDateLastChgPwd = P00982_A52UserDateLastChgPwd[0];
         n52UserDateLastChgPwd = P00982_n52UserDateLastChgPwd[0];
         A739UserDateLastAuth = P00982_A739UserDateLastAuth[0];
         n739UserDateLastAuth = P00982_n739UserDateLastAuth[0];
         A940UserCreDate = P00982_A940UserCreDate[0];
         n940UserCreDate = P00982_n940UserCreDate[0];
         A941UserCreUser = P00982_A941UserCreUser[0];
         n941UserCreUser = P00982_n941UserCreUser[0];
         A942UserUpdDate = P00982_A942UserUpdDate[0];
         n942UserUpdDate = P00982_n942UserUpdDate[0];
         A943UserUpdUser = P00982_A943UserUpdUser[0];
         n943UserUpdUser = P00982_n943UserUpdUser[0];
         A40UserName = P00982_A40UserName[0];
         A358UserAutTypeName = P00982_A358UserAutTypeName[0];
         A437UserNameSpace = P00982_A437UserNameSpace[0];
         A724UserLogin = StringUtil.Trim( StringUtil.Lower( A437UserNameSpace))+"\\"+StringUtil.Trim( StringUtil.Lower( A358UserAutTypeName))+"\\"+StringUtil.Trim( A40UserName);
         // S122 reads the current user's GUID from AV27UserGUID, so it must be set before the role
         // check.
         AV27UserGUID = A286UserGUID;
         // Each row starts out as kept, and the checks below can only clear the flag, apart from
         // S122, which sets it from its own result.
         AV19addUser = true;
         // A security policy id of 0 means no policy filter. Otherwise the row's policy id must
         // match exactly; for example filter 5 with a row policy of 3 drops the user.
         if ( 0 != AV13UserFilter.gxTpr_Securitypolicyid )
         {
            if ( A60UserRepSecPolId != AV13UserFilter.gxTpr_Securitypolicyid )
            {
               AV19addUser = false;
            }
         }
         // The role search runs only for users still kept and only when a role criterion exists:
         // WithoutRoles, a nonzero RoleId or a non-empty Roles list. S122 then sets AV19addUser
         // from its own result.
         if ( (AV19addUser&&(AV13UserFilter.gxTpr_Withoutroles||(0!=AV13UserFilter.gxTpr_Roleid)||(AV13UserFilter.gxTpr_Roles.Count>0))) )
         {
            /* Execute user subroutine: 'SEARCHROLES' */
            S122 ();
            if ( returnInSub )
            {
               // When the role search signals an early exit, cursor 0 is closed here before
               // returning, and returnInSub stays set so that executePrivate also stops.
               pr_default.close(0);
               returnInSub = true;
               if (true) return;
            }
         }
         if ( AV19addUser )
         {
            // A new SdtUserSDT is created for each kept row, so entries already added to AV14Users
            // are not overwritten by later rows.
            AV12User = new SdtUserSDT(context);
            AV12User.gxTpr_Guid = A286UserGUID;
            AV12User.gxTpr_Namespace = A437UserNameSpace;
            AV12User.gxTpr_Authenticationtypename = A358UserAutTypeName;
            AV12User.gxTpr_Name = A40UserName;
            AV12User.gxTpr_Login = A724UserLogin;
            AV12User.gxTpr_Externalid = A42UserExtId;
            AV12User.gxTpr_Email = A41UserEMail;
            AV12User.gxTpr_Firstname = A43UserFirstName;
            AV12User.gxTpr_Lastname = A44UserLastName;
            AV12User.gxTpr_Birthday = A46UserBirthday;
            AV12User.gxTpr_Gender = A45UserGender;
            AV12User.gxTpr_Urlimage = A1036UserURLImage;
            AV12User.gxTpr_Urlprofile = A1037UserURLProf;
            AV12User.gxTpr_Phone = A513UserPhone;
            AV12User.gxTpr_Address = A514UserAddress;
            AV12User.gxTpr_Address2 = A515UserAddress2;
            AV12User.gxTpr_City = A516UserCity;
            AV12User.gxTpr_State = A517UserState;
            // Only the country id is set on the nested Country object; no other country data is
            // loaded.
            AV12User.gxTpr_Country.gxTpr_Id = A510CountryId;
            AV12User.gxTpr_Postcode = A509UserPostCode;
            AV12User.gxTpr_Language = A518UserLng;
            AV12User.gxTpr_Timezone = A512UserTimeZone;
            AV12User.gxTpr_Dontreceiveinformation = A50UserNotRcvInf;
            AV12User.gxTpr_Isblocked = A59UserIsBlk;
            AV12User.gxTpr_Lastblockeddate = A546UserBlkLastDate;
            AV12User.gxTpr_Isactive = A53UserIsAct;
            AV12User.gxTpr_Activationdate = A55UserActDate;
            AV12User.gxTpr_Cannotchangepassword = A57UserNotChgPwd;
            AV12User.gxTpr_Mustchangepassword = A56UserChgPwdNexLog;
            AV12User.gxTpr_Passwordneverexpires = A58UserPwdNevExp;
            AV12User.gxTpr_Datelastchangepassword = A52UserDateLastChgPwd;
            AV12User.gxTpr_Datelastauthentication = A739UserDateLastAuth;
            AV12User.gxTpr_Isdeleted = A39UserIsDlt;
            // The device flag from the row is exposed as IsAutoRegisteredUser.
            AV12User.gxTpr_Isautoregistereduser = A1040UserIsDevice;
            AV12User.gxTpr_Datecreated = A940UserCreDate;
            AV12User.gxTpr_Usercreated = A941UserCreUser;
            AV12User.gxTpr_Dateupdated = A942UserUpdDate;
            AV12User.gxTpr_Userupdated = A943UserUpdUser;
            // Rows from cursor 0 are all reported as enabled in the repository, with no separate
            // membership lookup as in S131.
            AV12User.gxTpr_Isenabledinrepository = true;
            // Custom attributes are loaded only on request, because each user costs one query on
            // cursor 1 plus one on cursor 2 for every multivalued attribute.
            if ( AV13UserFilter.gxTpr_Loadcustomattributes )
            {
               // Clears the new object's attribute list before it is filled from cursor 1.
               AV12User.gxTpr_Attributes.Clear();
               /* Using cursor P00983 */
               pr_default.execute(1, new Object[] {A286UserGUID});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A68UserAttId = P00983_A68UserAttId[0];
                  A70UserAttIsMV = P00983_A70UserAttIsMV[0];
                  A71UserAttVal = P00983_A71UserAttVal[0];
                  n71UserAttVal = P00983_n71UserAttVal[0];
                  AV15Attribute = new SdtUserAttributeSDT(context);
                  AV15Attribute.gxTpr_Id = A68UserAttId;
                  AV15Attribute.gxTpr_Ismultivalue = A70UserAttIsMV;
                  AV15Attribute.gxTpr_Value = A71UserAttVal;
                  // Multivalued attributes read their values from cursor 2, keyed by user GUID and
                  // attribute id. Each value row becomes a MultiValue entry on the attribute.
                  if ( AV15Attribute.gxTpr_Ismultivalue )
                  {
                     /* Using cursor P00984 */
                     pr_default.execute(2, new Object[] {A286UserGUID, A68UserAttId});
                     while ( (pr_default.getStatus(2) != 101) )
                     {
                        A72UserAttMVId = P00984_A72UserAttMVId[0];
                        A73UserAttMVVal = P00984_A73UserAttMVVal[0];
                        n73UserAttMVVal = P00984_n73UserAttMVVal[0];
                        AV16MultiValue = new SdtUserAttributeSDT_MultiValue(context);
                        AV16MultiValue.gxTpr_Id = A72UserAttMVId;
                        AV16MultiValue.gxTpr_Value = A73UserAttMVVal;
                        AV15Attribute.gxTpr_Multivalues.Add(AV16MultiValue, 0);
                        pr_default.readNext(2);
                     }
                     // Cursor 2 is closed for each attribute so that it can be reopened with the
                     // next attribute id.
                     pr_default.close(2);
                  }
                  AV12User.gxTpr_Attributes.Add(AV15Attribute, 0);
                  pr_default.readNext(1);
               }
               // Cursor 1 is closed once per user, after all of that user's attributes have been
               // read.
               pr_default.close(1);
            }
            // The user is added only after all its attributes are attached.
            AV14Users.Add(AV12User, 0);
         }
         // Advances cursor 0; the while condition then checks for the end status.
         pr_default.readNext(0);
      }
      // Cursor 0 is closed on the normal path; the early-exit path closes it before returning.
      pr_default.close(0);
      if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
      {
         context.StatusMessage( "GAMTrace-"+"Sub-GetUserInRepository ++ End:"+StringUtil.BoolToStr( AV29isFromDevice));
      }
   }

   /// <summary>
   /// SELECTALLUSERREPOSITORY: reads one page of users through cursor 3 and, for each row, queries
   /// cursor 4 to see whether the user belongs to the current repository. That lookup supplies the
   /// security policy, drives the IsEnabledInRepository filter and sets the user's enabled flag.
   /// The rest of the row handling, with roles, attributes and output, follows S111.
   /// </summary>
   protected void S131( )
   {
      /* 'SELECTALLUSERREPOSITORY' Routine */
      if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
      {
         context.StatusMessage( "GAMTrace-"+"Sub-GetAllUserRepository ++ Start:"+StringUtil.BoolToStr( AV29isFromDevice));
      }
      // Same first-page rule as S111: Start 1 becomes 0 on the filter itself.
      if ( AV13UserFilter.gxTpr_Start == 1 )
      {
         AV13UserFilter.gxTpr_Start = 0;
      }
      // Same paging rule as S111: rows Start+1 to Start+Limit, so Start 10 with Limit 5 gives rows
      // 11 to 15.
      GXPagingFrom5 = (int)(AV13UserFilter.gxTpr_Start+1);
      GXPagingTo5 = (int)(AV13UserFilter.gxTpr_Start+AV13UserFilter.gxTpr_Limit);
      // Unlike the call for cursor 0, this parameter set carries the namespace but no repository
      // id, so repository membership is settled per row by cursor 4 and not by this cursor.
      pr_default.dynParam(3, new Object[]{ new Object[]{
                                           AV13UserFilter.gxTpr_Authenticationtypename ,
                                           AV13UserFilter.gxTpr_Guid ,
                                           AV13UserFilter.gxTpr_Name ,
                                           AV13UserFilter.gxTpr_Email ,
                                           AV13UserFilter.gxTpr_Names ,
                                           AV13UserFilter.gxTpr_Externalid ,
                                           AV13UserFilter.gxTpr_Gender ,
                                           AV13UserFilter.gxTpr_Isdeleted ,
                                           AV13UserFilter.gxTpr_Isblocked ,
                                           AV13UserFilter.gxTpr_Isactive ,
                                           AV13UserFilter.gxTpr_Searchable ,
                                           A358UserAutTypeName ,
                                           A286UserGUID ,
                                           A40UserName ,
                                           A41UserEMail ,
                                           A43UserFirstName ,
                                           A44UserLastName ,
                                           A42UserExtId ,
                                           A45UserGender ,
                                           A39UserIsDlt ,
                                           A59UserIsBlk ,
                                           A53UserIsAct ,
                                           A513UserPhone ,
                                           A514UserAddress ,
                                           A515UserAddress2 ,
                                           A516UserCity ,
                                           A517UserState ,
                                           A509UserPostCode ,
                                           A518UserLng ,
                                           A512UserTimeZone ,
                                           AV18Order ,
                                           A437UserNameSpace ,
                                           AV9CacheRepository.gxTpr_Namespace ,
                                           A1040UserIsDevice } ,
                                           new int[]{
                                           7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 10, 7, 10, 7,
                                           10, 7, 10, 10, 10, 7, 10, 7, 10, 7, 10, 7, 10, 7, 10, 7, 10, 7, 10, 7,
                                           10, 2, 7, 7, 10
                                           }
      });
      // Builds the same patterned Name, Email, Names and Searchable parameters as S111; the
      // execute call below again repeats Names twice and Searchable thirteen times.
      AV13UserFilter_gxTpr_Name = StringUtil.Concat( StringUtil.RTrim( AV13UserFilter.gxTpr_Name), "%", "");
      AV13UserFilter_gxTpr_Email = StringUtil.Concat( StringUtil.RTrim( AV13UserFilter.gxTpr_Email), "%", "");
      AV13UserFilter_gxTpr_Names = StringUtil.PadR( StringUtil.RTrim( AV13UserFilter.gxTpr_Names), 254, "%");
      AV13UserFilter_gxTpr_Names = StringUtil.PadR( StringUtil.RTrim( AV13UserFilter.gxTpr_Names), 254, "%");
      AV13UserFilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV13UserFilter.gxTpr_Searchable), 254, "%");
      AV13UserFilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV13UserFilter.gxTpr_Searchable), 254, "%");
      AV13UserFilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV13UserFilter.gxTpr_Searchable), 254, "%");
      AV13UserFilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV13UserFilter.gxTpr_Searchable), 254, "%");
      AV13UserFilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV13UserFilter.gxTpr_Searchable), 254, "%");
      AV13UserFilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV13UserFilter.gxTpr_Searchable), 254, "%");
      AV13UserFilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV13UserFilter.gxTpr_Searchable), 254, "%");
      AV13UserFilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV13UserFilter.gxTpr_Searchable), 254, "%");
      AV13UserFilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV13UserFilter.gxTpr_Searchable), 254, "%");
      AV13UserFilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV13UserFilter.gxTpr_Searchable), 254, "%");
      AV13UserFilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV13UserFilter.gxTpr_Searchable), 254, "%");
      AV13UserFilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV13UserFilter.gxTpr_Searchable), 254, "%");
      AV13UserFilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV13UserFilter.gxTpr_Searchable), 254, "%");
      /* Using cursor P00985 */
      pr_default.execute(3, new Object[] {AV9CacheRepository.gxTpr_Namespace, AV13UserFilter.gxTpr_Authenticationtypename, AV13UserFilter.gxTpr_Guid, AV13UserFilter_gxTpr_Name, AV13UserFilter_gxTpr_Email, AV13UserFilter_gxTpr_Names, AV13UserFilter_gxTpr_Names, AV13UserFilter.gxTpr_Externalid, AV13UserFilter.gxTpr_Gender, AV13UserFilter_gxTpr_Searchable, AV13UserFilter_gxTpr_Searchable, AV13UserFilter_gxTpr_Searchable, AV13UserFilter_gxTpr_Searchable, AV13UserFilter_gxTpr_Searchable, AV13UserFilter_gxTpr_Searchable, AV13UserFilter_gxTpr_Searchable, AV13UserFilter_gxTpr_Searchable, AV13UserFilter_gxTpr_Searchable, AV13UserFilter_gxTpr_Searchable, AV13UserFilter_gxTpr_Searchable, AV13UserFilter_gxTpr_Searchable, AV13UserFilter_gxTpr_Searchable, GXPagingFrom5, GXPagingTo5, GXPagingTo5, GXPagingFrom5, GXPagingFrom5});
      // Reads cursor 3 until the status becomes 101, copying each row's values and null flags from
      // the P00985 buffers into the shared A-fields.
      while ( (pr_default.getStatus(3) != 101) )
      {
         A286UserGUID = P00985_A286UserGUID[0];
         A512UserTimeZone = P00985_A512UserTimeZone[0];
         n512UserTimeZone = P00985_n512UserTimeZone[0];
         A518UserLng = P00985_A518UserLng[0];
         n518UserLng = P00985_n518UserLng[0];
         A509UserPostCode = P00985_A509UserPostCode[0];
         n509UserPostCode = P00985_n509UserPostCode[0];
         A517UserState = P00985_A517UserState[0];
         n517UserState = P00985_n517UserState[0];
         A516UserCity = P00985_A516UserCity[0];
         n516UserCity = P00985_n516UserCity[0];
         A515UserAddress2 = P00985_A515UserAddress2[0];
         n515UserAddress2 = P00985_n515UserAddress2[0];
         A514UserAddress = P00985_A514UserAddress[0];
         n514UserAddress = P00985_n514UserAddress[0];
         A513UserPhone = P00985_A513UserPhone[0];
         n513UserPhone = P00985_n513UserPhone[0];
         A1040UserIsDevice = P00985_A1040UserIsDevice[0];
         A53UserIsAct = P00985_A53UserIsAct[0];
         A59UserIsBlk = P00985_A59UserIsBlk[0];
         A39UserIsDlt = P00985_A39UserIsDlt[0];
         A45UserGender = P00985_A45UserGender[0];
         A42UserExtId = P00985_A42UserExtId[0];
         n42UserExtId = P00985_n42UserExtId[0];
         A44UserLastName = P00985_A44UserLastName[0];
         n44UserLastName = P00985_n44UserLastName[0];
         A43UserFirstName = P00985_A43UserFirstName[0];
         n43UserFirstName = P00985_n43UserFirstName[0];
         A41UserEMail = P00985_A41UserEMail[0];
         A46UserBirthday = P00985_A46UserBirthday[0];
         n46UserBirthday = P00985_n46UserBirthday[0];
         A1036UserURLImage = P00985_A1036UserURLImage[0];
         n1036UserURLImage = P00985_n1036UserURLImage[0];
         A1037UserURLProf = P00985_A1037UserURLProf[0];
         n1037UserURLProf = P00985_n1037UserURLProf[0];
         A510CountryId = P00985_A510CountryId[0];
         n510CountryId = P00985_n510CountryId[0];
         A50UserNotRcvInf = P00985_A50UserNotRcvInf[0];
         A546UserBlkLastDate = P00985_A546UserBlkLastDate[0];
         n546UserBlkLastDate = P00985_n546UserBlkLastDate[0];
         A55UserActDate = P00985_A55UserActDate[0];
         n55UserActDate = P00985_n55UserActDate[0];
         A57UserNotChgPwd = P00985_A57UserNotChgPwd[0];
         A56UserChgPwdNexLog = P00985_A56UserChgPwdNexLog[0];
         A58UserPwdNevExp = P00985_A58UserPwdNevExp[0];
         A52UserDateLastChgPwd = P00985_A52UserDateLastChgPwd[0];
         n52UserDateLastChgPwd = P00985_n52UserDateLastChgPwd[0];
         A739UserDateLastAuth = P00985_A739UserDateLastAuth[0];
         n739UserDateLastAuth = P00985_n739UserDateLastAuth[0];
         A940UserCreDate = P00985_A940UserCreDate[0];
         n940UserCreDate = P00985_n940UserCreDate[0];
         A941UserCreUser = P00985_A941UserCreUser[0];
         n941UserCreUser = P00985_n941UserCreUser[0];
         A942UserUpdDate = P00985_A942UserUpdDate[0];
         n942UserUpdDate = P00985_n942UserUpdDate[0];
         A943UserUpdUser = P00985_A943UserUpdUser[0];
         n943UserUpdUser = P00985_n943UserUpdUser[0];
         A40UserName = P00985_A40UserName[0];
         A358UserAutTypeName = P00985_A358UserAutTypeName[0];
         A437UserNameSpace = P00985_A437UserNameSpace[0];
         // Same login format as S111: lowercased, trimmed namespace and type plus the trimmed
         // name, separated by backslashes.
         A724UserLogin = StringUtil.Trim( StringUtil.Lower( A437UserNameSpace))+"\\"+StringUtil.Trim( StringUtil.Lower( A358UserAutTypeName))+"\\"+StringUtil.Trim( A40UserName);
         // Sets the GUID that cursor 4 and S122 use for the current user.
         AV27UserGUID = A286UserGUID;
         AV19addUser = true;
         // AV36GXLvl257 records whether cursor 4 returned a row for this user; it is reset to 0
         // for every user.
         AV36GXLvl257 = 0;
         /* Using cursor P00986 */
         pr_default.execute(4, new Object[] {A286UserGUID, AV9CacheRepository.gxTpr_Id});
         // Looks up the user's entry in the current repository by GUID and repository id. Only the
         // first row matters, because the loop breaks after handling it.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1RepId = P00986_A1RepId[0];
            A60UserRepSecPolId = P00986_A60UserRepSecPolId[0];
            n60UserRepSecPolId = P00986_n60UserRepSecPolId[0];
            AV36GXLvl257 = 1;
            // The security policy filter can only apply when a repository row exists; a user with
            // no row in this repository skips the policy check.
            if ( 0 != AV13UserFilter.gxTpr_Securitypolicyid )
            {
               if ( A60UserRepSecPolId != AV13UserFilter.gxTpr_Securitypolicyid )
               {
                  AV19addUser = false;
               }
            }
            // A filter value of "F" drops every user that does have a row in this repository, so
            // only users without one remain.
            if ( StringUtil.StrCmp(AV13UserFilter.gxTpr_Isenabledinrepository, "F") == 0 )
            {
               AV19addUser = false;
            }
            AV26IsEnabledInRepository = true;
            // Stops after the first membership row; the cursor is closed just below either way.
            if (true) break;
         }
         pr_default.close(4);
         // No row means the user is not in this repository, so the output flag is false; such a
         // user is still kept unless a later check drops it.
         if ( AV36GXLvl257 == 0 )
         {
            AV26IsEnabledInRepository = false;
         }
         // Same role-criteria gate as in S111, applied after the repository checks.
         if ( (AV19addUser&&(AV13UserFilter.gxTpr_Withoutroles||(0!=AV13UserFilter.gxTpr_Roleid)||(AV13UserFilter.gxTpr_Roles.Count>0))) )
         {
            /* Execute user subroutine: 'SEARCHROLES' */
            S122 ();
            if ( returnInSub )
            {
               // Early exit from the role search closes cursor 3 and keeps returnInSub set for
               // executePrivate.
               pr_default.close(3);
               returnInSub = true;
               if (true) return;
            }
         }
         if ( AV19addUser )
         {
            // Output object built field by field as in S111, except that IsEnabledInRepository
            // comes from the cursor 4 lookup.
            AV12User = new SdtUserSDT(context);
            AV12User.gxTpr_Guid = A286UserGUID;
            AV12User.gxTpr_Namespace = A437UserNameSpace;
            AV12User.gxTpr_Authenticationtypename = A358UserAutTypeName;
            AV12User.gxTpr_Name = A40UserName;
            AV12User.gxTpr_Login = A724UserLogin;
            AV12User.gxTpr_Externalid = A42UserExtId;
            AV12User.gxTpr_Email = A41UserEMail;
            AV12User.gxTpr_Firstname = A43UserFirstName;
            AV12User.gxTpr_Lastname = A44UserLastName;
            AV12User.gxTpr_Birthday = A46UserBirthday;
            AV12User.gxTpr_Gender = A45UserGender;
            AV12User.gxTpr_Urlimage = A1036UserURLImage;
            AV12User.gxTpr_Urlprofile = A1037UserURLProf;
            AV12User.gxTpr_Phone = A513UserPhone;
            AV12User.gxTpr_Address = A514UserAddress;
            AV12User.gxTpr_Address2 = A515UserAddress2;
            AV12User.gxTpr_City = A516UserCity;
            AV12User.gxTpr_State = A517UserState;
            AV12User.gxTpr_Country.gxTpr_Id = A510CountryId;
            AV12User.gxTpr_Postcode = A509UserPostCode;
            AV12User.gxTpr_Language = A518UserLng;
            AV12User.gxTpr_Timezone = A512UserTimeZone;
            AV12User.gxTpr_Dontreceiveinformation = A50UserNotRcvInf;
            AV12User.gxTpr_Isblocked = A59UserIsBlk;
            AV12User.gxTpr_Lastblockeddate = A546UserBlkLastDate;
            AV12User.gxTpr_Isactive = A53UserIsAct;
            AV12User.gxTpr_Activationdate = A55UserActDate;
            AV12User.gxTpr_Cannotchangepassword = A57UserNotChgPwd;
            AV12User.gxTpr_Mustchangepassword = A56UserChgPwdNexLog;
            AV12User.gxTpr_Passwordneverexpires = A58UserPwdNevExp;
            AV12User.gxTpr_Datelastchangepassword = A52UserDateLastChgPwd;
            AV12User.gxTpr_Datelastauthentication = A739UserDateLastAuth;
            AV12User.gxTpr_Isdeleted = A39UserIsDlt;
            AV12User.gxTpr_Isautoregistereduser = A1040UserIsDevice;
            AV12User.gxTpr_Datecreated = A940UserCreDate;
            AV12User.gxTpr_Usercreated = A941UserCreUser;
            AV12User.gxTpr_Dateupdated = A942UserUpdDate;
            AV12User.gxTpr_Userupdated = A943UserUpdUser;
            AV12User.gxTpr_Isenabledinrepository = AV26IsEnabledInRepository;
            // Cursor 5 and cursor 6 do here what cursors 1 and 2 do in S111; the new user object
            // starts with the attribute list it was created with.
            if ( AV13UserFilter.gxTpr_Loadcustomattributes )
            {
               /* Using cursor P00987 */
               pr_default.execute(5, new Object[] {A286UserGUID});
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A68UserAttId = P00987_A68UserAttId[0];
                  A70UserAttIsMV = P00987_A70UserAttIsMV[0];
                  A71UserAttVal = P00987_A71UserAttVal[0];
                  n71UserAttVal = P00987_n71UserAttVal[0];
                  AV15Attribute = new SdtUserAttributeSDT(context);
                  AV15Attribute.gxTpr_Id = A68UserAttId;
                  AV15Attribute.gxTpr_Ismultivalue = A70UserAttIsMV;
                  AV15Attribute.gxTpr_Value = A71UserAttVal;
                  if ( AV15Attribute.gxTpr_Ismultivalue )
                  {
                     /* Using cursor P00988 */
                     pr_default.execute(6, new Object[] {A286UserGUID, A68UserAttId});
                     while ( (pr_default.getStatus(6) != 101) )
                     {
                        A72UserAttMVId = P00988_A72UserAttMVId[0];
                        A73UserAttMVVal = P00988_A73UserAttMVVal[0];
                        n73UserAttMVVal = P00988_n73UserAttMVVal[0];
                        AV16MultiValue = new SdtUserAttributeSDT_MultiValue(context);
                        AV16MultiValue.gxTpr_Id = A72UserAttMVId;
                        AV16MultiValue.gxTpr_Value = A73UserAttMVVal;
                        AV15Attribute.gxTpr_Multivalues.Add(AV16MultiValue, 0);
                        pr_default.readNext(6);
                     }
                     // Cursor 6 is closed after each multivalued attribute so that it can be
                     // reopened for the next one.
                     pr_default.close(6);
                  }
                  AV12User.gxTpr_Attributes.Add(AV15Attribute, 0);
                  pr_default.readNext(5);
               }
               pr_default.close(5);
            }
            // Adds the finished user to the output collection, after any attributes are attached.
            AV14Users.Add(AV12User, 0);
         }
         pr_default.readNext(3);
      }
      // Cursor 3 is closed once every row has been read.
      pr_default.close(3);
      if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
      {
         context.StatusMessage( "GAMTrace-"+"Sub-GetAllUserRepository ++ End:"+StringUtil.BoolToStr( AV29isFromDevice));
      }
   }

   /// <summary>
   /// SEARCHROLES: decides from the filter's role criteria whether the user in AV27UserGUID is
   /// kept. It sets AV19addUser to the final AV28isRolesOK, so it can also turn a kept user into a
   /// dropped one.
   /// </summary>
   protected void S122( )
   {
      /* 'SEARCHROLES' Routine */
      if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
      {
         context.StatusMessage( "GAMTrace-"+"Sub-SearchRoles ++ Start:"+StringUtil.BoolToStr( AV29isFromDevice));
      }
      // Starts as not matching; each branch below sets the flag to true only when its condition
      // holds.
      AV28isRolesOK = false;
      // Clears roles left from the previous user before this user's roles are loaded.
      AV20Roles.Clear();
      // WithoutRoles combined with a zero RoleId or an empty Roles list asks only whether the user
      // has any role membership in this repository.
      if ( AV13UserFilter.gxTpr_Withoutroles && ( (0==AV13UserFilter.gxTpr_Roleid) || (AV13UserFilter.gxTpr_Roles.Count==0) ) )
      {
         AV28isRolesOK = true;
         /* Using cursor P00989 */
         pr_default.execute(7, new Object[] {AV27UserGUID, AV9CacheRepository.gxTpr_Id});
         // Cursor 7 looks up role memberships for the user GUID and repository id; a single row is
         // enough to reject the user, so the loop breaks at once.
         while ( (pr_default.getStatus(7) != 101) )
         {
            A1RepId = P00989_A1RepId[0];
            A286UserGUID = P00989_A286UserGUID[0];
            A78UserMemRoleRoleId = P00989_A78UserMemRoleRoleId[0];
            AV28isRolesOK = false;
            if (true) break;
         }
         pr_default.close(7);
      }
      else
      {
         // Loads the user's roles for the repository, inherited roles included when
         // SearchRolesInherited is set. The resulting list is what S141 later searches.
         new gamusergivenidgetroles(context ).execute(  AV9CacheRepository,  AV27UserGUID,  AV13UserFilter.gxTpr_Searchrolesinherited, out  AV20Roles, out  AV22Errors2) ;
         // A user with no roles passes only if WithoutRoles was requested; otherwise the flag
         // stays false.
         if ( AV20Roles.Count == 0 )
         {
            if ( AV13UserFilter.gxTpr_Withoutroles )
            {
               AV28isRolesOK = true;
            }
         }
         else
         {
            // A nonzero RoleId takes priority over the Roles list: the user passes if any loaded
            // role has that id. For example, RoleId 7 passes for roles 3 and 7 and fails for roles
            // 3 and 5.
            if ( AV13UserFilter.gxTpr_Roleid != 0 )
            {
               AV28isRolesOK = false;
               AV40GXV1 = 1;
               // One-based indexing over the GX collection, from 1 to Count inclusive.
               while ( AV40GXV1 <= AV20Roles.Count )
               {
                  AV21Role = ((SdtRoleSDT)AV20Roles.Item(AV40GXV1));
                  if ( AV21Role.gxTpr_Id == AV13UserFilter.gxTpr_Roleid )
                  {
                     AV28isRolesOK = true;
                     if (true) break;
                  }
                  AV40GXV1 = (int)(AV40GXV1+1);
               }
            }
            else
            {
               // With a Roles list, the user must hold every listed role. The flag starts true and
               // the first missing role sets it to false and ends the loop. Roles 2 and 4 against
               // the user's roles 2, 4 and 9 pass; against 2 and 9 they fail.
               if ( AV13UserFilter.gxTpr_Roles.Count > 0 )
               {
                  AV28isRolesOK = true;
                  AV41GXV2 = 1;
                  while ( AV41GXV2 <= AV13UserFilter.gxTpr_Roles.Count )
                  {
                     // Each requested role id is read as a number and handed to S141 through
                     // AV23RoleId.
                     AV23RoleId = (long)(AV13UserFilter.gxTpr_Roles.GetNumeric(AV41GXV2));
                     /* Execute user subroutine: 'SEARCHINROLES' */
                     S141 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        if (true) return;
                     }
                     // S141 left AV24IsIn set; a found role continues to the next requested id.
                     if ( AV24IsIn )
                     {
                     }
                     else
                     {
                        AV28isRolesOK = false;
                        if (true) break;
                     }
                     AV41GXV2 = (int)(AV41GXV2+1);
                  }
               }
            }
         }
      }
      // Copies the verdict into the shared keep flag that S111 and S131 test next.
      if ( AV28isRolesOK )
      {
         AV19addUser = true;
      }
      else
      {
         AV19addUser = false;
      }
      if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
      {
         context.StatusMessage( "GAMTrace-"+"Sub-SearchRoles ++ End:"+StringUtil.BoolToStr( AV29isFromDevice));
      }
   }

   /// <summary>
   /// SEARCHINROLES: linear search of the loaded roles for AV23RoleId. It sets AV24IsIn to true on
   /// the first match and leaves it false when the list is empty or has no match.
   /// </summary>
   protected void S141( )
   {
      /* 'SEARCHINROLES' Routine */
      AV24IsIn = false;
      // One-based index from 1 to Count; the loop stops at the first match.
      AV42GXV3 = 1;
      while ( AV42GXV3 <= AV20Roles.Count )
      {
         AV21Role = ((SdtRoleSDT)AV20Roles.Item(AV42GXV3));
         if ( AV21Role.gxTpr_Id == AV23RoleId )
         {
            AV24IsIn = true;
            if (true) break;
         }
         AV42GXV3 = (int)(AV42GXV3+1);
      }
   }

   /// <summary>
   /// Shared exit for every path in executePrivate. It closes any open cursors, closes the
   /// context's connections only when this instance created its own context, and then calls
   /// exitApplication.
   /// </summary>
   public override void cleanup( )
   {
      CloseOpenCursors();
      // Connections of a borrowed context stay open so the calling procedure can go on using them.
      if ( IsMain )
      {
         context.CloseConnections();
      }
      exitApplication();
   }

   protected void CloseOpenCursors( )
   {
   }

   /// <summary>
   /// Sets each field to its empty value before a run: new SDT objects, empty strings,
   /// DateTime.MinValue dates, and one-element arrays that act as row buffers for every cursor.
   /// Last, it creates pr_default, which binds those buffers to the cursors.
   /// </summary>
   public override void initialize( )
   {
      // Placeholder objects; executePrivate replaces the repository and connection through the out
      // arguments of gamgetrepositoryconnection.
      AV9CacheRepository = new SdtCacheRepository(context);
      AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
      AV12User = new SdtUserSDT(context);
      scmdbuf = "";
      A358UserAutTypeName = "";
      A286UserGUID = "";
      A40UserName = "";
      A41UserEMail = "";
      A43UserFirstName = "";
      A44UserLastName = "";
      A42UserExtId = "";
      A45UserGender = "";
      A513UserPhone = "";
      A514UserAddress = "";
      A515UserAddress2 = "";
      A516UserCity = "";
      A517UserState = "";
      A509UserPostCode = "";
      A518UserLng = "";
      A512UserTimeZone = "";
      A437UserNameSpace = "";
      // Each P00982 array holds one value or null flag of the current cursor 0 row; pr_default
      // writes into these same array instances, so they must exist before the provider is created.
      P00982_A286UserGUID = new string[] {""} ;
      P00982_A1RepId = new int[1] ;
      P00982_A512UserTimeZone = new string[] {""} ;
      P00982_n512UserTimeZone = new bool[] {false} ;
      P00982_A518UserLng = new string[] {""} ;
      P00982_n518UserLng = new bool[] {false} ;
      P00982_A509UserPostCode = new string[] {""} ;
      P00982_n509UserPostCode = new bool[] {false} ;
      P00982_A517UserState = new string[] {""} ;
      P00982_n517UserState = new bool[] {false} ;
      P00982_A516UserCity = new string[] {""} ;
      P00982_n516UserCity = new bool[] {false} ;
      P00982_A515UserAddress2 = new string[] {""} ;
      P00982_n515UserAddress2 = new bool[] {false} ;
      P00982_A514UserAddress = new string[] {""} ;
      P00982_n514UserAddress = new bool[] {false} ;
      P00982_A513UserPhone = new string[] {""} ;
      P00982_n513UserPhone = new bool[] {false} ;
      P00982_A1040UserIsDevice = new bool[] {false} ;
      P00982_A53UserIsAct = new bool[] {false} ;
      P00982_A59UserIsBlk = new bool[] {false} ;
      P00982_A39UserIsDlt = new bool[] {false} ;
      P00982_A45UserGender = new string[] {""} ;
      P00982_A42UserExtId = new string[] {""} ;
      P00982_n42UserExtId = new bool[] {false} ;
      P00982_A44UserLastName = new string[] {""} ;
      P00982_n44UserLastName = new bool[] {false} ;
      P00982_A43UserFirstName = new string[] {""} ;
      P00982_n43UserFirstName = new bool[] {false} ;
      P00982_A41UserEMail = new string[] {""} ;
      P00982_A60UserRepSecPolId = new int[1] ;
      P00982_n60UserRepSecPolId = new bool[] {false} ;
      P00982_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
      P00982_n46UserBirthday = new bool[] {false} ;
      P00982_A1036UserURLImage = new string[] {""} ;
      P00982_n1036UserURLImage = new bool[] {false} ;
      P00982_A1037UserURLProf = new string[] {""} ;
      P00982_n1037UserURLProf = new bool[] {false} ;
      P00982_A510CountryId = new string[] {""} ;
      P00982_n510CountryId = new bool[] {false} ;
      P00982_A50UserNotRcvInf = new bool[] {false} ;
      P00982_A546UserBlkLastDate = new DateTime[] {DateTime.MinValue} ;
      P00982_n546UserBlkLastDate = new bool[] {false} ;
      P00982_A55UserActDate = new DateTime[] {DateTime.MinValue} ;
      P00982_n55UserActDate = new bool[] {false} ;
      P00982_A57UserNotChgPwd = new bool[] {false} ;
      P00982_A56UserChgPwdNexLog = new bool[] {false} ;
      P00982_A58UserPwdNevExp = new bool[] {false} ;
      P00982_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
      P00982_n52UserDateLastChgPwd = new bool[] {false} ;
      P00982_A739UserDateLastAuth = new DateTime[] {DateTime.MinValue} ;
      P00982_n739UserDateLastAuth = new bool[] {false} ;
      P00982_A940UserCreDate = new DateTime[] {DateTime.MinValue} ;
      P00982_n940UserCreDate = new bool[] {false} ;
      P00982_A941UserCreUser = new string[] {""} ;
      P00982_n941UserCreUser = new bool[] {false} ;
      P00982_A942UserUpdDate = new DateTime[] {DateTime.MinValue} ;
      P00982_n942UserUpdDate = new bool[] {false} ;
      P00982_A943UserUpdUser = new string[] {""} ;
      P00982_n943UserUpdUser = new bool[] {false} ;
      P00982_A40UserName = new string[] {""} ;
      P00982_A358UserAutTypeName = new string[] {""} ;
      P00982_A437UserNameSpace = new string[] {""} ;
      A46UserBirthday = DateTime.MinValue;
      A1036UserURLImage = "";
      A1037UserURLProf = "";
      A510CountryId = "";
      A546UserBlkLastDate = (DateTime)(DateTime.MinValue);
      A55UserActDate = (DateTime)(DateTime.MinValue);
      A52UserDateLastChgPwd = (DateTime)(DateTime.MinValue);
      A739UserDateLastAuth = (DateTime)(DateTime.MinValue);
      A940UserCreDate = (DateTime)(DateTime.MinValue);
      A941UserCreUser = "";
      A942UserUpdDate = (DateTime)(DateTime.MinValue);
      A943UserUpdUser = "";
      A724UserLogin = "";
      AV27UserGUID = "";
      P00983_A286UserGUID = new string[] {""} ;
      P00983_A68UserAttId = new string[] {""} ;
      P00983_A70UserAttIsMV = new bool[] {false} ;
      P00983_A71UserAttVal = new string[] {""} ;
      P00983_n71UserAttVal = new bool[] {false} ;
      A68UserAttId = "";
      A71UserAttVal = "";
      AV15Attribute = new SdtUserAttributeSDT(context);
      P00984_A286UserGUID = new string[] {""} ;
      P00984_A68UserAttId = new string[] {""} ;
      P00984_A72UserAttMVId = new string[] {""} ;
      P00984_A73UserAttMVVal = new string[] {""} ;
      P00984_n73UserAttMVVal = new bool[] {false} ;
      A72UserAttMVId = "";
      A73UserAttMVVal = "";
      AV16MultiValue = new SdtUserAttributeSDT_MultiValue(context);
      P00985_A286UserGUID = new string[] {""} ;
      P00985_A512UserTimeZone = new string[] {""} ;
      P00985_n512UserTimeZone = new bool[] {false} ;
      P00985_A518UserLng = new string[] {""} ;
      P00985_n518UserLng = new bool[] {false} ;
      P00985_A509UserPostCode = new string[] {""} ;
      P00985_n509UserPostCode = new bool[] {false} ;
      P00985_A517UserState = new string[] {""} ;
      P00985_n517UserState = new bool[] {false} ;
      P00985_A516UserCity = new string[] {""} ;
      P00985_n516UserCity = new bool[] {false} ;
      P00985_A515UserAddress2 = new string[] {""} ;
      P00985_n515UserAddress2 = new bool[] {false} ;
      P00985_A514UserAddress = new string[] {""} ;
      P00985_n514UserAddress = new bool[] {false} ;
      P00985_A513UserPhone = new string[] {""} ;
      P00985_n513UserPhone = new bool[] {false} ;
      P00985_A1040UserIsDevice = new bool[] {false} ;
      P00985_A53UserIsAct = new bool[] {false} ;
      P00985_A59UserIsBlk = new bool[] {false} ;
      P00985_A39UserIsDlt = new bool[] {false} ;
      P00985_A45UserGender = new string[] {""} ;
      P00985_A42UserExtId = new string[] {""} ;
      P00985_n42UserExtId = new bool[] {false} ;
      P00985_A44UserLastName = new string[] {""} ;
      P00985_n44UserLastName = new bool[] {false} ;
      P00985_A43UserFirstName = new string[] {""} ;
      P00985_n43UserFirstName = new bool[] {false} ;
      P00985_A41UserEMail = new string[] {""} ;
      P00985_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
      P00985_n46UserBirthday = new bool[] {false} ;
      P00985_A1036UserURLImage = new string[] {""} ;
      P00985_n1036UserURLImage = new bool[] {false} ;
      P00985_A1037UserURLProf = new string[] {""} ;
      P00985_n1037UserURLProf = new bool[] {false} ;
      P00985_A510CountryId = new string[] {""} ;
      P00985_n510CountryId = new bool[] {false} ;
      P00985_A50UserNotRcvInf = new bool[] {false} ;
      P00985_A546UserBlkLastDate = new DateTime[] {DateTime.MinValue} ;
      P00985_n546UserBlkLastDate = new bool[] {false} ;
      P00985_A55UserActDate = new DateTime[] {DateTime.MinValue} ;
      P00985_n55UserActDate = new bool[] {false} ;
      P00985_A57UserNotChgPwd = new bool[] {false} ;
      P00985_A56UserChgPwdNexLog = new bool[] {false} ;
      P00985_A58UserPwdNevExp = new bool[] {false} ;
      P00985_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
      P00985_n52UserDateLastChgPwd = new bool[] {false} ;
      P00985_A739UserDateLastAuth = new DateTime[] {DateTime.MinValue} ;
      P00985_n739UserDateLastAuth = new bool[] {false} ;
      P00985_A940UserCreDate = new DateTime[] {DateTime.MinValue} ;
      P00985_n940UserCreDate = new bool[] {false} ;
      P00985_A941UserCreUser = new string[] {""} ;
      P00985_n941UserCreUser = new bool[] {false} ;
      P00985_A942UserUpdDate = new DateTime[] {DateTime.MinValue} ;
      P00985_n942UserUpdDate = new bool[] {false} ;
      P00985_A943UserUpdUser = new string[] {""} ;
      P00985_n943UserUpdUser = new bool[] {false} ;
      P00985_A40UserName = new string[] {""} ;
      P00985_A358UserAutTypeName = new string[] {""} ;
      P00985_A437UserNameSpace = new string[] {""} ;
      P00986_A286UserGUID = new string[] {""} ;
      P00986_A1RepId = new int[1] ;
      P00986_A60UserRepSecPolId = new int[1] ;
      P00986_n60UserRepSecPolId = new bool[] {false} ;
      P00987_A286UserGUID = new string[] {""} ;
      P00987_A68UserAttId = new string[] {""} ;
      P00987_A70UserAttIsMV = new bool[] {false} ;
      P00987_A71UserAttVal = new string[] {""} ;
      P00987_n71UserAttVal = new bool[] {false} ;
      P00988_A286UserGUID = new string[] {""} ;
      P00988_A68UserAttId = new string[] {""} ;
      P00988_A72UserAttMVId = new string[] {""} ;
      P00988_A73UserAttMVVal = new string[] {""} ;
      P00988_n73UserAttMVVal = new bool[] {false} ;
      // AV20Roles is created once here and cleared in S122 before each user's roles are loaded.
      AV20Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
      P00989_A1RepId = new int[1] ;
      P00989_A286UserGUID = new string[] {""} ;
      P00989_A78UserMemRoleRoleId = new long[1] ;
      AV22Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
      AV21Role = new SdtRoleSDT(context);
      // Builds the data store provider from the getallusersorderby__default cursor definitions and
      // one buffer group per cursor. The groups are in cursor order, 0 through 7, which must match
      // the indexes passed to execute, readNext and close; the buffers in a group must follow the
      // column order of their cursor.
      pr_default = new DataStoreProvider(context, new getallusersorderby__default(),
         new Object[][] {
             new Object[] {
            P00982_A286UserGUID, P00982_A1RepId, P00982_A512UserTimeZone, P00982_n512UserTimeZone, P00982_A518UserLng, P00982_n518UserLng, P00982_A509UserPostCode, P00982_n509UserPostCode, P00982_A517UserState, P00982_n517UserState,
            P00982_A516UserCity, P00982_n516UserCity, P00982_A515UserAddress2, P00982_n515UserAddress2, P00982_A514UserAddress, P00982_n514UserAddress, P00982_A513UserPhone, P00982_n513UserPhone, P00982_A1040UserIsDevice, P00982_A53UserIsAct,
            P00982_A59UserIsBlk, P00982_A39UserIsDlt, P00982_A45UserGender, P00982_A42UserExtId, P00982_n42UserExtId, P00982_A44UserLastName, P00982_n44UserLastName, P00982_A43UserFirstName, P00982_n43UserFirstName, P00982_A41UserEMail,
            P00982_A60UserRepSecPolId, P00982_n60UserRepSecPolId, P00982_A46UserBirthday, P00982_n46UserBirthday, P00982_A1036UserURLImage, P00982_n1036UserURLImage, P00982_A1037UserURLProf, P00982_n1037UserURLProf, P00982_A510CountryId, P00982_n510CountryId,
            P00982_A50UserNotRcvInf, P00982_A546UserBlkLastDate, P00982_n546UserBlkLastDate, P00982_A55UserActDate, P00982_n55UserActDate, P00982_A57UserNotChgPwd, P00982_A56UserChgPwdNexLog, P00982_A58UserPwdNevExp, P00982_A52UserDateLastChgPwd, P00982_n52UserDateLastChgPwd,
            P00982_A739UserDateLastAuth, P00982_n739UserDateLastAuth, P00982_A940UserCreDate, P00982_n940UserCreDate, P00982_A941UserCreUser, P00982_n941UserCreUser, P00982_A942UserUpdDate, P00982_n942UserUpdDate, P00982_A943UserUpdUser, P00982_n943UserUpdUser,
            P00982_A40UserName, P00982_A358UserAutTypeName, P00982_A437UserNameSpace
            }
            , new Object[] {
            P00983_A286UserGUID, P00983_A68UserAttId, P00983_A70UserAttIsMV, P00983_A71UserAttVal, P00983_n71UserAttVal
            }
            , new Object[] {
            P00984_A286UserGUID, P00984_A68UserAttId, P00984_A72UserAttMVId, P00984_A73UserAttMVVal, P00984_n73UserAttMVVal
            }
            , new Object[] {
            P00985_A286UserGUID, P00985_A512UserTimeZone, P00985_n512UserTimeZone, P00985_A518UserLng, P00985_n518UserLng, P00985_A509UserPostCode, P00985_n509UserPostCode, P00985_A517UserState, P00985_n517UserState, P00985_A516UserCity,
            P00985_n516UserCity, P00985_A515UserAddress2, P00985_n515UserAddress2, P00985_A514UserAddress, P00985_n514UserAddress, P00985_A513UserPhone, P00985_n513UserPhone, P00985_A1040UserIsDevice, P00985_A53UserIsAct, P00985_A59UserIsBlk,
            P00985_A39UserIsDlt, P00985_A45UserGender, P00985_A42UserExtId, P00985_n42UserExtId, P00985_A44UserLastName, P00985_n44UserLastName, P00985_A43UserFirstName, P00985_n43UserFirstName, P00985_A41UserEMail, P00985_A46UserBirthday,
            P00985_n46UserBirthday, P00985_A1036UserURLImage, P00985_n1036UserURLImage, P00985_A1037UserURLProf, P00985_n1037UserURLProf, P00985_A510CountryId, P00985_n510CountryId, P00985_A50UserNotRcvInf, P00985_A546UserBlkLastDate, P00985_n546UserBlkLastDate,
            P00985_A55UserActDate, P00985_n55UserActDate, P00985_A57UserNotChgPwd, P00985_A56UserChgPwdNexLog, P00985_A58UserPwdNevExp, P00985_A52UserDateLastChgPwd, P00985_n52UserDateLastChgPwd, P00985_A739UserDateLastAuth, P00985_n739UserDateLastAuth, P00985_A940UserCreDate,
            P00985_n940UserCreDate, P00985_A941UserCreUser, P00985_n941UserCreUser, P00985_A942UserUpdDate, P00985_n942UserUpdDate, P00985_A943UserUpdUser, P00985_n943UserUpdUser, P00985_A40UserName, P00985_A358UserAutTypeName, P00985_A437UserNameSpace
            }
            , new Object[] {
            P00986_A286UserGUID, P00986_A1RepId, P00986_A60UserRepSecPolId, P00986_n60UserRepSecPolId
            }
            , new Object[] {
            P00987_A286UserGUID, P00987_A68UserAttId, P00987_A70UserAttIsMV, P00987_A71UserAttVal, P00987_n71UserAttVal
            }
            , new Object[] {
            P00988_A286UserGUID, P00988_A68UserAttId, P00988_A72UserAttMVId, P00988_A73UserAttMVVal, P00988_n73UserAttMVVal
            }
            , new Object[] {
            P00989_A1RepId, P00989_A286UserGUID, P00989_A78UserMemRoleRoleId
            }
         }
      );
      // Resets the context error code before the run starts.
      context.Gx_err = 0;
   }

   /// <summary>
   /// Ordering code passed through to the user cursors' dynParam calls and echoed in the start
   /// trace.
   /// </summary>
   private short AV18Order ;
   /// <summary>
   /// Set to 1 when cursor 4 returned a repository row for the current user; 0 marks the user as
   /// not enabled in the repository.
   /// </summary>
   private short AV36GXLvl257 ;
   /// <summary>
   /// Paging window for cursor 0: GXPagingFrom2 is Start+1 and GXPagingTo2 is Start+Limit.
   /// </summary>
   private int GXPagingFrom2 ;
   private int GXPagingTo2 ;
   private int AV9CacheRepository_gxTpr_Id ;
   /// <summary>
   /// Repository id and security policy id of the current row, filled from whichever cursor read it
   /// last.
   /// </summary>
   private int A1RepId ;
   private int A60UserRepSecPolId ;
   /// <summary>
   /// Paging window for cursor 3, computed the same way as the one for cursor 0.
   /// </summary>
   private int GXPagingFrom5 ;
   private int GXPagingTo5 ;
   /// <summary>
   /// One-based loop indexes: AV40GXV1 for the RoleId match, AV41GXV2 for the requested Roles list,
   /// and AV42GXV3 for the search inside S141.
   /// </summary>
   private int AV40GXV1 ;
   private int AV41GXV2 ;
   private int AV42GXV3 ;
   private long A78UserMemRoleRoleId ;
   /// <summary>
   /// Requested role id passed from S122 to S141.
   /// </summary>
   private long AV23RoleId ;
   private string AV13UserFilter_gxTpr_Authenticationtypename ;
   private string AV13UserFilter_gxTpr_Guid ;
   /// <summary>
   /// Names text right-padded with "%" to 254 characters, built anew in each reader before its
   /// cursor runs.
   /// </summary>
   private string AV13UserFilter_gxTpr_Names ;
   private string AV13UserFilter_gxTpr_Gender ;
   private string AV13UserFilter_gxTpr_Isdeleted ;
   private string AV13UserFilter_gxTpr_Isblocked ;
   private string AV13UserFilter_gxTpr_Isactive ;
   /// <summary>
   /// Searchable text right-padded with "%" to 254 characters and repeated across many cursor
   /// parameters.
   /// </summary>
   private string AV13UserFilter_gxTpr_Searchable ;
   private string AV9CacheRepository_gxTpr_Namespace ;
   private string scmdbuf ;
   private string A358UserAutTypeName ;
   private string A286UserGUID ;
   private string A43UserFirstName ;
   private string A44UserLastName ;
   private string A45UserGender ;
   private string A513UserPhone ;
   private string A514UserAddress ;
   private string A515UserAddress2 ;
   private string A516UserCity ;
   private string A517UserState ;
   private string A509UserPostCode ;
   private string A518UserLng ;
   private string A512UserTimeZone ;
   private string A437UserNameSpace ;
   private string A510CountryId ;
   private string AV27UserGUID ;
   private string A68UserAttId ;
   private string A72UserAttMVId ;
   private DateTime A546UserBlkLastDate ;
   private DateTime A55UserActDate ;
   private DateTime A52UserDateLastChgPwd ;
   private DateTime A739UserDateLastAuth ;
   private DateTime A940UserCreDate ;
   private DateTime A942UserUpdDate ;
   private DateTime A46UserBirthday ;
   /// <summary>
   /// Early-exit signal checked after every subroutine call; when it is set, callers close their
   /// open cursor and return.
   /// </summary>
   private bool returnInSub ;
   private bool AV29isFromDevice ;
   private bool A39UserIsDlt ;
   private bool A59UserIsBlk ;
   private bool A53UserIsAct ;
   private bool A1040UserIsDevice ;
   private bool n512UserTimeZone ;
   private bool n518UserLng ;
   private bool n509UserPostCode ;
   private bool n517UserState ;
   private bool n516UserCity ;
   private bool n515UserAddress2 ;
   private bool n514UserAddress ;
   private bool n513UserPhone ;
   private bool n42UserExtId ;
   private bool n44UserLastName ;
   private bool n43UserFirstName ;
   private bool n60UserRepSecPolId ;
   private bool n46UserBirthday ;
   private bool n1036UserURLImage ;
   private bool n1037UserURLProf ;
   private bool n510CountryId ;
   private bool A50UserNotRcvInf ;
   private bool n546UserBlkLastDate ;
   private bool n55UserActDate ;
   private bool A57UserNotChgPwd ;
   private bool A56UserChgPwdNexLog ;
   private bool A58UserPwdNevExp ;
   private bool n52UserDateLastChgPwd ;
   private bool n739UserDateLastAuth ;
   private bool n940UserCreDate ;
   private bool n941UserCreUser ;
   private bool n942UserUpdDate ;
   private bool n943UserUpdUser ;
   /// <summary>
   /// Keep flag for the current row: it starts true for each row, can be cleared by the policy and
   /// repository checks, and is overwritten by S122.
   /// </summary>
   private bool AV19addUser ;
   private bool A70UserAttIsMV ;
   private bool n71UserAttVal ;
   private bool n73UserAttMVVal ;
   /// <summary>
   /// Repository membership of the current S131 row, as found by cursor 4.
   /// </summary>
   private bool AV26IsEnabledInRepository ;
   /// <summary>
   /// Result of the role search for the current user.
   /// </summary>
   private bool AV28isRolesOK ;
   /// <summary>
   /// Result of S141: whether AV23RoleId is among the loaded roles.
   /// </summary>
   private bool AV24IsIn ;
   /// <summary>
   /// Name and Email filter values with one "%" appended, sent in place of the raw values.
   /// </summary>
   private string AV13UserFilter_gxTpr_Name ;
   private string AV13UserFilter_gxTpr_Email ;
   private string AV13UserFilter_gxTpr_Externalid ;
   private string A40UserName ;
   private string A41UserEMail ;
   private string A42UserExtId ;
   private string A1036UserURLImage ;
   private string A1037UserURLProf ;
   private string A941UserCreUser ;
   private string A943UserUpdUser ;
   /// <summary>
   /// Derived login of the current row in the namespace\type\name form.
   /// </summary>
   private string A724UserLogin ;
   private string A71UserAttVal ;
   private string A73UserAttMVVal ;
   /// <summary>
   /// GAM and Default data stores looked up from the context in both constructors.
   /// </summary>
   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
   /// <summary>
   /// Provider that runs cursors 0 to 7 and fills their P-prefixed buffers; created in initialize.
   /// </summary>
   private IDataStoreProvider pr_default ;
   /// <summary>
   /// One-element row buffers for cursor 0; each value has, where the column can be null, a
   /// matching n-prefixed flag array.
   /// </summary>
   private string[] P00982_A286UserGUID ;
   private int[] P00982_A1RepId ;
   private string[] P00982_A512UserTimeZone ;
   private bool[] P00982_n512UserTimeZone ;
   private string[] P00982_A518UserLng ;
   private bool[] P00982_n518UserLng ;
   private string[] P00982_A509UserPostCode ;
   private bool[] P00982_n509UserPostCode ;
   private string[] P00982_A517UserState ;
   private bool[] P00982_n517UserState ;
   private string[] P00982_A516UserCity ;
   private bool[] P00982_n516UserCity ;
   private string[] P00982_A515UserAddress2 ;
   private bool[] P00982_n515UserAddress2 ;
   private string[] P00982_A514UserAddress ;
   private bool[] P00982_n514UserAddress ;
   private string[] P00982_A513UserPhone ;
   private bool[] P00982_n513UserPhone ;
   private bool[] P00982_A1040UserIsDevice ;
   private bool[] P00982_A53UserIsAct ;
   private bool[] P00982_A59UserIsBlk ;
   private bool[] P00982_A39UserIsDlt ;
   private string[] P00982_A45UserGender ;
   private string[] P00982_A42UserExtId ;
   private bool[] P00982_n42UserExtId ;
   private string[] P00982_A44UserLastName ;
   private bool[] P00982_n44UserLastName ;
   private string[] P00982_A43UserFirstName ;
   private bool[] P00982_n43UserFirstName ;
   private string[] P00982_A41UserEMail ;
   private int[] P00982_A60UserRepSecPolId ;
   private bool[] P00982_n60UserRepSecPolId ;
   private DateTime[] P00982_A46UserBirthday ;
   private bool[] P00982_n46UserBirthday ;
   private string[] P00982_A1036UserURLImage ;
   private bool[] P00982_n1036UserURLImage ;
   private string[] P00982_A1037UserURLProf ;
   private bool[] P00982_n1037UserURLProf ;
   private string[] P00982_A510CountryId ;
   private bool[] P00982_n510CountryId ;
   private bool[] P00982_A50UserNotRcvInf ;
   private DateTime[] P00982_A546UserBlkLastDate ;
   private bool[] P00982_n546UserBlkLastDate ;
   private DateTime[] P00982_A55UserActDate ;
   private bool[] P00982_n55UserActDate ;
   private bool[] P00982_A57UserNotChgPwd ;
   private bool[] P00982_A56UserChgPwdNexLog ;
   private bool[] P00982_A58UserPwdNevExp ;
   private DateTime[] P00982_A52UserDateLastChgPwd ;
   private bool[] P00982_n52UserDateLastChgPwd ;
   private DateTime[] P00982_A739UserDateLastAuth ;
   private bool[] P00982_n739UserDateLastAuth ;
   private DateTime[] P00982_A940UserCreDate ;
   private bool[] P00982_n940UserCreDate ;
   private string[] P00982_A941UserCreUser ;
   private bool[] P00982_n941UserCreUser ;
   private DateTime[] P00982_A942UserUpdDate ;
   private bool[] P00982_n942UserUpdDate ;
   private string[] P00982_A943UserUpdUser ;
   private bool[] P00982_n943UserUpdUser ;
   private string[] P00982_A40UserName ;
   private string[] P00982_A358UserAutTypeName ;
   private string[] P00982_A437UserNameSpace ;
   private string[] P00983_A286UserGUID ;
   private string[] P00983_A68UserAttId ;
   private bool[] P00983_A70UserAttIsMV ;
   private string[] P00983_A71UserAttVal ;
   private bool[] P00983_n71UserAttVal ;
   private string[] P00984_A286UserGUID ;
   private string[] P00984_A68UserAttId ;
   private string[] P00984_A72UserAttMVId ;
   private string[] P00984_A73UserAttMVVal ;
   private bool[] P00984_n73UserAttMVVal ;
   /// <summary>
   /// One-element row buffers for cursor 3, laid out like those of cursor 0 but without the
   /// repository id and policy columns, which cursor 4 supplies.
   /// </summary>
   private string[] P00985_A286UserGUID ;
   private string[] P00985_A512UserTimeZone ;
   private bool[] P00985_n512UserTimeZone ;
   private string[] P00985_A518UserLng ;
   private bool[] P00985_n518UserLng ;
   private string[] P00985_A509UserPostCode ;
   private bool[] P00985_n509UserPostCode ;
   private string[] P00985_A517UserState ;
   private bool[] P00985_n517UserState ;
   private string[] P00985_A516UserCity ;
   private bool[] P00985_n516UserCity ;
   private string[] P00985_A515UserAddress2 ;
   private bool[] P00985_n515UserAddress2 ;
   private string[] P00985_A514UserAddress ;
   private bool[] P00985_n514UserAddress ;
   private string[] P00985_A513UserPhone ;
   private bool[] P00985_n513UserPhone ;
   private bool[] P00985_A1040UserIsDevice ;
   private bool[] P00985_A53UserIsAct ;
   private bool[] P00985_A59UserIsBlk ;
   private bool[] P00985_A39UserIsDlt ;
   private string[] P00985_A45UserGender ;
   private string[] P00985_A42UserExtId ;
   private bool[] P00985_n42UserExtId ;
   private string[] P00985_A44UserLastName ;
   private bool[] P00985_n44UserLastName ;
   private string[] P00985_A43UserFirstName ;
   private bool[] P00985_n43UserFirstName ;
   private string[] P00985_A41UserEMail ;
   private DateTime[] P00985_A46UserBirthday ;
   private bool[] P00985_n46UserBirthday ;
   private string[] P00985_A1036UserURLImage ;
   private bool[] P00985_n1036UserURLImage ;
   private string[] P00985_A1037UserURLProf ;
   private bool[] P00985_n1037UserURLProf ;
   private string[] P00985_A510CountryId ;
   private bool[] P00985_n510CountryId ;
   private bool[] P00985_A50UserNotRcvInf ;
   private DateTime[] P00985_A546UserBlkLastDate ;
   private bool[] P00985_n546UserBlkLastDate ;
   private DateTime[] P00985_A55UserActDate ;
   private bool[] P00985_n55UserActDate ;
   private bool[] P00985_A57UserNotChgPwd ;
   private bool[] P00985_A56UserChgPwdNexLog ;
   private bool[] P00985_A58UserPwdNevExp ;
   private DateTime[] P00985_A52UserDateLastChgPwd ;
   private bool[] P00985_n52UserDateLastChgPwd ;
   private DateTime[] P00985_A739UserDateLastAuth ;
   private bool[] P00985_n739UserDateLastAuth ;
   private DateTime[] P00985_A940UserCreDate ;
   private bool[] P00985_n940UserCreDate ;
   private string[] P00985_A941UserCreUser ;
   private bool[] P00985_n941UserCreUser ;
   private DateTime[] P00985_A942UserUpdDate ;
   private bool[] P00985_n942UserUpdDate ;
   private string[] P00985_A943UserUpdUser ;
   private bool[] P00985_n943UserUpdUser ;
   private string[] P00985_A40UserName ;
   private string[] P00985_A358UserAutTypeName ;
   private string[] P00985_A437UserNameSpace ;
   /// <summary>
   /// Buffers for cursor 4, the per-user repository lookup in S131.
   /// </summary>
   private string[] P00986_A286UserGUID ;
   private int[] P00986_A1RepId ;
   private int[] P00986_A60UserRepSecPolId ;
   private bool[] P00986_n60UserRepSecPolId ;
   private string[] P00987_A286UserGUID ;
   private string[] P00987_A68UserAttId ;
   private bool[] P00987_A70UserAttIsMV ;
   private string[] P00987_A71UserAttVal ;
   private bool[] P00987_n71UserAttVal ;
   private string[] P00988_A286UserGUID ;
   private string[] P00988_A68UserAttId ;
   private string[] P00988_A72UserAttMVId ;
   private string[] P00988_A73UserAttMVVal ;
   private bool[] P00988_n73UserAttMVVal ;
   /// <summary>
   /// Buffers for cursor 7, the role-membership lookup in S122.
   /// </summary>
   private int[] P00989_A1RepId ;
   private string[] P00989_A286UserGUID ;
   private long[] P00989_A78UserMemRoleRoleId ;
   /// <summary>
   /// Field passed as the errors out argument by executeUdp.
   /// </summary>
   private GXBaseCollection<SdtUserSDT> aP2_Users ;
   private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   /// <summary>
   /// Error collection returned to the caller; gamgetrepositoryconnection may replace it.
   /// </summary>
   private GXBaseCollection<SdtErrorSDT> AV11Errors ;
   /// <summary>
   /// Errors from gamusergivenidgetroles, kept separate from AV11Errors.
   /// </summary>
   private GXBaseCollection<SdtErrorSDT> AV22Errors2 ;
   private GXBaseCollection<SdtRoleSDT> AV20Roles ;
   /// <summary>
   /// Result list that the anonymous entry and every kept user are added to.
   /// </summary>
   private GXBaseCollection<SdtUserSDT> AV14Users ;
   private SdtUserAttributeSDT AV15Attribute ;
   private SdtUserAttributeSDT_MultiValue AV16MultiValue ;
   private SdtCacheConnectionCli AV8CacheConnectionCli ;
   private SdtCacheRepository AV9CacheRepository ;
   private SdtRoleSDT AV21Role ;
   private SdtUserSDT AV12User ;
   /// <summary>
   /// Caller's filter. executePrivate and the readers change its flag defaults and Start on the
   /// same object.
   /// </summary>
   private SdtUserFilterSDT AV13UserFilter ;
}

}
