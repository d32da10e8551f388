/*
 * Rebuilds the worklist entries of one workflow item. It reads the item by id, then runs a
 * statement that changes WFWorklist and marks that table as updated in the smart cache. If the
 * item is still active, it picks the users who should receive an entry and calls
 * pwfcreateworklistitem once per chosen user. Status R items go to members of a role set (possibly
 * narrowed by the process instance's OU restrictions), to one named user, or to users read by a
 * per-item cursor; status A or P items go straight to the item's own user and role. executePrivate
 * fills shared AV fields that CreateWorklistItemForUser reads, and initialize must run first
 * because it builds every cursor buffer and pr_default.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Mime;
namespace GXflow.Programs {
   /// <summary>
   /// All per-run state lives in instance fields, so one instance serves one item: execute runs on
   /// this instance, while executeSubmit runs on a separate one.
   /// </summary>
   public class WorklistItemUpdater : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates and owns a fresh context, loads its data stores and
      /// sets IsMain, which makes cleanup close this context's connections at the end.
      /// executeSubmit relies on this to give the background run its own context.
      /// </summary>
      public WorklistItemUpdater( )
      {
         context = (GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext());
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Constructor for calls from another procedure: it shares the caller's context and works on
      /// the caller's connections. IsMain is false, so cleanup leaves those connections open.
      /// </summary>
      public WorklistItemUpdater( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Name of the data store holding the workflow tables. It is read from the GXflowDataStore
      /// setting the first time it is needed and cached in a static field shared by every instance.
      /// When the setting is absent, the value is Default. Both constructors read it to resolve
      /// dsDefault.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( (object)_GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Schema name from the GXflowDBSchema setting, read once per process and cached like the
      /// data store name. A missing setting gives an empty schema.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( (object)_GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Same lazy, process-wide read for the GXflowDeclareRI setting, with an empty fallback when
      /// the setting is absent.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( (object)_GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Builds the prefix for qualified table names. With schema WF configured, it yields "WF.";
      /// with no schema, it yields an empty prefix and names stay unqualified.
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

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry. It stores the item id and then calls initialize before executePrivate,
      /// because initialize allocates the column buffers and builds pr_default. executePrivate
      /// always ends in cleanup.
      /// </summary>
      public void execute( long aP0_WFItemId )
      {
         this.AV31WFItemId = aP0_WFItemId;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous entry. It builds a separate instance through the parameterless constructor,
      /// so that instance owns its context and closes its own connections. It copies the submit
      /// settings from the current context, initializes the new instance on the caller's thread and
      /// queues its run. The caller returns at once and gets no result or exception back.
      /// </summary>
      public void executeSubmit( long aP0_WFItemId )
      {
         WorklistItemUpdater objWorklistItemUpdater;
         objWorklistItemUpdater = new WorklistItemUpdater();
         objWorklistItemUpdater.AV31WFItemId = aP0_WFItemId;
         objWorklistItemUpdater.context.SetSubmitInitialConfig(context);
         objWorklistItemUpdater.initialize();
         // The callback is this instance's executePrivateCatch, but the state object is the new
         // instance, and that instance is the one that actually runs. The callback is wrapped by
         // GXProcedure.PropagateCulture before queuing.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch)), objWorklistItemUpdater);
      }

      /// <summary>
      /// Runs the queued instance passed in as stateInfo. Any exception is written to the event log
      /// and then rethrown, so it is not swallowed on the pool thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((WorklistItemUpdater)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U11 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Main flow in three steps. First, cursor 0 reads the item into AV fields. Second, statement
      /// 1 runs against WFWorklist. Third, for an active item, recipients are chosen by status and
      /// assignment type, and CreateWorklistItemForUser is called for each one. Each branch passes
      /// recipient data through AV45WFUsrCod, AV41WFRolCod, AV55WFUsrOut, AV47WFUsrSubAct,
      /// AV48WFUsrUSub and AV46WFUsrRSub, setting them right before each call.
      /// </summary>
      private void executePrivate( )
      {
         // AV58GXLvl9 records whether cursor 0 returned a row. It is reset here and set to 1
         // inside the loop.
         AV58GXLvl9 = 0;
         /* Using cursor P00892 */
         pr_default.execute(0, new Object[] {AV31WFItemId});
         // Cursor 0 fetches the row with this item id; a status of 101 means no more rows. The
         // loop reads only the first row: it copies it and breaks, so at most one row is ever
         // used.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A81WFItemId = P00892_A81WFItemId[0];
            A472WFItemUsrAccType = P00892_A472WFItemUsrAccType[0];
            n472WFItemUsrAccType = P00892_n472WFItemUsrAccType[0];
            A249WFItemUsrCod = P00892_A249WFItemUsrCod[0];
            n249WFItemUsrCod = P00892_n249WFItemUsrCod[0];
            A350WFItemPrvSta = P00892_A350WFItemPrvSta[0];
            n350WFItemPrvSta = P00892_n350WFItemPrvSta[0];
            A251WFStsCod = P00892_A251WFStsCod[0];
            A250WFItemRolCod = P00892_A250WFItemRolCod[0];
            A243WFPrcId = P00892_A243WFPrcId[0];
            A241WFTaskCod = P00892_A241WFTaskCod[0];
            A242WFInsPrcId = P00892_A242WFInsPrcId[0];
            n242WFInsPrcId = P00892_n242WFInsPrcId[0];
            A258WFItemStsAct = P00892_A258WFItemStsAct[0];
            A365WFTaskAloClb = P00892_A365WFTaskAloClb[0];
            A344WFItemRscAsgType = P00892_A344WFItemRscAsgType[0];
            n344WFItemRscAsgType = P00892_n344WFItemRscAsgType[0];
            A383WFItemClb = P00892_A383WFItemClb[0];
            n383WFItemClb = P00892_n383WFItemClb[0];
            A1004WFItemUsrOut = P00892_A1004WFItemUsrOut[0];
            n1004WFItemUsrOut = P00892_n1004WFItemUsrOut[0];
            A476WFItemUsrSub = P00892_A476WFItemUsrSub[0];
            n476WFItemUsrSub = P00892_n476WFItemUsrSub[0];
            A475WFItemUsrActSub = P00892_A475WFItemUsrActSub[0];
            n475WFItemUsrActSub = P00892_n475WFItemUsrActSub[0];
            A478WFItemRolSub = P00892_A478WFItemRolSub[0];
            n478WFItemRolSub = P00892_n478WFItemRolSub[0];
            A472WFItemUsrAccType = P00892_A472WFItemUsrAccType[0];
            n472WFItemUsrAccType = P00892_n472WFItemUsrAccType[0];
            A1004WFItemUsrOut = P00892_A1004WFItemUsrOut[0];
            n1004WFItemUsrOut = P00892_n1004WFItemUsrOut[0];
            A476WFItemUsrSub = P00892_A476WFItemUsrSub[0];
            n476WFItemUsrSub = P00892_n476WFItemUsrSub[0];
            A475WFItemUsrActSub = P00892_A475WFItemUsrActSub[0];
            n475WFItemUsrActSub = P00892_n475WFItemUsrActSub[0];
            A478WFItemRolSub = P00892_A478WFItemRolSub[0];
            n478WFItemRolSub = P00892_n478WFItemRolSub[0];
            A365WFTaskAloClb = P00892_A365WFTaskAloClb[0];
            // The item is marked as found before the early-exit test, so the error branch below
            // runs only when no row came back.
            AV58GXLvl9 = 1;
            // The test reads as: user code is WFENGINE, or (user code is not N/A and access type
            // is A), because && binds tighter than ||. For example, user u7 with access type A
            // returns here; user N/A with access type A goes on; WFENGINE returns whatever the
            // access type.
            if ( ( StringUtil.StrCmp(A249WFItemUsrCod, "WFENGINE") == 0 ) || ( StringUtil.StrCmp(A249WFItemUsrCod, "N/A") != 0 ) && ( StringUtil.StrCmp(A472WFItemUsrAccType, "A") == 0 ) )
            {
               // This return happens inside the loop, so the cursor is closed before cleanup.
               // Statement 1 has not run yet, so WFWorklist is left untouched.
               pr_default.close(0);
               cleanup();
               return  ;
            }
            // Copies the row into AV fields, so later steps no longer depend on cursor 0, which is
            // closed after the loop. AV55, AV48, AV47 and AV46 keep the item's own values, and the
            // U, A and P branches pass these on. The role-based loops overwrite them per user.
            AV32WFItemPrvSta = A350WFItemPrvSta;
            AV42WFStsCod = A251WFStsCod;
            AV38WFItemUsrCod = A249WFItemUsrCod;
            AV33WFItemRolCod = A250WFItemRolCod;
            AV40WFPrcId = A243WFPrcId;
            AV44WFTaskCod = A241WFTaskCod;
            AV28WFInsPrcId = A242WFInsPrcId;
            AV36WFItemStsAct = A258WFItemStsAct;
            AV43WFTaskAloClb = A365WFTaskAloClb;
            AV35WFItemRscAsgType = A344WFItemRscAsgType;
            AV30WFItemClb = A383WFItemClb;
            AV55WFUsrOut = A1004WFItemUsrOut;
            AV48WFUsrUSub = A476WFItemUsrSub;
            AV47WFUsrSubAct = A475WFItemUsrActSub;
            AV46WFUsrRSub = A478WFItemRolSub;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
            /* Exiting from a For First loop. */
         }
         // Closes cursor 0 whether or not a row was read, since the break above leaves it open.
         pr_default.close(0);
         // When no item has this id, AV27WFError is set to 102 and the run ends without running
         // statement 1 or touching the cache.
         if ( AV58GXLvl9 == 0 )
         {
            AV27WFError = 102;
            cleanup();
            return  ;
         }
         // Statement 1 takes the item id and returns no columns; its buffer entry in initialize is
         // empty. SetUpdated then tells the smart cache that WFWorklist has changed, so cached
         // reads of that table are not reused. This runs for every found item that passed the test
         // above, active or not.
         pr_default.execute(1, new Object[] {AV31WFItemId});
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("WFWorklist") ;
         // An inactive item (AV36WFItemStsAct of 0) stops here, after statement 1 has run, so no
         // new entries are created for it.
         if ( AV36WFItemStsAct == 0 )
         {
            cleanup();
            return  ;
         }
         // Starts true and is cleared by every CreateWorklistItemForUser call. Only the role-based
         // branch reads it afterwards, to detect that no user received the item.
         AV9emptyWorklist = true;
         // Status R distributes the item by resource assignment type. Status A or P goes to the
         // item's own user. Any other status adds no entry.
         if ( StringUtil.StrCmp(AV42WFStsCod, "R") == 0 )
         {
            // N and R both work from a set of roles: N takes every role of the task, R only the
            // item's own role. The process instance's OU information then decides how candidate
            // users are filtered.
            if ( ( StringUtil.StrCmp(AV35WFItemRscAsgType, "N") == 0 ) || ( StringUtil.StrCmp(AV35WFItemRscAsgType, "R") == 0 ) )
            {
               if ( StringUtil.StrCmp(AV35WFItemRscAsgType, "N") == 0 )
               {
                  // Replaces AV24roles with the roles returned for this process and task.
                  new pwfinternallisttaskroles(context ).execute(  AV40WFPrcId,  AV44WFTaskCod, out  AV24roles) ;
               }
               else
               {
                  // AV24roles is a fresh collection from initialize, so the item's role becomes
                  // its only member.
                  AV24roles.Add(AV33WFItemRolCod, 0);
               }
               // Returns four outputs for the process instance. AV50hasOU says whether it has OU
               // restrictions at all; AV54hasOUNoDet and AV53hasOUDet give the two kinds.
               // AV52OUDet holds the Det restriction, whose Code and Value feed cursor 2.
               new pwfprcinsthasoudetandnodet(context ).execute(  AV28WFInsPrcId, out  AV50hasOU, out  AV54hasOUNoDet, out  AV53hasOUDet, out  AV52OUDet) ;
               // With OU restrictions, candidate users are filtered. Without them (the else
               // branch), every user of the roles qualifies.
               if ( AV50hasOU )
               {
                  // Det case: candidates come from cursor 2, filtered by the AV52OUDet code and
                  // value. NoDet restrictions are checked per user only when AV54hasOUNoDet is
                  // set.
                  if ( AV53hasOUDet )
                  {
                     // Reset before the scan so the first row is always evaluated: AV18match is 0,
                     // which satisfies the test in the loop.
                     AV45WFUsrCod = "";
                     AV18match = (short)(Convert.ToInt16(false));
                     GXt_objcol_SdtWFSDTRestriction1 = AV23processInstanceOUs;
                     // Loads the instance's OU restrictions for the AV52OUDet code into
                     // AV23processInstanceOUs. The out value passes through the GXt temporary and
                     // is then copied back.
                     new GXflow.Programs.pwfgetprocessinstanceousnodet(context ).execute(  AV28WFInsPrcId,  AV52OUDet.gxTpr_Code, out  GXt_objcol_SdtWFSDTRestriction1) ;
                     AV23processInstanceOUs = GXt_objcol_SdtWFSDTRestriction1;
                     /* Using cursor P00894 */
                     pr_default.dynParam(2, new Object[]{ new Object[]{
                                                          A86WFRolCod ,
                                                          AV24roles ,
                                                          A479WFUsrInternal ,
                                                          A473WFUsrAccType ,
                                                          A480WFUsrDel ,
                                                          A442WFRstCod ,
                                                          AV52OUDet.gxTpr_Code ,
                                                          A443WFRstValue ,
                                                          AV52OUDet.gxTpr_Value } ,
                                                          new int[]{
                                                          3, 2, 7, 2, 7, 7, 7, 7
                                                          }
                                                          });
                     // The dynParam call just above gives the provider the values that shape the
                     // statement's optional conditions, including the role set AV24roles. execute
                     // then binds the Code and Value of AV52OUDet.
                     pr_default.execute(2, new Object[] {AV52OUDet.gxTpr_Code, AV52OUDet.gxTpr_Value});
                     while ( (pr_default.getStatus(2) != 101) )
                     {
                        A443WFRstValue = P00894_A443WFRstValue[0];
                        A442WFRstCod = P00894_A442WFRstCod[0];
                        A86WFRolCod = P00894_A86WFRolCod[0];
                        A480WFUsrDel = P00894_A480WFUsrDel[0];
                        A473WFUsrAccType = P00894_A473WFUsrAccType[0];
                        A479WFUsrInternal = P00894_A479WFUsrInternal[0];
                        A501WFUsrOut = P00894_A501WFUsrOut[0];
                        n501WFUsrOut = P00894_n501WFUsrOut[0];
                        A393WFUsrSubAct = P00894_A393WFUsrSubAct[0];
                        n393WFUsrSubAct = P00894_n393WFUsrSubAct[0];
                        A369WFUsrUSub = P00894_A369WFUsrUSub[0];
                        n369WFUsrUSub = P00894_n369WFUsrUSub[0];
                        A471WFUsrRSub = P00894_A471WFUsrRSub[0];
                        n471WFUsrRSub = P00894_n471WFUsrRSub[0];
                        A80WFUsrCod = P00894_A80WFUsrCod[0];
                        A480WFUsrDel = P00894_A480WFUsrDel[0];
                        A473WFUsrAccType = P00894_A473WFUsrAccType[0];
                        A479WFUsrInternal = P00894_A479WFUsrInternal[0];
                        A501WFUsrOut = P00894_A501WFUsrOut[0];
                        n501WFUsrOut = P00894_n501WFUsrOut[0];
                        A393WFUsrSubAct = P00894_A393WFUsrSubAct[0];
                        n393WFUsrSubAct = P00894_n393WFUsrSubAct[0];
                        A369WFUsrUSub = P00894_A369WFUsrUSub[0];
                        n369WFUsrUSub = P00894_n369WFUsrUSub[0];
                        A471WFUsrRSub = P00894_A471WFUsrRSub[0];
                        n471WFUsrRSub = P00894_n471WFUsrRSub[0];
                        A86WFRolCod = P00894_A86WFRolCod[0];
                        // A row is checked only when its user differs from the last checked user,
                        // or when that user has not matched yet. For rows (u1, role 3), (u1, role
                        // 5), (u2, role 3): if u1 matches on role 3, it gets one entry with role 3
                        // and its second row is skipped. If u1 fails on role 3, its role 5 row is
                        // checked again. This yields one entry per user only while a user's rows
                        // arrive together.
                        if ( ( StringUtil.StrCmp(A80WFUsrCod, AV45WFUsrCod) != 0 ) || ( AV18match == 0 ) )
                        {
                           AV45WFUsrCod = A80WFUsrCod;
                           if ( AV54hasOUNoDet )
                           {
                              GXt_boolean2 = false;
                              // Checks the user against the loaded restrictions with a fixed third
                              // argument of 10. The NoDet-only branch below passes
                              // AV49compatiblity in that position instead.
                              new GXflow.Programs.pwfusermatchprocessinstanceous(context ).execute(  A80WFUsrCod,  AV23processInstanceOUs,  10, out  GXt_boolean2) ;
                              AV18match = (short)(Convert.ToInt16(GXt_boolean2));
                           }
                           else
                           {
                              // Without NoDet restrictions, the cursor's Det filter is the only
                              // test, so every new user counts as a match.
                              AV18match = (short)(Convert.ToInt16(true));
                           }
                           // On a match, the recipient fields come from this row, so the entry
                           // carries the role under which the user was found.
                           if ( AV18match == 1 )
                           {
                              AV45WFUsrCod = A80WFUsrCod;
                              AV41WFRolCod = A86WFRolCod;
                              AV55WFUsrOut = A501WFUsrOut;
                              AV47WFUsrSubAct = A393WFUsrSubAct;
                              AV48WFUsrUSub = A369WFUsrUSub;
                              AV46WFUsrRSub = A471WFUsrRSub;
                              /* Execute user subroutine: 'NEWWORKLISTITEM' */
                              CreateWorklistItemForUser ();
                              // When returnInSub is set, the open cursor is closed first, then
                              // cleanup runs and the whole run ends.
                              if ( returnInSub )
                              {
                                 pr_default.close(2);
                                 cleanup();
                                 return  ;
                              }
                           }
                        }
                        pr_default.readNext(2);
                     }
                     pr_default.close(2);
                  }
                  else
                  {
                     // NoDet-only case. All OU restrictions of the instance are loaded, and every
                     // role member from cursor 3 is checked against them, with the value read into
                     // AV49compatiblity.
                     AV45WFUsrCod = "";
                     AV18match = (short)(Convert.ToInt16(false));
                     GXt_objcol_SdtWFSDTRestriction1 = AV23processInstanceOUs;
                     new GXflow.Programs.pwfgetprocessinstanceous(context ).execute(  AV28WFInsPrcId, out  GXt_objcol_SdtWFSDTRestriction1) ;
                     AV23processInstanceOUs = GXt_objcol_SdtWFSDTRestriction1;
                     GXt_int3 = AV49compatiblity;
                     // Reads numeric setting 1390 through the GXt_int3 temporary. The value feeds
                     // the match calls in the cursor 3 loop and the cursor 4 loop.
                     new pwfgetsettingnumeric(context ).execute(  1390, out  GXt_int3) ;
                     AV49compatiblity = GXt_int3;
                     /* Using cursor P00895 */
                     pr_default.dynParam(3, new Object[]{ new Object[]{
                                                          A86WFRolCod ,
                                                          AV24roles ,
                                                          A479WFUsrInternal ,
                                                          A473WFUsrAccType ,
                                                          A480WFUsrDel } ,
                                                          new int[]{
                                                          3, 2, 7, 2
                                                          }
                                                          });
                     // The dynParam call above builds the role filter from AV24roles. This
                     // statement takes no bound parameters.
                     pr_default.execute(3);
                     while ( (pr_default.getStatus(3) != 101) )
                     {
                        A86WFRolCod = P00895_A86WFRolCod[0];
                        A480WFUsrDel = P00895_A480WFUsrDel[0];
                        A473WFUsrAccType = P00895_A473WFUsrAccType[0];
                        A479WFUsrInternal = P00895_A479WFUsrInternal[0];
                        A501WFUsrOut = P00895_A501WFUsrOut[0];
                        n501WFUsrOut = P00895_n501WFUsrOut[0];
                        A393WFUsrSubAct = P00895_A393WFUsrSubAct[0];
                        n393WFUsrSubAct = P00895_n393WFUsrSubAct[0];
                        A369WFUsrUSub = P00895_A369WFUsrUSub[0];
                        n369WFUsrUSub = P00895_n369WFUsrUSub[0];
                        A471WFUsrRSub = P00895_A471WFUsrRSub[0];
                        n471WFUsrRSub = P00895_n471WFUsrRSub[0];
                        A80WFUsrCod = P00895_A80WFUsrCod[0];
                        A480WFUsrDel = P00895_A480WFUsrDel[0];
                        A473WFUsrAccType = P00895_A473WFUsrAccType[0];
                        A479WFUsrInternal = P00895_A479WFUsrInternal[0];
                        A501WFUsrOut = P00895_A501WFUsrOut[0];
                        n501WFUsrOut = P00895_n501WFUsrOut[0];
                        A393WFUsrSubAct = P00895_A393WFUsrSubAct[0];
                        n393WFUsrSubAct = P00895_n393WFUsrSubAct[0];
                        A369WFUsrUSub = P00895_A369WFUsrUSub[0];
                        n369WFUsrUSub = P00895_n369WFUsrUSub[0];
                        A471WFUsrRSub = P00895_A471WFUsrRSub[0];
                        n471WFUsrRSub = P00895_n471WFUsrRSub[0];
                        // Same consecutive-row test as in the cursor 2 loop, but here the
                        // restriction match runs for every new user.
                        if ( ( StringUtil.StrCmp(A80WFUsrCod, AV45WFUsrCod) != 0 ) || ( AV18match == 0 ) )
                        {
                           AV45WFUsrCod = A80WFUsrCod;
                           GXt_boolean2 = false;
                           new GXflow.Programs.pwfusermatchprocessinstanceous(context ).execute(  AV45WFUsrCod,  AV23processInstanceOUs,  AV49compatiblity, out  GXt_boolean2) ;
                           AV18match = (short)(Convert.ToInt16(GXt_boolean2));
                           // A matching user gets one entry, under the role of the row that
                           // matched.
                           if ( AV18match == 1 )
                           {
                              AV45WFUsrCod = A80WFUsrCod;
                              AV41WFRolCod = A86WFRolCod;
                              AV55WFUsrOut = A501WFUsrOut;
                              AV47WFUsrSubAct = A393WFUsrSubAct;
                              AV48WFUsrUSub = A369WFUsrUSub;
                              AV46WFUsrRSub = A471WFUsrRSub;
                              /* Execute user subroutine: 'NEWWORKLISTITEM' */
                              CreateWorklistItemForUser ();
                              if ( returnInSub )
                              {
                                 pr_default.close(3);
                                 cleanup();
                                 return  ;
                              }
                           }
                        }
                        pr_default.readNext(3);
                     }
                     pr_default.close(3);
                  }
                  // Runs for both OU cases. If any role in AV24roles is assigned to an OU, the
                  // rows of cursor 4 are also offered the item. The dedup state is reset below, so
                  // users already handled by the earlier loop can be checked again here.
                  if ( new GXflow.Programs.pwfexistsroleassignedtoou(context).executeUdp( AV24roles) )
                  {
                     AV45WFUsrCod = "";
                     AV18match = 0;
                     /* Using cursor P00896 */
                     pr_default.dynParam(4, new Object[]{ new Object[]{
                                                          A474WFURRolCod ,
                                                          AV24roles ,
                                                          A479WFUsrInternal ,
                                                          A473WFUsrAccType ,
                                                          A480WFUsrDel } ,
                                                          new int[]{
                                                          3, 2, 7, 2
                                                          }
                                                          });
                     // No bound parameters; dynParam above sets the filter from AV24roles.
                     pr_default.execute(4);
                     while ( (pr_default.getStatus(4) != 101) )
                     {
                        A474WFURRolCod = P00896_A474WFURRolCod[0];
                        A480WFUsrDel = P00896_A480WFUsrDel[0];
                        A473WFUsrAccType = P00896_A473WFUsrAccType[0];
                        A479WFUsrInternal = P00896_A479WFUsrInternal[0];
                        A501WFUsrOut = P00896_A501WFUsrOut[0];
                        n501WFUsrOut = P00896_n501WFUsrOut[0];
                        A393WFUsrSubAct = P00896_A393WFUsrSubAct[0];
                        n393WFUsrSubAct = P00896_n393WFUsrSubAct[0];
                        A477WFURRUsrSub = P00896_A477WFURRUsrSub[0];
                        A471WFUsrRSub = P00896_A471WFUsrRSub[0];
                        n471WFUsrRSub = P00896_n471WFUsrRSub[0];
                        A80WFUsrCod = P00896_A80WFUsrCod[0];
                        A442WFRstCod = P00896_A442WFRstCod[0];
                        A443WFRstValue = P00896_A443WFRstValue[0];
                        A480WFUsrDel = P00896_A480WFUsrDel[0];
                        A473WFUsrAccType = P00896_A473WFUsrAccType[0];
                        A479WFUsrInternal = P00896_A479WFUsrInternal[0];
                        A501WFUsrOut = P00896_A501WFUsrOut[0];
                        n501WFUsrOut = P00896_n501WFUsrOut[0];
                        A393WFUsrSubAct = P00896_A393WFUsrSubAct[0];
                        n393WFUsrSubAct = P00896_n393WFUsrSubAct[0];
                        A471WFUsrRSub = P00896_A471WFUsrRSub[0];
                        n471WFUsrRSub = P00896_n471WFUsrRSub[0];
                        // Same test as the earlier loops. The match result here is a short from
                        // pwfuserourolematchprocessinstanceous, which receives the user, the row's
                        // role, the instance OUs and AV49compatiblity.
                        if ( ( StringUtil.StrCmp(A80WFUsrCod, AV45WFUsrCod) != 0 ) || ( AV18match == 0 ) )
                        {
                           AV45WFUsrCod = A80WFUsrCod;
                           GXt_int3 = AV18match;
                           new pwfuserourolematchprocessinstanceous(context ).execute(  A80WFUsrCod,  A474WFURRolCod,  AV23processInstanceOUs,  AV49compatiblity, out  GXt_int3) ;
                           AV18match = GXt_int3;
                           // Only a result of exactly 1 creates an entry. A 0 lets the next row of
                           // the same user be checked. Any other value neither creates an entry
                           // nor allows a recheck, because the test above only reopens on 0.
                           if ( AV18match == 1 )
                           {
                              AV45WFUsrCod = A80WFUsrCod;
                              // The role comes from A474WFURRolCod, and AV48WFUsrUSub takes
                              // A477WFURRUsrSub from this row instead of the role-member columns.
                              AV41WFRolCod = A474WFURRolCod;
                              AV55WFUsrOut = A501WFUsrOut;
                              AV47WFUsrSubAct = A393WFUsrSubAct;
                              AV48WFUsrUSub = A477WFURRUsrSub;
                              AV46WFUsrRSub = A471WFUsrRSub;
                              /* Execute user subroutine: 'NEWWORKLISTITEM' */
                              CreateWorklistItemForUser ();
                              if ( returnInSub )
                              {
                                 pr_default.close(4);
                                 cleanup();
                                 return  ;
                              }
                           }
                        }
                        pr_default.readNext(4);
                     }
                     pr_default.close(4);
                  }
               }
               else
               {
                  // No OU restrictions: each user of the roles gets one entry, with no match
                  // check, under the role of that user's first row in a run of consecutive rows.
                  AV45WFUsrCod = "";
                  /* Using cursor P00897 */
                  pr_default.dynParam(5, new Object[]{ new Object[]{
                                                       A86WFRolCod ,
                                                       AV24roles ,
                                                       A479WFUsrInternal ,
                                                       A473WFUsrAccType ,
                                                       A480WFUsrDel } ,
                                                       new int[]{
                                                       3, 2, 7, 2
                                                       }
                                                       });
                  // Only the role filter applies here, as set by dynParam from AV24roles.
                  pr_default.execute(5);
                  while ( (pr_default.getStatus(5) != 101) )
                  {
                     A86WFRolCod = P00897_A86WFRolCod[0];
                     A480WFUsrDel = P00897_A480WFUsrDel[0];
                     A473WFUsrAccType = P00897_A473WFUsrAccType[0];
                     A479WFUsrInternal = P00897_A479WFUsrInternal[0];
                     A501WFUsrOut = P00897_A501WFUsrOut[0];
                     n501WFUsrOut = P00897_n501WFUsrOut[0];
                     A393WFUsrSubAct = P00897_A393WFUsrSubAct[0];
                     n393WFUsrSubAct = P00897_n393WFUsrSubAct[0];
                     A369WFUsrUSub = P00897_A369WFUsrUSub[0];
                     n369WFUsrUSub = P00897_n369WFUsrUSub[0];
                     A471WFUsrRSub = P00897_A471WFUsrRSub[0];
                     n471WFUsrRSub = P00897_n471WFUsrRSub[0];
                     A80WFUsrCod = P00897_A80WFUsrCod[0];
                     A480WFUsrDel = P00897_A480WFUsrDel[0];
                     A473WFUsrAccType = P00897_A473WFUsrAccType[0];
                     A479WFUsrInternal = P00897_A479WFUsrInternal[0];
                     A501WFUsrOut = P00897_A501WFUsrOut[0];
                     n501WFUsrOut = P00897_n501WFUsrOut[0];
                     A393WFUsrSubAct = P00897_A393WFUsrSubAct[0];
                     n393WFUsrSubAct = P00897_n393WFUsrSubAct[0];
                     A369WFUsrUSub = P00897_A369WFUsrUSub[0];
                     n369WFUsrUSub = P00897_n369WFUsrUSub[0];
                     A471WFUsrRSub = P00897_A471WFUsrRSub[0];
                     n471WFUsrRSub = P00897_n471WFUsrRSub[0];
                     // Only the user code is compared; AV18match plays no part in this loop.
                     if ( StringUtil.StrCmp(A80WFUsrCod, AV45WFUsrCod) != 0 )
                     {
                        AV45WFUsrCod = A80WFUsrCod;
                        AV41WFRolCod = A86WFRolCod;
                        AV55WFUsrOut = A501WFUsrOut;
                        AV47WFUsrSubAct = A393WFUsrSubAct;
                        AV48WFUsrUSub = A369WFUsrUSub;
                        AV46WFUsrRSub = A471WFUsrRSub;
                        /* Execute user subroutine: 'NEWWORKLISTITEM' */
                        CreateWorklistItemForUser ();
                        if ( returnInSub )
                        {
                           pr_default.close(5);
                           cleanup();
                           return  ;
                        }
                     }
                     pr_default.readNext(5);
                  }
                  pr_default.close(5);
               }
               // If the role-based search created no entry at all, pwffireresnonavalevent is
               // called with the item id. This check exists only for assignment types N and R;
               // types U and L never reach it.
               if ( AV9emptyWorklist )
               {
                  new pwffireresnonavalevent(context ).execute(  AV31WFItemId) ;
               }
            }
            else if ( StringUtil.StrCmp(AV35WFItemRscAsgType, "U") == 0 )
            {
               // Type U: the item's own user gets the single entry, with role -1. AV55, AV47, AV48
               // and AV46 still hold the values read from the item.
               AV45WFUsrCod = AV38WFItemUsrCod;
               AV41WFRolCod = -1;
               /* Execute user subroutine: 'NEWWORKLISTITEM' */
               CreateWorklistItemForUser ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
            }
            else if ( StringUtil.StrCmp(AV35WFItemRscAsgType, "L") == 0 )
            {
               /* Using cursor P00898 */
               pr_default.execute(6, new Object[] {AV31WFItemId});
               // Type L: cursor 6 returns rows for this item id. Each row's A392WFWrkUsrCod gets
               // an entry with role -1 and that row's user columns. There is no dedup, so every
               // row leads to one call.
               while ( (pr_default.getStatus(6) != 101) )
               {
                  A242WFInsPrcId = P00898_A242WFInsPrcId[0];
                  n242WFInsPrcId = P00898_n242WFInsPrcId[0];
                  A255WFInsPrcOwn = P00898_A255WFInsPrcOwn[0];
                  A391WFWrkUsrItemId = P00898_A391WFWrkUsrItemId[0];
                  A501WFUsrOut = P00898_A501WFUsrOut[0];
                  n501WFUsrOut = P00898_n501WFUsrOut[0];
                  A393WFUsrSubAct = P00898_A393WFUsrSubAct[0];
                  n393WFUsrSubAct = P00898_n393WFUsrSubAct[0];
                  A369WFUsrUSub = P00898_A369WFUsrUSub[0];
                  n369WFUsrUSub = P00898_n369WFUsrUSub[0];
                  A471WFUsrRSub = P00898_A471WFUsrRSub[0];
                  n471WFUsrRSub = P00898_n471WFUsrRSub[0];
                  A392WFWrkUsrCod = P00898_A392WFWrkUsrCod[0];
                  A242WFInsPrcId = P00898_A242WFInsPrcId[0];
                  n242WFInsPrcId = P00898_n242WFInsPrcId[0];
                  A255WFInsPrcOwn = P00898_A255WFInsPrcOwn[0];
                  A501WFUsrOut = P00898_A501WFUsrOut[0];
                  n501WFUsrOut = P00898_n501WFUsrOut[0];
                  A393WFUsrSubAct = P00898_A393WFUsrSubAct[0];
                  n393WFUsrSubAct = P00898_n393WFUsrSubAct[0];
                  A369WFUsrUSub = P00898_A369WFUsrUSub[0];
                  n369WFUsrUSub = P00898_n369WFUsrUSub[0];
                  A471WFUsrRSub = P00898_A471WFUsrRSub[0];
                  n471WFUsrRSub = P00898_n471WFUsrRSub[0];
                  AV45WFUsrCod = A392WFWrkUsrCod;
                  AV41WFRolCod = -1;
                  AV55WFUsrOut = A501WFUsrOut;
                  AV47WFUsrSubAct = A393WFUsrSubAct;
                  AV48WFUsrUSub = A369WFUsrUSub;
                  AV46WFUsrRSub = A471WFUsrRSub;
                  /* Execute user subroutine: 'NEWWORKLISTITEM' */
                  CreateWorklistItemForUser ();
                  if ( returnInSub )
                  {
                     pr_default.close(6);
                     cleanup();
                     return  ;
                  }
                  pr_default.readNext(6);
               }
               pr_default.close(6);
            }
         }
         else if ( ( StringUtil.StrCmp(AV42WFStsCod, "A") == 0 ) || ( StringUtil.StrCmp(AV42WFStsCod, "P") == 0 ) )
         {
            // Status A or P: the item goes back to its own user under its own role, with the
            // remaining fields as read from the item.
            AV45WFUsrCod = AV38WFItemUsrCod;
            AV41WFRolCod = AV33WFItemRolCod;
            /* Execute user subroutine: 'NEWWORKLISTITEM' */
            CreateWorklistItemForUser ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
         }
         else
         {
         }
         // Normal end of the run; every earlier exit path also calls cleanup.
         cleanup();
      }

      /// <summary>
      /// Creates one worklist entry for the item from the shared fields AV45WFUsrCod, AV41WFRolCod,
      /// AV55WFUsrOut, AV47WFUsrSubAct, AV48WFUsrUSub and AV46WFUsrRSub, so callers must set all of
      /// them first. Clearing AV9emptyWorklist records that at least one recipient was found.
      /// </summary>
      protected void CreateWorklistItemForUser( )
      {
         /* 'NEWWORKLISTITEM' Routine */
         AV9emptyWorklist = false;
         new pwfcreateworklistitem(context ).execute(  AV31WFItemId,  AV45WFUsrCod,  AV41WFRolCod,  AV55WFUsrOut,  AV47WFUsrSubAct,  AV48WFUsrUSub,  AV46WFUsrRSub) ;
      }

      /// <summary>
      /// Closes cursors, then closes connections only when this instance owns its context (IsMain),
      /// and finally calls exitApplication. A nested call therefore leaves the caller's connections
      /// open.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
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
      /// Must run before executePrivate. Every column of every cursor gets a one-element array,
      /// because each fetch fills index 0 and the loops read element [0]. Strings and collections
      /// start empty, so no field the loops read is null.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00892_A81WFItemId = new long[1] ;
         P00892_A472WFItemUsrAccType = new string[] {""} ;
         P00892_n472WFItemUsrAccType = new bool[] {false} ;
         P00892_A249WFItemUsrCod = new string[] {""} ;
         P00892_n249WFItemUsrCod = new bool[] {false} ;
         P00892_A350WFItemPrvSta = new string[] {""} ;
         P00892_n350WFItemPrvSta = new bool[] {false} ;
         P00892_A251WFStsCod = new string[] {""} ;
         P00892_A250WFItemRolCod = new int[1] ;
         P00892_A243WFPrcId = new int[1] ;
         P00892_A241WFTaskCod = new short[1] ;
         P00892_A242WFInsPrcId = new long[1] ;
         P00892_n242WFInsPrcId = new bool[] {false} ;
         P00892_A258WFItemStsAct = new short[1] ;
         P00892_A365WFTaskAloClb = new string[] {""} ;
         P00892_A344WFItemRscAsgType = new string[] {""} ;
         P00892_n344WFItemRscAsgType = new bool[] {false} ;
         P00892_A383WFItemClb = new short[1] ;
         P00892_n383WFItemClb = new bool[] {false} ;
         P00892_A1004WFItemUsrOut = new short[1] ;
         P00892_n1004WFItemUsrOut = new bool[] {false} ;
         P00892_A476WFItemUsrSub = new string[] {""} ;
         P00892_n476WFItemUsrSub = new bool[] {false} ;
         P00892_A475WFItemUsrActSub = new short[1] ;
         P00892_n475WFItemUsrActSub = new bool[] {false} ;
         P00892_A478WFItemRolSub = new int[1] ;
         P00892_n478WFItemRolSub = new bool[] {false} ;
         A472WFItemUsrAccType = "";
         A249WFItemUsrCod = "";
         A350WFItemPrvSta = "";
         A251WFStsCod = "";
         A365WFTaskAloClb = "";
         A344WFItemRscAsgType = "";
         A476WFItemUsrSub = "";
         AV32WFItemPrvSta = "";
         AV42WFStsCod = "";
         AV38WFItemUsrCod = "";
         AV43WFTaskAloClb = "";
         AV35WFItemRscAsgType = "";
         AV48WFUsrUSub = "";
         // AV24roles starts empty; the N branch replaces it and the R branch adds one role to it.
         AV24roles = new GxSimpleCollection<short>();
         AV52OUDet = new SdtWFSDTRestrictions_WFSDTRestriction(context);
         AV45WFUsrCod = "";
         AV23processInstanceOUs = new GXBaseCollection<SdtWFSDTRestriction> ( context, "WFSDTRestriction", "kbaux");
         A473WFUsrAccType = "";
         A442WFRstCod = "";
         A443WFRstValue = "";
         P00894_A443WFRstValue = new string[] {""} ;
         P00894_A442WFRstCod = new string[] {""} ;
         P00894_A86WFRolCod = new int[1] ;
         P00894_A480WFUsrDel = new short[1] ;
         P00894_A473WFUsrAccType = new string[] {""} ;
         P00894_A479WFUsrInternal = new short[1] ;
         P00894_A501WFUsrOut = new short[1] ;
         P00894_n501WFUsrOut = new bool[] {false} ;
         P00894_A393WFUsrSubAct = new short[1] ;
         P00894_n393WFUsrSubAct = new bool[] {false} ;
         P00894_A369WFUsrUSub = new string[] {""} ;
         P00894_n369WFUsrUSub = new bool[] {false} ;
         P00894_A471WFUsrRSub = new int[1] ;
         P00894_n471WFUsrRSub = new bool[] {false} ;
         P00894_A80WFUsrCod = new string[] {""} ;
         A369WFUsrUSub = "";
         A80WFUsrCod = "";
         GXt_objcol_SdtWFSDTRestriction1 = new GXBaseCollection<SdtWFSDTRestriction> ( context, "WFSDTRestriction", "kbaux");
         P00895_A86WFRolCod = new int[1] ;
         P00895_A480WFUsrDel = new short[1] ;
         P00895_A473WFUsrAccType = new string[] {""} ;
         P00895_A479WFUsrInternal = new short[1] ;
         P00895_A501WFUsrOut = new short[1] ;
         P00895_n501WFUsrOut = new bool[] {false} ;
         P00895_A393WFUsrSubAct = new short[1] ;
         P00895_n393WFUsrSubAct = new bool[] {false} ;
         P00895_A369WFUsrUSub = new string[] {""} ;
         P00895_n369WFUsrUSub = new bool[] {false} ;
         P00895_A471WFUsrRSub = new int[1] ;
         P00895_n471WFUsrRSub = new bool[] {false} ;
         P00895_A80WFUsrCod = new string[] {""} ;
         P00896_A474WFURRolCod = new int[1] ;
         P00896_A480WFUsrDel = new short[1] ;
         P00896_A473WFUsrAccType = new string[] {""} ;
         P00896_A479WFUsrInternal = new short[1] ;
         P00896_A501WFUsrOut = new short[1] ;
         P00896_n501WFUsrOut = new bool[] {false} ;
         P00896_A393WFUsrSubAct = new short[1] ;
         P00896_n393WFUsrSubAct = new bool[] {false} ;
         P00896_A477WFURRUsrSub = new string[] {""} ;
         P00896_A471WFUsrRSub = new int[1] ;
         P00896_n471WFUsrRSub = new bool[] {false} ;
         P00896_A80WFUsrCod = new string[] {""} ;
         P00896_A442WFRstCod = new string[] {""} ;
         P00896_A443WFRstValue = new string[] {""} ;
         A477WFURRUsrSub = "";
         P00897_A86WFRolCod = new int[1] ;
         P00897_A480WFUsrDel = new short[1] ;
         P00897_A473WFUsrAccType = new string[] {""} ;
         P00897_A479WFUsrInternal = new short[1] ;
         P00897_A501WFUsrOut = new short[1] ;
         P00897_n501WFUsrOut = new bool[] {false} ;
         P00897_A393WFUsrSubAct = new short[1] ;
         P00897_n393WFUsrSubAct = new bool[] {false} ;
         P00897_A369WFUsrUSub = new string[] {""} ;
         P00897_n369WFUsrUSub = new bool[] {false} ;
         P00897_A471WFUsrRSub = new int[1] ;
         P00897_n471WFUsrRSub = new bool[] {false} ;
         P00897_A80WFUsrCod = new string[] {""} ;
         P00898_A242WFInsPrcId = new long[1] ;
         P00898_n242WFInsPrcId = new bool[] {false} ;
         P00898_A255WFInsPrcOwn = new string[] {""} ;
         P00898_A391WFWrkUsrItemId = new long[1] ;
         P00898_A501WFUsrOut = new short[1] ;
         P00898_n501WFUsrOut = new bool[] {false} ;
         P00898_A393WFUsrSubAct = new short[1] ;
         P00898_n393WFUsrSubAct = new bool[] {false} ;
         P00898_A369WFUsrUSub = new string[] {""} ;
         P00898_n369WFUsrUSub = new bool[] {false} ;
         P00898_A471WFUsrRSub = new int[1] ;
         P00898_n471WFUsrRSub = new bool[] {false} ;
         P00898_A392WFWrkUsrCod = new string[] {""} ;
         A255WFInsPrcOwn = "";
         A392WFWrkUsrCod = "";
         // The provider maps cursor index i to the i-th inner array: 0 is the item row, 1 is the
         // statement with no columns, 2 to 5 are the role and user scans, and 6 is the per-item
         // user list. The arrays in each row must follow the column order of the
         // pwfupdwrklstitem__default definitions, or values land in the wrong fields.
         pr_default = new DataStoreProvider(context, new pwfupdwrklstitem__default(),
            new Object[][] {
                new Object[] {
               P00892_A81WFItemId, P00892_A472WFItemUsrAccType, P00892_n472WFItemUsrAccType, P00892_A249WFItemUsrCod, P00892_n249WFItemUsrCod, P00892_A350WFItemPrvSta, P00892_n350WFItemPrvSta, P00892_A251WFStsCod, P00892_A250WFItemRolCod, P00892_A243WFPrcId,
               P00892_A241WFTaskCod, P00892_A242WFInsPrcId, P00892_A258WFItemStsAct, P00892_A365WFTaskAloClb, P00892_A344WFItemRscAsgType, P00892_n344WFItemRscAsgType, P00892_A383WFItemClb, P00892_n383WFItemClb, P00892_A1004WFItemUsrOut,
               P00892_n1004WFItemUsrOut, P00892_A476WFItemUsrSub, P00892_n476WFItemUsrSub, P00892_A475WFItemUsrActSub, P00892_n475WFItemUsrActSub, P00892_A478WFItemRolSub, P00892_n478WFItemRolSub
               }
               , new Object[] {
               }
               , new Object[] {
               P00894_A443WFRstValue, P00894_A442WFRstCod, P00894_A86WFRolCod, P00894_A480WFUsrDel, P00894_A473WFUsrAccType, P00894_A479WFUsrInternal, P00894_A501WFUsrOut, P00894_A393WFUsrSubAct,
               P00894_A369WFUsrUSub, P00894_A471WFUsrRSub, P00894_A80WFUsrCod
               }
               , new Object[] {
               P00895_A86WFRolCod, P00895_A480WFUsrDel, P00895_A473WFUsrAccType, P00895_A479WFUsrInternal, P00895_A501WFUsrOut, P00895_A393WFUsrSubAct, P00895_A369WFUsrUSub,
               P00895_A471WFUsrRSub, P00895_A80WFUsrCod
               }
               , new Object[] {
               P00896_A474WFURRolCod, P00896_A480WFUsrDel, P00896_A473WFUsrAccType, P00896_A479WFUsrInternal, P00896_A501WFUsrOut, P00896_A393WFUsrSubAct, P00896_A477WFURRUsrSub, P00896_A471WFUsrRSub,
               P00896_A80WFUsrCod, P00896_A442WFRstCod, P00896_A443WFRstValue
               }
               , new Object[] {
               P00897_A86WFRolCod, P00897_A480WFUsrDel, P00897_A473WFUsrAccType, P00897_A479WFUsrInternal, P00897_A501WFUsrOut, P00897_A393WFUsrSubAct, P00897_A369WFUsrUSub,
               P00897_A471WFUsrRSub, P00897_A80WFUsrCod
               }
               , new Object[] {
               P00898_A242WFInsPrcId, P00898_n242WFInsPrcId, P00898_A255WFInsPrcOwn, P00898_A391WFWrkUsrItemId, P00898_A501WFUsrOut, P00898_n501WFUsrOut, P00898_A393WFUsrSubAct, P00898_n393WFUsrSubAct, P00898_A369WFUsrUSub, P00898_n369WFUsrUSub,
               P00898_A471WFUsrRSub, P00898_n471WFUsrRSub, P00898_A392WFWrkUsrCod
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Static caches for the three configuration settings, shared by all instances in the
      /// process; null means the setting has not been read yet.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      /// <summary>
      /// 1 once cursor 0 has returned the item row, 0 otherwise.
      /// </summary>
      private short AV58GXLvl9 ;
      private short A241WFTaskCod ;
      private short A258WFItemStsAct ;
      private short A383WFItemClb ;
      private short A1004WFItemUsrOut ;
      private short A475WFItemUsrActSub ;
      private short AV44WFTaskCod ;
      private short AV36WFItemStsAct ;
      private short AV30WFItemClb ;
      private short AV55WFUsrOut ;
      private short AV47WFUsrSubAct ;
      private short AV27WFError ;
      /// <summary>
      /// Result of the last user check in the role loops. Together with AV45WFUsrCod, it decides
      /// whether the next row is checked.
      /// </summary>
      private short AV18match ;
      private short A479WFUsrInternal ;
      private short A480WFUsrDel ;
      private short A501WFUsrOut ;
      private short A393WFUsrSubAct ;
      /// <summary>
      /// Numeric setting 1390, read only in the NoDet-only branch and passed to the match calls of
      /// cursors 3 and 4.
      /// </summary>
      private short AV49compatiblity ;
      private short GXt_int3 ;
      private int A250WFItemRolCod ;
      private int A243WFPrcId ;
      private int A478WFItemRolSub ;
      private int AV33WFItemRolCod ;
      private int AV40WFPrcId ;
      private int AV46WFUsrRSub ;
      private int A86WFRolCod ;
      private int A471WFUsrRSub ;
      /// <summary>
      /// Role passed to pwfcreateworklistitem; it is -1 for assignment types U and L.
      /// </summary>
      private int AV41WFRolCod ;
      private int A474WFURRolCod ;
      private long AV31WFItemId ;
      private long A81WFItemId ;
      private long A242WFInsPrcId ;
      private long AV28WFInsPrcId ;
      private long A391WFWrkUsrItemId ;
      private string scmdbuf ;
      private string A472WFItemUsrAccType ;
      private string A249WFItemUsrCod ;
      private string A350WFItemPrvSta ;
      private string A251WFStsCod ;
      private string A365WFTaskAloClb ;
      private string A344WFItemRscAsgType ;
      private string A476WFItemUsrSub ;
      private string AV32WFItemPrvSta ;
      private string AV42WFStsCod ;
      private string AV38WFItemUsrCod ;
      private string AV43WFTaskAloClb ;
      private string AV35WFItemRscAsgType ;
      private string AV48WFUsrUSub ;
      /// <summary>
      /// User passed to pwfcreateworklistitem. In the role loops it also holds the last user
      /// checked.
      /// </summary>
      private string AV45WFUsrCod ;
      private string AV52OUDet_gxTpr_Code ;
      private string AV52OUDet_gxTpr_Value ;
      private string A473WFUsrAccType ;
      private string A442WFRstCod ;
      private string A443WFRstValue ;
      private string A369WFUsrUSub ;
      private string A80WFUsrCod ;
      private string A477WFURRUsrSub ;
      private string A255WFInsPrcOwn ;
      private string A392WFWrkUsrCod ;
      private bool n472WFItemUsrAccType ;
      private bool n249WFItemUsrCod ;
      private bool n350WFItemPrvSta ;
      private bool n242WFInsPrcId ;
      private bool n344WFItemRscAsgType ;
      private bool n383WFItemClb ;
      private bool n1004WFItemUsrOut ;
      private bool n476WFItemUsrSub ;
      private bool n475WFItemUsrActSub ;
      private bool n478WFItemRolSub ;
      /// <summary>
      /// Stays true until some entry is created; the role-based branch reads it after its loops.
      /// </summary>
      private bool AV9emptyWorklist ;
      private bool AV50hasOU ;
      private bool AV54hasOUNoDet ;
      private bool AV53hasOUDet ;
      private bool n501WFUsrOut ;
      private bool n393WFUsrSubAct ;
      private bool n369WFUsrUSub ;
      private bool n471WFUsrRSub ;
      /// <summary>
      /// Checked after each CreateWorklistItemForUser call; when true, the run closes its open
      /// cursor and cleans up.
      /// </summary>
      private bool returnInSub ;
      private bool GXt_boolean2 ;
      /// <summary>
      /// Role codes whose members are candidates. Cursors 2 to 5 receive it through dynParam, and
      /// pwfexistsroleassignedtoou receives it as well.
      /// </summary>
      private GxSimpleCollection<short> AV24roles ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs every cursor of this procedure, indexed 0 to 6 as built in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Buffers for cursor 0; the provider writes the single item row into element 0 of each
      /// array.
      /// </summary>
      private long[] P00892_A81WFItemId ;
      private string[] P00892_A472WFItemUsrAccType ;
      private bool[] P00892_n472WFItemUsrAccType ;
      private string[] P00892_A249WFItemUsrCod ;
      private bool[] P00892_n249WFItemUsrCod ;
      private string[] P00892_A350WFItemPrvSta ;
      private bool[] P00892_n350WFItemPrvSta ;
      private string[] P00892_A251WFStsCod ;
      private int[] P00892_A250WFItemRolCod ;
      private int[] P00892_A243WFPrcId ;
      private short[] P00892_A241WFTaskCod ;
      private long[] P00892_A242WFInsPrcId ;
      private bool[] P00892_n242WFInsPrcId ;
      private short[] P00892_A258WFItemStsAct ;
      private string[] P00892_A365WFTaskAloClb ;
      private string[] P00892_A344WFItemRscAsgType ;
      private bool[] P00892_n344WFItemRscAsgType ;
      private short[] P00892_A383WFItemClb ;
      private bool[] P00892_n383WFItemClb ;
      private short[] P00892_A1004WFItemUsrOut ;
      private bool[] P00892_n1004WFItemUsrOut ;
      private string[] P00892_A476WFItemUsrSub ;
      private bool[] P00892_n476WFItemUsrSub ;
      private short[] P00892_A475WFItemUsrActSub ;
      private bool[] P00892_n475WFItemUsrActSub ;
      private int[] P00892_A478WFItemRolSub ;
      private bool[] P00892_n478WFItemRolSub ;
      private string[] P00894_A443WFRstValue ;
      private string[] P00894_A442WFRstCod ;
      private int[] P00894_A86WFRolCod ;
      private short[] P00894_A480WFUsrDel ;
      private string[] P00894_A473WFUsrAccType ;
      private short[] P00894_A479WFUsrInternal ;
      private short[] P00894_A501WFUsrOut ;
      private bool[] P00894_n501WFUsrOut ;
      private short[] P00894_A393WFUsrSubAct ;
      private bool[] P00894_n393WFUsrSubAct ;
      private string[] P00894_A369WFUsrUSub ;
      private bool[] P00894_n369WFUsrUSub ;
      private int[] P00894_A471WFUsrRSub ;
      private bool[] P00894_n471WFUsrRSub ;
      private string[] P00894_A80WFUsrCod ;
      private int[] P00895_A86WFRolCod ;
      private short[] P00895_A480WFUsrDel ;
      private string[] P00895_A473WFUsrAccType ;
      private short[] P00895_A479WFUsrInternal ;
      private short[] P00895_A501WFUsrOut ;
      private bool[] P00895_n501WFUsrOut ;
      private short[] P00895_A393WFUsrSubAct ;
      private bool[] P00895_n393WFUsrSubAct ;
      private string[] P00895_A369WFUsrUSub ;
      private bool[] P00895_n369WFUsrUSub ;
      private int[] P00895_A471WFUsrRSub ;
      private bool[] P00895_n471WFUsrRSub ;
      private string[] P00895_A80WFUsrCod ;
      private int[] P00896_A474WFURRolCod ;
      private short[] P00896_A480WFUsrDel ;
      private string[] P00896_A473WFUsrAccType ;
      private short[] P00896_A479WFUsrInternal ;
      private short[] P00896_A501WFUsrOut ;
      private bool[] P00896_n501WFUsrOut ;
      private short[] P00896_A393WFUsrSubAct ;
      private bool[] P00896_n393WFUsrSubAct ;
      private string[] P00896_A477WFURRUsrSub ;
      private int[] P00896_A471WFUsrRSub ;
      private bool[] P00896_n471WFUsrRSub ;
      private string[] P00896_A80WFUsrCod ;
      private string[] P00896_A442WFRstCod ;
      private string[] P00896_A443WFRstValue ;
      private int[] P00897_A86WFRolCod ;
      private short[] P00897_A480WFUsrDel ;
      private string[] P00897_A473WFUsrAccType ;
      private short[] P00897_A479WFUsrInternal ;
      private short[] P00897_A501WFUsrOut ;
      private bool[] P00897_n501WFUsrOut ;
      private short[] P00897_A393WFUsrSubAct ;
      private bool[] P00897_n393WFUsrSubAct ;
      private string[] P00897_A369WFUsrUSub ;
      private bool[] P00897_n369WFUsrUSub ;
      private int[] P00897_A471WFUsrRSub ;
      private bool[] P00897_n471WFUsrRSub ;
      private string[] P00897_A80WFUsrCod ;
      private long[] P00898_A242WFInsPrcId ;
      private bool[] P00898_n242WFInsPrcId ;
      private string[] P00898_A255WFInsPrcOwn ;
      private long[] P00898_A391WFWrkUsrItemId ;
      private short[] P00898_A501WFUsrOut ;
      private bool[] P00898_n501WFUsrOut ;
      private short[] P00898_A393WFUsrSubAct ;
      private bool[] P00898_n393WFUsrSubAct ;
      private string[] P00898_A369WFUsrUSub ;
      private bool[] P00898_n369WFUsrUSub ;
      private int[] P00898_A471WFUsrRSub ;
      private bool[] P00898_n471WFUsrRSub ;
      private string[] P00898_A392WFWrkUsrCod ;
      /// <summary>
      /// OU restrictions of the process instance, loaded once in the chosen branch and passed to
      /// every match call in it.
      /// </summary>
      private GXBaseCollection<SdtWFSDTRestriction> AV23processInstanceOUs ;
      /// <summary>
      /// Temporary that receives the restriction collection from the loading calls before it is
      /// copied into AV23processInstanceOUs.
      /// </summary>
      private GXBaseCollection<SdtWFSDTRestriction> GXt_objcol_SdtWFSDTRestriction1 ;
      /// <summary>
      /// Det restriction returned for the instance; its Code and Value drive cursor 2 and the
      /// loading call that uses the code.
      /// </summary>
      private SdtWFSDTRestrictions_WFSDTRestriction AV52OUDet ;
   }

}
