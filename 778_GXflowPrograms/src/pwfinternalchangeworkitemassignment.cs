using System;
using System.Data;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using System.Web;
using System.Web.SessionState;
using GeneXus.Procedure;

namespace GXflow.Programs
{
   public class pwfinternalchangeworkitemassignment : GXProcedure
   {
      private long AV16WFItemId ;
      private SdtWFSDTAssignment AV8assignment ;
      private short AV15WFError ;
      /// <summary>
      /// Set to 1 once cursor 0 returns the work item; still 0 afterwards means the item id was not
      /// found and the call ends with error 102.
      /// </summary>
      private short AV26GXLvl4 ;
      private short A241WFTaskCod ;
      private int A243WFPrcId ;
      private long A81WFItemId ;
      private bool n249WFItemUsrCod ;
      private short A258WFItemStsAct ;
      private int A250WFItemRolCod ;
      private bool n250WFItemRolCod ;
      private bool n344WFItemRscAsgType ;
      private bool n350WFItemPrvSta ;
      /// <summary>
      /// Set by S121 when it stops with an error before writing the item; the caller then closes
      /// its open cursor and cleans up instead of continuing.
      /// </summary>
      private bool returnInSub ;
      private int AV17WFItemRolCod ;
      private string scmdbuf ;
      private string A249WFItemUsrCod ;
      private string A245WFTaskCls ;
      private string A344WFItemRscAsgType ;
      private string A251WFStsCod ;
      private string A350WFItemPrvSta ;
      private string AV19WFItemUsrCod ;
      /// <summary>
      /// Assignment type the item had before S121 overwrote it; together with the new type it
      /// selects the event code fired after the change.
      /// </summary>
      private string AV18oldWFItemRscAsgType ;
      private string AV21WFUsrCod ;
      private short AV27GXLvl21 ;
      private string A80WFUsrCod ;
      private long A391WFWrkUsrItemId ;
      private string A392WFWrkUsrCod ;
      private string Gx_emsg ;
      private short AV29GXLvl79 ;
      private long A384WFWrkLstItemId ;
      private string A385WFWrkLstUsrCod ;
      private int A386WFWrkLstRolCod ;
      private short AV30GXLvl94 ;
      private int A86WFRolCod ;
      private int AV20WFRolCod ;
      private short AV32GXLvl119 ;
      /// <summary>
      /// Runs every cursor by index 0 to 15, writing each fetched row into element 0 of the P001G*
      /// buffers registered in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers for cursor 0; each execute or readNext overwrites index 0, so values
      /// are copied into the A* fields before the next read. The n* arrays hold the null indicators
      /// of nullable columns.
      /// </summary>
      private int[] P001G2_A243WFPrcId ;
      private short[] P001G2_A241WFTaskCod ;
      private long[] P001G2_A81WFItemId ;
      private string[] P001G2_A249WFItemUsrCod ;
      private bool[] P001G2_n249WFItemUsrCod ;
      private short[] P001G2_A258WFItemStsAct ;
      private string[] P001G2_A245WFTaskCls ;
      private int[] P001G2_A250WFItemRolCod ;
      private bool[] P001G2_n250WFItemRolCod ;
      private string[] P001G2_A344WFItemRscAsgType ;
      private bool[] P001G2_n344WFItemRscAsgType ;
      private string[] P001G2_A251WFStsCod ;
      private string[] P001G2_A350WFItemPrvSta ;
      private bool[] P001G2_n350WFItemPrvSta ;
      private string[] P001G3_A80WFUsrCod ;
      private string[] P001G5_A80WFUsrCod ;
      private int[] P001G5_A86WFRolCod ;
      private long[] P001G8_A384WFWrkLstItemId ;
      private string[] P001G8_A385WFWrkLstUsrCod ;
      private int[] P001G8_A386WFWrkLstRolCod ;
      private int[] P001G8_A250WFItemRolCod ;
      private bool[] P001G8_n250WFItemRolCod ;
      private int[] P001G10_A86WFRolCod ;
      private string[] P001G12_A80WFUsrCod ;
      private long[] P001G16_A384WFWrkLstItemId ;
      private string[] P001G16_A385WFWrkLstUsrCod ;
      /// <summary>
      /// AV22WFUsrCods is the user list from the request for type "L"; AV12oldUsers collects the
      /// item's worklist users before the worklist is refreshed.
      /// </summary>
      private GxSimpleCollection<string> AV22WFUsrCods ;
      private GxSimpleCollection<string> AV12oldUsers ;
      private int[] P001G17_A243WFPrcId ;
      private short[] P001G17_A241WFTaskCod ;
      private long[] P001G17_A81WFItemId ;
      private string[] P001G17_A366WFTaskEMail ;
      private string A366WFTaskEMail ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Reads the GXflowDataStore setting once and caches it in a static field shared by all
      /// instances, falling back to the data store named "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }
      /// <summary>
      /// Same lazy, process-wide caching as GXflowDataStore, with an empty schema as the default.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }
      /// <summary>
      /// Same lazy, process-wide caching, with an empty string when the GXflowDeclareRI key is
      /// absent.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Turns a configured schema into a qualifier, for example "WF" becomes "WF.", and yields an
      /// empty string when no schema is set.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( ! string.IsNullOrEmpty(GXflowDBSchema))
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            } 
         } 
      }

      /// <summary>
      /// Standalone entry: creates and owns its own context and data stores, so IsMain is true and
      /// cleanup closes the connections.
      /// </summary>
      public pwfinternalchangeworkitemassignment( )
      {
         /* Constructor for standalone page */
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Used by other procedures: shares the caller's context, so IsMain is false and cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public pwfinternalchangeworkitemassignment( IGxContext context )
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
      /// Synchronous entry point; WFError comes back as 0 on success or as one of the codes set in
      /// executePrivate and S121 (102, 105, 108, 109, 200, 905).
      /// </summary>
      public void execute( long aP0_WFItemId ,
                           SdtWFSDTAssignment aP1_assignment ,
                           out short aP2_WFError )
      {
         this.AV16WFItemId = aP0_WFItemId;
         this.AV8assignment = aP1_assignment;
         this.AV15WFError = 0 ;
         initialize();
         executePrivate();
         aP2_WFError = AV15WFError;
      }

      /// <summary>
      /// Same as execute but returns the error code; the out parameter lands in a field that is not
      /// read anywhere else.
      /// </summary>
      public short executeUdp( long aP0_WFItemId ,
                               SdtWFSDTAssignment aP1_assignment )
      {
         execute(aP0_WFItemId, aP1_assignment, out aP2_WFError);
         return AV15WFError ;
      }

      /// <summary>
      /// Runs the procedure on a separate instance on a thread pool thread, copying the submit
      /// configuration from this context; the method returns without waiting for that work to
      /// finish.
      /// </summary>
      public void executeSubmit( long aP0_WFItemId ,
                                 SdtWFSDTAssignment aP1_assignment ,
                                 out short aP2_WFError )
      {
         pwfinternalchangeworkitemassignment objpwfinternalchangeworkitemassignment;
         objpwfinternalchangeworkitemassignment = new pwfinternalchangeworkitemassignment();
         objpwfinternalchangeworkitemassignment.AV16WFItemId = aP0_WFItemId;
         objpwfinternalchangeworkitemassignment.AV8assignment = aP1_assignment;
         objpwfinternalchangeworkitemassignment.AV15WFError = 0 ;
         objpwfinternalchangeworkitemassignment.context.SetSubmitInitialConfig(context);
         objpwfinternalchangeworkitemassignment.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objpwfinternalchangeworkitemassignment);
         aP2_WFError=this.AV15WFError;
      }

      /// <summary>
      /// Thread pool callback; logs any exception to the event log before rethrowing it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfinternalchangeworkitemassignment)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Reset on each run so a code left by an earlier execution of this instance does not
         // carry over.
         AV15WFError = 0 ;
         AV26GXLvl4 = 0 ;
         /* Using cursor P001G2 */
         pr_default.execute(0, new Object[] {AV16WFItemId});
         // The body runs at most once: the loop stops at status 101 when no row is returned and
         // breaks after the first row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A243WFPrcId = P001G2_A243WFPrcId[0] ;
            A241WFTaskCod = P001G2_A241WFTaskCod[0] ;
            A81WFItemId = P001G2_A81WFItemId[0] ;
            A249WFItemUsrCod = P001G2_A249WFItemUsrCod[0] ;
            n249WFItemUsrCod = P001G2_n249WFItemUsrCod[0] ;
            A258WFItemStsAct = P001G2_A258WFItemStsAct[0] ;
            A245WFTaskCls = P001G2_A245WFTaskCls[0] ;
            A250WFItemRolCod = P001G2_A250WFItemRolCod[0] ;
            n250WFItemRolCod = P001G2_n250WFItemRolCod[0] ;
            A344WFItemRscAsgType = P001G2_A344WFItemRscAsgType[0] ;
            n344WFItemRscAsgType = P001G2_n344WFItemRscAsgType[0] ;
            A251WFStsCod = P001G2_A251WFStsCod[0] ;
            A350WFItemPrvSta = P001G2_A350WFItemPrvSta[0] ;
            n350WFItemPrvSta = P001G2_n350WFItemPrvSta[0] ;
            A245WFTaskCls = P001G2_A245WFTaskCls[0] ;
            AV26GXLvl4 = 1 ;
            /* Execute user subroutine: 'CHECKASSIGNMENT' */
            S121 ();
            // S121 has already set 108, 109 or 905 and skipped writing the item, so processing
            // stops here with that code.
            if ( returnInSub )
            {
               pr_default.close(0);
               cleanup();
               if (true) return;
            }
            if (true) break;
         }
         pr_default.close(0);
         if ( AV26GXLvl4 == 0 )
         {
            AV15WFError = 102 ;
            cleanup();
         }
         else
         {
            // Errors 105 and 200 leave returnInSub false, so S121 still wrote the item back with
            // its values as read, but the worklist refresh, event and notification below are
            // skipped.
            if ( AV15WFError == 0 )
            {
               /* Using cursor P001G16 */
               pr_default.execute(14, new Object[] {AV16WFItemId});
               // Collects every worklist user of the item into AV12oldUsers before
               // pwfupdwrklstitem refreshes the worklist.
               while ( (pr_default.getStatus(14) != 101) )
               {
                  A384WFWrkLstItemId = P001G16_A384WFWrkLstItemId[0] ;
                  A385WFWrkLstUsrCod = P001G16_A385WFWrkLstUsrCod[0] ;
                  AV12oldUsers.Add(A385WFWrkLstUsrCod, 0);
                  pr_default.readNext(14);
               }
               pr_default.close(14);
               // Refreshes the worklist entries for the item now that S121 has saved its new
               // assignment.
               new GXflow.Programs.pwfupdwrklstitem(context ).execute(  AV16WFItemId) ;
               // Event code comes from the old and new types: a new user gives 1, 4 or 7 after an
               // old user, role or anything else; a new role gives 2, 5 or 8 the same way; a new
               // list gives 7. The third argument describes the old holder and the fourth the new
               // one.
               if ( StringUtil.StrCmp(AV8assignment.gxTpr_Type, "U") == 0 )
               {
                  if ( StringUtil.StrCmp(AV18oldWFItemRscAsgType, "U") == 0 )
                  {
                     new GXflow.Programs.pwffirewiacevent(context ).execute(  AV16WFItemId,  ((int)(1)), AV19WFItemUsrCod, AV21WFUsrCod) ;
                  }
                  else if ( StringUtil.StrCmp(AV18oldWFItemRscAsgType, "R") == 0 )
                  {
                     // Role codes are passed as text: Str with length 6 and no decimals, then
                     // trimmed, so role 42 becomes "42".
                     new GXflow.Programs.pwffirewiacevent(context ).execute(  AV16WFItemId,  ((int)(4)), StringUtil.Trim( StringUtil.Str( (decimal)(AV17WFItemRolCod), 6, 0)), AV21WFUsrCod) ;
                  }
                  else if ( StringUtil.StrCmp(AV18oldWFItemRscAsgType, "N") == 0 )
                  {
                     new GXflow.Programs.pwffirewiacevent(context ).execute(  AV16WFItemId,  ((int)(7)), "N/A", AV21WFUsrCod) ;
                  }
                  else
                  {
                     new GXflow.Programs.pwffirewiacevent(context ).execute(  AV16WFItemId,  ((int)(7)), "N/A", AV21WFUsrCod) ;
                  }
               }
               else if ( StringUtil.StrCmp(AV8assignment.gxTpr_Type, "R") == 0 )
               {
                  if ( StringUtil.StrCmp(AV18oldWFItemRscAsgType, "U") == 0 )
                  {
                     new GXflow.Programs.pwffirewiacevent(context ).execute(  AV16WFItemId,  ((int)(2)), AV19WFItemUsrCod, StringUtil.Trim( StringUtil.Str( (decimal)(AV20WFRolCod), 6, 0)) ) ;
                  }
                  else if ( StringUtil.StrCmp(AV18oldWFItemRscAsgType, "R") == 0 )
                  {
                     new GXflow.Programs.pwffirewiacevent(context ).execute(  AV16WFItemId,  ((int)(5)), StringUtil.Trim( StringUtil.Str( (decimal)(AV17WFItemRolCod), 6, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV20WFRolCod), 6, 0))) ;
                  }
                  else if ( StringUtil.StrCmp(AV18oldWFItemRscAsgType, "N") == 0 )
                  {
                     new GXflow.Programs.pwffirewiacevent(context ).execute(  AV16WFItemId,  ((int)(8)), "N/A", StringUtil.Trim( StringUtil.Str( (decimal)(AV20WFRolCod), 6, 0)) ) ;
                  }
                  else
                  {
                     new GXflow.Programs.pwffirewiacevent(context ).execute(  AV16WFItemId,  ((int)(8)), "N/A", StringUtil.Trim( StringUtil.Str( (decimal)(AV20WFRolCod), 6, 0)) ) ;
                  }
               }
               else if ( StringUtil.StrCmp(AV8assignment.gxTpr_Type, "L") == 0 )
               {
                  // Only the first entry of the requested user list is reported as the new holder.
                  new GXflow.Programs.pwffirewiacevent(context ).execute(  AV16WFItemId,  ((int)(7)), "N/A", AV8assignment.gxTpr_Users.GetString(1)) ;
               }
               /* Using cursor P001G17 */
               pr_default.execute(15, new Object[] {AV16WFItemId});
               // Reads the task's e-mail flag for the item; as with cursor 0, only the first row
               // is used.
               while ( (pr_default.getStatus(15) != 101) )
               {
                  A243WFPrcId = P001G17_A243WFPrcId[0] ;
                  A241WFTaskCod = P001G17_A241WFTaskCod[0] ;
                  A81WFItemId = P001G17_A81WFItemId[0] ;
                  A366WFTaskEMail = P001G17_A366WFTaskEMail[0] ;
                  A366WFTaskEMail = P001G17_A366WFTaskEMail[0] ;
                  // The notification goes out only when the flag is exactly "Y".
                  if ( StringUtil.StrCmp(A366WFTaskEMail, "Y") == 0 )
                  {
                     /* Execute user subroutine: 'NOTIFYTASK' */
                     S111 ();
                     if ( returnInSub )
                     {
                        pr_default.close(15);
                        cleanup();
                        if (true) return;
                     }
                  }
                  if (true) break;
               }
               pr_default.close(15);
            }
            cleanup();
         }
      }

      /// <summary>
      /// Checks and applies the new assignment to the item loaded by cursor 0. Only an active item
      /// (StsAct 1) of task class "N" may change; otherwise it records 200 or 105 but still writes
      /// the item back unchanged through cursor 13. Errors 108, 109 and 905 return early with
      /// returnInSub set, so cursor 13 is skipped. The new type is stored in A344 first, so the
      /// status rules at the end see the final type, including the "L" that appending a user
      /// produces.
      /// </summary>
      protected void S121( )
      {
         /* 'CHECKASSIGNMENT' Routine */
         returnInSub = false ;
         if ( A258WFItemStsAct == 1 )
         {
            if ( StringUtil.StrCmp(A245WFTaskCls, "N") == 0 )
            {
               // Keeps the current holder and type so the event fired later can describe what was
               // replaced.
               AV19WFItemUsrCod = A249WFItemUsrCod;
               AV17WFItemRolCod = A250WFItemRolCod;
               AV18oldWFItemRscAsgType = A344WFItemRscAsgType;
               A344WFItemRscAsgType = AV8assignment.gxTpr_Type;
               n344WFItemRscAsgType = false ;
               // Type U: the target user must exist (cursor 1) or the call fails with 108.
               if ( StringUtil.StrCmp(AV8assignment.gxTpr_Type, "U") == 0 )
               {
                  AV21WFUsrCod = AV8assignment.gxTpr_User;
                  AV27GXLvl21 = 0 ;
                  /* Using cursor P001G3 */
                  pr_default.execute(1, new Object[] {AV21WFUsrCod});
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A80WFUsrCod = P001G3_A80WFUsrCod[0] ;
                     AV27GXLvl21 = 1 ;
                     if (true) break;
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  }
                  pr_default.close(1);
                  if ( AV27GXLvl21 == 0 )
                  {
                     AV15WFError = 108 ;
                     returnInSub = true;
                     if (true) return;
                  }
                  // Append 1 adds the user alongside the item's current holders instead of
                  // replacing them, turning the item into a list assignment ("L").
                  if ( AV8assignment.gxTpr_Append == 1 )
                  {
                     if ( StringUtil.StrCmp(AV18oldWFItemRscAsgType, "U") == 0 )
                     {
                        // Appending the user who already holds the item is rejected with 905
                        // before anything is deleted.
                        if ( StringUtil.StrCmp(AV21WFUsrCod, A249WFItemUsrCod) == 0 )
                        {
                           AV15WFError = 905 ;
                           returnInSub = true;
                           if (true) return;
                        }
                        A391WFWrkUsrItemId = A81WFItemId;
                        A392WFWrkUsrCod = A249WFItemUsrCod;
                        // Deletes the WFWrkUsers row of the item's former user, then sets the
                        // item's user to "N/A". A status of 1 from the statement is recorded as
                        // GXM_noupdate in context.Gx_err and Gx_emsg; it does not stop the
                        // procedure.
                        pr_default.execute(2, new Object[] {A391WFWrkUsrItemId, A392WFWrkUsrCod});
                        pr_default.close(2);
                        // Marks WFWrkUsers as changed in the data store's smart cache so cached
                        // reads of that table are not reused after this write.
                        dsDefault.SmartCacheProvider.SetUpdated("WFWrkUsers") ;
                        /* Error handling for Delete statement. */
                        if ( (pr_default.getStatus(2) == 1) )
                        {
                           context.Gx_err = 1 ;
                           Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                        }
                        else
                        {
                           context.Gx_err = 0 ;
                           Gx_emsg = "" ;
                        }
                        A249WFItemUsrCod = "N/A";
                        n249WFItemUsrCod = false ;
                     }
                     else if ( StringUtil.StrCmp(AV18oldWFItemRscAsgType, "R") == 0 )
                     {
                        /* Using cursor P001G5 */
                        pr_default.execute(3, new Object[] {AV17WFItemRolCod});
                        // For an old role assignment, removes the WFWrkUsers row of every member
                        // of that role listed by cursor 3, then sets the item's role to -1.
                        while ( (pr_default.getStatus(3) != 101) )
                        {
                           A80WFUsrCod = P001G5_A80WFUsrCod[0] ;
                           A86WFRolCod = P001G5_A86WFRolCod[0] ;
                           A391WFWrkUsrItemId = A81WFItemId;
                           A392WFWrkUsrCod = A80WFUsrCod;
                           pr_default.execute(4, new Object[] {A391WFWrkUsrItemId, A392WFWrkUsrCod});
                           pr_default.close(4);
                           dsDefault.SmartCacheProvider.SetUpdated("WFWrkUsers") ;
                           /* Error handling for Delete statement. */
                           if ( (pr_default.getStatus(4) == 1) )
                           {
                              context.Gx_err = 1 ;
                              Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                           }
                           else
                           {
                              context.Gx_err = 0 ;
                              Gx_emsg = "" ;
                           }
                           pr_default.readNext(3);
                        }
                        pr_default.close(3);
                        A250WFItemRolCod = -1;
                        n250WFItemRolCod = false ;
                     }
                     else if ( StringUtil.StrCmp(AV18oldWFItemRscAsgType, "L") == 0 )
                     {
                     }
                     // Whatever the old type, the new user gets a WFWrkUsers row for the item.
                     A391WFWrkUsrItemId = A81WFItemId;
                     A392WFWrkUsrCod = AV21WFUsrCod;
                     pr_default.execute(5, new Object[] {A391WFWrkUsrItemId, A392WFWrkUsrCod});
                     pr_default.close(5);
                     dsDefault.SmartCacheProvider.SetUpdated("WFWrkUsers") ;
                     /* Error handling for Insert statement. */
                     if ( (pr_default.getStatus(5) == 1) )
                     {
                        context.Gx_err = 1 ;
                        Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                     }
                     else
                     {
                        context.Gx_err = 0 ;
                        Gx_emsg = "" ;
                     }
                     A344WFItemRscAsgType = "L";
                     n344WFItemRscAsgType = false ;
                  }
                  else
                  {
                     // Without Append the user replaces the previous holder directly.
                     A249WFItemUsrCod = AV21WFUsrCod;
                     n249WFItemUsrCod = false ;
                     AV29GXLvl79 = 0 ;
                     /* Using cursor P001G8 */
                     pr_default.execute(6, new Object[] {A81WFItemId, AV21WFUsrCod});
                     // If the user already has a worklist entry for the item, the item's role
                     // becomes that entry's role and is written through cursor 7; only the first
                     // entry is used. With no entry the role becomes -1.
                     while ( (pr_default.getStatus(6) != 101) )
                     {
                        A384WFWrkLstItemId = P001G8_A384WFWrkLstItemId[0] ;
                        A385WFWrkLstUsrCod = P001G8_A385WFWrkLstUsrCod[0] ;
                        A386WFWrkLstRolCod = P001G8_A386WFWrkLstRolCod[0] ;
                        A250WFItemRolCod = P001G8_A250WFItemRolCod[0] ;
                        n250WFItemRolCod = P001G8_n250WFItemRolCod[0] ;
                        A250WFItemRolCod = P001G8_A250WFItemRolCod[0] ;
                        n250WFItemRolCod = P001G8_n250WFItemRolCod[0] ;
                        AV29GXLvl79 = 1 ;
                        A250WFItemRolCod = A386WFWrkLstRolCod;
                        n250WFItemRolCod = false ;
                        pr_default.execute(7, new Object[] {n250WFItemRolCod, A250WFItemRolCod, A384WFWrkLstItemId});
                        pr_default.close(7);
                        dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems") ;
                        if (true) break;
                        /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     }
                     pr_default.close(6);
                     if ( AV29GXLvl79 == 0 )
                     {
                        A250WFItemRolCod = -1;
                        n250WFItemRolCod = false ;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(AV8assignment.gxTpr_Type, "R") == 0 )
               {
                  // Type R: the role must exist (cursor 8) or the call fails with 109; the item
                  // then has no user ("N/A"), the new role and status "R".
                  AV20WFRolCod = AV8assignment.gxTpr_Role;
                  AV30GXLvl94 = 0 ;
                  /* Using cursor P001G10 */
                  pr_default.execute(8, new Object[] {AV20WFRolCod});
                  while ( (pr_default.getStatus(8) != 101) )
                  {
                     A86WFRolCod = P001G10_A86WFRolCod[0] ;
                     AV30GXLvl94 = 1 ;
                     if (true) break;
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  }
                  pr_default.close(8);
                  if ( AV30GXLvl94 == 0 )
                  {
                     AV15WFError = 109 ;
                     returnInSub = true;
                     if (true) return;
                  }
                  A249WFItemUsrCod = "N/A";
                  n249WFItemUsrCod = false ;
                  A250WFItemRolCod = AV20WFRolCod;
                  n250WFItemRolCod = false ;
                  A251WFStsCod = "R";
               }
               else if ( StringUtil.StrCmp(AV8assignment.gxTpr_Type, "L") == 0 )
               {
                  // With Append 0 the item's existing WFWrkUsers rows are deleted before the new
                  // list is inserted; any other value adds the list to them. This delete runs
                  // before the list is checked, so it has already happened if the call then fails
                  // with 108.
                  if ( AV8assignment.gxTpr_Append == 0 )
                  {
                     pr_default.execute(9, new Object[] {A81WFItemId});
                     pr_default.close(9);
                     dsDefault.SmartCacheProvider.SetUpdated("WFWrkUsers") ;
                  }
                  AV22WFUsrCods = AV8assignment.gxTpr_Users;
                  AV32GXLvl119 = 0 ;
                  // Binds the requested users collection as a dynamic filter for cursor 10, which
                  // then returns the users to insert.
                  pr_default.dynParam(10, new Object[]{ new Object[]{
                                                       A80WFUsrCod ,
                                                       AV22WFUsrCods } ,
                                                       new int[]{
                                                       7
                                                       }
                  });
                  /* Using cursor P001G12 */
                  pr_default.execute(10);
                  // Each returned user gets a WFWrkUsers row for the item; if the cursor returns
                  // none the call fails with 108.
                  while ( (pr_default.getStatus(10) != 101) )
                  {
                     A80WFUsrCod = P001G12_A80WFUsrCod[0] ;
                     AV32GXLvl119 = 1 ;
                     A391WFWrkUsrItemId = A81WFItemId;
                     A392WFWrkUsrCod = A80WFUsrCod;
                     pr_default.execute(11, new Object[] {A391WFWrkUsrItemId, A392WFWrkUsrCod});
                     pr_default.close(11);
                     dsDefault.SmartCacheProvider.SetUpdated("WFWrkUsers") ;
                     /* Error handling for Insert statement. */
                     if ( (pr_default.getStatus(11) == 1) )
                     {
                        context.Gx_err = 1 ;
                        Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                     }
                     else
                     {
                        context.Gx_err = 0 ;
                        Gx_emsg = "" ;
                     }
                     pr_default.readNext(10);
                  }
                  pr_default.close(10);
                  if ( AV32GXLvl119 == 0 )
                  {
                     AV15WFError = 108 ;
                     returnInSub = true;
                     if (true) return;
                  }
               }
               else if ( StringUtil.StrCmp(AV8assignment.gxTpr_Type, "N") == 0 )
               {
                  // Type N: the item is released with no user and role -1. The "R" set here is
                  // turned into "A" by the rule below, with "R" kept as the previous status.
                  A251WFStsCod = "R";
                  A249WFItemUsrCod = "N/A";
                  n249WFItemUsrCod = false ;
                  A250WFItemRolCod = -1;
                  n250WFItemRolCod = false ;
               }
               // Leaving a list assignment removes all of the item's WFWrkUsers rows.
               if ( ( StringUtil.StrCmp(AV18oldWFItemRscAsgType, "L") == 0 ) && ( StringUtil.StrCmp(A344WFItemRscAsgType, "L") != 0 ) )
               {
                  pr_default.execute(12, new Object[] {A81WFItemId});
                  pr_default.close(12);
                  dsDefault.SmartCacheProvider.SetUpdated("WFWrkUsers") ;
               }
               // Final status: user or none assignments go from "R" to "A", saving "R" as the
               // previous status, and keep any other status; role and list assignments end in "R".
               // Example: an item in "R" given to a user with Append 0 ends with status "A" and
               // previous status "R".
               if ( ( StringUtil.StrCmp(A344WFItemRscAsgType, "R") != 0 ) && ( StringUtil.StrCmp(A344WFItemRscAsgType, "L") != 0 ) )
               {
                  if ( StringUtil.StrCmp(A251WFStsCod, "R") == 0 )
                  {
                     A350WFItemPrvSta = A251WFStsCod;
                     n350WFItemPrvSta = false ;
                     A251WFStsCod = "A";
                  }
               }
               else
               {
                  A251WFStsCod = "R";
               }
            }
            else
            {
               // Task class is not "N": error 105, and the item is written back as read.
               AV15WFError = 105 ;
            }
         }
         else
         {
            // Item is not active: error 200, and the item is written back as read.
            AV15WFError = 200 ;
         }
         // Writes user, role, type, status and previous status back to the item, each with its
         // null flag; the n* flags set false above mark the new values as non-null.
         pr_default.execute(13, new Object[] {n249WFItemUsrCod, A249WFItemUsrCod, n250WFItemRolCod, A250WFItemRolCod, n344WFItemRscAsgType, A344WFItemRscAsgType, A251WFStsCod, n350WFItemPrvSta, A350WFItemPrvSta, A81WFItemId});
         pr_default.close(13);
         dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems") ;
      }

      /// <summary>
      /// NOTIFYTASK: sends the reassignment notification for the item through
      /// pwfnotifyreassignworkitem.
      /// </summary>
      protected void S111( )
      {
         /* 'NOTIFYTASK' Routine */
         new GXflow.Programs.pwfnotifyreassignworkitem(context ).execute(  AV16WFItemId) ;
      }

      /// <summary>
      /// Closes connections only when this instance owns its context (IsMain), then exits.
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
      /// Allocates the one-element row buffers and empty defaults, then builds pr_default with one
      /// buffer array per cursor in index order 0 to 15. Statements that return no rows (2, 4, 5,
      /// 7, 9, 11, 12, 13) get an empty array. Must run before executePrivate, because every cursor
      /// writes into these buffers.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P001G2_A243WFPrcId = new int[1] ;
         P001G2_A241WFTaskCod = new short[1] ;
         P001G2_A81WFItemId = new long[1] ;
         P001G2_A249WFItemUsrCod = new string[] {""} ;
         P001G2_n249WFItemUsrCod = new bool[] {false} ;
         P001G2_A258WFItemStsAct = new short[1] ;
         P001G2_A245WFTaskCls = new string[] {""} ;
         P001G2_A250WFItemRolCod = new int[1] ;
         P001G2_n250WFItemRolCod = new bool[] {false} ;
         P001G2_A344WFItemRscAsgType = new string[] {""} ;
         P001G2_n344WFItemRscAsgType = new bool[] {false} ;
         P001G2_A251WFStsCod = new string[] {""} ;
         P001G2_A350WFItemPrvSta = new string[] {""} ;
         P001G2_n350WFItemPrvSta = new bool[] {false} ;
         A249WFItemUsrCod = "";
         A245WFTaskCls = "";
         A344WFItemRscAsgType = "";
         A251WFStsCod = "";
         A350WFItemPrvSta = "";
         AV19WFItemUsrCod = "";
         AV18oldWFItemRscAsgType = "";
         AV21WFUsrCod = "";
         P001G3_A80WFUsrCod = new string[] {""} ;
         A80WFUsrCod = "";
         A392WFWrkUsrCod = "";
         Gx_emsg = "";
         P001G5_A80WFUsrCod = new string[] {""} ;
         P001G5_A86WFRolCod = new int[1] ;
         P001G8_A384WFWrkLstItemId = new long[1] ;
         P001G8_A385WFWrkLstUsrCod = new string[] {""} ;
         P001G8_A386WFWrkLstRolCod = new int[1] ;
         P001G8_A250WFItemRolCod = new int[1] ;
         P001G8_n250WFItemRolCod = new bool[] {false} ;
         A385WFWrkLstUsrCod = "";
         P001G10_A86WFRolCod = new int[1] ;
         AV22WFUsrCods = new GxSimpleCollection<string>();
         P001G12_A80WFUsrCod = new string[] {""} ;
         P001G16_A384WFWrkLstItemId = new long[1] ;
         P001G16_A385WFWrkLstUsrCod = new string[] {""} ;
         AV12oldUsers = new GxSimpleCollection<string>();
         P001G17_A243WFPrcId = new int[1] ;
         P001G17_A241WFTaskCod = new short[1] ;
         P001G17_A81WFItemId = new long[1] ;
         P001G17_A366WFTaskEMail = new string[] {""} ;
         A366WFTaskEMail = "";
         pr_default = new DataStoreProvider(context, new pwfinternalchangeworkitemassignment__default(),
            new Object[][] {
                new Object[] {
               P001G2_A243WFPrcId, P001G2_A241WFTaskCod, P001G2_A81WFItemId, P001G2_A249WFItemUsrCod, P001G2_n249WFItemUsrCod, P001G2_A258WFItemStsAct, P001G2_A245WFTaskCls, P001G2_A250WFItemRolCod, P001G2_A344WFItemRscAsgType, P001G2_n344WFItemRscAsgType,
               P001G2_A251WFStsCod, P001G2_A350WFItemPrvSta, P001G2_n350WFItemPrvSta
               }
               , new Object[] {
               P001G3_A80WFUsrCod
               }
               , new Object[] {
               }
               , new Object[] {
               P001G5_A80WFUsrCod, P001G5_A86WFRolCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P001G8_A384WFWrkLstItemId, P001G8_A385WFWrkLstUsrCod, P001G8_A386WFWrkLstRolCod, P001G8_A250WFItemRolCod, P001G8_n250WFItemRolCod
               }
               , new Object[] {
               }
               , new Object[] {
               P001G10_A86WFRolCod
               }
               , new Object[] {
               }
               , new Object[] {
               P001G12_A80WFUsrCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P001G16_A384WFWrkLstItemId, P001G16_A385WFWrkLstUsrCod
               }
               , new Object[] {
               P001G17_A243WFPrcId, P001G17_A241WFTaskCod, P001G17_A81WFItemId, P001G17_A366WFTaskEMail
               }
            }
         );
         // Starts with no database error recorded in the context.
         context.Gx_err = 0 ;
      }

      private int GX_INS174 ;
      private short aP2_WFError ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
