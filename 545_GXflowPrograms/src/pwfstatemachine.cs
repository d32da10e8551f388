/*
 * Runs state changes on workflow work items as a GeneXus procedure. A caller passes an item id,
 * action strings and process and instance ids to execute, which stores them in instance fields,
 * calls initialize and executePrivate, and copies the results back out, with AV105WFError carrying
 * the outcome code. The routines S111, S131 and S141 each read one work item through the
 * pr_default cursors and check its holder and status code. Each then either writes new status,
 * user, role and assignment-type columns, or sets an error code and calls S122. These routines
 * share the A* column fields, the AV* variables and the returnInSub flag; when the flag is set,
 * each caller closes its open cursor and stops.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
public partial class pwfstatemachine : GXProcedure
{
   /// <summary>
   /// Static, so each value is read from configuration once by the property getters below and then
   /// reused by every instance for the life of the process.
   /// </summary>
   private static string _GXflowDataStore ;
   private static string _GXflowDBSchema ;
   private static string _GXFlowDeclareRI ;

   /// <summary>
   /// Returns the value of the GXflowDataStore key, or "Default" when the key is absent; once a
   /// value is stored, the null check skips the lookup on later calls.
   /// </summary>
   private string GXflowDataStore
   {
      get {
         if ( _GXflowDataStore == null )
         {
            if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
            {
               _GXflowDataStore = "Default" ;
            }
         }
         return _GXflowDataStore ;
      }
   }

   /// <summary>
   /// Returns the value of GXflowDBSchema, or an empty string when the key is absent; the empty
   /// string is non-null, so a missing key is also looked up only once.
   /// </summary>
   private string GXflowDBSchema
   {
      get {
         if ( _GXflowDBSchema == null )
         {
            if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
            {
               _GXflowDBSchema = "" ;
            }
         }
         return _GXflowDBSchema ;
      }
   }

   /// <summary>
   /// Reads the GXflowDeclareRI key the same way, keeping an empty string when the key is absent.
   /// </summary>
   private string GXFlowDeclareRI
   {
      get {
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
            {
               _GXFlowDeclareRI = "" ;
            }
         }
         return _GXFlowDeclareRI ;
      }
   }

   /// <summary>
   /// Builds the prefix used to qualify names: a schema of "wf" yields "wf.", and no schema yields
   /// an empty string so names stay unqualified.
   /// </summary>
   private string GXflowDBSchemaPrefix
   {
      get {
         if ( GXflowDBSchema != string.Empty )
         {
            return GXflowDBSchema + "." ;
         }
         else
         {
            return string.Empty ;
         }
      }
   }

   /// <summary>
   /// Constructor for a standalone run: creates its own context, loads the data stores into it and
   /// marks the run as main; the GXflow store is resolved through GXflowDataStore, so that key is
   /// read here on first construction.
   /// </summary>
   public pwfstatemachine( )
   {
      context = new GxContext(  );
      DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true;
      // Only this constructor sets a theme; the constructor that takes a context leaves the
      // caller's theme as it is.
      context.SetDefaultTheme("gxflow_default");
   }

   /// <summary>
   /// Constructor for a call from another program: reuses the caller's context, so both data stores
   /// come from that context, and IsMain is false.
   /// </summary>
   public pwfstatemachine( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
   }

   public void release( )
   {
   }

   /// <summary>
   /// Synchronous entry point: inputs go to AV fields, the two output strings start empty and the
   /// error starts at 0, and after the run the by-ref item id, process id and instance, plus the
   /// outputs, are copied back, so the caller sees any values the run changed.
   /// </summary>
   public void execute( ref long aP0_parmItemId ,
                        string aP1_parmAction ,
                        string aP2_parmChar ,
                        string aP3_parmState ,
                        out string aP4_parmApp ,
                        out string aP5_parmHtmlApp ,
                        ref int aP6_parmPrcId ,
                        short aP7_parmNum4 ,
                        ref long aP8_parmInst ,
                        out short aP9_WFError )
   {
      this.AV87parmItemId = aP0_parmItemId;
      this.AV82parmAction = aP1_parmAction;
      this.AV84parmChar = aP2_parmChar;
      this.AV90parmState = aP3_parmState;
      this.AV83parmApp = "" ;
      this.AV85parmHtmlApp = "" ;
      this.AV89parmPrcId = aP6_parmPrcId;
      this.AV88parmNum4 = aP7_parmNum4;
      this.AV86parmInst = aP8_parmInst;
      this.AV105WFError = 0 ;
      // initialize runs only after every input field is stored and before executePrivate.
      initialize();
      executePrivate();
      aP0_parmItemId=this.AV87parmItemId;
      aP4_parmApp=this.AV83parmApp;
      aP5_parmHtmlApp=this.AV85parmHtmlApp;
      aP6_parmPrcId=this.AV89parmPrcId;
      aP8_parmInst=this.AV86parmInst;
      aP9_WFError=this.AV105WFError;
   }

   /// <summary>
   /// Returns the error code as the method result instead of an out parameter; it is the value
   /// execute left in AV105WFError.
   /// </summary>
   public short executeUdp( ref long aP0_parmItemId ,
                            string aP1_parmAction ,
                            string aP2_parmChar ,
                            string aP3_parmState ,
                            out string aP4_parmApp ,
                            out string aP5_parmHtmlApp ,
                            ref int aP6_parmPrcId ,
                            short aP7_parmNum4 ,
                            ref long aP8_parmInst )
   {
      execute(ref aP0_parmItemId, aP1_parmAction, aP2_parmChar, aP3_parmState, out aP4_parmApp, out aP5_parmHtmlApp, ref aP6_parmPrcId, aP7_parmNum4, ref aP8_parmInst, out aP9_WFError);
      return AV105WFError ;
   }

   /// <summary>
   /// Runs the procedure on a thread-pool worker with a new instance whose context takes the submit
   /// configuration from this context; the method returns without waiting for that run.
   /// </summary>
   public void executeSubmit( ref long aP0_parmItemId ,
                              string aP1_parmAction ,
                              string aP2_parmChar ,
                              string aP3_parmState ,
                              out string aP4_parmApp ,
                              out string aP5_parmHtmlApp ,
                              ref int aP6_parmPrcId ,
                              short aP7_parmNum4 ,
                              ref long aP8_parmInst ,
                              out short aP9_WFError )
   {
      pwfstatemachine objpwfstatemachine;
      objpwfstatemachine = new pwfstatemachine();
      objpwfstatemachine.AV87parmItemId = aP0_parmItemId;
      objpwfstatemachine.AV82parmAction = aP1_parmAction;
      objpwfstatemachine.AV84parmChar = aP2_parmChar;
      objpwfstatemachine.AV90parmState = aP3_parmState;
      objpwfstatemachine.AV83parmApp = "" ;
      objpwfstatemachine.AV85parmHtmlApp = "" ;
      objpwfstatemachine.AV89parmPrcId = aP6_parmPrcId;
      objpwfstatemachine.AV88parmNum4 = aP7_parmNum4;
      objpwfstatemachine.AV86parmInst = aP8_parmInst;
      objpwfstatemachine.AV105WFError = 0 ;
      objpwfstatemachine.context.SetSubmitInitialConfig(context);
      objpwfstatemachine.initialize();
      // The new instance is passed as the work-item state, and executePrivateCatch casts it back
      // before running it.
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfstatemachine);
      aP0_parmItemId=this.AV87parmItemId;
      aP4_parmApp=this.AV83parmApp;
      aP5_parmHtmlApp=this.AV85parmHtmlApp;
      aP6_parmPrcId=this.AV89parmPrcId;
      aP8_parmInst=this.AV86parmInst;
      aP9_WFError=this.AV105WFError;
   }

   /// <summary>
   /// Thread-pool callback: runs executePrivate on the instance passed as state, and writes any
   /// exception to the event log under "SaltoStable" before throwing it again.
   /// </summary>
   void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pwfstatemachine)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "SaltoStable", e);
         throw e ;
      }
   }

   /// <summary>
   /// Reads the item for AV109WFItemId through cursor 0 and acts on its first row only, because
   /// every branch ends in break or return. Status "R" claims the item for AV141WFUsrCod; any other
   /// status, or the holder "WFENGINE", sets an error code. Afterwards it runs cursor 5 with the
   /// item id and user, then fires the status event ("R" to "A") and the action event with 7, "N/A"
   /// and the user.
   /// </summary>
   protected void S111( )
   {
      /* 'TAKEWORKITEM' Routine */
      returnInSub = false;
      new GeneXus.Core.genexus.common.SdtLog(context).debug( "Take Workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
      // Stays 0 when cursor 0 returns no row, which leads to error 102 after the loop.
      AV165GXLvl111 = 0;
      /* Using cursor P001L2 */
      pr_default.execute(0, new Object[] {AV109WFItemId});
      while ( (pr_default.getStatus(0) != 101) )
      {
         A81WFItemId = P001L2_A81WFItemId[0] ;
         A249WFItemUsrCod = P001L2_A249WFItemUsrCod[0] ;
         n249WFItemUsrCod = P001L2_n249WFItemUsrCod[0] ;
         A251WFStsCod = P001L2_A251WFStsCod[0] ;
         n251WFStsCod = P001L2_n251WFStsCod[0] ;
         AV165GXLvl111 = 1;
         // With holder "WFENGINE" it sets 150, closes cursor 0 and returns with returnInSub set,
         // without calling S122, so the caller stops as well.
         if ( StringUtil.StrCmp(A249WFItemUsrCod, "WFENGINE") == 0 )
         {
            AV105WFError = 150;
            pr_default.close(0);
            returnInSub = true;
            if (true) return;
         }
         // Status "R": cursor 1 looks up rows for this item and AV141WFUsrCod, and only the first
         // row is used.
         if ( StringUtil.StrCmp(A251WFStsCod, "R") == 0 )
         {
            // Set to 1 by the first cursor 1 row; 0 means that no row exists for this item and
            // user.
            AV166GXLvl124 = 0;
            /* Using cursor P001L3 */
            pr_default.execute(1, new Object[] {A81WFItemId, AV141WFUsrCod});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A384WFWrkLstItemId = P001L3_A384WFWrkLstItemId[0] ;
               A385WFWrkLstUsrCod = P001L3_A385WFWrkLstUsrCod[0] ;
               A386WFWrkLstRolCod = P001L3_A386WFWrkLstRolCod[0] ;
               /* Using cursor P001L4 */
               pr_default.execute(2, new Object[] {A384WFWrkLstItemId});
               A251WFStsCod = P001L4_A251WFStsCod[0] ;
               n251WFStsCod = P001L4_n251WFStsCod[0] ;
               A350WFItemPrvSta = P001L4_A350WFItemPrvSta[0] ;
               n350WFItemPrvSta = P001L4_n350WFItemPrvSta[0] ;
               A249WFItemUsrCod = P001L4_A249WFItemUsrCod[0] ;
               n249WFItemUsrCod = P001L4_n249WFItemUsrCod[0] ;
               A250WFItemRolCod = P001L4_A250WFItemRolCod[0] ;
               n250WFItemRolCod = P001L4_n250WFItemRolCod[0] ;
               A344WFItemRscAsgType = P001L4_A344WFItemRscAsgType[0] ;
               n344WFItemRscAsgType = P001L4_n344WFItemRscAsgType[0] ;
               AV166GXLvl124 = 1;
               // Saves the old status as the previous status before overwriting it; for example,
               // "R" becomes the previous status and the status becomes "A". Clearing each n* flag
               // marks that column as non-null for the write.
               A350WFItemPrvSta = A251WFStsCod;
               n350WFItemPrvSta = false;
               A251WFStsCod = "A";
               n251WFStsCod = false;
               A249WFItemUsrCod = AV141WFUsrCod;
               n249WFItemUsrCod = false;
               A250WFItemRolCod = A386WFWrkLstRolCod;
               n250WFItemRolCod = false;
               // With assignment type "L", it runs cursor 3 and flags "WFWrkUsers" as updated in
               // the smart cache; after that the type becomes "U" whatever it was.
               if ( StringUtil.StrCmp(A344WFItemRscAsgType, "L") == 0 )
               {
                  /* Deleting */
                  pr_default.execute(3);
                  pr_default.close(3);
                  dsDefault.SmartCacheProvider.SetUpdated("WFWrkUsers") ;
               }
               A344WFItemRscAsgType = "U";
               n344WFItemRscAsgType = false;
               /* Using cursor P001L6 */
               pr_default.execute(4, new Object[] {n251WFStsCod, A251WFStsCod, n350WFItemPrvSta, A350WFItemPrvSta, n249WFItemUsrCod, A249WFItemUsrCod, n250WFItemRolCod, A250WFItemRolCod, n344WFItemRscAsgType, A344WFItemRscAsgType, A384WFWrkLstItemId});
               pr_default.close(4);
               dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems") ;
               if (true) break;
            }
            // Both inner cursors are closed whether or not a row was found.
            pr_default.close(1);
            pr_default.close(2);
            // If no cursor 1 row exists for this user, it sets error 150 and calls S122; it
            // returns only if S122 sets returnInSub.
            if ( AV166GXLvl124 == 0 )
            {
               AV105WFError = 150;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(0);
                  returnInSub = true;
                  if (true) return;
               }
            }
            if (true) break;
         }
         else
         {
            // Statuses "A", "P" and "C" split on whether the item's user equals AV141WFUsrCod. For
            // "A", the same user gives 205 and another user 203. For "P" and "C", the same user
            // gives 200, and another user gives 207 or 209.
            if ( StringUtil.StrCmp(A251WFStsCod, "A") == 0 )
            {
               if ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) != 0 )
               {
                  AV105WFError = 203;
                  S122( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     returnInSub = true;
                     if (true) return;
                  }
               }
               else
               {
                  if ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 )
                  {
                     AV105WFError = 205;
                     S122( ) ;
                     if ( returnInSub )
                     {
                        pr_default.close(0);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
               }
            }
            else
            {
               if ( StringUtil.StrCmp(A251WFStsCod, "P") == 0 )
               {
                  if ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 )
                  {
                     AV105WFError = 200;
                     S122( ) ;
                     if ( returnInSub )
                     {
                        pr_default.close(0);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) != 0 )
                     {
                        AV105WFError = 207;
                        S122( ) ;
                        if ( returnInSub )
                        {
                           pr_default.close(0);
                           returnInSub = true;
                           if (true) return;
                        }
                     }
                  }
               }
               else
               {
                  // Statuses "L", "E", "S", "B" and "T" give 208, 206, 210, 211 and 212 whoever
                  // holds the item.
                  if ( StringUtil.StrCmp(A251WFStsCod, "L") == 0 )
                  {
                     AV105WFError = 208;
                     S122( ) ;
                     if ( returnInSub )
                     {
                        pr_default.close(0);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(A251WFStsCod, "E") == 0 )
                     {
                        AV105WFError = 206;
                        S122( ) ;
                        if ( returnInSub )
                        {
                           pr_default.close(0);
                           returnInSub = true;
                           if (true) return;
                        }
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 )
                        {
                           if ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 )
                           {
                              AV105WFError = 200;
                              S122( ) ;
                              if ( returnInSub )
                              {
                                 pr_default.close(0);
                                 returnInSub = true;
                                 if (true) return;
                              }
                           }
                           else
                           {
                              if ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) != 0 )
                              {
                                 AV105WFError = 209;
                                 S122( ) ;
                                 if ( returnInSub )
                                 {
                                    pr_default.close(0);
                                    returnInSub = true;
                                    if (true) return;
                                 }
                              }
                           }
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(A251WFStsCod, "S") == 0 )
                           {
                              AV105WFError = 210;
                              S122( ) ;
                              if ( returnInSub )
                              {
                                 pr_default.close(0);
                                 returnInSub = true;
                                 if (true) return;
                              }
                           }
                           else
                           {
                              if ( StringUtil.StrCmp(A251WFStsCod, "B") == 0 )
                              {
                                 AV105WFError = 211;
                                 S122( ) ;
                                 if ( returnInSub )
                                 {
                                    pr_default.close(0);
                                    returnInSub = true;
                                    if (true) return;
                                 }
                              }
                              else
                              {
                                 if ( StringUtil.StrCmp(A251WFStsCod, "T") == 0 )
                                 {
                                    AV105WFError = 212;
                                    S122( ) ;
                                    if ( returnInSub )
                                    {
                                       pr_default.close(0);
                                       returnInSub = true;
                                       if (true) return;
                                    }
                                 }
                                 else
                                 {
                                    // Any status not matched above gives 200.
                                    AV105WFError = 200;
                                    S122( ) ;
                                    if ( returnInSub )
                                    {
                                       pr_default.close(0);
                                       returnInSub = true;
                                       if (true) return;
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
            if (true) break;
         }
      }
      // If S122 leaves returnInSub false after one of these errors, control still reaches cursor 5
      // and both events, with AV105WFError already set.
      pr_default.close(0);
      // No row for the item: error 102.
      if ( AV165GXLvl111 == 0 )
      {
         AV105WFError = 102;
         S122( ) ;
         if (returnInSub) return;
      }
      /* Using cursor P001L7 */
      pr_default.execute(5, new Object[] {AV109WFItemId, AV141WFUsrCod});
      pr_default.close(5);
      dsDefault.SmartCacheProvider.SetUpdated("WFWorklist") ;
      // Events fire after the cursor 5 write and the cache flag.
      new pwffirewiscevent(context ).execute(  AV109WFItemId,  "R",  "A") ;
      new pwffirewiacevent(context ).execute(  AV109WFItemId,  7,  "N/A",  AV141WFUsrCod) ;
   }

   /// <summary>
   /// Reads the item through cursor 6, which takes the item id twice, and acts on its first row.
   /// When the status is "A" and the holder is AV141WFUsrCod, it resets the item to previous status
   /// "A", status "R", user "N/A", role -1 and type "N", and writes that through cursor 7. Any
   /// other status gives 200, and another holder gives 203. Afterwards it runs pwfupdwrklstitem for
   /// the item and fires the status event ("A" to "R") and the action event with 3, the user and
   /// "N/A".
   /// </summary>
   protected void S131( )
   {
      /* 'RELEASEWORKITEM' Routine */
      returnInSub = false;
      new GeneXus.Core.genexus.common.SdtLog(context).debug( "Release Workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
      AV169GXLvl229 = 0;
      /* Using cursor P001L8 */
      pr_default.execute(6, new Object[] {AV109WFItemId, AV109WFItemId});
      while ( (pr_default.getStatus(6) != 101) )
      {
         A81WFItemId = P001L8_A81WFItemId[0] ;
         A249WFItemUsrCod = P001L8_A249WFItemUsrCod[0] ;
         n249WFItemUsrCod = P001L8_n249WFItemUsrCod[0] ;
         A251WFStsCod = P001L8_A251WFStsCod[0] ;
         n251WFStsCod = P001L8_n251WFStsCod[0] ;
         A350WFItemPrvSta = P001L8_A350WFItemPrvSta[0] ;
         n350WFItemPrvSta = P001L8_n350WFItemPrvSta[0] ;
         A250WFItemRolCod = P001L8_A250WFItemRolCod[0] ;
         n250WFItemRolCod = P001L8_n250WFItemRolCod[0] ;
         A344WFItemRscAsgType = P001L8_A344WFItemRscAsgType[0] ;
         n344WFItemRscAsgType = P001L8_n344WFItemRscAsgType[0] ;
         AV169GXLvl229 = 1;
         // Unlike the take routine, the "WFENGINE" case here calls S122 and returns only if
         // returnInSub is set.
         if ( StringUtil.StrCmp(A249WFItemUsrCod, "WFENGINE") == 0 )
         {
            AV105WFError = 150;
            S122( ) ;
            if ( returnInSub )
            {
               pr_default.close(6);
               returnInSub = true;
               if (true) return;
            }
         }
         if ( StringUtil.StrCmp(A251WFStsCod, "A") == 0 )
         {
            if ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 )
            {
               A350WFItemPrvSta = A251WFStsCod;
               n350WFItemPrvSta = false;
               A251WFStsCod = "R";
               n251WFStsCod = false;
               A249WFItemUsrCod = "N/A";
               n249WFItemUsrCod = false;
               A250WFItemRolCod = -1;
               n250WFItemRolCod = false;
               A344WFItemRscAsgType = "N";
               n344WFItemRscAsgType = false;
            }
            else
            {
               AV105WFError = 203;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(6);
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
         else
         {
            // If S122 leaves returnInSub false, the loop still reaches cursor 7 and writes back
            // the columns exactly as they were read.
            AV105WFError = 200;
            S122( ) ;
            if ( returnInSub )
            {
               pr_default.close(6);
               returnInSub = true;
               if (true) return;
            }
         }
         /* Using cursor P001L9 */
         pr_default.execute(7, new Object[] {n249WFItemUsrCod, A249WFItemUsrCod, n251WFStsCod, A251WFStsCod, n350WFItemPrvSta, A350WFItemPrvSta, n250WFItemRolCod, A250WFItemRolCod, n344WFItemRscAsgType, A344WFItemRscAsgType, A81WFItemId});
         pr_default.close(7);
         dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems") ;
         if (true) break;
      }
      pr_default.close(6);
      // No row for the item: error 102, and the follow-up calls below are skipped only if S122
      // sets returnInSub.
      if ( AV169GXLvl229 == 0 )
      {
         AV105WFError = 102;
         S122( ) ;
         if (returnInSub) return;
      }
      new pwfupdwrklstitem(context ).execute(  AV109WFItemId) ;
      new pwffirewiscevent(context ).execute(  AV109WFItemId,  "A",  "R") ;
      new pwffirewiacevent(context ).execute(  AV109WFItemId,  3,  AV141WFUsrCod,  "N/A") ;
   }

   /// <summary>
   /// Checks the target first: a role when AV121WFRolCod is positive, otherwise the user
   /// AV141WFUsrCod. It then reads the item through cursor 10. For status "R", "A" or "P", it calls
   /// pwfinternalchangeworkitemstate with "D" and false and takes that call's error code. It stores
   /// task and item details in AV fields, builds the assignee string and runs S151, and the item id
   /// returned to the caller becomes AV75newWFItemId.
   /// </summary>
   protected void S141( )
   {
      /* 'DELEGATEWORKITEM' Routine */
      returnInSub = false;
      new GeneXus.Core.genexus.common.SdtLog(context).debug( "Delegate Workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
      // Any positive role takes precedence; a role of 0 or less checks the user instead.
      if ( AV121WFRolCod > 0 )
      {
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Role: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV121WFRolCod), 10, 0)), "GXFLOW.STATE_MACHINE");
         AV170GXLvl331 = 0;
         /* Using cursor P001L10 */
         pr_default.execute(8, new Object[] {AV121WFRolCod});
         // Only existence matters: the first row sets the flag and stops the loop, and no row
         // gives error 109.
         while ( (pr_default.getStatus(8) != 101) )
         {
            A86WFRolCod = P001L10_A86WFRolCod[0] ;
            AV170GXLvl331 = 1;
            if (true) break;
         }
         pr_default.close(8);
         if ( AV170GXLvl331 == 0 )
         {
            AV105WFError = 109;
            S122( ) ;
            if (returnInSub) return;
         }
      }
      else
      {
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "User: "+AV141WFUsrCod, "GXFLOW.STATE_MACHINE");
         AV171GXLvl342 = 0;
         /* Using cursor P001L11 */
         pr_default.execute(9, new Object[] {AV141WFUsrCod});
         // Same existence check for the user; no row gives error 108.
         while ( (pr_default.getStatus(9) != 101) )
         {
            A80WFUsrCod = P001L11_A80WFUsrCod[0] ;
            AV171GXLvl342 = 1;
            if (true) break;
         }
         pr_default.close(9);
         if ( AV171GXLvl342 == 0 )
         {
            AV105WFError = 108;
            S122( ) ;
            if (returnInSub) return;
         }
      }
      AV172GXLvl351 = 0;
      /* Using cursor P001L12 */
      pr_default.execute(10, new Object[] {AV109WFItemId});
      while ( (pr_default.getStatus(10) != 101) )
      {
         A81WFItemId = P001L12_A81WFItemId[0] ;
         A249WFItemUsrCod = P001L12_A249WFItemUsrCod[0] ;
         n249WFItemUsrCod = P001L12_n249WFItemUsrCod[0] ;
         A251WFStsCod = P001L12_A251WFStsCod[0] ;
         n251WFStsCod = P001L12_n251WFStsCod[0] ;
         A243WFPrcId = P001L12_A243WFPrcId[0] ;
         A241WFTaskCod = P001L12_A241WFTaskCod[0] ;
         A242WFInsPrcId = P001L12_A242WFInsPrcId[0] ;
         A355WFTaskDim = P001L12_A355WFTaskDim[0] ;
         n355WFTaskDim = P001L12_n355WFTaskDim[0] ;
         A395WFTaskLopType = P001L12_A395WFTaskLopType[0] ;
         A394WFTaskParentId = P001L12_A394WFTaskParentId[0] ;
         A366WFTaskEMail = P001L12_A366WFTaskEMail[0] ;
         A250WFItemRolCod = P001L12_A250WFItemRolCod[0] ;
         n250WFItemRolCod = P001L12_n250WFItemRolCod[0] ;
         A342WFItemMIIndex = P001L12_A342WFItemMIIndex[0] ;
         n342WFItemMIIndex = P001L12_n342WFItemMIIndex[0] ;
         A355WFTaskDim = P001L12_A355WFTaskDim[0] ;
         n355WFTaskDim = P001L12_n355WFTaskDim[0] ;
         A395WFTaskLopType = P001L12_A395WFTaskLopType[0] ;
         A394WFTaskParentId = P001L12_A394WFTaskParentId[0] ;
         A366WFTaskEMail = P001L12_A366WFTaskEMail[0] ;
         // Keeps the value AV136WFTaskLopType had before this row overwrites it below.
         OV136WFTaskLopType = AV136WFTaskLopType;
         AV172GXLvl351 = 1;
         if ( StringUtil.StrCmp(A249WFItemUsrCod, "WFENGINE") == 0 )
         {
            AV105WFError = 150;
            S122( ) ;
            if ( returnInSub )
            {
               pr_default.close(10);
               returnInSub = true;
               if (true) return;
            }
         }
         // Only these three statuses are handed to the state-change call; any other status gives
         // 200.
         if ( ( StringUtil.StrCmp(A251WFStsCod, "R") == 0 ) || ( StringUtil.StrCmp(A251WFStsCod, "A") == 0 ) || ( StringUtil.StrCmp(A251WFStsCod, "P") == 0 ) )
         {
            AV119WFPrcId = A243WFPrcId;
            AV127WFTaskCod = A241WFTaskCod;
            AV107WFInsPrcId = A242WFInsPrcId;
            // GXt_int1 carries the error into and out of the call, and the callee's out value
            // replaces AV105WFError.
            GXt_int1 = AV105WFError;
            new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  "D",  false, out  GXt_int1) ;
            AV105WFError = GXt_int1;
         }
         else
         {
            AV105WFError = 200;
            S122( ) ;
            if ( returnInSub )
            {
               pr_default.close(10);
               returnInSub = true;
               if (true) return;
            }
         }
         // These copies run for any row that reaches this point, including after error 200 when
         // S122 leaves returnInSub false.
         AV132WFTaskDim = A355WFTaskDim;
         AV136WFTaskLopType = A395WFTaskLopType;
         AV138WFTaskParentId = A394WFTaskParentId;
         AV133WFTaskEMail = A366WFTaskEMail;
         AV115WFItemRolCod = A250WFItemRolCod;
         AV20WFItemMIIndex = A342WFItemMIIndex;
         if (true) break;
      }
      pr_default.close(10);
      if ( AV172GXLvl351 == 0 )
      {
         AV105WFError = 102;
         S122( ) ;
         if (returnInSub) return;
      }
      // For example, role 12 gives "ROLE:12": Str formats the number to length 10 with 0 decimals,
      // and Trim removes the padding.
      if ( AV121WFRolCod > 0 )
      {
         AV142WFUsrCodToAssign = "ROLE:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV121WFRolCod), 10, 0));
      }
      else
      {
         AV142WFUsrCodToAssign = AV141WFUsrCod;
      }
      // S151 runs with the AV values gathered above, and this copy puts the current task code in
      // AV129WFTaskCodPre before that call.
      AV129WFTaskCodPre = AV127WFTaskCod;
      S151( ) ;
      if (returnInSub) return;
      // execute returns this value through its by-ref item id parameter.
      AV87parmItemId = AV75newWFItemId;
   }
}

}
