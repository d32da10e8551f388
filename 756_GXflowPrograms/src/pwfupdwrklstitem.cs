/*
 * Rebuilds the worklist entries for one workflow item. It reads the item row through cursor 0,
 * runs cursor 1 keyed by the item id, and flags WFWorklist as updated in the smart cache. If the
 * item is active, it then creates a worklist entry for each user it selects. The choice depends on
 * the item status code and the resource assignment type: role-based assignment walks user cursors
 * filtered by the role list and, where present, by organizational unit matching, while the direct,
 * list and P-status cases use the item's own user or cursor 6. Every creation goes through S111,
 * which reads the candidate fields AV45WFUsrCod, AV41WFRolCod, AV55WFUsrOut, AV47WFUsrSubAct,
 * AV48WFUsrUSub and AV46WFUsrRSub, and initialize must run before executePrivate because it builds
 * pr_default.
 */
using System;
using System.Web.UI;
using System.Threading;
using System.Web.UI.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Core.genexus.common;
namespace GXflow.Programs
{
   /// <summary>
   /// Each cursor row is copied into the A-prefixed fields, and the values kept for later decisions
   /// live in AV-prefixed fields. Both sets are instance state, so one instance handles one run:
   /// execute fills AV31WFItemId, and every exit from executePrivate calls cleanup, which ends with
   /// exitApplication.
   /// </summary>
   public class pwfupdwrklstitem : GXProcedure
   {
      /// <summary>
      /// Standalone entry point that owns its context. It creates a fresh GxContext, loads the data
      /// stores and resolves the GAM store and the configured default store. IsMain = true makes
      /// cleanup close this context's connections when the run ends.
      /// </summary>
      public pwfupdwrklstitem( )
      {
         context = new GxContext( );
        DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Process-wide caches for three configuration keys. Each is read at most once per process
      /// once a non-null value is stored, so later changes to the configuration are not picked up
      /// until restart.
      /// </summary>
      static string _GXflowDataStore = null ;
      static string _GXflowDBSchema = null ;
      static string _GXFlowDeclareRI = null ;
      /// <summary>
      /// Resolves the data store name used for dsDefault. It reads the GXflowDataStore key on first
      /// use; when the key is absent, GetValueOf returns false and the name falls back to
      /// "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
           return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Database schema name from the GXflowDBSchema key. A missing key yields the empty string,
      /// which GXflowDBSchemaPrefix treats as having no schema.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
           return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Value of the GXflowDeclareRI configuration key, cached like the other two. An absent key
      /// is stored as the empty string so the lookup is not repeated.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
           return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Turns the schema name into a qualifier prefix for table names. For example, a schema "wf"
      /// gives "wf.", and an empty schema gives "" so names stay unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty)
				return GXflowDBSchema+"." ;
          return string.Empty ;
         }
      }

      /// <summary>
      /// Constructor for calls from another program that share its context. IsMain = false means
      /// cleanup leaves the caller's connections open. It also skips DataStoreUtil.LoadDataStores
      /// and the theme setup, relying on the caller's context for those.
      /// </summary>
      public pwfupdwrklstitem(IGxContext context )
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
      /// Synchronous run on this instance. The item id must be stored before initialize, and
      /// initialize must come before executePrivate, because executePrivate reads through
      /// pr_default, which initialize creates.
      /// </summary>
      public void execute( long aP0_WFItemId )
      {
         this.AV31WFItemId = aP0_WFItemId;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous run. A new instance with its own context receives the item id, the current
      /// context is handed to SetSubmitInitialConfig, and initialize runs on the calling thread.
      /// Only the body is queued to the .NET thread pool, wrapped by PropagateCulture. The current
      /// instance itself is not executed.
      /// </summary>
      public void executeSubmit( long aP0_WFItemId )
      {
         pwfupdwrklstitem objpwfupdwrklstitem;
         objpwfupdwrklstitem = new pwfupdwrklstitem();
         objpwfupdwrklstitem.AV31WFItemId = aP0_WFItemId;
         objpwfupdwrklstitem.context.SetSubmitInitialConfig(context);
         objpwfupdwrklstitem.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwfupdwrklstitem);
      }

      /// <summary>
      /// Thread-pool callback. stateInfo is the new instance queued by executeSubmit, not this one.
      /// Any exception is written to the event log under the "SaltoStable" source and then rethrown
      /// with its original stack.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfupdwrklstitem)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      /// <summary>
      /// Main procedure body. It loads the item, clears or refreshes its worklist state, then picks
      /// users by status and assignment type, calling S111 once per selected user.
      /// </summary>
      void executePrivate( )
      {
         // Logs the program name and the item id. Str with length 10 and 0 decimals, then Trim,
         // turns an id of 42 into "PWFUpdWrkLstItem(WFItemId: 42)".
         new SdtLog(context).debug( AV58Pgmname+"(WFItemId: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV31WFItemId), 10, 0))+")", "GXFLOW.WORKLIST_MANAGER");
         // AV59GXLvl11 stays 0 unless cursor 0 yields a row; the check after the loop uses it to
         // detect a missing item.
         AV59GXLvl11 = 0;
         /* Using cursor P00892 */
         pr_default.execute(0, new Object[] {AV31WFItemId});
         // The cursor is read until getStatus reports 101. The body breaks after the first row, so
         // at most one item row is used.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the current row from the one-element buffers that initialize bound to cursor
            // 0. Each n-prefixed flag travels with its value as the cursor's null indicator.
            A81WFItemId = P00892_A81WFItemId[0];
            A472WFItemUsrAccType = P00892_A472WFItemUsrAccType[0];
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
            A476WFItemUsrSub = P00892_A476WFItemUsrSub[0];
            A475WFItemUsrActSub = P00892_A475WFItemUsrActSub[0];
            A478WFItemRolSub = P00892_A478WFItemRolSub[0];
            A472WFItemUsrAccType = P00892_A472WFItemUsrAccType[0];
            A1004WFItemUsrOut = P00892_A1004WFItemUsrOut[0];
            A476WFItemUsrSub = P00892_A476WFItemUsrSub[0];
            A475WFItemUsrActSub = P00892_A475WFItemUsrActSub[0];
            A478WFItemRolSub = P00892_A478WFItemRolSub[0];
            A365WFTaskAloClb = P00892_A365WFTaskAloClb[0];
            // Marks that the item row was found before any early exit can happen.
            AV59GXLvl11 = 1;
            // Because && binds tighter than ||, this reads "user is WFENGINE, or (user is not N/A
            // and access type is A)". For example, user "WFENGINE" exits; user "ann" with type "A"
            // exits; user "N/A" with type "A" continues; "ann" with any other type continues. An
            // exit here happens before cursor 1 runs, so the item's worklist rows are left
            // untouched.
            if ( ( StringUtil.StrCmp(A249WFItemUsrCod, "WFENGINE") == 0 ) || ( StringUtil.StrCmp(A249WFItemUsrCod, "N/A") != 0 ) && ( StringUtil.StrCmp(A472WFItemUsrAccType, "A") == 0 ) )
            {
               pr_default.close(0);
               cleanup();
               return  ;
            }
            // Keeps the item values in AV fields because later cursors reuse the A fields. Cursor
            // 6, for instance, overwrites A242WFInsPrcId, while the OU checks still need the
            // item's own instance id.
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
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closing is still needed after the break, since the loop leaves cursor 0 open.
         pr_default.close(0);
         // No row for the id. The procedure records 102 in AV27WFError and stops before touching
         // any worklist data.
         if ( AV59GXLvl11 == 0 )
         {
            AV27WFError = 102;
            cleanup();
            return  ;
         }
         new SdtLog(context).debug( "Delete workitem from worklists", "GXFLOW.WORKLIST_MANAGER");
         /* Using cursor P00893 */
         pr_default.execute(1, new Object[] {AV31WFItemId});
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("WFWorklist") ;
         // An inactive item ends here. Cursor 1 has already run for it, but no new worklist
         // entries are created.
         if ( AV36WFItemStsAct == 0 )
         {
            new SdtLog(context).debug( "Workitem is not active", "GXFLOW.WORKLIST_MANAGER");
            cleanup();
            return  ;
         }
         // Assumes no entry will be made. S111 clears this flag, and only the role-based branch
         // checks it afterwards to raise the resource-not-available event.
         AV9emptyWorklist = true;
         new SdtLog(context).debug( "Workitem state: "+AV42WFStsCod, "GXFLOW.WORKLIST_MANAGER");
         new SdtLog(context).debug( "Assignment type: "+AV35WFItemRscAsgType, "GXFLOW.WORKLIST_MANAGER");
         // Statuses R and A select a user by assignment type (N, R, U or L); P goes to the item's
         // user further down. Any other status, or any other assignment type under R/A, reaches
         // the end log without creating entries.
         if ( ( StringUtil.StrCmp(AV42WFStsCod, "R") == 0 ) || ( StringUtil.StrCmp(AV42WFStsCod, "A") == 0 ) )
         {
            // N and R both resolve a role list and then search users holding those roles. They
            // differ only in where the roles come from.
            if ( ( StringUtil.StrCmp(AV35WFItemRscAsgType, "N") == 0 ) || ( StringUtil.StrCmp(AV35WFItemRscAsgType, "R") == 0 ) )
            {
               if ( StringUtil.StrCmp(AV35WFItemRscAsgType, "N") == 0 )
               {
                  new SdtLog(context).debug( "Take roles from definition", "GXFLOW.WORKLIST_MANAGER");
                  // For type N, the roles come from the task definition of process AV40WFPrcId,
                  // task AV44WFTaskCod, and the out parameter replaces AV24roles.
                  new pwfinternallisttaskroles(context ).execute(  AV40WFPrcId,  AV44WFTaskCod, out  AV24roles) ;
                  new SdtLog(context).debug( "Roles: "+AV24roles.ToJSonString(false), "GXFLOW.WORKLIST_MANAGER");
               }
               else
               {
                  new SdtLog(context).debug( "Role: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV33WFItemRolCod), 10, 0)), "GXFLOW.WORKLIST_MANAGER");
                  // For type R, the item's own role code is added to AV24roles, which initialize
                  // created empty, so the list holds just that role.
                  AV24roles.Add(AV33WFItemRolCod, 0);
               }
               // One call yields four outputs for the process instance: whether it has any
               // organizational units, whether some are non-determinant, whether one is
               // determinant, and that determinant unit (code and value) in AV52OUDet.
               new pwfprcinsthasoudetandnodet(context ).execute(  AV28WFInsPrcId, out  AV50hasOU, out  AV54hasOUNoDet, out  AV53hasOUDet, out  AV52OUDet) ;
               if ( AV50hasOU )
               {
                  new SdtLog(context).debug( "Process instance has assigned Organizational Units", "GXFLOW.WORKLIST_MANAGER");
                  if ( AV53hasOUDet )
                  {
                     new SdtLog(context).debug( "Some assigned Organizational unit is determinant", "GXFLOW.WORKLIST_MANAGER");
                     // Resets the candidate user and the match flag. Convert.ToInt16(false) is 0,
                     // so the first row of the cursor is always tried.
                     AV45WFUsrCod = "";
                     AV18match = (short)(Convert.ToInt16(false));
                     // The non-determinant units are loaded only when they exist, excluding the
                     // determinant code. Otherwise AV23processInstanceOUs stays as initialize left
                     // it, and every user from cursor 2 counts as a match.
                     if ( AV54hasOUNoDet )
                     {
                        GXt_objcol_SdtWFSDTRestriction1 = AV23processInstanceOUs;
                        new pwfgetprocessinstanceousnodet(context ).execute(  AV28WFInsPrcId,  AV52OUDet.gxTpr_Code, out  GXt_objcol_SdtWFSDTRestriction1) ;
                        AV23processInstanceOUs = GXt_objcol_SdtWFSDTRestriction1;
                     }
                     // Supplies the dynamic filter inputs for cursor 2 before it is executed: the
                     // role list AV24roles and the determinant unit's code and value, alongside
                     // the current A field values. The same cursor index must be used here and in
                     // execute.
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
                     /* Using cursor P00894 */
                     pr_default.execute(2, new Object[] {AV52OUDet.gxTpr_Code, AV52OUDet.gxTpr_Value});
                     // Walks users whose roles are in AV24roles and whose restriction matches the
                     // determinant unit's code and value, passed as cursor parameters.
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
                        // Skips a row only when it repeats the user just tried and that user
                        // already matched. For example, rows (ann, 3), (ann, 5), (bob, 3) with ann
                        // matching on the first row give one entry for ann with role 3, then bob
                        // is tried. A non-matching ann is re-evaluated on her next row. Only
                        // adjacent repeats are caught.
                        if ( ( StringUtil.StrCmp(A80WFUsrCod, AV45WFUsrCod) != 0 ) || ( AV18match == 0 ) )
                        {
                           // The "Try user" log is written only when the user changes, so
                           // re-evaluating the same user does not log twice.
                           if ( StringUtil.StrCmp(A80WFUsrCod, AV45WFUsrCod) != 0 )
                           {
                              new SdtLog(context).debug( "Try user : "+StringUtil.Trim( A80WFUsrCod), "GXFLOW.WORKLIST_MANAGER");
                           }
                           AV45WFUsrCod = A80WFUsrCod;
                           if ( AV54hasOUNoDet )
                           {
                              GXt_boolean2 = false;
                              // Checks the user against the non-determinant units with the fixed
                              // value 15 as third argument. The non-determinant branch passes the
                              // setting read into AV49compatiblity instead.
                              new pwfusermatchorganizationalunits(context ).execute(  A80WFUsrCod,  AV23processInstanceOUs,  15, out  GXt_boolean2) ;
                              AV18match = (short)(Convert.ToInt16(GXt_boolean2));
                           }
                           else
                           {
                              AV18match = (short)(Convert.ToInt16(true));
                           }
                           // On a match, the row's user, role and out/substitute columns become
                           // the candidate fields, and S111 creates the entry.
                           if ( AV18match == 1 )
                           {
                              AV45WFUsrCod = A80WFUsrCod;
                              AV41WFRolCod = A86WFRolCod;
                              AV55WFUsrOut = A501WFUsrOut;
                              AV47WFUsrSubAct = A393WFUsrSubAct;
                              AV48WFUsrUSub = A369WFUsrUSub;
                              AV46WFUsrRSub = A471WFUsrRSub;
                              /* Execute user subroutine: S111 */
                              S111 ();
                              // returnInSub is cleared by S111 on entry. The cursor is closed
                              // before cleanup so no reader stays open on this exit path.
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
                     // Without a determinant unit, every organizational unit of the instance is
                     // loaded and each candidate user is checked against all of them.
                     AV45WFUsrCod = "";
                     AV18match = (short)(Convert.ToInt16(false));
                     GXt_objcol_SdtWFSDTRestriction1 = AV23processInstanceOUs;
                     new pwfgetprocessinstanceous(context ).execute(  AV28WFInsPrcId, out  GXt_objcol_SdtWFSDTRestriction1) ;
                     AV23processInstanceOUs = GXt_objcol_SdtWFSDTRestriction1;
                     new SdtLog(context).debug( "Process instance Organizatioanl Units: "+AV23processInstanceOUs.ToJSonString(false), "GXFLOW.WORKLIST_MANAGER");
                     // Reads numeric setting 1390 through the temporary GXt_int3, because an out
                     // argument cannot target the field directly. The value, AV49compatiblity, is
                     // then passed to the unit-matching procedures.
                     GXt_int3 = AV49compatiblity;
                     new pwfgetsettingnumeric(context ).execute(  1390, out  GXt_int3) ;
                     AV49compatiblity = GXt_int3;
                     new SdtLog(context).debug( "Compatibility: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV49compatiblity), 10, 0)), "GXFLOW.WORKLIST_MANAGER");
                     // Same dynamic filter as cursor 2 without the restriction columns, so cursor
                     // 3 filters by the role list and user flags only.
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
                     /* Using cursor P00895 */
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
                        // Same repeat rule as cursor 2: a new user, or the same user after a
                        // failed match, is evaluated again. Here the "Try user" line is logged on
                        // every evaluation, including the repeats.
                        if ( ( StringUtil.StrCmp(A80WFUsrCod, AV45WFUsrCod) != 0 ) || ( AV18match == 0 ) )
                        {
                           new SdtLog(context).debug( "Try user : "+StringUtil.Trim( A80WFUsrCod), "GXFLOW.WORKLIST_MANAGER");
                           AV45WFUsrCod = A80WFUsrCod;
                           GXt_boolean2 = false;
                           // Unlike the determinant branch, the match is always computed, using
                           // the compatibility setting cast to short.
                           new pwfusermatchorganizationalunits(context ).execute(  AV45WFUsrCod,  AV23processInstanceOUs,  (short)(AV49compatiblity), out  GXt_boolean2) ;
                           AV18match = (short)(Convert.ToInt16(GXt_boolean2));
                           if ( AV18match == 1 )
                           {
                              AV45WFUsrCod = A80WFUsrCod;
                              AV41WFRolCod = A86WFRolCod;
                              AV55WFUsrOut = A501WFUsrOut;
                              AV47WFUsrSubAct = A393WFUsrSubAct;
                              AV48WFUsrUSub = A369WFUsrUSub;
                              AV46WFUsrRSub = A471WFUsrRSub;
                              /* Execute user subroutine: S111 */
                              S111 ();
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
                  // Runs after either OU branch. When any role in AV24roles is assigned to
                  // organizational units, users holding those roles through a unit are also
                  // searched, so one user can reach S111 both here and in the earlier loop.
                  if ( new pwfexistsroleassignedtoou(context).executeUdp(  AV24roles) )
                  {
                     new SdtLog(context).debug( "There are roles assigned to User Organizational Units", "GXFLOW.WORKLIST_MANAGER");
                     AV45WFUsrCod = "";
                     // Resets the repeat tracking so the first row of cursor 4 is always
                     // evaluated, whatever the previous loop ended with.
                     AV18match = 0;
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
                     /* Using cursor P00896 */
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
                        if ( ( StringUtil.StrCmp(A80WFUsrCod, AV45WFUsrCod) != 0 ) || ( AV18match == 0 ) )
                        {
                           new SdtLog(context).debug( "Try user : "+StringUtil.Trim( A80WFUsrCod), "GXFLOW.WORKLIST_MANAGER");
                           AV45WFUsrCod = A80WFUsrCod;
                           GXt_int4 = AV18match;
                           // Here the match result is a short, not a bool. It is computed from the
                           // user, the unit role A474WFURRolCod, the instance units and the
                           // compatibility value, and only 1 counts as a match.
                           new pwfuserourolematchprocessinstanceous(context ).execute(  A80WFUsrCod,  A474WFURRolCod,  AV23processInstanceOUs,  (short)(AV49compatiblity), out  GXt_int4) ;
                           AV18match = GXt_int4;
                           if ( AV18match == 1 )
                           {
                              AV45WFUsrCod = A80WFUsrCod;
                              // On a match the candidate role is the unit role code, and the
                              // substitute user comes from A477WFURRUsrSub rather than the user
                              // row's own substitute column.
                              AV41WFRolCod = A474WFURRolCod;
                              AV55WFUsrOut = A501WFUsrOut;
                              AV47WFUsrSubAct = A393WFUsrSubAct;
                              AV48WFUsrUSub = A477WFURRUsrSub;
                              AV46WFUsrRSub = A471WFUsrRSub;
                              /* Execute user subroutine: S111 */
                              S111 ();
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
                  // With no organizational units on the instance, every user returned by cursor 5
                  // for the role list gets an entry, with no matching step.
                  new SdtLog(context).debug( "Process instance does not have assigned Organizational Units", "GXFLOW.WORKLIST_MANAGER");
                  AV45WFUsrCod = "";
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
                  /* Using cursor P00897 */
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
                     // Only consecutive rows of the same user are collapsed. That user keeps the
                     // role from the first of those rows.
                     if ( StringUtil.StrCmp(A80WFUsrCod, AV45WFUsrCod) != 0 )
                     {
                        new SdtLog(context).debug( "User : "+StringUtil.Trim( A80WFUsrCod), "GXFLOW.WORKLIST_MANAGER");
                        AV45WFUsrCod = A80WFUsrCod;
                        AV41WFRolCod = A86WFRolCod;
                        AV55WFUsrOut = A501WFUsrOut;
                        AV47WFUsrSubAct = A393WFUsrSubAct;
                        AV48WFUsrUSub = A369WFUsrUSub;
                        AV46WFUsrRSub = A471WFUsrRSub;
                        /* Execute user subroutine: S111 */
                        S111 ();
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
               // Still true only if no S111 call happened since the flag was set, meaning no user
               // was found for the role-based assignment. The resource-not-available event is then
               // fired for the item.
               if ( AV9emptyWorklist )
               {
                  new SdtLog(context).debug( "Resource not available", "GXFLOW.WORKLIST_MANAGER");
                  new pwffireresnonavalevent(context ).execute(  AV31WFItemId) ;
               }
            }
            else if ( StringUtil.StrCmp(AV35WFItemRscAsgType, "U") == 0 )
            {
               new SdtLog(context).debug( "User: "+StringUtil.Trim( AV38WFItemUsrCod), "GXFLOW.WORKLIST_MANAGER");
               // Direct user assignment uses the item's user with role -1. The out and substitute
               // fields keep the values copied from the item row, since no user row is read here.
               AV45WFUsrCod = AV38WFItemUsrCod;
               AV41WFRolCod = -1;
               /* Execute user subroutine: S111 */
               S111 ();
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
                  new SdtLog(context).debug( "User: "+StringUtil.Trim( A392WFWrkUsrCod), "GXFLOW.WORKLIST_MANAGER");
                  AV45WFUsrCod = A392WFWrkUsrCod;
                  AV41WFRolCod = -1;
                  AV55WFUsrOut = A501WFUsrOut;
                  AV47WFUsrSubAct = A393WFUsrSubAct;
                  AV48WFUsrUSub = A369WFUsrUSub;
                  AV46WFUsrRSub = A471WFUsrRSub;
                  /* Execute user subroutine: S111 */
                  S111 ();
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
         else if ( StringUtil.StrCmp(AV42WFStsCod, "P") == 0 )
         {
            new SdtLog(context).debug( "User : "+StringUtil.Trim( AV38WFItemUsrCod), "GXFLOW.WORKLIST_MANAGER");
            AV45WFUsrCod = AV38WFItemUsrCod;
            AV41WFRolCod = AV33WFItemRolCod;
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
         }
         new SdtLog(context).debug( "End "+AV58Pgmname, "GXFLOW.WORKLIST_MANAGER");
         cleanup();
      }

      /// <summary>
      /// Creates one worklist entry from the candidate fields, which every caller sets just before
      /// the call. It clears AV9emptyWorklist so the resource-not-available event is skipped, and
      /// resets returnInSub, which callers check after each call.
      /// </summary>
      protected void S111( )
      {
         /* 'CREATE' Routine */
         returnInSub = false;
         AV9emptyWorklist = false;
         new pwfcreateworklistitem(context ).execute(  AV31WFItemId,  AV45WFUsrCod,  AV41WFRolCod,  AV55WFUsrOut,  AV47WFUsrSubAct,  AV48WFUsrUSub,  AV46WFUsrRSub) ;
      }

      /// <summary>
      /// Shared exit for every path in executePrivate. Connections are closed only when this
      /// instance owns its context (IsMain). Callers sharing a context keep theirs open, and
      /// exitApplication is called in both cases.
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
      /// Resets the string fields and allocates one-element buffers for every cursor column. These
      /// buffers are handed to pr_default in cursor order 0 to 6, and their positions must follow
      /// the column order the cursor definitions in pwfupdwrklstitem__default return. Cursor 1 gets
      /// an empty array because it returns no columns. AV31WFItemId is not touched, so execute may
      /// set it before calling this method.
      /// </summary>
      public override void initialize( )
      {
         AV58Pgmname = "";
         scmdbuf = "";
         P00892_A81WFItemId = new long[1] ;
         A472WFItemUsrAccType = "";
         P00892_A472WFItemUsrAccType = new string[] {""} ;
         A249WFItemUsrCod = "";
         P00892_A249WFItemUsrCod = new string[] {""} ;
         P00892_n249WFItemUsrCod = new bool[] {false} ;
         A350WFItemPrvSta = "";
         P00892_A350WFItemPrvSta = new string[] {""} ;
         P00892_n350WFItemPrvSta = new bool[] {false} ;
         A251WFStsCod = "";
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
         P00892_A476WFItemUsrSub = new string[] {""} ;
         P00892_A475WFItemUsrActSub = new short[1] ;
         P00892_A478WFItemRolSub = new int[1] ;
         A365WFTaskAloClb = "";
         A344WFItemRscAsgType = "";
         A476WFItemUsrSub = "";
         AV32WFItemPrvSta = "";
         AV42WFStsCod = "";
         AV38WFItemUsrCod = "";
         AV43WFTaskAloClb = "";
         AV35WFItemRscAsgType = "";
         AV48WFUsrUSub = "";
         AV24roles = new GxSimpleCollection<int>();
         AV52OUDet = new SdtWFSDTRestrictions_WFSDTRestriction(context);
         AV45WFUsrCod = "";
         AV23processInstanceOUs = new GXBaseCollection<SdtWFSDTRestriction>( context, "WFSDTRestriction", "kbaux");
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
         GXt_objcol_SdtWFSDTRestriction1 = new GXBaseCollection<SdtWFSDTRestriction>( context, "WFSDTRestriction", "kbaux");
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
         // Each inner array lists the buffers for one cursor, in index order. A cursor read writes
         // slot 0 of each buffer, which the loops then copy into the A fields.
         pr_default = new DataStoreProvider(context, new pwfupdwrklstitem__default(),
            new Object[][] {
                new Object[] {
               P00892_A81WFItemId, P00892_A472WFItemUsrAccType, P00892_A249WFItemUsrCod, P00892_n249WFItemUsrCod, P00892_A350WFItemPrvSta, P00892_n350WFItemPrvSta, P00892_A251WFStsCod, P00892_A250WFItemRolCod, P00892_A243WFPrcId, P00892_A241WFTaskCod,
               P00892_A242WFInsPrcId, P00892_A258WFItemStsAct, P00892_A365WFTaskAloClb, P00892_A344WFItemRscAsgType, P00892_n344WFItemRscAsgType, P00892_A383WFItemClb, P00892_n383WFItemClb, P00892_A1004WFItemUsrOut, P00892_A476WFItemUsrSub, P00892_A475WFItemUsrActSub,
               P00892_A478WFItemRolSub
               }
               , new Object[] {
               }
               , new Object[] {
               P00894_A443WFRstValue, P00894_A442WFRstCod, P00894_A86WFRolCod, P00894_A480WFUsrDel, P00894_A473WFUsrAccType, P00894_A479WFUsrInternal, P00894_A501WFUsrOut, P00894_A393WFUsrSubAct, P00894_A369WFUsrUSub, P00894_A471WFUsrRSub,
               P00894_A80WFUsrCod
               }
               , new Object[] {
               P00895_A86WFRolCod, P00895_A480WFUsrDel, P00895_A473WFUsrAccType, P00895_A479WFUsrInternal, P00895_A501WFUsrOut, P00895_A393WFUsrSubAct, P00895_A369WFUsrUSub, P00895_A471WFUsrRSub, P00895_A80WFUsrCod
               }
               , new Object[] {
               P00896_A474WFURRolCod, P00896_A480WFUsrDel, P00896_A473WFUsrAccType, P00896_A479WFUsrInternal, P00896_A501WFUsrOut, P00896_A393WFUsrSubAct, P00896_A477WFURRUsrSub, P00896_A471WFUsrRSub, P00896_A80WFUsrCod, P00896_A442WFRstCod,
               P00896_A443WFRstValue
               }
               , new Object[] {
               P00897_A86WFRolCod, P00897_A480WFUsrDel, P00897_A473WFUsrAccType, P00897_A479WFUsrInternal, P00897_A501WFUsrOut, P00897_A393WFUsrSubAct, P00897_A369WFUsrUSub, P00897_A471WFUsrRSub, P00897_A80WFUsrCod
               }
               , new Object[] {
               P00898_A242WFInsPrcId, P00898_n242WFInsPrcId, P00898_A255WFInsPrcOwn, P00898_A391WFWrkUsrItemId, P00898_A501WFUsrOut, P00898_n501WFUsrOut, P00898_A393WFUsrSubAct, P00898_n393WFUsrSubAct, P00898_A369WFUsrUSub, P00898_n369WFUsrUSub,
               P00898_A471WFUsrRSub, P00898_n471WFUsrRSub, P00898_A392WFWrkUsrCod
               }
            }
         );
         AV58Pgmname = "PWFUpdWrkLstItem";
         /* GeneXus formulas. */
         AV58Pgmname = "PWFUpdWrkLstItem";
         // Clears the context error code before the run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Set to 1 once cursor 0 returns the item row; 0 means the item id was not found.
      /// </summary>
      private short AV59GXLvl11 ;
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
      /// <summary>
      /// Receives 102 when the item row is missing.
      /// </summary>
      private short AV27WFError ;
      /// <summary>
      /// Result of the last organizational unit check: 1 for a match, 0 otherwise. Together with
      /// AV45WFUsrCod it decides whether a repeated user row is skipped.
      /// </summary>
      private short AV18match ;
      private short A479WFUsrInternal ;
      private short A480WFUsrDel ;
      private short A501WFUsrOut ;
      private short A393WFUsrSubAct ;
      private short GXt_int4 ;
      private int A250WFItemRolCod ;
      private int A243WFPrcId ;
      private int A478WFItemRolSub ;
      private int AV33WFItemRolCod ;
      private int AV40WFPrcId ;
      private int AV46WFUsrRSub ;
      private int A86WFRolCod ;
      private int A471WFUsrRSub ;
      private int AV41WFRolCod ;
      private int A474WFURRolCod ;
      /// <summary>
      /// Item id supplied by execute or executeSubmit. It is the key for cursors 0, 1 and 6 and is
      /// passed to every S111 call.
      /// </summary>
      private long AV31WFItemId ;
      private long A81WFItemId ;
      private long A242WFInsPrcId ;
      private long AV28WFInsPrcId ;
      private long AV49compatiblity ;
      private long GXt_int3 ;
      private long A391WFWrkUsrItemId ;
      private string AV58Pgmname ;
      private string scmdbuf ;
      private string A472WFItemUsrAccType ;
      private string A350WFItemPrvSta ;
      private string A251WFStsCod ;
      private string A365WFTaskAloClb ;
      private string A344WFItemRscAsgType ;
      private string AV32WFItemPrvSta ;
      private string AV42WFStsCod ;
      private string AV43WFTaskAloClb ;
      private string AV35WFItemRscAsgType ;
      private string A473WFUsrAccType ;
      private bool n249WFItemUsrCod ;
      private bool n350WFItemPrvSta ;
      private bool n242WFInsPrcId ;
      private bool n344WFItemRscAsgType ;
      private bool n383WFItemClb ;
      /// <summary>
      /// True until S111 creates an entry. It is checked only after the role-based search, to raise
      /// the resource-not-available event.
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
      /// Reset to false by S111. Each call site checks it to close the open cursor and leave
      /// through cleanup.
      /// </summary>
      private bool returnInSub ;
      private bool GXt_boolean2 ;
      private string A249WFItemUsrCod ;
      private string A476WFItemUsrSub ;
      private string AV38WFItemUsrCod ;
      private string AV48WFUsrUSub ;
      /// <summary>
      /// Current candidate user. It doubles as the "last user tried" marker that the role-based
      /// loops compare against to skip repeated rows.
      /// </summary>
      private string AV45WFUsrCod ;
      private string AV52OUDet_gxTpr_Code ;
      private string AV52OUDet_gxTpr_Value ;
      private string A442WFRstCod ;
      private string A443WFRstValue ;
      private string A369WFUsrUSub ;
      private string A80WFUsrCod ;
      private string A477WFURRUsrSub ;
      private string A255WFInsPrcOwn ;
      private string A392WFWrkUsrCod ;
      /// <summary>
      /// Role codes used as the filter for cursors 2 to 5. They come either from the task
      /// definition (type N) or from the item's own role (type R).
      /// </summary>
      private GxSimpleCollection<int> AV24roles ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs cursors 0 to 6 of pwfupdwrklstitem__default against the default data store and fills
      /// the P-prefixed buffers that initialize binds to it.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers filled by cursor 0 with the item row. The matching A fields receive
      /// copies of these values.
      /// </summary>
      private long[] P00892_A81WFItemId ;
      private string[] P00892_A472WFItemUsrAccType ;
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
      private string[] P00892_A476WFItemUsrSub ;
      private short[] P00892_A475WFItemUsrActSub ;
      private int[] P00892_A478WFItemRolSub ;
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
      /// Organizational units of the process instance used for user matching. It holds all units,
      /// or only the non-determinant ones, depending on which branch filled it.
      /// </summary>
      private GXBaseCollection<SdtWFSDTRestriction> AV23processInstanceOUs ;
      /// <summary>
      /// Temporary target for the out parameter of the unit-loading procedures. Its value is copied
      /// into AV23processInstanceOUs after each call.
      /// </summary>
      private GXBaseCollection<SdtWFSDTRestriction> GXt_objcol_SdtWFSDTRestriction1 ;
      /// <summary>
      /// Determinant organizational unit returned with the OU flags. Its code and value filter
      /// cursor 2 and exclude that code from the non-determinant unit list.
      /// </summary>
      private SdtWFSDTRestrictions_WFSDTRestriction AV52OUDet ;
   }

}
