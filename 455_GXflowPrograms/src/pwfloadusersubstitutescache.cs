/*
               File: PWFLoadUserSubstitutesCache
        Description: Cache user substitutes
       Program type: Main program
          Main DBMS: 
*/
using GeneXus.Core.genexus.common;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
using GeneXus.Procedure;
namespace GXflow.Programs {
   /// <summary>
   /// Builds a map from workflow users to the users who may act for them, held in an
   /// SdtWFCacheUserSubstitutes result. There are two ways in. gxep_wfcache sets a flag, and the
   /// program then reads every row of cursor 0. execute instead reads setting 1201 and queries only
   /// when caching is off or the caller asks to ignore the cache; in that case a dynamic cursor
   /// takes the given user list as its parameter. For each row, a non-blank explicit substitute is
   /// added. Otherwise, when AV8WFUsrRSub is nonzero, each user of that role except the row's own
   /// user is added. initialize has to run before ExecuteImpl, because it creates the cursor
   /// provider and the buffers the loops read from.
   /// </summary>
   public class pwfloadusersubstitutescache : GXProcedure
   {
      public pwfloadusersubstitutescache( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // Both data stores are fetched in each constructor. dsDefault uses the name from
         // GXflowDataStore, which is "Default" unless configuration overrides it.
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwfloadusersubstitutescache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Runs the internal path, since AV12calledFromCache stays false here. The map is returned
      /// through the out parameter after initialize and ExecuteImpl have run.
      /// </summary>
      public void execute( GxSimpleCollection<string> aP0_users ,
                           bool aP1_ignoreCache ,
                           out SdtWFCacheUserSubstitutes aP2_cacheUserSubstitutes )
      {
         this.AV16users = aP0_users;
         this.AV21ignoreCache = aP1_ignoreCache;
         this.AV11cacheUserSubstitutes = new SdtWFCacheUserSubstitutes(context) ;
         initialize();
         ExecuteImpl();
         aP2_cacheUserSubstitutes=this.AV11cacheUserSubstitutes;
      }

      public SdtWFCacheUserSubstitutes executeUdp( GxSimpleCollection<string> aP0_users ,
                                                   bool aP1_ignoreCache )
      {
         execute(aP0_users, aP1_ignoreCache, out aP2_cacheUserSubstitutes);
         return AV11cacheUserSubstitutes ;
      }

      public void executeSubmit( GxSimpleCollection<string> aP0_users ,
                                 bool aP1_ignoreCache ,
                                 out SdtWFCacheUserSubstitutes aP2_cacheUserSubstitutes )
      {
         this.AV16users = aP0_users;
         this.AV21ignoreCache = aP1_ignoreCache;
         this.AV11cacheUserSubstitutes = new SdtWFCacheUserSubstitutes(context) ;
         SubmitImpl();
         aP2_cacheUserSubstitutes=this.AV11cacheUserSubstitutes;
      }

      protected override void ExecutePrivate( )
      {
         // The first debug line carries the program name that initialize sets. Every message in
         // this program goes to the GXFLOW.WORKLIST_MANAGER logger.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV22Pgmname, "GXFLOW.WORKLIST_MANAGER");
         if ( AV12calledFromCache )
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "External call from cache library", "GXFLOW.WORKLIST_MANAGER");
            // Stays 0 unless at least one row comes back, so that "No data to cache" is logged
            // only when the cursor was empty.
            AV23GXLvl7 = 0;
            /* Using cursor P00S02 */
            pr_default.execute(0);
            // Reads until the cursor status is 101, the end-of-data value this loop tests for.
            // Each readNext refills the one-element buffer arrays.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // The cursor writes each row into element 0 of the buffer arrays bound in
               // initialize. The values are copied into the attribute fields before they are used.
               A393WFUsrSubAct = P00S02_A393WFUsrSubAct[0];
               A501WFUsrOut = P00S02_A501WFUsrOut[0];
               A480WFUsrDel = P00S02_A480WFUsrDel[0];
               A473WFUsrAccType = P00S02_A473WFUsrAccType[0];
               A479WFUsrInternal = P00S02_A479WFUsrInternal[0];
               A369WFUsrUSub = P00S02_A369WFUsrUSub[0];
               A80WFUsrCod = P00S02_A80WFUsrCod[0];
               AV23GXLvl7 = 1;
               // The substitute is right-trimmed before the empty check, so a value made only of
               // blanks counts as no substitute and falls through to the role branch.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A369WFUsrUSub)) )
               {
                  AV11cacheUserSubstitutes.add(A80WFUsrCod, A369WFUsrUSub);
                  new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Add(User=%1, Substitute=%2)", A80WFUsrCod, A369WFUsrUSub, "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
               }
               else if ( AV8WFUsrRSub != 0 )
               {
                  // On this path the role cache object already held is queried without being
                  // loaded, unlike the internal path, which loads it for the role first.
                  AV24GXV1 = AV10cacheRoleUsers.getusers(AV8WFUsrRSub);
                  AV25GXV2 = 1;
                  // GxSimpleCollection items are read with 1-based indexes, so the loop runs from
                  // 1 up to and including Count.
                  while ( AV25GXV2 <= AV24GXV1.Count )
                  {
                     AV18WFUser = (string)(AV24GXV1.Item(AV25GXV2));
                     // A user is never recorded as their own substitute. For user "ana" in a role
                     // {"ana","ben"}, only the pair (ana, ben) is added.
                     if ( StringUtil.StrCmp(AV18WFUser, A80WFUsrCod) != 0 )
                     {
                        AV11cacheUserSubstitutes.add(A80WFUsrCod, AV18WFUser);
                        new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Add(User=%1, Substitute=%2)", A80WFUsrCod, AV18WFUser, "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
                     }
                     AV25GXV2 = (int)(AV25GXV2+1);
                  }
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
            if ( AV23GXLvl7 == 0 )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "No data to cache", "GXFLOW.WORKLIST_MANAGER");
            }
         }
         else
         {
            GXt_boolean1 = AV9cacheable;
            // Preference 1201 is read as a boolean through pwfgetsettingboolean, which returns
            // true only when the setting parses to 1.
            new GXflow.Programs.pwfgetsettingboolean(context ).execute(  1201, out  GXt_boolean1) ;
            AV9cacheable = GXt_boolean1;
            // The query runs when caching is off or ignoreCache is true. With cacheable=true and
            // ignoreCache=false, nothing is queried and the result stays empty, which is logged as
            // "Ignore internal call".
            if ( ! AV9cacheable || AV21ignoreCache )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Internal call (Users=%1, IgnoreCache=%2)", AV16users.ToJSonString(false), StringUtil.BoolToStr( AV21ignoreCache), "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
               if ( AV9cacheable && AV21ignoreCache )
               {
                  // When caching is on but bypassed for this call, the returned map is flagged as
                  // not cacheable.
                  AV11cacheUserSubstitutes.gxTpr_Cacheable = false;
               }
               AV26GXLvl49 = 0;
               /* Using cursor P00S03 */
               pr_default.dynParam(1, new Object[]{ new Object[]{
                                                    A80WFUsrCod ,
                                                    AV16users ,
                                                    AV16users.Count ,
                                                    A501WFUsrOut ,
                                                    A393WFUsrSubAct ,
                                                    A480WFUsrDel ,
                                                    A479WFUsrInternal ,
                                                    A473WFUsrAccType } ,
                                                    new int[]{
                                                    TypeConstants.INT, TypeConstants.SHORT, TypeConstants.SHORT, TypeConstants.SHORT, TypeConstants.SHORT
                                                    }
               });
               // The dynamic parameters, which include the user list and its count, have to be set
               // with dynParam before this execute, because cursor 1's statement is built from
               // them.
               pr_default.execute(1);
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A393WFUsrSubAct = P00S03_A393WFUsrSubAct[0];
                  A501WFUsrOut = P00S03_A501WFUsrOut[0];
                  A80WFUsrCod = P00S03_A80WFUsrCod[0];
                  A480WFUsrDel = P00S03_A480WFUsrDel[0];
                  A473WFUsrAccType = P00S03_A473WFUsrAccType[0];
                  A479WFUsrInternal = P00S03_A479WFUsrInternal[0];
                  A369WFUsrUSub = P00S03_A369WFUsrUSub[0];
                  AV26GXLvl49 = 1;
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A369WFUsrUSub)) )
                  {
                     AV11cacheUserSubstitutes.add(A80WFUsrCod, A369WFUsrUSub);
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Add(User=%1, Substitute=%2)", A80WFUsrCod, A369WFUsrUSub, "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
                  }
                  else if ( AV8WFUsrRSub != 0 )
                  {
                     // The role list is cleared and refilled with the single role for each row, so
                     // pwfloadroleuserscache loads only that role.
                     AV14roles.Clear();
                     AV14roles.Add(AV8WFUsrRSub, 0);
                     GXt_SdtWFCacheRoleUsers2 = AV10cacheRoleUsers;
                     // The ignoreCache flag is passed on, so the role users are also reloaded from
                     // the database when the caller bypasses the cache.
                     new GXflow.Programs.pwfloadroleuserscache(context ).execute( AV14roles, AV21ignoreCache, out GXt_SdtWFCacheRoleUsers2) ;
                     AV10cacheRoleUsers = GXt_SdtWFCacheRoleUsers2;
                     AV27GXV3 = AV10cacheRoleUsers.getusers(AV8WFUsrRSub);
                     AV28GXV4 = 1;
                     while ( AV28GXV4 <= AV27GXV3.Count )
                     {
                        AV18WFUser = (string)(AV27GXV3.Item(AV28GXV4));
                        if ( StringUtil.StrCmp(AV18WFUser, A80WFUsrCod) != 0 )
                        {
                           AV11cacheUserSubstitutes.add(A80WFUsrCod, AV18WFUser);
                           new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Add(User=%1, Substitute=%2)", A80WFUsrCod, AV18WFUser, "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
                        }
                        AV28GXV4 = (int)(AV28GXV4+1);
                     }
                  }
                  pr_default.readNext(1);
               }
               // Closing cursor 1 here releases it before cleanup, which also calls CloseCursors.
               pr_default.close(1);
               if ( AV26GXLvl49 == 0 )
               {
                  new GeneXus.Core.genexus.common.SdtLog(context).debug( "No data to cache", "GXFLOW.WORKLIST_MANAGER");
               }
            }
            else
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Ignore internal call", "GXFLOW.WORKLIST_MANAGER");
            }
         }
         cleanup();
      }

      /// <summary>
      /// Entry point for the cache library. It runs initialize, sets the flag that selects the full
      /// scan of cursor 0, and starts with a fresh map, without any user list or ignoreCache
      /// argument.
      /// </summary>
      public void gxep_wfcache( )
      {
         this.initialize() ;
         AV12calledFromCache = true ;
         AV11cacheUserSubstitutes = new SdtWFCacheUserSubstitutes(context) ;
         this.ExecuteImpl() ;
         // ExecutePrivate has already called cleanup by this point, so cleanup runs a second time.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this instance created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Every buffer and collection is recreated here, so a second execute on the same instance
         // does not see the previous call's rows or map.
         AV11cacheUserSubstitutes = new SdtWFCacheUserSubstitutes(context);
         AV22Pgmname = "";
         P00S02_A393WFUsrSubAct = new short[1] ;
         P00S02_A501WFUsrOut = new short[1] ;
         P00S02_A480WFUsrDel = new short[1] ;
         P00S02_A473WFUsrAccType = new string[] {""} ;
         P00S02_A479WFUsrInternal = new short[1] ;
         P00S02_A369WFUsrUSub = new string[] {""} ;
         P00S02_A80WFUsrCod = new string[] {""} ;
         A473WFUsrAccType = "";
         A369WFUsrUSub = "";
         A80WFUsrCod = "";
         AV24GXV1 = new GxSimpleCollection<string>();
         AV10cacheRoleUsers = new SdtWFCacheRoleUsers(context);
         AV18WFUser = "";
         P00S03_A393WFUsrSubAct = new short[1] ;
         P00S03_A501WFUsrOut = new short[1] ;
         P00S03_A80WFUsrCod = new string[] {""} ;
         P00S03_A480WFUsrDel = new short[1] ;
         P00S03_A473WFUsrAccType = new string[] {""} ;
         P00S03_A479WFUsrInternal = new short[1] ;
         P00S03_A369WFUsrUSub = new string[] {""} ;
         AV14roles = new GxSimpleCollection<int>();
         GXt_SdtWFCacheRoleUsers2 = new SdtWFCacheRoleUsers(context);
         AV27GXV3 = new GxSimpleCollection<string>();
         // Binds an output buffer list to each cursor. Each inner array has to follow the column
         // order of its cursor, which is why cursor 1 lists the user code third while cursor 0
         // lists it last.
         pr_default = new DataStoreProvider(context, new pwfloadusersubstitutescache__default(),
            new Object[][] {
                new Object[] {
               P00S02_A393WFUsrSubAct, P00S02_A501WFUsrOut, P00S02_A480WFUsrDel, P00S02_A473WFUsrAccType, P00S02_A479WFUsrInternal, P00S02_A369WFUsrUSub, P00S02_A80WFUsrCod
               }
               , new Object[] {
               P00S03_A393WFUsrSubAct, P00S03_A501WFUsrOut, P00S03_A80WFUsrCod, P00S03_A480WFUsrDel, P00S03_A473WFUsrAccType, P00S03_A479WFUsrInternal, P00S03_A369WFUsrUSub
               }
            }
         );
         // The program name set here is the text of the first debug line in ExecutePrivate.
         AV22Pgmname = "PWFLoadUserSubstitutesCache";
         /* GeneXus formulas. */
         AV22Pgmname = "PWFLoadUserSubstitutesCache";
      }

      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      private static string _GXFlowDeclareRI;
      /// <summary>
      /// The value is read from configuration once and cached in a static field shared by all
      /// instances, with "Default" used when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( ((string)_GXflowDataStore)== null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) { _GXflowDataStore = "Default" ; }
            }
            return _GXflowDataStore ;
         }

      }

      private string GXflowDBSchema
      {
         get
         {
            if ( ((string)_GXflowDBSchema)== null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) { _GXflowDBSchema = "" ; }
            }
            return _GXflowDBSchema ;
         }

      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( ((string)_GXFlowDeclareRI)== null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) { _GXFlowDeclareRI = "" ; }
            }
            return _GXFlowDeclareRI ;
         }

      }

      /// <summary>
      /// A configured schema "wf" becomes the prefix "wf.", and an empty or missing schema gives no
      /// prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( ! String.IsNullOrEmpty(GXflowDBSchema) )
            {
               return(GXflowDBSchema+".") ;
            }
            else
            {
               return("") ;
            }
         }

      }

      private short AV23GXLvl7 ;
      private short A393WFUsrSubAct ;
      private short A501WFUsrOut ;
      private short A480WFUsrDel ;
      private short A479WFUsrInternal ;
      private short AV26GXLvl49 ;
      /// <summary>
      /// Decides whether a row without an explicit substitute takes its substitutes from a role.
      /// Only a nonzero value enters that branch.
      /// </summary>
      private int AV8WFUsrRSub ;
      private int AV25GXV2 ;
      private int AV16users_Count ;
      private int AV28GXV4 ;
      private string AV22Pgmname ;
      private string A473WFUsrAccType ;
      private bool AV21ignoreCache ;
      /// <summary>
      /// Set only by gxep_wfcache. It selects the unfiltered scan of cursor 0 over the
      /// settings-gated query.
      /// </summary>
      private bool AV12calledFromCache ;
      /// <summary>
      /// Holds the value of setting 1201 for the current internal call.
      /// </summary>
      private bool AV9cacheable ;
      private bool GXt_boolean1 ;
      private string A369WFUsrUSub ;
      private string A80WFUsrCod ;
      private string AV18WFUser ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GxSimpleCollection<string> AV16users ;
      private SdtWFCacheUserSubstitutes AV11cacheUserSubstitutes ;
      private IDataStoreProvider pr_default ;
      private short[] P00S02_A393WFUsrSubAct ;
      private short[] P00S02_A501WFUsrOut ;
      private short[] P00S02_A480WFUsrDel ;
      private string[] P00S02_A473WFUsrAccType ;
      private short[] P00S02_A479WFUsrInternal ;
      private string[] P00S02_A369WFUsrUSub ;
      private string[] P00S02_A80WFUsrCod ;
      private GxSimpleCollection<string> AV24GXV1 ;
      private SdtWFCacheRoleUsers AV10cacheRoleUsers ;
      private short[] P00S03_A393WFUsrSubAct ;
      private short[] P00S03_A501WFUsrOut ;
      private string[] P00S03_A80WFUsrCod ;
      private short[] P00S03_A480WFUsrDel ;
      private string[] P00S03_A473WFUsrAccType ;
      private short[] P00S03_A479WFUsrInternal ;
      private string[] P00S03_A369WFUsrUSub ;
      private GxSimpleCollection<int> AV14roles ;
      private SdtWFCacheRoleUsers GXt_SdtWFCacheRoleUsers2 ;
      private GxSimpleCollection<string> AV27GXV3 ;
      private SdtWFCacheUserSubstitutes aP2_cacheUserSubstitutes ;
   }

}
