/*
 * Loads, checks and stores one WFProcess record, keyed by A243WFPrcId, for the SdtTWFProcess
 * object held in bcTWFProcess. The public operations copy that object into the A-, Z- and
 * n-prefixed fields with RowToVars134, run an insert, update, delete or check path through
 * numbered pr_default cursors, and copy the outcome back with VarsToRow134. Every step shares
 * Gx_mode (INS, UPD, DLT or DSP) and the AnyError flag, and each branch is chosen by them. While
 * an operation runs, context.GX_msglist points at LclMsgLst, and the caller's list is put back at
 * the end.
 */
using System;
using System.Diagnostics;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http.Client;
using GeneXus.Resources;
using GeneXus.Configuration;
namespace GXflow.Programs
{
   /// <summary>
   /// Implements IGxSilentTrn, so other code drives it without a screen: attach an SdtTWFProcess
   /// with SetSDT, call Save, Insert, Update, InsertOrUpdate, Check, Load or LoadKey, then read
   /// Errors, GetMessages and GetMode. One instance holds the values of one record at a time, and
   /// every load or save overwrites them. Two operations interleaved on the same instance would
   /// therefore overwrite each other's values.
   /// </summary>
   public class twfprocess_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Shared error flag: 0 while nothing has failed, 1 once any check or statement fails. Inside
      /// SaveImpl and the insert, update and delete paths nothing sets it back to 0, so once it is
      /// 1 the later guarded steps skip their work. The public operations reset it to 0 before they
      /// start.
      /// </summary>
      private short AnyError ;
      /// <summary>
      /// These three statics cache configuration values for all instances in the process. Null
      /// means the setting has not been looked up yet. Once a getter has stored a value or its
      /// fallback, the field is non-null and Config is not consulted again.
      /// </summary>
      private static string _gxflowDataStore = null ;
      private static string _gxflowDBSchema = null ;
      private static string _gxFlowDeclareRI = null ;
      /// <summary>
      /// Names the data store behind dsDefault. When Config.GetValueOf returns false because
      /// GXflowDataStore is not set, the name falls back to "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _gxflowDataStore == null ) {
               if (!Config.GetValueOf("GXflowDataStore", out(_gxflowDataStore)))
               {
                  _gxflowDataStore = "Default";
               }
            }
            return _gxflowDataStore ;
         }
      }

      /// <summary>
      /// Falls back to an empty string when GXflowDBSchema is not configured. The empty value is
      /// non-null, so the lookup is still done only once.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _gxflowDBSchema == null ) {
               if (!Config.GetValueOf("GXflowDBSchema", out(_gxflowDBSchema)))
               {
                  _gxflowDBSchema = "";
               }
            }
            return _gxflowDBSchema ;
         }
      }

      /// <summary>
      /// Reads GXflowDeclareRI the same way, with an empty-string fallback cached after the first
      /// access.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _gxFlowDeclareRI == null ) {
               if (!Config.GetValueOf("GXflowDeclareRI", out(_gxFlowDeclareRI)))
               {
                  _gxFlowDeclareRI = "";
               }
            }
            return _gxFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Turns the schema setting into a dotted prefix. A schema value of WF gives "WF.", and an
      /// empty schema gives an empty prefix rather than a lone dot.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return String.Empty;
            }
         }
      }

      /// <summary>
      /// Standalone constructor. It builds its own GxContext and loads the data stores into it
      /// before asking for the "GAM" store and the configured default store. IsMain is true, so
      /// cleanup also closes the context's connections, because this instance owns them.
      /// </summary>
      public twfprocess_bc( )
      {
         context = new GxContext( );

         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);

      }

      /// <summary>
      /// Joins a caller's existing context. IsMain is false, so cleanup closes only this object's
      /// cursors and leaves the shared connections to their owner. Unlike the standalone
      /// constructor, it neither loads data stores nor sets a theme.
      /// </summary>
      public twfprocess_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);

      }

      /// <summary>
      /// Empty start-of-transaction hook, called once at the end of initialize.
      /// </summary>
      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Resets the attached SdtTWFProcess to insert defaults. It reads the object into fields and
      /// clears every non-key field, keeping the key. It then writes the fields back, so the object
      /// keeps its key and loses its other values. Gx_mode is set to INS only after AddRow3G134 has
      /// copied the mode into the object, so the new mode applies to later calls on this instance.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow3G134( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey3G134( ) ;
         standaloneModal( ) ;
         AddRow3G134( );
         Gx_mode = "INS";
      }

      /// <summary>
      /// Runs after a save or delete. trnEnded is 1 only when EndLevel3G134 finished without
      /// errors. In that case the queued success text is posted and the flag is cleared. After an
      /// insert, the key is copied into Z243WFPrcId and the mode switches to UPD through SetMode,
      /// which also writes UPD into the SDT, so saving the same object again updates the new row
      /// instead of inserting it twice. The success text is cleared in every case, so it is never
      /// posted twice.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            // Clearing the flag here means a second AfterTrn call, like the one SaveImpl makes
            // after delete, finds nothing to post.
            trnEnded = 0 ;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               Z243WFPrcId = A243WFPrcId;
               SetMode( "UPD");
            }
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Returns an empty string, not a description of the record.
      /// </summary>
      public override string ToString( )
      {
         return "";
      }

      /// <summary>
      /// Returns null, so no content metadata is supplied.
      /// </summary>
      public GxContentInfo GetContentInfo( )
      {
         return( null) ;
      }


      /// <summary>
      /// Always reports success without doing any work.
      /// </summary>
      public bool Reindex( )
      {
         return true ;
      }

      /// <summary>
      /// Validates without writing, for the *_Check methods used by Check. In DLT mode it runs only
      /// the referencing-row checks. In any other mode it runs the field and foreign-key checks and
      /// then refreshes the calendar description snapshot. Errors are reported only through
      /// AnyError and the message list.
      /// </summary>
      protected void CONFIRM_3G0( )
      {
         BeforeValidate3G134( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls3G134( ) ;
            }
            else
            {
               CheckExtendedTable3G134( ) ;
               if ( AnyError == 0 )
               {
                  // Only the calendar description snapshot is refreshed here, because
                  // CheckExtendedTable3G134 has just re-read A467WFCalDsc from the calendar row.
                  ZM3G134( 10) ;
               }
               // Closes cursor 2 even when the checks stopped early, so the calendar lookup is
               // never left open.
               CloseExtendedTableCursors3G134( ) ;
            }
         }
         if ( AnyError == 0 )
         {
         }
      }

      /// <summary>
      /// Copies current values (A fields) into the Z snapshot that CheckOptimisticConcurrency3G134
      /// later compares against the database. GX_JID 8 copies the non-key columns, 10 copies the
      /// calendar description, and 0 does both (as Insert3G134 uses it). -8 copies everything,
      /// including the key and the XML and BPMN text, after a full row read. The snapshot is only
      /// as current as the last call, so re-reading a row without calling this makes the
      /// concurrency check compare stale values.
      /// </summary>
      protected void ZM3G134( short GX_JID )
      {
         if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
         {
            Z239WFPrcName = A239WFPrcName;
            Z444WFPrcDsc = A444WFPrcDsc;
            Z557WFPrcCreated = A557WFPrcCreated;
            Z558WFPrcUpdated = A558WFPrcUpdated;
            Z537WFPrcAuthor = A537WFPrcAuthor;
            Z977WFPrcApp = A977WFPrcApp;
            Z827WFPrcPrd = A827WFPrcPrd;
            Z452WFPrcTimUnt = A452WFPrcTimUnt;
            Z828WFPrcFcy = A828WFPrcFcy;
            Z679WFPrcEstDur = A679WFPrcEstDur;
            Z351WFPrcEnb = A351WFPrcEnb;
            Z556WFPrcMain = A556WFPrcMain;
            Z705WFPrcPathObj = A705WFPrcPathObj;
            Z453WFPrcDead = A453WFPrcDead;
            Z454WFPrcSbmCal = A454WFPrcSbmCal;
            Z455WFPrcWrn = A455WFPrcWrn;
            Z456WFPrcDln = A456WFPrcDln;
            Z775WFPrcIncPty = A775WFPrcIncPty;
            Z978WFPrcNotDln = A978WFPrcNotDln;
            Z979WFPrcNotOwn = A979WFPrcNotOwn;
            Z559WFPrcUID = A559WFPrcUID;
            Z497WFPrcAbortApp = A497WFPrcAbortApp;
            Z256WFPrcVerId = A256WFPrcVerId;
            Z316WFPrcPrjName = A316WFPrcPrjName;
            Z980WFPrcType = A980WFPrcType;
            Z457WFPrcAdHoc = A457WFPrcAdHoc;
            Z680WFPrcPriv = A680WFPrcPriv;
            Z627WFPrcPreCalcUsers = A627WFPrcPreCalcUsers;
            Z439WFPrcActInst = A439WFPrcActInst;
            Z1030WFPrcMetaVer = A1030WFPrcMetaVer;
            Z432WFCalId = A432WFCalId;
         }
         if ( ( GX_JID == 10 ) || ( GX_JID == 0 ) )
         {
            Z467WFCalDsc = A467WFCalDsc;
         }
         // Used after Load3G134, LoadKey and Load have filled every A field from a single row.
         // That is why only this branch also snapshots the key, the XML and BPMN text, and the
         // joined calendar description.
         if ( GX_JID == -8 )
         {
            Z243WFPrcId = A243WFPrcId;
            Z239WFPrcName = A239WFPrcName;
            Z444WFPrcDsc = A444WFPrcDsc;
            Z557WFPrcCreated = A557WFPrcCreated;
            Z558WFPrcUpdated = A558WFPrcUpdated;
            Z537WFPrcAuthor = A537WFPrcAuthor;
            Z977WFPrcApp = A977WFPrcApp;
            Z827WFPrcPrd = A827WFPrcPrd;
            Z452WFPrcTimUnt = A452WFPrcTimUnt;
            Z828WFPrcFcy = A828WFPrcFcy;
            Z679WFPrcEstDur = A679WFPrcEstDur;
            Z351WFPrcEnb = A351WFPrcEnb;
            Z556WFPrcMain = A556WFPrcMain;
            Z705WFPrcPathObj = A705WFPrcPathObj;
            Z453WFPrcDead = A453WFPrcDead;
            Z454WFPrcSbmCal = A454WFPrcSbmCal;
            Z455WFPrcWrn = A455WFPrcWrn;
            Z456WFPrcDln = A456WFPrcDln;
            Z775WFPrcIncPty = A775WFPrcIncPty;
            Z978WFPrcNotDln = A978WFPrcNotDln;
            Z979WFPrcNotOwn = A979WFPrcNotOwn;
            Z559WFPrcUID = A559WFPrcUID;
            Z497WFPrcAbortApp = A497WFPrcAbortApp;
            Z256WFPrcVerId = A256WFPrcVerId;
            Z829WFPrcXML = A829WFPrcXML;
            Z1053WFPrcBPMN = A1053WFPrcBPMN;
            Z316WFPrcPrjName = A316WFPrcPrjName;
            Z980WFPrcType = A980WFPrcType;
            Z457WFPrcAdHoc = A457WFPrcAdHoc;
            Z680WFPrcPriv = A680WFPrcPriv;
            Z627WFPrcPreCalcUsers = A627WFPrcPreCalcUsers;
            Z439WFPrcActInst = A439WFPrcActInst;
            Z1030WFPrcMetaVer = A1030WFPrcMetaVer;
            Z432WFCalId = A432WFCalId;
            Z467WFCalDsc = A467WFCalDsc;
         }
      }

      /// <summary>
      /// Empty hook for values that do not depend on the mode. It is called from initialize,
      /// AfterTrn and GetInsDefault.
      /// </summary>
      protected void standaloneNotModal( )
      {
      }

      /// <summary>
      /// Empty hook for mode-dependent defaults. It is called before loads, checks and the delete
      /// checks, which is where defaults would have to be set.
      /// </summary>
      protected void standaloneModal( )
      {
      }

      /// <summary>
      /// Reads the row for A243WFPrcId through cursor 3. This cursor also returns the calendar
      /// description, so one read fills the record and A467WFCalDsc. When a row is found, every A
      /// field and null flag is replaced and the Z snapshot is rebuilt with ZM3G134(-8). When none
      /// is found, RcdFound134 is left as it was and the fields keep their previous values.
      /// </summary>
      protected void Load3G134( )
      {
         /* Using cursor BC003G5 */
         pr_default.execute(3, new Object[] {A243WFPrcId});
         // Throughout this class, a cursor status of 101 is the "no row" result. Any other status
         // is treated as a fetched row whose values sit at index 0 of the BC003G* buffers.
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound134 = 1;
            A239WFPrcName = BC003G5_A239WFPrcName[0];
            A444WFPrcDsc = BC003G5_A444WFPrcDsc[0];
            n444WFPrcDsc = BC003G5_n444WFPrcDsc[0];
            A557WFPrcCreated = BC003G5_A557WFPrcCreated[0];
            A558WFPrcUpdated = BC003G5_A558WFPrcUpdated[0];
            A537WFPrcAuthor = BC003G5_A537WFPrcAuthor[0];
            n537WFPrcAuthor = BC003G5_n537WFPrcAuthor[0];
            A977WFPrcApp = BC003G5_A977WFPrcApp[0];
            A827WFPrcPrd = BC003G5_A827WFPrcPrd[0];
            A452WFPrcTimUnt = BC003G5_A452WFPrcTimUnt[0];
            A828WFPrcFcy = BC003G5_A828WFPrcFcy[0];
            A679WFPrcEstDur = BC003G5_A679WFPrcEstDur[0];
            A351WFPrcEnb = BC003G5_A351WFPrcEnb[0];
            A556WFPrcMain = BC003G5_A556WFPrcMain[0];
            A705WFPrcPathObj = BC003G5_A705WFPrcPathObj[0];
            n705WFPrcPathObj = BC003G5_n705WFPrcPathObj[0];
            A453WFPrcDead = BC003G5_A453WFPrcDead[0];
            A454WFPrcSbmCal = BC003G5_A454WFPrcSbmCal[0];
            A455WFPrcWrn = BC003G5_A455WFPrcWrn[0];
            A456WFPrcDln = BC003G5_A456WFPrcDln[0];
            A775WFPrcIncPty = BC003G5_A775WFPrcIncPty[0];
            n775WFPrcIncPty = BC003G5_n775WFPrcIncPty[0];
            A978WFPrcNotDln = BC003G5_A978WFPrcNotDln[0];
            n978WFPrcNotDln = BC003G5_n978WFPrcNotDln[0];
            A979WFPrcNotOwn = BC003G5_A979WFPrcNotOwn[0];
            n979WFPrcNotOwn = BC003G5_n979WFPrcNotOwn[0];
            A559WFPrcUID = BC003G5_A559WFPrcUID[0];
            n559WFPrcUID = BC003G5_n559WFPrcUID[0];
            // Unlike cursor 1 in getByPrimaryKey, this cursor carries the calendar description.
            // That is the only reason getByPrimaryKey calls Load3G134 after its own read.
            A467WFCalDsc = BC003G5_A467WFCalDsc[0];
            n467WFCalDsc = BC003G5_n467WFCalDsc[0];
            A497WFPrcAbortApp = BC003G5_A497WFPrcAbortApp[0];
            n497WFPrcAbortApp = BC003G5_n497WFPrcAbortApp[0];
            A256WFPrcVerId = BC003G5_A256WFPrcVerId[0];
            A829WFPrcXML = BC003G5_A829WFPrcXML[0];
            A1053WFPrcBPMN = BC003G5_A1053WFPrcBPMN[0];
            n1053WFPrcBPMN = BC003G5_n1053WFPrcBPMN[0];
            A316WFPrcPrjName = BC003G5_A316WFPrcPrjName[0];
            A980WFPrcType = BC003G5_A980WFPrcType[0];
            n980WFPrcType = BC003G5_n980WFPrcType[0];
            A457WFPrcAdHoc = BC003G5_A457WFPrcAdHoc[0];
            n457WFPrcAdHoc = BC003G5_n457WFPrcAdHoc[0];
            A680WFPrcPriv = BC003G5_A680WFPrcPriv[0];
            n680WFPrcPriv = BC003G5_n680WFPrcPriv[0];
            A627WFPrcPreCalcUsers = BC003G5_A627WFPrcPreCalcUsers[0];
            n627WFPrcPreCalcUsers = BC003G5_n627WFPrcPreCalcUsers[0];
            A439WFPrcActInst = BC003G5_A439WFPrcActInst[0];
            n439WFPrcActInst = BC003G5_n439WFPrcActInst[0];
            A1030WFPrcMetaVer = BC003G5_A1030WFPrcMetaVer[0];
            A432WFCalId = BC003G5_A432WFCalId[0];
            n432WFCalId = BC003G5_n432WFCalId[0];
            ZM3G134( -8) ;
         }
         // The cursor is closed before the load hook runs, so the hook can open its own cursors
         // without clashing with cursor 3.
         pr_default.close(3);
         OnLoadActions3G134( ) ;
      }

      protected void OnLoadActions3G134( )
      {
      }

      /// <summary>
      /// Checks the current values against the row-level rules before an insert or update. Each
      /// check appends its own message and sets AnyError, and none returns early. A record with a
      /// bad time unit and a bad deadline flag therefore reports both problems in one pass. The
      /// checks run in a fixed order: candidate key, dates, coded fields, calendar foreign key,
      /// then the remaining flags.
      /// </summary>
      protected void CheckExtendedTable3G134( )
      {
         standaloneModal( ) ;
         /* Using cursor BC003G6 */
         pr_default.execute(4, new Object[] {A316WFPrcPrjName, A239WFPrcName, A256WFPrcVerId, A243WFPrcId});
         // Cursor 4 looks for another row with the same project name, process name and version id.
         // It also receives A243WFPrcId, so the record being updated is not counted against
         // itself. Any row found means the combination of the three is already taken, and the
         // message lists the three labels joined by commas.
         if ( (pr_default.getStatus(4) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_1004", new   object[]  {context.GetMessage( "Project Name", "")+","+context.GetMessage( "Process Name", "")+","+context.GetMessage( "Version Id", "")}), 1, "") ;
            AnyError = 1;
         }
         pr_default.close(4);
         // An empty date (DateTime.MinValue) is accepted. Any other value must be at or after
         // 1753-01-01 00:00:00, the lower bound built through localUtil. For example, 1700-05-01
         // is rejected as out of range, while an unset date passes.
         if ( ! (DateTime.MinValue==A557WFPrcCreated) && ! ( A557WFPrcCreated >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Created", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
         // Same range rule for the updated timestamp, checked independently so both date errors
         // can be reported together.
         if ( ! (DateTime.MinValue==A558WFPrcUpdated) && ! ( A558WFPrcUpdated >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Updated", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
         // The time unit must be exactly "D", "M" or "H". An empty value fails too, because it
         // matches none of the three.
         if ( ( StringUtil.StrCmp(A452WFPrcTimUnt, "D") != 0 ) && ( StringUtil.StrCmp(A452WFPrcTimUnt, "M") != 0 ) && ( StringUtil.StrCmp(A452WFPrcTimUnt, "H") != 0 ) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Time Unit", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
         // The deadline flag accepts only "Y" or "N"; an empty value is rejected.
         if ( ( StringUtil.StrCmp(A453WFPrcDead, "Y") != 0 ) && ( StringUtil.StrCmp(A453WFPrcDead, "N") != 0 ) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Available Deadline?", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
         // The priority increment may be only 0 or 1. For example, 2 fails the first two
         // comparisons and is not 0, so it is reported as out of range.
         if ( ( A775WFPrcIncPty != 0 ) && ( A775WFPrcIncPty != 1 ) && ( ! (0==A775WFPrcIncPty) ) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Increment the priority", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
         /* Using cursor BC003G4 */
         pr_default.execute(2, new Object[] {n432WFCalId, A432WFCalId});
         // Cursor 2 looks up the calendar for A432WFCalId, with the null flag passed first. A
         // missing calendar is an error only when the id is non-zero, so 0 acts as "no calendar"
         // and passes. The message is attached to WFCALID.
         if ( (pr_default.getStatus(2) == 101) )
         {
            if ( ! ( (0==A432WFCalId) ) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "WFCalendars", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WFCALID");
               AnyError = 1;
            }
         }
         // The description is copied from the cursor buffer here, before cursor 2 is closed. Later
         // calls to VarsToRow134 therefore send the stored calendar description back to the
         // caller, whatever description the SDT supplied.
         A467WFCalDsc = BC003G4_A467WFCalDsc[0];
         n467WFCalDsc = BC003G4_n467WFCalDsc[0];
         pr_default.close(2);
         // The process type may be "N", "H" or blank. RTrim makes a value of only spaces count as
         // blank, so "   " passes while "X" is rejected.
         if ( ( StringUtil.StrCmp(A980WFPrcType, "N") != 0 ) && ( StringUtil.StrCmp(A980WFPrcType, "H") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A980WFPrcType)) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Process Type", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
         // The active-instances flag, like the priority increment, allows only 0 and 1.
         if ( ( A439WFPrcActInst != 0 ) && ( A439WFPrcActInst != 1 ) && ( ! (0==A439WFPrcActInst) ) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Has active instances?", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Closes the calendar lookup cursor. Insert3G134, Update3G134 and CONFIRM_3G0 call it on
      /// every exit path so cursor 2 is released even after a failed check.
      /// </summary>
      protected void CloseExtendedTableCursors3G134( )
      {
         pr_default.close(2);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Tests only whether a row with A243WFPrcId exists, using cursor 5. It sets RcdFound134 to 1
      /// or 0 and loads no other field, so SaveImpl and Check can decide between insert and update
      /// without overwriting values the caller has changed.
      /// </summary>
      protected void GetKey3G134( )
      {
         /* Using cursor BC003G7 */
         pr_default.execute(5, new Object[] {A243WFPrcId});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound134 = 1;
         }
         else
         {
            RcdFound134 = 0;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Loads the stored row for A243WFPrcId into the fields. When it is found, the row is read
      /// through cursor 1 and then re-read through Load3G134 to pick up the calendar description
      /// and rebuild the Z snapshot. When it is not found, every non-key field is cleared and
      /// RcdFound134 is 0. In both cases Gx_mode is switched to DSP only around the hook call and
      /// then restored, so the caller's mode survives.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC003G3 */
         pr_default.execute(1, new Object[] {A243WFPrcId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // ZM3G134(8) runs before the fetched values are assigned, so for a moment Z holds the
            // values the fields had before this read. The snapshot that remains afterwards is the
            // one Load3G134 writes with -8.
            ZM3G134( 8) ;
            RcdFound134 = 1;
            A243WFPrcId = BC003G3_A243WFPrcId[0];
            A239WFPrcName = BC003G3_A239WFPrcName[0];
            A444WFPrcDsc = BC003G3_A444WFPrcDsc[0];
            n444WFPrcDsc = BC003G3_n444WFPrcDsc[0];
            A557WFPrcCreated = BC003G3_A557WFPrcCreated[0];
            A558WFPrcUpdated = BC003G3_A558WFPrcUpdated[0];
            A537WFPrcAuthor = BC003G3_A537WFPrcAuthor[0];
            n537WFPrcAuthor = BC003G3_n537WFPrcAuthor[0];
            A977WFPrcApp = BC003G3_A977WFPrcApp[0];
            A827WFPrcPrd = BC003G3_A827WFPrcPrd[0];
            A452WFPrcTimUnt = BC003G3_A452WFPrcTimUnt[0];
            A828WFPrcFcy = BC003G3_A828WFPrcFcy[0];
            A679WFPrcEstDur = BC003G3_A679WFPrcEstDur[0];
            A351WFPrcEnb = BC003G3_A351WFPrcEnb[0];
            A556WFPrcMain = BC003G3_A556WFPrcMain[0];
            A705WFPrcPathObj = BC003G3_A705WFPrcPathObj[0];
            n705WFPrcPathObj = BC003G3_n705WFPrcPathObj[0];
            A453WFPrcDead = BC003G3_A453WFPrcDead[0];
            A454WFPrcSbmCal = BC003G3_A454WFPrcSbmCal[0];
            A455WFPrcWrn = BC003G3_A455WFPrcWrn[0];
            A456WFPrcDln = BC003G3_A456WFPrcDln[0];
            A775WFPrcIncPty = BC003G3_A775WFPrcIncPty[0];
            n775WFPrcIncPty = BC003G3_n775WFPrcIncPty[0];
            A978WFPrcNotDln = BC003G3_A978WFPrcNotDln[0];
            n978WFPrcNotDln = BC003G3_n978WFPrcNotDln[0];
            A979WFPrcNotOwn = BC003G3_A979WFPrcNotOwn[0];
            n979WFPrcNotOwn = BC003G3_n979WFPrcNotOwn[0];
            A559WFPrcUID = BC003G3_A559WFPrcUID[0];
            n559WFPrcUID = BC003G3_n559WFPrcUID[0];
            A497WFPrcAbortApp = BC003G3_A497WFPrcAbortApp[0];
            n497WFPrcAbortApp = BC003G3_n497WFPrcAbortApp[0];
            A256WFPrcVerId = BC003G3_A256WFPrcVerId[0];
            A829WFPrcXML = BC003G3_A829WFPrcXML[0];
            A1053WFPrcBPMN = BC003G3_A1053WFPrcBPMN[0];
            n1053WFPrcBPMN = BC003G3_n1053WFPrcBPMN[0];
            A316WFPrcPrjName = BC003G3_A316WFPrcPrjName[0];
            A980WFPrcType = BC003G3_A980WFPrcType[0];
            n980WFPrcType = BC003G3_n980WFPrcType[0];
            A457WFPrcAdHoc = BC003G3_A457WFPrcAdHoc[0];
            n457WFPrcAdHoc = BC003G3_n457WFPrcAdHoc[0];
            A680WFPrcPriv = BC003G3_A680WFPrcPriv[0];
            n680WFPrcPriv = BC003G3_n680WFPrcPriv[0];
            A627WFPrcPreCalcUsers = BC003G3_A627WFPrcPreCalcUsers[0];
            n627WFPrcPreCalcUsers = BC003G3_n627WFPrcPreCalcUsers[0];
            A439WFPrcActInst = BC003G3_A439WFPrcActInst[0];
            n439WFPrcActInst = BC003G3_n439WFPrcActInst[0];
            A1030WFPrcMetaVer = BC003G3_A1030WFPrcMetaVer[0];
            A432WFCalId = BC003G3_A432WFCalId[0];
            n432WFCalId = BC003G3_n432WFCalId[0];
            // The key snapshot is set explicitly because the ZM3G134(8) call above leaves
            // Z243WFPrcId alone.
            Z243WFPrcId = A243WFPrcId;
            sMode134 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load3G134( ) ;
            // If anything during the reload set AnyError, the record is treated as not found and
            // its non-key fields are cleared. That way a half-loaded row never reaches the caller.
            if ( AnyError == 1 )
            {
               RcdFound134 = 0;
               InitializeNonKey3G134( ) ;
            }
            Gx_mode = sMode134;
         }
         else
         {
            // When no row exists, the non-key fields are blanked but A243WFPrcId keeps the
            // requested value, so an insert can follow with that key.
            RcdFound134 = 0;
            InitializeNonKey3G134( ) ;
            sMode134 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode134;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Sets the mode from existence: a missing key means INS and an existing key means UPD. It
      /// then loads the row, so the mode always agrees with what is in the database at that moment.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey3G134( ) ;
         if ( RcdFound134 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Validation-only entry used by Check for inserts. The update and delete variants below
      /// delegate to it, and CONFIRM_3G0 branches on Gx_mode, so the caller must set the mode
      /// before calling any of them.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_3G0( ) ;
      }

      protected void update_Check( )
      {
         insert_Check();
      }

      protected void delete_Check( )
      {
         insert_Check();
      }

      /// <summary>
      /// Detects changes made by others since the row was read, for updates and deletes (inserts
      /// skip it). Cursor 0 re-reads the row, and a status of 103 is reported as a locked record.
      /// Otherwise each Z snapshot value is compared with the stored value, and any difference, or
      /// a row that has vanished, adds RecordWasChanged and sets AnyError. Cursor 0 stays open;
      /// EndLevel3G134 closes it.
      /// </summary>
      protected void CheckOptimisticConcurrency3G134( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC003G2 */
            pr_default.execute(0, new Object[] {A243WFPrcId});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFProcess"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               Gx_longc = false;
               // Gx_longc carries the result through the chained conditions: once it is true,
               // every later group is true as well. For example, if Z452WFPrcTimUnt is "D" but the
               // stored value is now "H", the second group sets it and the final test reports the
               // change. A status of 101 counts as changed because the row has been deleted since
               // it was read.
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z239WFPrcName, BC003G2_A239WFPrcName[0]) != 0 ) || ( StringUtil.StrCmp(Z444WFPrcDsc, BC003G2_A444WFPrcDsc[0]) != 0 ) || ( Z557WFPrcCreated != BC003G2_A557WFPrcCreated[0] ) || ( Z558WFPrcUpdated != BC003G2_A558WFPrcUpdated[0] ) || ( StringUtil.StrCmp(Z537WFPrcAuthor, BC003G2_A537WFPrcAuthor[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z977WFPrcApp, BC003G2_A977WFPrcApp[0]) != 0 ) || ( StringUtil.StrCmp(Z827WFPrcPrd, BC003G2_A827WFPrcPrd[0]) != 0 ) || ( StringUtil.StrCmp(Z452WFPrcTimUnt, BC003G2_A452WFPrcTimUnt[0]) != 0 ) || ( Z828WFPrcFcy != BC003G2_A828WFPrcFcy[0] ) || ( Z679WFPrcEstDur != BC003G2_A679WFPrcEstDur[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z351WFPrcEnb, BC003G2_A351WFPrcEnb[0]) != 0 ) || ( StringUtil.StrCmp(Z556WFPrcMain, BC003G2_A556WFPrcMain[0]) != 0 ) || ( StringUtil.StrCmp(Z705WFPrcPathObj, BC003G2_A705WFPrcPathObj[0]) != 0 ) || ( StringUtil.StrCmp(Z453WFPrcDead, BC003G2_A453WFPrcDead[0]) != 0 ) || ( StringUtil.StrCmp(Z454WFPrcSbmCal, BC003G2_A454WFPrcSbmCal[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z455WFPrcWrn != BC003G2_A455WFPrcWrn[0] ) || ( Z456WFPrcDln != BC003G2_A456WFPrcDln[0] ) || ( Z775WFPrcIncPty != BC003G2_A775WFPrcIncPty[0] ) || ( StringUtil.StrCmp(Z978WFPrcNotDln, BC003G2_A978WFPrcNotDln[0]) != 0 ) || ( StringUtil.StrCmp(Z979WFPrcNotOwn, BC003G2_A979WFPrcNotOwn[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z559WFPrcUID, BC003G2_A559WFPrcUID[0]) != 0 ) || ( StringUtil.StrCmp(Z497WFPrcAbortApp, BC003G2_A497WFPrcAbortApp[0]) != 0 ) || ( Z256WFPrcVerId != BC003G2_A256WFPrcVerId[0] ) || ( StringUtil.StrCmp(Z316WFPrcPrjName, BC003G2_A316WFPrcPrjName[0]) != 0 ) || ( StringUtil.StrCmp(Z980WFPrcType, BC003G2_A980WFPrcType[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z457WFPrcAdHoc, BC003G2_A457WFPrcAdHoc[0]) != 0 ) || ( StringUtil.StrCmp(Z680WFPrcPriv, BC003G2_A680WFPrcPriv[0]) != 0 ) || ( StringUtil.StrCmp(Z627WFPrcPreCalcUsers, BC003G2_A627WFPrcPreCalcUsers[0]) != 0 ) || ( Z439WFPrcActInst != BC003G2_A439WFPrcActInst[0] ) || ( StringUtil.StrCmp(Z1030WFPrcMetaVer, BC003G2_A1030WFPrcMetaVer[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // The XML and BPMN text columns are not among the compared values; every other
               // snapshot column and the calendar id is.
               if ( Gx_longc || ( Z432WFCalId != BC003G2_A432WFCalId[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"WFProcess"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Inserts the current values as a new row. The order is: hook, field checks, Z snapshot,
      /// concurrency check (a no-op in INS mode), hooks, the insert statement on cursor 6, then
      /// EndLevel3G134. Each stage runs only while AnyError is 0. On success the success text is
      /// queued for AfterTrn. On any error trnEnded stays 0 and nothing is reported as added.
      /// </summary>
      protected void Insert3G134( )
      {
         BeforeValidate3G134( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3G134( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM3G134( 0) ;
            // This call returns at once for inserts because IsIns is true. It is kept so the
            // insert path follows the same stage order as update and delete.
            CheckOptimisticConcurrency3G134( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3G134( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert3G134( ) ;
                  if ( AnyError == 0 )
                  {
                     // For each nullable column, its n flag is passed immediately before the
                     // value, so the statement can store NULL for that column. The key comes first
                     // here, while the update statement takes it last.
                     pr_default.execute(6, new Object[] {A243WFPrcId, A239WFPrcName, n444WFPrcDsc, A444WFPrcDsc, A557WFPrcCreated, A558WFPrcUpdated, n537WFPrcAuthor, A537WFPrcAuthor, A977WFPrcApp, A827WFPrcPrd, A452WFPrcTimUnt, A828WFPrcFcy, A679WFPrcEstDur, A351WFPrcEnb, A556WFPrcMain, n705WFPrcPathObj, A705WFPrcPathObj, A453WFPrcDead, A454WFPrcSbmCal, A455WFPrcWrn, A456WFPrcDln, n775WFPrcIncPty, A775WFPrcIncPty, n978WFPrcNotDln, A978WFPrcNotDln, n979WFPrcNotOwn, A979WFPrcNotOwn, n559WFPrcUID, A559WFPrcUID, n497WFPrcAbortApp, A497WFPrcAbortApp, A256WFPrcVerId, A829WFPrcXML, n1053WFPrcBPMN, A1053WFPrcBPMN, A316WFPrcPrjName, n980WFPrcType, A980WFPrcType, n457WFPrcAdHoc, A457WFPrcAdHoc, n680WFPrcPriv, A680WFPrcPriv, n627WFPrcPreCalcUsers, A627WFPrcPreCalcUsers, n439WFPrcActInst, A439WFPrcActInst, A1030WFPrcMetaVer, n432WFCalId, A432WFCalId});
                     pr_default.close(6);
                     // Marks the WFProcess entries of the smart cache as updated. This runs before
                     // the status is examined, so the cache is marked even when the insert fails.
                     pr_default.SmartCacheProvider.SetUpdated("WFProcess");
                     // Status 1 from the insert is treated as a duplicate key. The message code
                     // DuplicatePrimaryKey is what InsertOrUpdate looks for to retry as an update,
                     // so changing this code breaks that fallback.
                     if ( (pr_default.getStatus(6) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              // Only the text and code are stored here. AfterTrn posts them once
                              // EndLevel3G134 has confirmed the transaction ended cleanly.
                              endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                              endTrnMsgCod = "SuccessfullyAdded";
                           }
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "") ;
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // Reloads the stored row when the concurrency stage reports an error.
               Load3G134( ) ;
            }
            // Runs whether or not the insert succeeded. EndLevel3G134 decides from AnyError
            // whether the transaction counts as ended.
            EndLevel3G134( ) ;
         }
         CloseExtendedTableCursors3G134( ) ;
      }

      /// <summary>
      /// Writes the current values over the stored row for A243WFPrcId. The stages match
      /// Insert3G134, except that the concurrency check really runs here, so a row changed or
      /// locked by others since it was read stops the update. After a successful write it runs the
      /// wfprocessupdateredundancy procedure for this key. It then reloads the row so the fields
      /// and Z snapshot match what is now stored.
      /// </summary>
      protected void Update3G134( )
      {
         BeforeValidate3G134( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3G134( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3G134( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3G134( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate3G134( ) ;
                  if ( AnyError == 0 )
                  {
                     // The update statement on cursor 7 takes the key last, as the row selector,
                     // after all the column values with their n flags.
                     pr_default.execute(7, new Object[] {A239WFPrcName, n444WFPrcDsc, A444WFPrcDsc, A557WFPrcCreated, A558WFPrcUpdated, n537WFPrcAuthor, A537WFPrcAuthor, A977WFPrcApp, A827WFPrcPrd, A452WFPrcTimUnt, A828WFPrcFcy, A679WFPrcEstDur, A351WFPrcEnb, A556WFPrcMain, n705WFPrcPathObj, A705WFPrcPathObj, A453WFPrcDead, A454WFPrcSbmCal, A455WFPrcWrn, A456WFPrcDln, n775WFPrcIncPty, A775WFPrcIncPty, n978WFPrcNotDln, A978WFPrcNotDln, n979WFPrcNotOwn, A979WFPrcNotOwn, n559WFPrcUID, A559WFPrcUID, n497WFPrcAbortApp, A497WFPrcAbortApp, A256WFPrcVerId, A829WFPrcXML, n1053WFPrcBPMN, A1053WFPrcBPMN, A316WFPrcPrjName, n980WFPrcType, A980WFPrcType, n457WFPrcAdHoc, A457WFPrcAdHoc, n680WFPrcPriv, A680WFPrcPriv, n627WFPrcPreCalcUsers, A627WFPrcPreCalcUsers, n439WFPrcActInst, A439WFPrcActInst, A1030WFPrcMetaVer, n432WFCalId, A432WFCalId, A243WFPrcId});
                     pr_default.close(7);
                     pr_default.SmartCacheProvider.SetUpdated("WFProcess");
                     // Status 103 means the row was locked during the write. AnyError is set, so
                     // the redundancy step and reload below are skipped.
                     if ( (pr_default.getStatus(7) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WFProcess"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // Empty hook called between the update statement and the follow-up steps.
                     DeferredUpdate3G134( ) ;
                     if ( AnyError == 0 )
                     {
                        // Receives the process id by reference after every successful update,
                        // before the row is reloaded.
                        new wfprocessupdateredundancy(context ).execute(  ref A243WFPrcId) ;
                        if ( AnyError == 0 )
                        {
                           // Reloading through getByPrimaryKey refreshes the Z snapshot. Without
                           // it, a second update from the same instance would compare against
                           // pre-update values and report RecordWasChanged.
                           getByPrimaryKey( ) ;
                           endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                           endTrnMsgCod = "SuccessfullyUpdated";
                        }
                     }
                     else
                     {
                        // A lock reported at status 103 reaches this branch, so the caller gets
                        // both the lock message and this unexpected-error message.
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "") ;
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel3G134( ) ;
         }
         CloseExtendedTableCursors3G134( ) ;
      }

      protected void DeferredUpdate3G134( )
      {
      }

      /// <summary>
      /// Deletes the row for A243WFPrcId. It sets DLT mode, runs the concurrency check, and then
      /// runs OnDeleteControls3G134, which refuses the delete while other rows still refer to this
      /// process. The delete statement on cursor 8 runs only if all of these left AnyError at 0.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate3G134( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3G134( ) ;
         }
         if ( AnyError == 0 )
         {
            // The referencing-row checks run before the AfterConfirm hook and before the delete
            // statement, so a blocked delete never reaches the database.
            OnDeleteControls3G134( ) ;
            AfterConfirm3G134( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete3G134( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(8, new Object[] {A243WFPrcId});
                  pr_default.close(8);
                  pr_default.SmartCacheProvider.SetUpdated("WFProcess");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
                        endTrnMsgCod = "SuccessfullyDeleted";
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "") ;
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel3G134 always runs in DLT mode, so it closes cursor 0 opened by the concurrency
         // check. The caller's mode is saved and restored around it.
         sMode134 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel3G134( ) ;
         Gx_mode = sMode134;
      }

      /// <summary>
      /// Guards a delete. It first refreshes the calendar description through cursor 9. Then
      /// cursors 10 to 23 each look for a row in another table that refers to this process id.
      /// Every check runs and adds its own CannotDeleteReferencedRecord message, so one call can
      /// report several blocking tables. A single reference anywhere is enough to set AnyError.
      /// </summary>
      protected void OnDeleteControls3G134( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC003G11 */
            pr_default.execute(9, new Object[] {n432WFCalId, A432WFCalId});
            // The description is copied without checking the cursor status, so when no calendar
            // row is found it takes whatever is in the buffer.
            A467WFCalDsc = BC003G11_A467WFCalDsc[0];
            n467WFCalDsc = BC003G11_n467WFCalDsc[0];
            pr_default.close(9);
         }
         if ( AnyError == 0 )
         {
            /* Using cursor BC003G12 */
            pr_default.execute(10, new Object[] {A243WFPrcId});
            if ( (pr_default.getStatus(10) != 101) )
            {
               // This first check passes an empty string as the table label, so its message names
               // no table.
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {""}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(10);
            /* Using cursor BC003G13 */
            pr_default.execute(11, new Object[] {A243WFPrcId});
            if ( (pr_default.getStatus(11) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "WFPrcComments", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(11);
            /* Using cursor BC003G14 */
            pr_default.execute(12, new Object[] {A243WFPrcId});
            if ( (pr_default.getStatus(12) != 101) )
            {
               // Cursors 12 and 13 report under the same WFCnfTasks label, so one label may appear
               // twice when both find rows.
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "WFCnfTasks", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(12);
            /* Using cursor BC003G15 */
            pr_default.execute(13, new Object[] {A243WFPrcId});
            if ( (pr_default.getStatus(13) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "WFCnfTasks", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(13);
            /* Using cursor BC003G16 */
            pr_default.execute(14, new Object[] {A243WFPrcId});
            if ( (pr_default.getStatus(14) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "WFNet2", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(14);
            /* Using cursor BC003G17 */
            pr_default.execute(15, new Object[] {A243WFPrcId});
            if ( (pr_default.getStatus(15) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "WFNet1", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(15);
            /* Using cursor BC003G18 */
            pr_default.execute(16, new Object[] {A243WFPrcId});
            if ( (pr_default.getStatus(16) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "WFNetwork", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(16);
            /* Using cursor BC003G19 */
            pr_default.execute(17, new Object[] {A243WFPrcId});
            if ( (pr_default.getStatus(17) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "WFInstPrc", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(17);
            /* Using cursor BC003G20 */
            pr_default.execute(18, new Object[] {A243WFPrcId});
            if ( (pr_default.getStatus(18) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Level1", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(18);
            /* Using cursor BC003G21 */
            pr_default.execute(19, new Object[] {A243WFPrcId});
            if ( (pr_default.getStatus(19) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "WFTask", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(19);
            /* Using cursor BC003G22 */
            pr_default.execute(20, new Object[] {A243WFPrcId});
            if ( (pr_default.getStatus(20) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Workflow Process Definitions", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(20);
            /* Using cursor BC003G23 */
            pr_default.execute(21, new Object[] {A243WFPrcId});
            if ( (pr_default.getStatus(21) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "WFPrcAttributes", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(21);
            /* Using cursor BC003G24 */
            pr_default.execute(22, new Object[] {A243WFPrcId});
            if ( (pr_default.getStatus(22) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "WFDoc", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(22);
            /* Using cursor BC003G25 */
            pr_default.execute(23, new Object[] {A243WFPrcId});
            if ( (pr_default.getStatus(23) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "WFAttributes", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(23);
         }
      }

      /// <summary>
      /// Closes a transaction level. For updates and deletes it closes cursor 0 left open by the
      /// concurrency check. With no errors it runs the BeforeComplete hook and sets trnEnded so
      /// AfterTrn posts the success message. With errors it clears context.wjLoc and sets
      /// context.nUserReturn to 0.
      /// </summary>
      protected void EndLevel3G134( )
      {
         if ( ! IsIns( ) )
         {
            // Inserts skip this close because CheckOptimisticConcurrency3G134 never opens cursor 0
            // for them.
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete3G134( ) ;
         }
         if ( AnyError == 0 )
         {
            // This is the only place trnEnded becomes 1, so AfterTrn reports success only for
            // transactions that got this far without errors.
            trnEnded = 1;
         }
         else
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 24 for A243WFPrcId and copies the first row, including the calendar
      /// description, into the fields. RcdFound134 is set to 0 first, so it is 1 only when a row
      /// arrived. The cursor stays open until ScanKeyEnd3G134, so callers must pair the two, as
      /// LoadKey and Load do.
      /// </summary>
      public void ScanKeyStart3G134( )
      {
         /* Using cursor BC003G26 */
         pr_default.execute(24, new Object[] {A243WFPrcId});
         RcdFound134 = 0;
         if ( (pr_default.getStatus(24) != 101) )
         {
            RcdFound134 = 1;
            A243WFPrcId = BC003G26_A243WFPrcId[0];
            A239WFPrcName = BC003G26_A239WFPrcName[0];
            A444WFPrcDsc = BC003G26_A444WFPrcDsc[0];
            n444WFPrcDsc = BC003G26_n444WFPrcDsc[0];
            A557WFPrcCreated = BC003G26_A557WFPrcCreated[0];
            A558WFPrcUpdated = BC003G26_A558WFPrcUpdated[0];
            A537WFPrcAuthor = BC003G26_A537WFPrcAuthor[0];
            n537WFPrcAuthor = BC003G26_n537WFPrcAuthor[0];
            A977WFPrcApp = BC003G26_A977WFPrcApp[0];
            A827WFPrcPrd = BC003G26_A827WFPrcPrd[0];
            A452WFPrcTimUnt = BC003G26_A452WFPrcTimUnt[0];
            A828WFPrcFcy = BC003G26_A828WFPrcFcy[0];
            A679WFPrcEstDur = BC003G26_A679WFPrcEstDur[0];
            A351WFPrcEnb = BC003G26_A351WFPrcEnb[0];
            A556WFPrcMain = BC003G26_A556WFPrcMain[0];
            A705WFPrcPathObj = BC003G26_A705WFPrcPathObj[0];
            n705WFPrcPathObj = BC003G26_n705WFPrcPathObj[0];
            A453WFPrcDead = BC003G26_A453WFPrcDead[0];
            A454WFPrcSbmCal = BC003G26_A454WFPrcSbmCal[0];
            A455WFPrcWrn = BC003G26_A455WFPrcWrn[0];
            A456WFPrcDln = BC003G26_A456WFPrcDln[0];
            A775WFPrcIncPty = BC003G26_A775WFPrcIncPty[0];
            n775WFPrcIncPty = BC003G26_n775WFPrcIncPty[0];
            A978WFPrcNotDln = BC003G26_A978WFPrcNotDln[0];
            n978WFPrcNotDln = BC003G26_n978WFPrcNotDln[0];
            A979WFPrcNotOwn = BC003G26_A979WFPrcNotOwn[0];
            n979WFPrcNotOwn = BC003G26_n979WFPrcNotOwn[0];
            A559WFPrcUID = BC003G26_A559WFPrcUID[0];
            n559WFPrcUID = BC003G26_n559WFPrcUID[0];
            A467WFCalDsc = BC003G26_A467WFCalDsc[0];
            n467WFCalDsc = BC003G26_n467WFCalDsc[0];
            A497WFPrcAbortApp = BC003G26_A497WFPrcAbortApp[0];
            n497WFPrcAbortApp = BC003G26_n497WFPrcAbortApp[0];
            A256WFPrcVerId = BC003G26_A256WFPrcVerId[0];
            A829WFPrcXML = BC003G26_A829WFPrcXML[0];
            A1053WFPrcBPMN = BC003G26_A1053WFPrcBPMN[0];
            n1053WFPrcBPMN = BC003G26_n1053WFPrcBPMN[0];
            A316WFPrcPrjName = BC003G26_A316WFPrcPrjName[0];
            A980WFPrcType = BC003G26_A980WFPrcType[0];
            n980WFPrcType = BC003G26_n980WFPrcType[0];
            A457WFPrcAdHoc = BC003G26_A457WFPrcAdHoc[0];
            n457WFPrcAdHoc = BC003G26_n457WFPrcAdHoc[0];
            A680WFPrcPriv = BC003G26_A680WFPrcPriv[0];
            n680WFPrcPriv = BC003G26_n680WFPrcPriv[0];
            A627WFPrcPreCalcUsers = BC003G26_A627WFPrcPreCalcUsers[0];
            n627WFPrcPreCalcUsers = BC003G26_n627WFPrcPreCalcUsers[0];
            A439WFPrcActInst = BC003G26_A439WFPrcActInst[0];
            n439WFPrcActInst = BC003G26_n439WFPrcActInst[0];
            A1030WFPrcMetaVer = BC003G26_A1030WFPrcMetaVer[0];
            A432WFCalId = BC003G26_A432WFCalId[0];
            n432WFCalId = BC003G26_n432WFCalId[0];
         }
      }

      /// <summary>
      /// Advances the open scan cursor and reloads the fields. RcdFound134 is reset first, so it is
      /// 1 only if the read produced a row.
      /// </summary>
      protected void ScanKeyNext3G134( )
      {
         pr_default.readNext(24);
         RcdFound134 = 0;
         ScanKeyLoad3G134( ) ;
      }

      /// <summary>
      /// Copies the current row of cursor 24 into the fields. Gx_mode is DSP only for the duration
      /// of the copy and is then restored. If the cursor has no row, the fields keep their values
      /// and RcdFound134 stays 0.
      /// </summary>
      protected void ScanKeyLoad3G134( )
      {
         sMode134 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(24) != 101) )
         {
            RcdFound134 = 1;
            A243WFPrcId = BC003G26_A243WFPrcId[0];
            A239WFPrcName = BC003G26_A239WFPrcName[0];
            A444WFPrcDsc = BC003G26_A444WFPrcDsc[0];
            n444WFPrcDsc = BC003G26_n444WFPrcDsc[0];
            A557WFPrcCreated = BC003G26_A557WFPrcCreated[0];
            A558WFPrcUpdated = BC003G26_A558WFPrcUpdated[0];
            A537WFPrcAuthor = BC003G26_A537WFPrcAuthor[0];
            n537WFPrcAuthor = BC003G26_n537WFPrcAuthor[0];
            A977WFPrcApp = BC003G26_A977WFPrcApp[0];
            A827WFPrcPrd = BC003G26_A827WFPrcPrd[0];
            A452WFPrcTimUnt = BC003G26_A452WFPrcTimUnt[0];
            A828WFPrcFcy = BC003G26_A828WFPrcFcy[0];
            A679WFPrcEstDur = BC003G26_A679WFPrcEstDur[0];
            A351WFPrcEnb = BC003G26_A351WFPrcEnb[0];
            A556WFPrcMain = BC003G26_A556WFPrcMain[0];
            A705WFPrcPathObj = BC003G26_A705WFPrcPathObj[0];
            n705WFPrcPathObj = BC003G26_n705WFPrcPathObj[0];
            A453WFPrcDead = BC003G26_A453WFPrcDead[0];
            A454WFPrcSbmCal = BC003G26_A454WFPrcSbmCal[0];
            A455WFPrcWrn = BC003G26_A455WFPrcWrn[0];
            A456WFPrcDln = BC003G26_A456WFPrcDln[0];
            A775WFPrcIncPty = BC003G26_A775WFPrcIncPty[0];
            n775WFPrcIncPty = BC003G26_n775WFPrcIncPty[0];
            A978WFPrcNotDln = BC003G26_A978WFPrcNotDln[0];
            n978WFPrcNotDln = BC003G26_n978WFPrcNotDln[0];
            A979WFPrcNotOwn = BC003G26_A979WFPrcNotOwn[0];
            n979WFPrcNotOwn = BC003G26_n979WFPrcNotOwn[0];
            A559WFPrcUID = BC003G26_A559WFPrcUID[0];
            n559WFPrcUID = BC003G26_n559WFPrcUID[0];
            A467WFCalDsc = BC003G26_A467WFCalDsc[0];
            n467WFCalDsc = BC003G26_n467WFCalDsc[0];
            A497WFPrcAbortApp = BC003G26_A497WFPrcAbortApp[0];
            n497WFPrcAbortApp = BC003G26_n497WFPrcAbortApp[0];
            A256WFPrcVerId = BC003G26_A256WFPrcVerId[0];
            A829WFPrcXML = BC003G26_A829WFPrcXML[0];
            A1053WFPrcBPMN = BC003G26_A1053WFPrcBPMN[0];
            n1053WFPrcBPMN = BC003G26_n1053WFPrcBPMN[0];
            A316WFPrcPrjName = BC003G26_A316WFPrcPrjName[0];
            A980WFPrcType = BC003G26_A980WFPrcType[0];
            n980WFPrcType = BC003G26_n980WFPrcType[0];
            A457WFPrcAdHoc = BC003G26_A457WFPrcAdHoc[0];
            n457WFPrcAdHoc = BC003G26_n457WFPrcAdHoc[0];
            A680WFPrcPriv = BC003G26_A680WFPrcPriv[0];
            n680WFPrcPriv = BC003G26_n680WFPrcPriv[0];
            A627WFPrcPreCalcUsers = BC003G26_A627WFPrcPreCalcUsers[0];
            n627WFPrcPreCalcUsers = BC003G26_n627WFPrcPreCalcUsers[0];
            A439WFPrcActInst = BC003G26_A439WFPrcActInst[0];
            n439WFPrcActInst = BC003G26_n439WFPrcActInst[0];
            A1030WFPrcMetaVer = BC003G26_A1030WFPrcMetaVer[0];
            A432WFCalId = BC003G26_A432WFCalId[0];
            n432WFCalId = BC003G26_n432WFCalId[0];
         }
         Gx_mode = sMode134;
      }

      /// <summary>
      /// Closes the scan cursor opened by ScanKeyStart3G134.
      /// </summary>
      protected void ScanKeyEnd3G134( )
      {
         pr_default.close(24);
      }

      /// <summary>
      /// These empty hooks mark the points where extra rules would run: after confirm, before
      /// insert, before update, before delete, before completion and before validation. The save
      /// paths call them in that order and check AnyError after each one, so code added here can
      /// still stop the transaction.
      /// </summary>
      protected void AfterConfirm3G134( )
      {
      }

      protected void BeforeInsert3G134( )
      {
      }

      protected void BeforeUpdate3G134( )
      {
      }

      protected void BeforeDelete3G134( )
      {
      }

      protected void BeforeComplete3G134( )
      {
      }

      protected void BeforeValidate3G134( )
      {
      }

      protected void DisableAttributes3G134( )
      {
      }

      protected void send_integrity_lvl_hashes3G134( )
      {
      }

      /// <summary>
      /// Writes the current fields into the attached SDT.
      /// </summary>
      protected void AddRow3G134( )
      {
         VarsToRow134( bcTWFProcess) ;
      }

      /// <summary>
      /// Loads the attached SDT into the fields.
      /// </summary>
      protected void ReadRow3G134( )
      {
         RowToVars134( bcTWFProcess, 1) ;
      }

      /// <summary>
      /// Clears every non-key field, its null flag and its Z snapshot to empty, zero or
      /// DateTime.MinValue. A243WFPrcId and Z243WFPrcId are left alone, so the requested key
      /// survives. Blank values here leave the concurrency snapshot as empty as the record.
      /// </summary>
      protected void InitializeNonKey3G134( )
      {
         A239WFPrcName = "";
         A444WFPrcDsc = "";
         n444WFPrcDsc = false;
         A557WFPrcCreated = (DateTime)(DateTime.MinValue);
         A558WFPrcUpdated = (DateTime)(DateTime.MinValue);
         A537WFPrcAuthor = "";
         n537WFPrcAuthor = false;
         A977WFPrcApp = "";
         A827WFPrcPrd = "";
         A452WFPrcTimUnt = "";
         A828WFPrcFcy = 0;
         A679WFPrcEstDur = 0;
         A351WFPrcEnb = "";
         A556WFPrcMain = "";
         A705WFPrcPathObj = "";
         n705WFPrcPathObj = false;
         A453WFPrcDead = "";
         A454WFPrcSbmCal = "";
         A455WFPrcWrn = 0;
         A456WFPrcDln = 0;
         A775WFPrcIncPty = 0;
         n775WFPrcIncPty = false;
         A978WFPrcNotDln = "";
         n978WFPrcNotDln = false;
         A979WFPrcNotOwn = "";
         n979WFPrcNotOwn = false;
         A559WFPrcUID = "";
         n559WFPrcUID = false;
         A432WFCalId = 0;
         n432WFCalId = false;
         A467WFCalDsc = "";
         n467WFCalDsc = false;
         A497WFPrcAbortApp = "";
         n497WFPrcAbortApp = false;
         A256WFPrcVerId = 0;
         A829WFPrcXML = "";
         A1053WFPrcBPMN = "";
         n1053WFPrcBPMN = false;
         A316WFPrcPrjName = "";
         A980WFPrcType = "";
         n980WFPrcType = false;
         A457WFPrcAdHoc = "";
         n457WFPrcAdHoc = false;
         A680WFPrcPriv = "";
         n680WFPrcPriv = false;
         A627WFPrcPreCalcUsers = "";
         n627WFPrcPreCalcUsers = false;
         A439WFPrcActInst = 0;
         n439WFPrcActInst = false;
         A1030WFPrcMetaVer = "";
         // The snapshot is cleared together with the values, so an insert that follows does not
         // carry a previous record's snapshot.
         Z239WFPrcName = "";
         Z444WFPrcDsc = "";
         Z557WFPrcCreated = (DateTime)(DateTime.MinValue);
         Z558WFPrcUpdated = (DateTime)(DateTime.MinValue);
         Z537WFPrcAuthor = "";
         Z977WFPrcApp = "";
         Z827WFPrcPrd = "";
         Z452WFPrcTimUnt = "";
         Z828WFPrcFcy = 0;
         Z679WFPrcEstDur = 0;
         Z351WFPrcEnb = "";
         Z556WFPrcMain = "";
         Z705WFPrcPathObj = "";
         Z453WFPrcDead = "";
         Z454WFPrcSbmCal = "";
         Z455WFPrcWrn = 0;
         Z456WFPrcDln = 0;
         Z775WFPrcIncPty = 0;
         Z978WFPrcNotDln = "";
         Z979WFPrcNotOwn = "";
         Z559WFPrcUID = "";
         Z497WFPrcAbortApp = "";
         Z256WFPrcVerId = 0;
         Z316WFPrcPrjName = "";
         Z980WFPrcType = "";
         Z457WFPrcAdHoc = "";
         Z680WFPrcPriv = "";
         Z627WFPrcPreCalcUsers = "";
         Z439WFPrcActInst = 0;
         Z1030WFPrcMetaVer = "";
         Z432WFCalId = 0;
      }

      /// <summary>
      /// Resets the key to 0 as well as every non-key field.
      /// </summary>
      protected void InitAll3G134( )
      {
         A243WFPrcId = 0;
         InitializeNonKey3G134( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// These four tests compare Gx_mode exactly with one code. An empty mode, as left by
      /// initialize, matches none of them.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0 ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0 ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0 ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? true : false) ;
      }

      /// <summary>
      /// Copies the fields into obj134: the mode, the current values, the Z snapshot as the _Z
      /// properties, and each null flag as an _N short. The mode is written first and last; the
      /// second write re-sends the same Gx_mode.
      /// </summary>
      public void VarsToRow134( SdtTWFProcess obj134 )
      {
         obj134.gxTpr_Mode = Gx_mode;
         obj134.gxTpr_Wfprcname = A239WFPrcName;
         obj134.gxTpr_Wfprcdsc = A444WFPrcDsc;
         obj134.gxTpr_Wfprccreated = A557WFPrcCreated;
         obj134.gxTpr_Wfprcupdated = A558WFPrcUpdated;
         obj134.gxTpr_Wfprcauthor = A537WFPrcAuthor;
         obj134.gxTpr_Wfprcapp = A977WFPrcApp;
         obj134.gxTpr_Wfprcprd = A827WFPrcPrd;
         obj134.gxTpr_Wfprctimunt = A452WFPrcTimUnt;
         obj134.gxTpr_Wfprcfcy = A828WFPrcFcy;
         obj134.gxTpr_Wfprcestdur = A679WFPrcEstDur;
         obj134.gxTpr_Wfprcenb = A351WFPrcEnb;
         obj134.gxTpr_Wfprcmain = A556WFPrcMain;
         obj134.gxTpr_Wfprcpathobj = A705WFPrcPathObj;
         obj134.gxTpr_Wfprcdead = A453WFPrcDead;
         obj134.gxTpr_Wfprcsbmcal = A454WFPrcSbmCal;
         obj134.gxTpr_Wfprcwrn = A455WFPrcWrn;
         obj134.gxTpr_Wfprcdln = A456WFPrcDln;
         obj134.gxTpr_Wfprcincpty = A775WFPrcIncPty;
         obj134.gxTpr_Wfprcnotdln = A978WFPrcNotDln;
         obj134.gxTpr_Wfprcnotown = A979WFPrcNotOwn;
         obj134.gxTpr_Wfprcuid = A559WFPrcUID;
         obj134.gxTpr_Wfcalid = A432WFCalId;
         obj134.gxTpr_Wfcaldsc = A467WFCalDsc;
         obj134.gxTpr_Wfprcabortapp = A497WFPrcAbortApp;
         obj134.gxTpr_Wfprcverid = A256WFPrcVerId;
         obj134.gxTpr_Wfprcxml = A829WFPrcXML;
         obj134.gxTpr_Wfprcbpmn = A1053WFPrcBPMN;
         obj134.gxTpr_Wfprcprjname = A316WFPrcPrjName;
         obj134.gxTpr_Wfprctype = A980WFPrcType;
         obj134.gxTpr_Wfprcadhoc = A457WFPrcAdHoc;
         obj134.gxTpr_Wfprcpriv = A680WFPrcPriv;
         obj134.gxTpr_Wfprcprecalcusers = A627WFPrcPreCalcUsers;
         obj134.gxTpr_Wfprcactinst = A439WFPrcActInst;
         obj134.gxTpr_Wfprcmetaver = A1030WFPrcMetaVer;
         obj134.gxTpr_Wfprcid = A243WFPrcId;
         // The _Z properties carry the snapshot to the caller, so a later RowToVars134 can restore
         // it and the concurrency check can still detect changes made by others between calls.
         obj134.gxTpr_Wfprcid_Z = Z243WFPrcId;
         obj134.gxTpr_Wfprcname_Z = Z239WFPrcName;
         obj134.gxTpr_Wfprcdsc_Z = Z444WFPrcDsc;
         obj134.gxTpr_Wfprccreated_Z = Z557WFPrcCreated;
         obj134.gxTpr_Wfprcupdated_Z = Z558WFPrcUpdated;
         obj134.gxTpr_Wfprcauthor_Z = Z537WFPrcAuthor;
         obj134.gxTpr_Wfprcapp_Z = Z977WFPrcApp;
         obj134.gxTpr_Wfprcprd_Z = Z827WFPrcPrd;
         obj134.gxTpr_Wfprctimunt_Z = Z452WFPrcTimUnt;
         obj134.gxTpr_Wfprcfcy_Z = Z828WFPrcFcy;
         obj134.gxTpr_Wfprcestdur_Z = Z679WFPrcEstDur;
         obj134.gxTpr_Wfprcenb_Z = Z351WFPrcEnb;
         obj134.gxTpr_Wfprcmain_Z = Z556WFPrcMain;
         obj134.gxTpr_Wfprcpathobj_Z = Z705WFPrcPathObj;
         obj134.gxTpr_Wfprcdead_Z = Z453WFPrcDead;
         obj134.gxTpr_Wfprcsbmcal_Z = Z454WFPrcSbmCal;
         obj134.gxTpr_Wfprcwrn_Z = Z455WFPrcWrn;
         obj134.gxTpr_Wfprcdln_Z = Z456WFPrcDln;
         obj134.gxTpr_Wfprcincpty_Z = Z775WFPrcIncPty;
         obj134.gxTpr_Wfprcnotdln_Z = Z978WFPrcNotDln;
         obj134.gxTpr_Wfprcnotown_Z = Z979WFPrcNotOwn;
         obj134.gxTpr_Wfprcuid_Z = Z559WFPrcUID;
         obj134.gxTpr_Wfcalid_Z = Z432WFCalId;
         obj134.gxTpr_Wfcaldsc_Z = Z467WFCalDsc;
         obj134.gxTpr_Wfprcabortapp_Z = Z497WFPrcAbortApp;
         obj134.gxTpr_Wfprcverid_Z = Z256WFPrcVerId;
         obj134.gxTpr_Wfprcprjname_Z = Z316WFPrcPrjName;
         obj134.gxTpr_Wfprctype_Z = Z980WFPrcType;
         obj134.gxTpr_Wfprcadhoc_Z = Z457WFPrcAdHoc;
         obj134.gxTpr_Wfprcpriv_Z = Z680WFPrcPriv;
         obj134.gxTpr_Wfprcprecalcusers_Z = Z627WFPrcPreCalcUsers;
         obj134.gxTpr_Wfprcactinst_Z = Z439WFPrcActInst;
         obj134.gxTpr_Wfprcmetaver_Z = Z1030WFPrcMetaVer;
         // Convert.ToInt16 turns each null flag into 1 for true and 0 for false.
         obj134.gxTpr_Wfprcdsc_N = (short)(Convert.ToInt16(n444WFPrcDsc));
         obj134.gxTpr_Wfprcauthor_N = (short)(Convert.ToInt16(n537WFPrcAuthor));
         obj134.gxTpr_Wfprcpathobj_N = (short)(Convert.ToInt16(n705WFPrcPathObj));
         obj134.gxTpr_Wfprcincpty_N = (short)(Convert.ToInt16(n775WFPrcIncPty));
         obj134.gxTpr_Wfprcnotdln_N = (short)(Convert.ToInt16(n978WFPrcNotDln));
         obj134.gxTpr_Wfprcnotown_N = (short)(Convert.ToInt16(n979WFPrcNotOwn));
         obj134.gxTpr_Wfprcuid_N = (short)(Convert.ToInt16(n559WFPrcUID));
         obj134.gxTpr_Wfcalid_N = (short)(Convert.ToInt16(n432WFCalId));
         obj134.gxTpr_Wfcaldsc_N = (short)(Convert.ToInt16(n467WFCalDsc));
         obj134.gxTpr_Wfprcabortapp_N = (short)(Convert.ToInt16(n497WFPrcAbortApp));
         obj134.gxTpr_Wfprcbpmn_N = (short)(Convert.ToInt16(n1053WFPrcBPMN));
         obj134.gxTpr_Wfprctype_N = (short)(Convert.ToInt16(n980WFPrcType));
         obj134.gxTpr_Wfprcadhoc_N = (short)(Convert.ToInt16(n457WFPrcAdHoc));
         obj134.gxTpr_Wfprcpriv_N = (short)(Convert.ToInt16(n680WFPrcPriv));
         obj134.gxTpr_Wfprcprecalcusers_N = (short)(Convert.ToInt16(n627WFPrcPreCalcUsers));
         obj134.gxTpr_Wfprcactinst_N = (short)(Convert.ToInt16(n439WFPrcActInst));
         obj134.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Writes only the key into the SDT.
      /// </summary>
      public void KeyVarsToRow134( SdtTWFProcess obj134 )
      {
         obj134.gxTpr_Wfprcid = A243WFPrcId;
      }

      /// <summary>
      /// Loads the fields from obj134: mode, current values, key, _Z snapshot and _N null flags.
      /// Each null flag is first set to false next to its value and then overwritten from the _N
      /// properties further down, so the final null state always comes from the SDT. The key and
      /// its snapshot are both taken from the SDT, which is what SaveImpl compares to detect a
      /// changed key.
      /// </summary>
      public void RowToVars134( SdtTWFProcess obj134 ,
                                int forceLoad )
      {
         Gx_mode = obj134.gxTpr_Mode;
         A239WFPrcName = obj134.gxTpr_Wfprcname;
         A444WFPrcDsc = obj134.gxTpr_Wfprcdsc;
         n444WFPrcDsc = false;
         A557WFPrcCreated = obj134.gxTpr_Wfprccreated;
         A558WFPrcUpdated = obj134.gxTpr_Wfprcupdated;
         A537WFPrcAuthor = obj134.gxTpr_Wfprcauthor;
         n537WFPrcAuthor = false;
         A977WFPrcApp = obj134.gxTpr_Wfprcapp;
         A827WFPrcPrd = obj134.gxTpr_Wfprcprd;
         A452WFPrcTimUnt = obj134.gxTpr_Wfprctimunt;
         A828WFPrcFcy = obj134.gxTpr_Wfprcfcy;
         A679WFPrcEstDur = obj134.gxTpr_Wfprcestdur;
         A351WFPrcEnb = obj134.gxTpr_Wfprcenb;
         A556WFPrcMain = obj134.gxTpr_Wfprcmain;
         A705WFPrcPathObj = obj134.gxTpr_Wfprcpathobj;
         n705WFPrcPathObj = false;
         A453WFPrcDead = obj134.gxTpr_Wfprcdead;
         A454WFPrcSbmCal = obj134.gxTpr_Wfprcsbmcal;
         A455WFPrcWrn = obj134.gxTpr_Wfprcwrn;
         A456WFPrcDln = obj134.gxTpr_Wfprcdln;
         A775WFPrcIncPty = obj134.gxTpr_Wfprcincpty;
         n775WFPrcIncPty = false;
         A978WFPrcNotDln = obj134.gxTpr_Wfprcnotdln;
         n978WFPrcNotDln = false;
         A979WFPrcNotOwn = obj134.gxTpr_Wfprcnotown;
         n979WFPrcNotOwn = false;
         A559WFPrcUID = obj134.gxTpr_Wfprcuid;
         n559WFPrcUID = false;
         A432WFCalId = obj134.gxTpr_Wfcalid;
         n432WFCalId = false;
         A467WFCalDsc = obj134.gxTpr_Wfcaldsc;
         n467WFCalDsc = false;
         A497WFPrcAbortApp = obj134.gxTpr_Wfprcabortapp;
         n497WFPrcAbortApp = false;
         A256WFPrcVerId = obj134.gxTpr_Wfprcverid;
         A829WFPrcXML = obj134.gxTpr_Wfprcxml;
         A1053WFPrcBPMN = obj134.gxTpr_Wfprcbpmn;
         n1053WFPrcBPMN = false;
         A316WFPrcPrjName = obj134.gxTpr_Wfprcprjname;
         A980WFPrcType = obj134.gxTpr_Wfprctype;
         n980WFPrcType = false;
         A457WFPrcAdHoc = obj134.gxTpr_Wfprcadhoc;
         n457WFPrcAdHoc = false;
         A680WFPrcPriv = obj134.gxTpr_Wfprcpriv;
         n680WFPrcPriv = false;
         A627WFPrcPreCalcUsers = obj134.gxTpr_Wfprcprecalcusers;
         n627WFPrcPreCalcUsers = false;
         A439WFPrcActInst = obj134.gxTpr_Wfprcactinst;
         n439WFPrcActInst = false;
         A1030WFPrcMetaVer = obj134.gxTpr_Wfprcmetaver;
         // The key is read after the other values, together with its snapshot just below. If they
         // differ, SaveImpl and Check treat the key as changed by the caller.
         A243WFPrcId = obj134.gxTpr_Wfprcid;
         Z243WFPrcId = obj134.gxTpr_Wfprcid_Z;
         Z239WFPrcName = obj134.gxTpr_Wfprcname_Z;
         Z444WFPrcDsc = obj134.gxTpr_Wfprcdsc_Z;
         Z557WFPrcCreated = obj134.gxTpr_Wfprccreated_Z;
         Z558WFPrcUpdated = obj134.gxTpr_Wfprcupdated_Z;
         Z537WFPrcAuthor = obj134.gxTpr_Wfprcauthor_Z;
         Z977WFPrcApp = obj134.gxTpr_Wfprcapp_Z;
         Z827WFPrcPrd = obj134.gxTpr_Wfprcprd_Z;
         Z452WFPrcTimUnt = obj134.gxTpr_Wfprctimunt_Z;
         Z828WFPrcFcy = obj134.gxTpr_Wfprcfcy_Z;
         Z679WFPrcEstDur = obj134.gxTpr_Wfprcestdur_Z;
         Z351WFPrcEnb = obj134.gxTpr_Wfprcenb_Z;
         Z556WFPrcMain = obj134.gxTpr_Wfprcmain_Z;
         Z705WFPrcPathObj = obj134.gxTpr_Wfprcpathobj_Z;
         Z453WFPrcDead = obj134.gxTpr_Wfprcdead_Z;
         Z454WFPrcSbmCal = obj134.gxTpr_Wfprcsbmcal_Z;
         Z455WFPrcWrn = obj134.gxTpr_Wfprcwrn_Z;
         Z456WFPrcDln = obj134.gxTpr_Wfprcdln_Z;
         Z775WFPrcIncPty = obj134.gxTpr_Wfprcincpty_Z;
         Z978WFPrcNotDln = obj134.gxTpr_Wfprcnotdln_Z;
         Z979WFPrcNotOwn = obj134.gxTpr_Wfprcnotown_Z;
         Z559WFPrcUID = obj134.gxTpr_Wfprcuid_Z;
         Z432WFCalId = obj134.gxTpr_Wfcalid_Z;
         Z467WFCalDsc = obj134.gxTpr_Wfcaldsc_Z;
         Z497WFPrcAbortApp = obj134.gxTpr_Wfprcabortapp_Z;
         Z256WFPrcVerId = obj134.gxTpr_Wfprcverid_Z;
         Z316WFPrcPrjName = obj134.gxTpr_Wfprcprjname_Z;
         Z980WFPrcType = obj134.gxTpr_Wfprctype_Z;
         Z457WFPrcAdHoc = obj134.gxTpr_Wfprcadhoc_Z;
         Z680WFPrcPriv = obj134.gxTpr_Wfprcpriv_Z;
         Z627WFPrcPreCalcUsers = obj134.gxTpr_Wfprcprecalcusers_Z;
         Z439WFPrcActInst = obj134.gxTpr_Wfprcactinst_Z;
         Z1030WFPrcMetaVer = obj134.gxTpr_Wfprcmetaver_Z;
         // Convert.ToBoolean gives true for any non-zero _N value; for example, 1 marks the column
         // as null.
         n444WFPrcDsc = (bool)(Convert.ToBoolean(obj134.gxTpr_Wfprcdsc_N));
         n537WFPrcAuthor = (bool)(Convert.ToBoolean(obj134.gxTpr_Wfprcauthor_N));
         n705WFPrcPathObj = (bool)(Convert.ToBoolean(obj134.gxTpr_Wfprcpathobj_N));
         n775WFPrcIncPty = (bool)(Convert.ToBoolean(obj134.gxTpr_Wfprcincpty_N));
         n978WFPrcNotDln = (bool)(Convert.ToBoolean(obj134.gxTpr_Wfprcnotdln_N));
         n979WFPrcNotOwn = (bool)(Convert.ToBoolean(obj134.gxTpr_Wfprcnotown_N));
         n559WFPrcUID = (bool)(Convert.ToBoolean(obj134.gxTpr_Wfprcuid_N));
         n432WFCalId = (bool)(Convert.ToBoolean(obj134.gxTpr_Wfcalid_N));
         n467WFCalDsc = (bool)(Convert.ToBoolean(obj134.gxTpr_Wfcaldsc_N));
         n497WFPrcAbortApp = (bool)(Convert.ToBoolean(obj134.gxTpr_Wfprcabortapp_N));
         n1053WFPrcBPMN = (bool)(Convert.ToBoolean(obj134.gxTpr_Wfprcbpmn_N));
         n980WFPrcType = (bool)(Convert.ToBoolean(obj134.gxTpr_Wfprctype_N));
         n457WFPrcAdHoc = (bool)(Convert.ToBoolean(obj134.gxTpr_Wfprcadhoc_N));
         n680WFPrcPriv = (bool)(Convert.ToBoolean(obj134.gxTpr_Wfprcpriv_N));
         n627WFPrcPreCalcUsers = (bool)(Convert.ToBoolean(obj134.gxTpr_Wfprcprecalcusers_N));
         n439WFPrcActInst = (bool)(Convert.ToBoolean(obj134.gxTpr_Wfprcactinst_N));
         Gx_mode = obj134.gxTpr_Mode;
      }

      /// <summary>
      /// Loads a record by a key passed in obj[0], replacing whatever the SDT held. It clears the
      /// non-key fields, scans for the key and sets INS when the key is not found or UPD when it
      /// is. It then snapshots with ZM3G134(-8) and writes everything into the SDT. For example,
      /// loading key 99 when it is absent leaves the SDT blank apart from the key, in INS mode,
      /// with a PrimaryKeyNotFound error.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         // The caller's message list is saved and the local list is installed, so this call's
         // messages do not mix with the caller's. The list is restored on the last line.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         // The parameter is cast straight to int, so obj[0] has to hold an int key.
         A243WFPrcId = (int)getParm(obj,0);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey3G134( ) ;
         ScanKeyStart3G134( ) ;
         if ( RcdFound134 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            // In UPD mode the key snapshot is set to the loaded key, so a later Save sees an
            // unchanged key and updates this row.
            Z243WFPrcId = A243WFPrcId;
         }
         // The snapshot is taken from whatever the scan left in the fields: the stored row when
         // found, or the cleared values when not.
         ZM3G134( -8) ;
         OnLoadActions3G134( ) ;
         AddRow3G134( ) ;
         // The scan cursor is closed before the not-found message is added. Cursor 24 is therefore
         // released on both outcomes.
         ScanKeyEnd3G134( ) ;
         if ( RcdFound134 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Reloads the record whose key is already in the attached SDT. Unlike LoadKey, it starts
      /// from the SDT's own values instead of clearing them, so when the key is missing the SDT
      /// keeps its content, the mode becomes INS and PrimaryKeyNotFound is reported.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         // Here the clearing happens before the swap. It empties the list that is active on entry,
         // which is put back at the end, and LclMsgLst is not cleared by this call.
         context.GX_msglist.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars134( bcTWFProcess, 0) ;
         ScanKeyStart3G134( ) ;
         if ( RcdFound134 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z243WFPrcId = A243WFPrcId;
         }
         ZM3G134( -8) ;
         OnLoadActions3G134( ) ;
         AddRow3G134( ) ;
         ScanKeyEnd3G134( ) ;
         if ( RcdFound134 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Chooses and runs the operation for the current mode and key. INS always inserts. Otherwise
      /// GetKey3G134 checks whether the key exists, and the branches compare A243WFPrcId with its
      /// snapshot to tell a changed key from an unchanged one. AfterTrn runs at the end of every
      /// path and switches a successful insert to UPD.
      /// </summary>
      protected void SaveImpl( )
      {
         GetKey3G134( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert3G134( ) ;
         }
         else
         {
            if ( RcdFound134 == 1 )
            {
               // Found, but the key differs from the loaded one. For example, a record loaded as 7
               // and edited to key 8, which also exists: the key is set back to 7 and
               // CandidateKeyNotFound is reported, so the row for 8 is never overwritten.
               if ( A243WFPrcId != Z243WFPrcId )
               {
                  A243WFPrcId = Z243WFPrcId;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  // The delete path calls AfterTrn itself. The call at the end of this method then
                  // finds trnEnded already cleared and only empties the message text.
                  delete( ) ;
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  /* Update record */
                  Update3G134( ) ;
               }
            }
            else
            {
               // A delete of a key that does not exist is rejected instead of silently doing
               // nothing.
               if ( IsDlt( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  // Not found, and the key was changed. In UPD mode this is an error. In any other
                  // mode (INS is already handled above) the record is inserted as new under the
                  // new key.
                  if ( A243WFPrcId != Z243WFPrcId )
                  {
                     if ( IsUpd() )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        /* Insert record */
                        Insert3G134( ) ;
                     }
                  }
                  else
                  {
                     // Not found, and the key is unchanged. In UPD mode the row was loaded and has
                     // since been deleted by someone else, so it is reported instead of
                     // re-created. Any other mode inserts it.
                     if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "") ;
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        /* Insert record */
                        Insert3G134( ) ;
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Saves the attached SDT. It swaps in the local message list, loads the fields from the SDT,
      /// and runs SaveImpl. It then writes the fields back, so the SDT receives the stored values,
      /// the snapshot and the new mode (UPD after a successful insert).
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars134( bcTWFProcess, 1) ;
         SaveImpl( ) ;
         VarsToRow134( bcTWFProcess) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces an insert whatever mode the SDT carries, and returns true when AnyError is still 0.
      /// An existing key fails with DuplicatePrimaryKey instead of turning into an update.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars134( bcTWFProcess, 1) ;
         Gx_mode = "INS";
         /* Insert record */
         Insert3G134( ) ;
         // AfterTrn switches a successful insert to UPD before VarsToRow134 copies the mode into
         // the SDT.
         AfterTrn( ) ;
         VarsToRow134( bcTWFProcess) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Updates the record. In UPD mode it goes through SaveImpl. In any other mode it loads the
      /// stored row into a second SdtTWFProcess, passes the attached object to UpdateDirties on it,
      /// saves it, and copies the result back into bcTWFProcess. After the second path, the error
      /// state and messages are those of the auxiliary transaction.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd() )
         {
            SaveImpl( ) ;
            VarsToRow134( bcTWFProcess) ;
         }
         else
         {
            // The auxiliary object loads the row by A243WFPrcId, so this path needs an existing
            // key. A missing key ends here with the auxiliary transaction's errors and messages.
            SdtTWFProcess auxBC = new SdtTWFProcess(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction() ;
            auxBC.Load(A243WFPrcId);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcTWFProcess);
               auxBC.Save();
               bcTWFProcess.Copy((GxUserType)(auxBC));
            }
            // LclMsgLst is replaced with the auxiliary list, and AnyError mirrors its error count.
            // The caller therefore sees the messages of the save that actually ran.
            LclMsgLst = auxTrn.GetMessages();
            AnyError = (short)(auxTrn.Errors());
            context.GX_msglist = LclMsgLst;
            if ( auxTrn.Errors() == 0 )
            {
               // The mode is taken from the auxiliary transaction only on success, and AfterTrn
               // then runs on this instance.
               Gx_mode = auxTrn.GetMode();
               AfterTrn( ) ;
            }
         }
      }

      /// <summary>
      /// Public update entry point. It returns true when UpdateImpl finished with AnyError 0.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars134( bcTWFProcess, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first and falls back to an update only when the failure is a duplicate
      /// key. For example, with key 42 already stored, the insert statement returns status 1, item
      /// 1 of the list carries DuplicatePrimaryKey, and the messages are cleared. Gx_mode is still
      /// INS, so UpdateImpl takes its auxiliary path, loading row 42 and applying the SDT's values.
      /// Any other failure, such as a bad time unit, is returned as is.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars134( bcTWFProcess, 1) ;
         Gx_mode = "INS";
         /* Insert record */
         Insert3G134( ) ;
         if ( AnyError == 1 )
         {
            // Only the value of message item 1 is examined, so the fallback depends on the
            // duplicate-key message being the first one added.
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
               UpdateImpl( ) ;
            }
            else
            {
               // On a failure other than a duplicate key, the SDT still gets the fields back so
               // the caller sees the values that were checked.
               VarsToRow134( bcTWFProcess) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow134( bcTWFProcess) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Validates the SDT's values the way Save would, without keeping any change. It follows the
      /// same key and mode decisions as SaveImpl but calls the *_Check methods. An INS request for
      /// a key that already exists is rejected here with DuplicatePrimaryKey. The method ends by
      /// rolling back the data stores.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars134( bcTWFProcess, 0) ;
         GetKey3G134( ) ;
         if ( RcdFound134 == 1 )
         {
            // In INS mode an existing key is an error at once, while SaveImpl would try the insert
            // and let the statement report the duplicate.
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( A243WFPrcId != Z243WFPrcId )
            {
               A243WFPrcId = Z243WFPrcId;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( IsDlt( ) )
            {
               delete_Check( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               update_Check( ) ;
            }
         }
         else
         {
            // Not found with a changed key, which Check validates as an insert. Not found with an
            // unchanged key fails in UPD mode because the row has been deleted since it was read.
            if ( A243WFPrcId != Z243WFPrcId )
            {
               Gx_mode = "INS";
               insert_Check( ) ;
            }
            else
            {
               if ( IsUpd() )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "") ;
                  AnyError = 1;
               }
               else
               {
                  Gx_mode = "INS";
                  insert_Check( ) ;
               }
            }
         }
         // Cursors 1 and 9 are closed here as well, so they are not left open when the data stores
         // are rolled back.
         pr_default.close(1);
         pr_default.close(9);
         // Rolls back the data stores under the name twfprocess_bc, so a check never commits
         // anything.
         context.RollbackDataStores("twfprocess_bc",pr_default);
         VarsToRow134( bcTWFProcess) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Reduces AnyError to 0 or 1; any non-zero flag reports as 1.
      /// </summary>
      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return (0) ;
         }
         return (1) ;
      }

      /// <summary>
      /// Returns the list filled by the last operation. After the auxiliary path of UpdateImpl,
      /// this is the auxiliary transaction's list.
      /// </summary>
      public msglist GetMessages( )
      {
         return LclMsgLst;
      }

      /// <summary>
      /// Reads the mode from the attached SDT and adopts it, so Gx_mode follows the SDT rather than
      /// the other way round.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcTWFProcess.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Sets the mode on both this instance and the SDT, so the next RowToVars134 reads the same
      /// mode back.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcTWFProcess.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Attaches an SDT. When a different object is passed, it replaces bcTWFProcess and an empty
      /// mode defaults to INS. With sdtToBc equal to 1, the new object is overwritten from this
      /// instance's fields; otherwise the fields are loaded from the object. Passing the object
      /// that is already attached only applies the INS default.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcTWFProcess )
         {
            bcTWFProcess = (SdtTWFProcess)(sdt);
            // An SDT with no mode is treated as a new record, so a first Save inserts it.
            if ( StringUtil.StrCmp(bcTWFProcess.gxTpr_Mode, "") == 0 )
            {
               bcTWFProcess.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow134( bcTWFProcess) ;
            }
            else
            {
               RowToVars134( bcTWFProcess, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcTWFProcess.gxTpr_Mode, "") == 0 )
            {
               bcTWFProcess.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Re-reads every field from the attached SDT, discarding any field values set since the last
      /// copy.
      /// </summary>
      public void ReloadFromSDT( )
      {
         RowToVars134( bcTWFProcess, 1) ;
      }

      /// <summary>
      /// Empty method; it commits nothing.
      /// </summary>
      public void ForceCommitOnExit( )
      {
      }

      /// <summary>
      /// Exposes the attached SDT, which VarsToRow134 updates after each operation.
      /// </summary>
      public SdtTWFProcess TWFProcess_BC
      {
         get {
            return bcTWFProcess ;
         }
      }

      /// <summary>
      /// Creates the objects and initializes the fields when called as an HTTP handler. No request
      /// is processed here.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
      }

      public bool isMasterPage( )
      {
         return false;
      }

      protected override void createObjects( )
      {
      }

      protected void Process( )
      {
      }

      /// <summary>
      /// Closes this object's cursors and, only for instances built by the standalone constructor,
      /// the context's connections. A shared context stays open for its owner.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes the two cursors, 1 and 9, that the class lists for cleanup.
      /// </summary>
      protected override void CloseCursors( )
      {
         pr_default.close(1);
         pr_default.close(9);
      }

      /// <summary>
      /// Resets the mode and every field to empty or minimum values. It then allocates one-element
      /// buffers for each cursor column and registers them with the data store providers. It must
      /// run before any cursor is used, because pr_default is created here. It ends by calling the
      /// start hooks.
      /// </summary>
      public override void initialize( )
      {
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Z239WFPrcName = "";
         A239WFPrcName = "";
         Z444WFPrcDsc = "";
         A444WFPrcDsc = "";
         Z557WFPrcCreated = (DateTime)(DateTime.MinValue);
         A557WFPrcCreated = (DateTime)(DateTime.MinValue);
         Z558WFPrcUpdated = (DateTime)(DateTime.MinValue);
         A558WFPrcUpdated = (DateTime)(DateTime.MinValue);
         Z537WFPrcAuthor = "";
         A537WFPrcAuthor = "";
         Z977WFPrcApp = "";
         A977WFPrcApp = "";
         Z827WFPrcPrd = "";
         A827WFPrcPrd = "";
         Z452WFPrcTimUnt = "";
         A452WFPrcTimUnt = "";
         Z351WFPrcEnb = "";
         A351WFPrcEnb = "";
         Z556WFPrcMain = "";
         A556WFPrcMain = "";
         Z705WFPrcPathObj = "";
         A705WFPrcPathObj = "";
         Z453WFPrcDead = "";
         A453WFPrcDead = "";
         Z454WFPrcSbmCal = "";
         A454WFPrcSbmCal = "";
         Z978WFPrcNotDln = "";
         A978WFPrcNotDln = "";
         Z979WFPrcNotOwn = "";
         A979WFPrcNotOwn = "";
         Z559WFPrcUID = "";
         A559WFPrcUID = "";
         Z497WFPrcAbortApp = "";
         A497WFPrcAbortApp = "";
         Z316WFPrcPrjName = "";
         A316WFPrcPrjName = "";
         Z980WFPrcType = "";
         A980WFPrcType = "";
         Z457WFPrcAdHoc = "";
         A457WFPrcAdHoc = "";
         Z680WFPrcPriv = "";
         A680WFPrcPriv = "";
         Z627WFPrcPreCalcUsers = "";
         A627WFPrcPreCalcUsers = "";
         Z1030WFPrcMetaVer = "";
         A1030WFPrcMetaVer = "";
         Z467WFCalDsc = "";
         A467WFCalDsc = "";
         Z829WFPrcXML = "";
         A829WFPrcXML = "";
         Z1053WFPrcBPMN = "";
         A1053WFPrcBPMN = "";
         // Each buffer holds a single element because every read in this class uses index 0. The
         // element type of each array has to match the column type, for example decimal for the
         // estimated cost fields and long for the estimated duration.
         BC003G5_A243WFPrcId = new int[1] ;
         BC003G5_A239WFPrcName = new string[] {""} ;
         BC003G5_A444WFPrcDsc = new string[] {""} ;
         BC003G5_n444WFPrcDsc = new bool[] {false} ;
         BC003G5_A557WFPrcCreated = new DateTime[] {DateTime.MinValue} ;
         BC003G5_A558WFPrcUpdated = new DateTime[] {DateTime.MinValue} ;
         BC003G5_A537WFPrcAuthor = new string[] {""} ;
         BC003G5_n537WFPrcAuthor = new bool[] {false} ;
         BC003G5_A977WFPrcApp = new string[] {""} ;
         BC003G5_A827WFPrcPrd = new string[] {""} ;
         BC003G5_A452WFPrcTimUnt = new string[] {""} ;
         BC003G5_A828WFPrcFcy = new decimal[1] ;
         BC003G5_A679WFPrcEstDur = new long[1] ;
         BC003G5_A351WFPrcEnb = new string[] {""} ;
         BC003G5_A556WFPrcMain = new string[] {""} ;
         BC003G5_A705WFPrcPathObj = new string[] {""} ;
         BC003G5_n705WFPrcPathObj = new bool[] {false} ;
         BC003G5_A453WFPrcDead = new string[] {""} ;
         BC003G5_A454WFPrcSbmCal = new string[] {""} ;
         BC003G5_A455WFPrcWrn = new decimal[1] ;
         BC003G5_A456WFPrcDln = new decimal[1] ;
         BC003G5_A775WFPrcIncPty = new short[1] ;
         BC003G5_n775WFPrcIncPty = new bool[] {false} ;
         BC003G5_A978WFPrcNotDln = new string[] {""} ;
         BC003G5_n978WFPrcNotDln = new bool[] {false} ;
         BC003G5_A979WFPrcNotOwn = new string[] {""} ;
         BC003G5_n979WFPrcNotOwn = new bool[] {false} ;
         BC003G5_A559WFPrcUID = new string[] {""} ;
         BC003G5_n559WFPrcUID = new bool[] {false} ;
         BC003G5_A467WFCalDsc = new string[] {""} ;
         BC003G5_n467WFCalDsc = new bool[] {false} ;
         BC003G5_A497WFPrcAbortApp = new string[] {""} ;
         BC003G5_n497WFPrcAbortApp = new bool[] {false} ;
         BC003G5_A256WFPrcVerId = new int[1] ;
         BC003G5_A829WFPrcXML = new string[] {""} ;
         BC003G5_A1053WFPrcBPMN = new string[] {""} ;
         BC003G5_n1053WFPrcBPMN = new bool[] {false} ;
         BC003G5_A316WFPrcPrjName = new string[] {""} ;
         BC003G5_A980WFPrcType = new string[] {""} ;
         BC003G5_n980WFPrcType = new bool[] {false} ;
         BC003G5_A457WFPrcAdHoc = new string[] {""} ;
         BC003G5_n457WFPrcAdHoc = new bool[] {false} ;
         BC003G5_A680WFPrcPriv = new string[] {""} ;
         BC003G5_n680WFPrcPriv = new bool[] {false} ;
         BC003G5_A627WFPrcPreCalcUsers = new string[] {""} ;
         BC003G5_n627WFPrcPreCalcUsers = new bool[] {false} ;
         BC003G5_A439WFPrcActInst = new short[1] ;
         BC003G5_n439WFPrcActInst = new bool[] {false} ;
         BC003G5_A1030WFPrcMetaVer = new string[] {""} ;
         BC003G5_A432WFCalId = new short[1] ;
         BC003G5_n432WFCalId = new bool[] {false} ;
         BC003G6_A316WFPrcPrjName = new string[] {""} ;
         BC003G4_A467WFCalDsc = new string[] {""} ;
         BC003G4_n467WFCalDsc = new bool[] {false} ;
         BC003G7_A243WFPrcId = new int[1] ;
         BC003G3_A243WFPrcId = new int[1] ;
         BC003G3_A239WFPrcName = new string[] {""} ;
         BC003G3_A444WFPrcDsc = new string[] {""} ;
         BC003G3_n444WFPrcDsc = new bool[] {false} ;
         BC003G3_A557WFPrcCreated = new DateTime[] {DateTime.MinValue} ;
         BC003G3_A558WFPrcUpdated = new DateTime[] {DateTime.MinValue} ;
         BC003G3_A537WFPrcAuthor = new string[] {""} ;
         BC003G3_n537WFPrcAuthor = new bool[] {false} ;
         BC003G3_A977WFPrcApp = new string[] {""} ;
         BC003G3_A827WFPrcPrd = new string[] {""} ;
         BC003G3_A452WFPrcTimUnt = new string[] {""} ;
         BC003G3_A828WFPrcFcy = new decimal[1] ;
         BC003G3_A679WFPrcEstDur = new long[1] ;
         BC003G3_A351WFPrcEnb = new string[] {""} ;
         BC003G3_A556WFPrcMain = new string[] {""} ;
         BC003G3_A705WFPrcPathObj = new string[] {""} ;
         BC003G3_n705WFPrcPathObj = new bool[] {false} ;
         BC003G3_A453WFPrcDead = new string[] {""} ;
         BC003G3_A454WFPrcSbmCal = new string[] {""} ;
         BC003G3_A455WFPrcWrn = new decimal[1] ;
         BC003G3_A456WFPrcDln = new decimal[1] ;
         BC003G3_A775WFPrcIncPty = new short[1] ;
         BC003G3_n775WFPrcIncPty = new bool[] {false} ;
         BC003G3_A978WFPrcNotDln = new string[] {""} ;
         BC003G3_n978WFPrcNotDln = new bool[] {false} ;
         BC003G3_A979WFPrcNotOwn = new string[] {""} ;
         BC003G3_n979WFPrcNotOwn = new bool[] {false} ;
         BC003G3_A559WFPrcUID = new string[] {""} ;
         BC003G3_n559WFPrcUID = new bool[] {false} ;
         BC003G3_A497WFPrcAbortApp = new string[] {""} ;
         BC003G3_n497WFPrcAbortApp = new bool[] {false} ;
         BC003G3_A256WFPrcVerId = new int[1] ;
         BC003G3_A829WFPrcXML = new string[] {""} ;
         BC003G3_A1053WFPrcBPMN = new string[] {""} ;
         BC003G3_n1053WFPrcBPMN = new bool[] {false} ;
         BC003G3_A316WFPrcPrjName = new string[] {""} ;
         BC003G3_A980WFPrcType = new string[] {""} ;
         BC003G3_n980WFPrcType = new bool[] {false} ;
         BC003G3_A457WFPrcAdHoc = new string[] {""} ;
         BC003G3_n457WFPrcAdHoc = new bool[] {false} ;
         BC003G3_A680WFPrcPriv = new string[] {""} ;
         BC003G3_n680WFPrcPriv = new bool[] {false} ;
         BC003G3_A627WFPrcPreCalcUsers = new string[] {""} ;
         BC003G3_n627WFPrcPreCalcUsers = new bool[] {false} ;
         BC003G3_A439WFPrcActInst = new short[1] ;
         BC003G3_n439WFPrcActInst = new bool[] {false} ;
         BC003G3_A1030WFPrcMetaVer = new string[] {""} ;
         BC003G3_A432WFCalId = new short[1] ;
         BC003G3_n432WFCalId = new bool[] {false} ;
         sMode134 = "";
         BC003G2_A243WFPrcId = new int[1] ;
         BC003G2_A239WFPrcName = new string[] {""} ;
         BC003G2_A444WFPrcDsc = new string[] {""} ;
         BC003G2_n444WFPrcDsc = new bool[] {false} ;
         BC003G2_A557WFPrcCreated = new DateTime[] {DateTime.MinValue} ;
         BC003G2_A558WFPrcUpdated = new DateTime[] {DateTime.MinValue} ;
         BC003G2_A537WFPrcAuthor = new string[] {""} ;
         BC003G2_n537WFPrcAuthor = new bool[] {false} ;
         BC003G2_A977WFPrcApp = new string[] {""} ;
         BC003G2_A827WFPrcPrd = new string[] {""} ;
         BC003G2_A452WFPrcTimUnt = new string[] {""} ;
         BC003G2_A828WFPrcFcy = new decimal[1] ;
         BC003G2_A679WFPrcEstDur = new long[1] ;
         BC003G2_A351WFPrcEnb = new string[] {""} ;
         BC003G2_A556WFPrcMain = new string[] {""} ;
         BC003G2_A705WFPrcPathObj = new string[] {""} ;
         BC003G2_n705WFPrcPathObj = new bool[] {false} ;
         BC003G2_A453WFPrcDead = new string[] {""} ;
         BC003G2_A454WFPrcSbmCal = new string[] {""} ;
         BC003G2_A455WFPrcWrn = new decimal[1] ;
         BC003G2_A456WFPrcDln = new decimal[1] ;
         BC003G2_A775WFPrcIncPty = new short[1] ;
         BC003G2_n775WFPrcIncPty = new bool[] {false} ;
         BC003G2_A978WFPrcNotDln = new string[] {""} ;
         BC003G2_n978WFPrcNotDln = new bool[] {false} ;
         BC003G2_A979WFPrcNotOwn = new string[] {""} ;
         BC003G2_n979WFPrcNotOwn = new bool[] {false} ;
         BC003G2_A559WFPrcUID = new string[] {""} ;
         BC003G2_n559WFPrcUID = new bool[] {false} ;
         BC003G2_A497WFPrcAbortApp = new string[] {""} ;
         BC003G2_n497WFPrcAbortApp = new bool[] {false} ;
         BC003G2_A256WFPrcVerId = new int[1] ;
         BC003G2_A829WFPrcXML = new string[] {""} ;
         BC003G2_A1053WFPrcBPMN = new string[] {""} ;
         BC003G2_n1053WFPrcBPMN = new bool[] {false} ;
         BC003G2_A316WFPrcPrjName = new string[] {""} ;
         BC003G2_A980WFPrcType = new string[] {""} ;
         BC003G2_n980WFPrcType = new bool[] {false} ;
         BC003G2_A457WFPrcAdHoc = new string[] {""} ;
         BC003G2_n457WFPrcAdHoc = new bool[] {false} ;
         BC003G2_A680WFPrcPriv = new string[] {""} ;
         BC003G2_n680WFPrcPriv = new bool[] {false} ;
         BC003G2_A627WFPrcPreCalcUsers = new string[] {""} ;
         BC003G2_n627WFPrcPreCalcUsers = new bool[] {false} ;
         BC003G2_A439WFPrcActInst = new short[1] ;
         BC003G2_n439WFPrcActInst = new bool[] {false} ;
         BC003G2_A1030WFPrcMetaVer = new string[] {""} ;
         BC003G2_A432WFCalId = new short[1] ;
         BC003G2_n432WFCalId = new bool[] {false} ;
         BC003G11_A467WFCalDsc = new string[] {""} ;
         BC003G11_n467WFCalDsc = new bool[] {false} ;
         BC003G12_A1032WFStartPrcId = new int[1] ;
         BC003G12_A1033WFStartTaskCod = new short[1] ;
         BC003G13_A973WFPrcCommId = new int[1] ;
         BC003G14_A895WFCnfPrcA = new int[1] ;
         BC003G14_A896WFCnfTaskA = new short[1] ;
         BC003G14_A897WFCnfPrcB = new int[1] ;
         BC003G14_A898WFCnfTaskB = new short[1] ;
         BC003G15_A895WFCnfPrcA = new int[1] ;
         BC003G15_A896WFCnfTaskA = new short[1] ;
         BC003G15_A897WFCnfPrcB = new int[1] ;
         BC003G15_A898WFCnfTaskB = new short[1] ;
         BC003G16_A332WFNetPrcId = new int[1] ;
         BC003G16_A333WFNetTaskCod = new short[1] ;
         BC003G16_A575WFNPPty = new string[] {""} ;
         BC003G16_A499WFNPPrcId = new int[1] ;
         BC003G16_A498WFNPTaskCod = new short[1] ;
         BC003G17_A332WFNetPrcId = new int[1] ;
         BC003G17_A333WFNetTaskCod = new short[1] ;
         BC003G17_A334WFNSPty = new string[] {""} ;
         BC003G17_A335WFNSPrcId = new int[1] ;
         BC003G17_A336WFNSTaskCod = new short[1] ;
         BC003G18_A332WFNetPrcId = new int[1] ;
         BC003G18_A333WFNetTaskCod = new short[1] ;
         BC003G19_A242WFInsPrcId = new long[1] ;
         BC003G20_A837WFCatId = new string[] {""} ;
         BC003G20_A243WFPrcId = new int[1] ;
         BC003G21_A243WFPrcId = new int[1] ;
         BC003G21_A241WFTaskCod = new short[1] ;
         BC003G22_A243WFPrcId = new int[1] ;
         BC003G22_A847WFPrcXMLSeq = new short[1] ;
         BC003G23_A243WFPrcId = new int[1] ;
         BC003G23_A634WFPrcAttName = new string[] {""} ;
         BC003G24_A243WFPrcId = new int[1] ;
         BC003G24_A426WFDocAppId = new long[1] ;
         BC003G24_A422WFDocId = new long[1] ;
         BC003G25_A243WFPrcId = new int[1] ;
         BC003G25_A287WFAttId = new string[] {""} ;
         BC003G26_A243WFPrcId = new int[1] ;
         BC003G26_A239WFPrcName = new string[] {""} ;
         BC003G26_A444WFPrcDsc = new string[] {""} ;
         BC003G26_n444WFPrcDsc = new bool[] {false} ;
         BC003G26_A557WFPrcCreated = new DateTime[] {DateTime.MinValue} ;
         BC003G26_A558WFPrcUpdated = new DateTime[] {DateTime.MinValue} ;
         BC003G26_A537WFPrcAuthor = new string[] {""} ;
         BC003G26_n537WFPrcAuthor = new bool[] {false} ;
         BC003G26_A977WFPrcApp = new string[] {""} ;
         BC003G26_A827WFPrcPrd = new string[] {""} ;
         BC003G26_A452WFPrcTimUnt = new string[] {""} ;
         BC003G26_A828WFPrcFcy = new decimal[1] ;
         BC003G26_A679WFPrcEstDur = new long[1] ;
         BC003G26_A351WFPrcEnb = new string[] {""} ;
         BC003G26_A556WFPrcMain = new string[] {""} ;
         BC003G26_A705WFPrcPathObj = new string[] {""} ;
         BC003G26_n705WFPrcPathObj = new bool[] {false} ;
         BC003G26_A453WFPrcDead = new string[] {""} ;
         BC003G26_A454WFPrcSbmCal = new string[] {""} ;
         BC003G26_A455WFPrcWrn = new decimal[1] ;
         BC003G26_A456WFPrcDln = new decimal[1] ;
         BC003G26_A775WFPrcIncPty = new short[1] ;
         BC003G26_n775WFPrcIncPty = new bool[] {false} ;
         BC003G26_A978WFPrcNotDln = new string[] {""} ;
         BC003G26_n978WFPrcNotDln = new bool[] {false} ;
         BC003G26_A979WFPrcNotOwn = new string[] {""} ;
         BC003G26_n979WFPrcNotOwn = new bool[] {false} ;
         BC003G26_A559WFPrcUID = new string[] {""} ;
         BC003G26_n559WFPrcUID = new bool[] {false} ;
         BC003G26_A467WFCalDsc = new string[] {""} ;
         BC003G26_n467WFCalDsc = new bool[] {false} ;
         BC003G26_A497WFPrcAbortApp = new string[] {""} ;
         BC003G26_n497WFPrcAbortApp = new bool[] {false} ;
         BC003G26_A256WFPrcVerId = new int[1] ;
         BC003G26_A829WFPrcXML = new string[] {""} ;
         BC003G26_A1053WFPrcBPMN = new string[] {""} ;
         BC003G26_n1053WFPrcBPMN = new bool[] {false} ;
         BC003G26_A316WFPrcPrjName = new string[] {""} ;
         BC003G26_A980WFPrcType = new string[] {""} ;
         BC003G26_n980WFPrcType = new bool[] {false} ;
         BC003G26_A457WFPrcAdHoc = new string[] {""} ;
         BC003G26_n457WFPrcAdHoc = new bool[] {false} ;
         BC003G26_A680WFPrcPriv = new string[] {""} ;
         BC003G26_n680WFPrcPriv = new bool[] {false} ;
         BC003G26_A627WFPrcPreCalcUsers = new string[] {""} ;
         BC003G26_n627WFPrcPreCalcUsers = new bool[] {false} ;
         BC003G26_A439WFPrcActInst = new short[1] ;
         BC003G26_n439WFPrcActInst = new bool[] {false} ;
         BC003G26_A1030WFPrcMetaVer = new string[] {""} ;
         BC003G26_A432WFCalId = new short[1] ;
         BC003G26_n432WFCalId = new bool[] {false} ;
         // Creates the two message lists swapped into the context during operations. LclMsgLst
         // then holds the results that GetMessages returns.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // The GAM provider is registered with no result buffers.
         pr_gam = new DataStoreProvider(context, new twfprocess_bc__gam(),
            new Object[][] {
            }
         );
         // Buffer groups are registered by position, and the position is the cursor number used
         // with execute, getStatus and close. Position 0 is BC003G2 (concurrency re-read), 1 is G3
         // (getByPrimaryKey), 2 is G4 (calendar check), 3 is G5 (Load3G134), 4 is G6 (candidate
         // key), 5 is G7 (key test). Positions 6 to 8 are the insert, update and delete statements
         // and have no buffers. Position 9 is G11, 10 to 23 are G12 to G25 (delete checks), and 24
         // is G26 (scan). Inserting or reordering a group shifts every later cursor.
         pr_default = new DataStoreProvider(context, new twfprocess_bc__default(),
            new Object[][] {
                new Object[] {
               BC003G2_A243WFPrcId, BC003G2_A239WFPrcName, BC003G2_A444WFPrcDsc, BC003G2_n444WFPrcDsc, BC003G2_A557WFPrcCreated, BC003G2_A558WFPrcUpdated, BC003G2_A537WFPrcAuthor, BC003G2_n537WFPrcAuthor, BC003G2_A977WFPrcApp, BC003G2_A827WFPrcPrd,
               BC003G2_A452WFPrcTimUnt, BC003G2_A828WFPrcFcy, BC003G2_A679WFPrcEstDur, BC003G2_A351WFPrcEnb, BC003G2_A556WFPrcMain, BC003G2_A705WFPrcPathObj, BC003G2_n705WFPrcPathObj, BC003G2_A453WFPrcDead, BC003G2_A454WFPrcSbmCal, BC003G2_A455WFPrcWrn,
               BC003G2_A456WFPrcDln, BC003G2_A775WFPrcIncPty, BC003G2_n775WFPrcIncPty, BC003G2_A978WFPrcNotDln, BC003G2_n978WFPrcNotDln, BC003G2_A979WFPrcNotOwn, BC003G2_n979WFPrcNotOwn, BC003G2_A559WFPrcUID, BC003G2_n559WFPrcUID, BC003G2_A497WFPrcAbortApp,
               BC003G2_n497WFPrcAbortApp, BC003G2_A256WFPrcVerId, BC003G2_A829WFPrcXML, BC003G2_A1053WFPrcBPMN, BC003G2_n1053WFPrcBPMN, BC003G2_A316WFPrcPrjName, BC003G2_A980WFPrcType, BC003G2_n980WFPrcType, BC003G2_A457WFPrcAdHoc, BC003G2_n457WFPrcAdHoc,
               BC003G2_A680WFPrcPriv, BC003G2_n680WFPrcPriv, BC003G2_A627WFPrcPreCalcUsers, BC003G2_n627WFPrcPreCalcUsers, BC003G2_A439WFPrcActInst, BC003G2_n439WFPrcActInst, BC003G2_A1030WFPrcMetaVer, BC003G2_A432WFCalId, BC003G2_n432WFCalId
               }
               , new Object[] {
               BC003G3_A243WFPrcId, BC003G3_A239WFPrcName, BC003G3_A444WFPrcDsc, BC003G3_n444WFPrcDsc, BC003G3_A557WFPrcCreated, BC003G3_A558WFPrcUpdated, BC003G3_A537WFPrcAuthor, BC003G3_n537WFPrcAuthor, BC003G3_A977WFPrcApp, BC003G3_A827WFPrcPrd,
               BC003G3_A452WFPrcTimUnt, BC003G3_A828WFPrcFcy, BC003G3_A679WFPrcEstDur, BC003G3_A351WFPrcEnb, BC003G3_A556WFPrcMain, BC003G3_A705WFPrcPathObj, BC003G3_n705WFPrcPathObj, BC003G3_A453WFPrcDead, BC003G3_A454WFPrcSbmCal, BC003G3_A455WFPrcWrn,
               BC003G3_A456WFPrcDln, BC003G3_A775WFPrcIncPty, BC003G3_n775WFPrcIncPty, BC003G3_A978WFPrcNotDln, BC003G3_n978WFPrcNotDln, BC003G3_A979WFPrcNotOwn, BC003G3_n979WFPrcNotOwn, BC003G3_A559WFPrcUID, BC003G3_n559WFPrcUID, BC003G3_A497WFPrcAbortApp,
               BC003G3_n497WFPrcAbortApp, BC003G3_A256WFPrcVerId, BC003G3_A829WFPrcXML, BC003G3_A1053WFPrcBPMN, BC003G3_n1053WFPrcBPMN, BC003G3_A316WFPrcPrjName, BC003G3_A980WFPrcType, BC003G3_n980WFPrcType, BC003G3_A457WFPrcAdHoc, BC003G3_n457WFPrcAdHoc,
               BC003G3_A680WFPrcPriv, BC003G3_n680WFPrcPriv, BC003G3_A627WFPrcPreCalcUsers, BC003G3_n627WFPrcPreCalcUsers, BC003G3_A439WFPrcActInst, BC003G3_n439WFPrcActInst, BC003G3_A1030WFPrcMetaVer, BC003G3_A432WFCalId, BC003G3_n432WFCalId
               }
               , new Object[] {
               BC003G4_A467WFCalDsc, BC003G4_n467WFCalDsc
               }
               , new Object[] {
               BC003G5_A243WFPrcId, BC003G5_A239WFPrcName, BC003G5_A444WFPrcDsc, BC003G5_n444WFPrcDsc, BC003G5_A557WFPrcCreated, BC003G5_A558WFPrcUpdated, BC003G5_A537WFPrcAuthor, BC003G5_n537WFPrcAuthor, BC003G5_A977WFPrcApp, BC003G5_A827WFPrcPrd,
               BC003G5_A452WFPrcTimUnt, BC003G5_A828WFPrcFcy, BC003G5_A679WFPrcEstDur, BC003G5_A351WFPrcEnb, BC003G5_A556WFPrcMain, BC003G5_A705WFPrcPathObj, BC003G5_n705WFPrcPathObj, BC003G5_A453WFPrcDead, BC003G5_A454WFPrcSbmCal, BC003G5_A455WFPrcWrn,
               BC003G5_A456WFPrcDln, BC003G5_A775WFPrcIncPty, BC003G5_n775WFPrcIncPty, BC003G5_A978WFPrcNotDln, BC003G5_n978WFPrcNotDln, BC003G5_A979WFPrcNotOwn, BC003G5_n979WFPrcNotOwn, BC003G5_A559WFPrcUID, BC003G5_n559WFPrcUID, BC003G5_A467WFCalDsc,
               BC003G5_n467WFCalDsc, BC003G5_A497WFPrcAbortApp, BC003G5_n497WFPrcAbortApp, BC003G5_A256WFPrcVerId, BC003G5_A829WFPrcXML, BC003G5_A1053WFPrcBPMN, BC003G5_n1053WFPrcBPMN, BC003G5_A316WFPrcPrjName, BC003G5_A980WFPrcType, BC003G5_n980WFPrcType,
               BC003G5_A457WFPrcAdHoc, BC003G5_n457WFPrcAdHoc, BC003G5_A680WFPrcPriv, BC003G5_n680WFPrcPriv, BC003G5_A627WFPrcPreCalcUsers, BC003G5_n627WFPrcPreCalcUsers, BC003G5_A439WFPrcActInst, BC003G5_n439WFPrcActInst, BC003G5_A1030WFPrcMetaVer, BC003G5_A432WFCalId,
               BC003G5_n432WFCalId
               }
               , new Object[] {
               BC003G6_A316WFPrcPrjName
               }
               , new Object[] {
               BC003G7_A243WFPrcId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC003G11_A467WFCalDsc, BC003G11_n467WFCalDsc
               }
               , new Object[] {
               BC003G12_A1032WFStartPrcId, BC003G12_A1033WFStartTaskCod
               }
               , new Object[] {
               BC003G13_A973WFPrcCommId
               }
               , new Object[] {
               BC003G14_A895WFCnfPrcA, BC003G14_A896WFCnfTaskA, BC003G14_A897WFCnfPrcB, BC003G14_A898WFCnfTaskB
               }
               , new Object[] {
               BC003G15_A895WFCnfPrcA, BC003G15_A896WFCnfTaskA, BC003G15_A897WFCnfPrcB, BC003G15_A898WFCnfTaskB
               }
               , new Object[] {
               BC003G16_A332WFNetPrcId, BC003G16_A333WFNetTaskCod, BC003G16_A575WFNPPty, BC003G16_A499WFNPPrcId, BC003G16_A498WFNPTaskCod
               }
               , new Object[] {
               BC003G17_A332WFNetPrcId, BC003G17_A333WFNetTaskCod, BC003G17_A334WFNSPty, BC003G17_A335WFNSPrcId, BC003G17_A336WFNSTaskCod
               }
               , new Object[] {
               BC003G18_A332WFNetPrcId, BC003G18_A333WFNetTaskCod
               }
               , new Object[] {
               BC003G19_A242WFInsPrcId
               }
               , new Object[] {
               BC003G20_A837WFCatId, BC003G20_A243WFPrcId
               }
               , new Object[] {
               BC003G21_A243WFPrcId, BC003G21_A241WFTaskCod
               }
               , new Object[] {
               BC003G22_A243WFPrcId, BC003G22_A847WFPrcXMLSeq
               }
               , new Object[] {
               BC003G23_A243WFPrcId, BC003G23_A634WFPrcAttName
               }
               , new Object[] {
               BC003G24_A243WFPrcId, BC003G24_A426WFDocAppId, BC003G24_A422WFDocId
               }
               , new Object[] {
               BC003G25_A243WFPrcId, BC003G25_A287WFAttId
               }
               , new Object[] {
               BC003G26_A243WFPrcId, BC003G26_A239WFPrcName, BC003G26_A444WFPrcDsc, BC003G26_n444WFPrcDsc, BC003G26_A557WFPrcCreated, BC003G26_A558WFPrcUpdated, BC003G26_A537WFPrcAuthor, BC003G26_n537WFPrcAuthor, BC003G26_A977WFPrcApp, BC003G26_A827WFPrcPrd,
               BC003G26_A452WFPrcTimUnt, BC003G26_A828WFPrcFcy, BC003G26_A679WFPrcEstDur, BC003G26_A351WFPrcEnb, BC003G26_A556WFPrcMain, BC003G26_A705WFPrcPathObj, BC003G26_n705WFPrcPathObj, BC003G26_A453WFPrcDead, BC003G26_A454WFPrcSbmCal, BC003G26_A455WFPrcWrn,
               BC003G26_A456WFPrcDln, BC003G26_A775WFPrcIncPty, BC003G26_n775WFPrcIncPty, BC003G26_A978WFPrcNotDln, BC003G26_n978WFPrcNotDln, BC003G26_A979WFPrcNotOwn, BC003G26_n979WFPrcNotOwn, BC003G26_A559WFPrcUID, BC003G26_n559WFPrcUID, BC003G26_A467WFCalDsc,
               BC003G26_n467WFCalDsc, BC003G26_A497WFPrcAbortApp, BC003G26_n497WFPrcAbortApp, BC003G26_A256WFPrcVerId, BC003G26_A829WFPrcXML, BC003G26_A1053WFPrcBPMN, BC003G26_n1053WFPrcBPMN, BC003G26_A316WFPrcPrjName, BC003G26_A980WFPrcType, BC003G26_n980WFPrcType,
               BC003G26_A457WFPrcAdHoc, BC003G26_n457WFPrcAdHoc, BC003G26_A680WFPrcPriv, BC003G26_n680WFPrcPriv, BC003G26_A627WFPrcPreCalcUsers, BC003G26_n627WFPrcPreCalcUsers, BC003G26_A439WFPrcActInst, BC003G26_n439WFPrcActInst, BC003G26_A1030WFPrcMetaVer, BC003G26_A432WFCalId,
               BC003G26_n432WFCalId
               }
            }
         );
         // The start hooks run last, after the providers exist.
         INITTRN();
         standaloneNotModal( ) ;
      }

      /// <summary>
      /// Explicit interface property that reads and replaces the same context field the
      /// constructors set.
      /// </summary>
      IGxContext IGxSilentTrn.context
      {
         get {
            return context ;
         }
         set {
            context = value ;
         }
      }

      /// <summary>
      /// Each stored column has a pair of fields: the A field holds the working value, and the Z
      /// field holds the snapshot written by ZM3G134 and compared by
      /// CheckOptimisticConcurrency3G134. The field types match the cursor buffers further down.
      /// </summary>
      private short Z775WFPrcIncPty ;
      private short A775WFPrcIncPty ;
      private short Z439WFPrcActInst ;
      private short A439WFPrcActInst ;
      private short Z432WFCalId ;
      private short A432WFCalId ;
      /// <summary>
      /// 1 when the last key test, load or scan found a row, 0 otherwise. SaveImpl, Check, LoadKey
      /// and Load branch on it.
      /// </summary>
      private short RcdFound134 ;
      /// <summary>
      /// Set to 1 only by EndLevel3G134 after an error-free transaction, and cleared by AfterTrn
      /// once the success message is posted.
      /// </summary>
      private int trnEnded ;
      private int Z243WFPrcId ;
      private int A243WFPrcId ;
      private int Z256WFPrcVerId ;
      private int A256WFPrcVerId ;
      private long Z679WFPrcEstDur ;
      private long A679WFPrcEstDur ;
      private decimal Z828WFPrcFcy ;
      private decimal A828WFPrcFcy ;
      private decimal Z455WFPrcWrn ;
      private decimal A455WFPrcWrn ;
      private decimal Z456WFPrcDln ;
      private decimal A456WFPrcDln ;
      /// <summary>
      /// The current operation mode: "INS", "UPD", "DLT" or "DSP", or empty after initialize. It is
      /// copied to and from the SDT's Mode property.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Success text and code queued by the save paths and posted by AfterTrn.
      /// </summary>
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string Z977WFPrcApp ;
      private string A977WFPrcApp ;
      private string Z827WFPrcPrd ;
      private string A827WFPrcPrd ;
      private string Z452WFPrcTimUnt ;
      private string A452WFPrcTimUnt ;
      private string Z351WFPrcEnb ;
      private string A351WFPrcEnb ;
      private string Z556WFPrcMain ;
      private string A556WFPrcMain ;
      private string Z705WFPrcPathObj ;
      private string A705WFPrcPathObj ;
      private string Z453WFPrcDead ;
      private string A453WFPrcDead ;
      private string Z454WFPrcSbmCal ;
      private string A454WFPrcSbmCal ;
      private string Z978WFPrcNotDln ;
      private string A978WFPrcNotDln ;
      private string Z979WFPrcNotOwn ;
      private string A979WFPrcNotOwn ;
      private string Z559WFPrcUID ;
      private string A559WFPrcUID ;
      private string Z497WFPrcAbortApp ;
      private string A497WFPrcAbortApp ;
      private string Z980WFPrcType ;
      private string A980WFPrcType ;
      private string Z457WFPrcAdHoc ;
      private string A457WFPrcAdHoc ;
      private string Z680WFPrcPriv ;
      private string A680WFPrcPriv ;
      private string Z627WFPrcPreCalcUsers ;
      private string A627WFPrcPreCalcUsers ;
      private string Z1030WFPrcMetaVer ;
      private string A1030WFPrcMetaVer ;
      /// <summary>
      /// Holds Gx_mode while a method switches temporarily to DSP or DLT, so the caller's mode can
      /// be restored.
      /// </summary>
      private string sMode134 ;
      private DateTime Z557WFPrcCreated ;
      private DateTime A557WFPrcCreated ;
      private DateTime Z558WFPrcUpdated ;
      private DateTime A558WFPrcUpdated ;
      /// <summary>
      /// Null flags: true marks the matching column as null. They are passed just before their
      /// values to the insert and update statements, and they map to the SDT's _N properties.
      /// </summary>
      private bool n444WFPrcDsc ;
      private bool n537WFPrcAuthor ;
      private bool n705WFPrcPathObj ;
      private bool n775WFPrcIncPty ;
      private bool n978WFPrcNotDln ;
      private bool n979WFPrcNotOwn ;
      private bool n559WFPrcUID ;
      private bool n467WFCalDsc ;
      private bool n497WFPrcAbortApp ;
      private bool n1053WFPrcBPMN ;
      private bool n980WFPrcType ;
      private bool n457WFPrcAdHoc ;
      private bool n680WFPrcPriv ;
      private bool n627WFPrcPreCalcUsers ;
      private bool n439WFPrcActInst ;
      private bool n432WFCalId ;
      /// <summary>
      /// Accumulator for the chained comparisons in CheckOptimisticConcurrency3G134. It is reset to
      /// false at the start of each check.
      /// </summary>
      private bool Gx_longc ;
      private string Z829WFPrcXML ;
      private string A829WFPrcXML ;
      private string Z1053WFPrcBPMN ;
      private string A1053WFPrcBPMN ;
      private string Z239WFPrcName ;
      private string A239WFPrcName ;
      private string Z444WFPrcDsc ;
      private string A444WFPrcDsc ;
      private string Z537WFPrcAuthor ;
      private string A537WFPrcAuthor ;
      private string Z316WFPrcPrjName ;
      private string A316WFPrcPrjName ;
      private string Z467WFCalDsc ;
      private string A467WFCalDsc ;
      /// <summary>
      /// Data stores fetched from the context by name in the constructors: "GAM" and the configured
      /// GXflow data store.
      /// </summary>
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs every cursor in this class. It is created in initialize, so it stays null until
      /// initialize has run.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result buffers filled by the cursors: the number after BC003G names the cursor, and the
      /// rest of each name is the field it feeds. Each is read at index 0 right after its cursor
      /// executes.
      /// </summary>
      private int[] BC003G5_A243WFPrcId ;
      private string[] BC003G5_A239WFPrcName ;
      private string[] BC003G5_A444WFPrcDsc ;
      private bool[] BC003G5_n444WFPrcDsc ;
      private DateTime[] BC003G5_A557WFPrcCreated ;
      private DateTime[] BC003G5_A558WFPrcUpdated ;
      private string[] BC003G5_A537WFPrcAuthor ;
      private bool[] BC003G5_n537WFPrcAuthor ;
      private string[] BC003G5_A977WFPrcApp ;
      private string[] BC003G5_A827WFPrcPrd ;
      private string[] BC003G5_A452WFPrcTimUnt ;
      private decimal[] BC003G5_A828WFPrcFcy ;
      private long[] BC003G5_A679WFPrcEstDur ;
      private string[] BC003G5_A351WFPrcEnb ;
      private string[] BC003G5_A556WFPrcMain ;
      private string[] BC003G5_A705WFPrcPathObj ;
      private bool[] BC003G5_n705WFPrcPathObj ;
      private string[] BC003G5_A453WFPrcDead ;
      private string[] BC003G5_A454WFPrcSbmCal ;
      private decimal[] BC003G5_A455WFPrcWrn ;
      private decimal[] BC003G5_A456WFPrcDln ;
      private short[] BC003G5_A775WFPrcIncPty ;
      private bool[] BC003G5_n775WFPrcIncPty ;
      private string[] BC003G5_A978WFPrcNotDln ;
      private bool[] BC003G5_n978WFPrcNotDln ;
      private string[] BC003G5_A979WFPrcNotOwn ;
      private bool[] BC003G5_n979WFPrcNotOwn ;
      private string[] BC003G5_A559WFPrcUID ;
      private bool[] BC003G5_n559WFPrcUID ;
      private string[] BC003G5_A467WFCalDsc ;
      private bool[] BC003G5_n467WFCalDsc ;
      private string[] BC003G5_A497WFPrcAbortApp ;
      private bool[] BC003G5_n497WFPrcAbortApp ;
      private int[] BC003G5_A256WFPrcVerId ;
      private string[] BC003G5_A829WFPrcXML ;
      private string[] BC003G5_A1053WFPrcBPMN ;
      private bool[] BC003G5_n1053WFPrcBPMN ;
      private string[] BC003G5_A316WFPrcPrjName ;
      private string[] BC003G5_A980WFPrcType ;
      private bool[] BC003G5_n980WFPrcType ;
      private string[] BC003G5_A457WFPrcAdHoc ;
      private bool[] BC003G5_n457WFPrcAdHoc ;
      private string[] BC003G5_A680WFPrcPriv ;
      private bool[] BC003G5_n680WFPrcPriv ;
      private string[] BC003G5_A627WFPrcPreCalcUsers ;
      private bool[] BC003G5_n627WFPrcPreCalcUsers ;
      private short[] BC003G5_A439WFPrcActInst ;
      private bool[] BC003G5_n439WFPrcActInst ;
      private string[] BC003G5_A1030WFPrcMetaVer ;
      private short[] BC003G5_A432WFCalId ;
      private bool[] BC003G5_n432WFCalId ;
      private string[] BC003G6_A316WFPrcPrjName ;
      private string[] BC003G4_A467WFCalDsc ;
      private bool[] BC003G4_n467WFCalDsc ;
      private int[] BC003G7_A243WFPrcId ;
      private int[] BC003G3_A243WFPrcId ;
      private string[] BC003G3_A239WFPrcName ;
      private string[] BC003G3_A444WFPrcDsc ;
      private bool[] BC003G3_n444WFPrcDsc ;
      private DateTime[] BC003G3_A557WFPrcCreated ;
      private DateTime[] BC003G3_A558WFPrcUpdated ;
      private string[] BC003G3_A537WFPrcAuthor ;
      private bool[] BC003G3_n537WFPrcAuthor ;
      private string[] BC003G3_A977WFPrcApp ;
      private string[] BC003G3_A827WFPrcPrd ;
      private string[] BC003G3_A452WFPrcTimUnt ;
      private decimal[] BC003G3_A828WFPrcFcy ;
      private long[] BC003G3_A679WFPrcEstDur ;
      private string[] BC003G3_A351WFPrcEnb ;
      private string[] BC003G3_A556WFPrcMain ;
      private string[] BC003G3_A705WFPrcPathObj ;
      private bool[] BC003G3_n705WFPrcPathObj ;
      private string[] BC003G3_A453WFPrcDead ;
      private string[] BC003G3_A454WFPrcSbmCal ;
      private decimal[] BC003G3_A455WFPrcWrn ;
      private decimal[] BC003G3_A456WFPrcDln ;
      private short[] BC003G3_A775WFPrcIncPty ;
      private bool[] BC003G3_n775WFPrcIncPty ;
      private string[] BC003G3_A978WFPrcNotDln ;
      private bool[] BC003G3_n978WFPrcNotDln ;
      private string[] BC003G3_A979WFPrcNotOwn ;
      private bool[] BC003G3_n979WFPrcNotOwn ;
      private string[] BC003G3_A559WFPrcUID ;
      private bool[] BC003G3_n559WFPrcUID ;
      private string[] BC003G3_A497WFPrcAbortApp ;
      private bool[] BC003G3_n497WFPrcAbortApp ;
      private int[] BC003G3_A256WFPrcVerId ;
      private string[] BC003G3_A829WFPrcXML ;
      private string[] BC003G3_A1053WFPrcBPMN ;
      private bool[] BC003G3_n1053WFPrcBPMN ;
      private string[] BC003G3_A316WFPrcPrjName ;
      private string[] BC003G3_A980WFPrcType ;
      private bool[] BC003G3_n980WFPrcType ;
      private string[] BC003G3_A457WFPrcAdHoc ;
      private bool[] BC003G3_n457WFPrcAdHoc ;
      private string[] BC003G3_A680WFPrcPriv ;
      private bool[] BC003G3_n680WFPrcPriv ;
      private string[] BC003G3_A627WFPrcPreCalcUsers ;
      private bool[] BC003G3_n627WFPrcPreCalcUsers ;
      private short[] BC003G3_A439WFPrcActInst ;
      private bool[] BC003G3_n439WFPrcActInst ;
      private string[] BC003G3_A1030WFPrcMetaVer ;
      private short[] BC003G3_A432WFCalId ;
      private bool[] BC003G3_n432WFCalId ;
      private int[] BC003G2_A243WFPrcId ;
      private string[] BC003G2_A239WFPrcName ;
      private string[] BC003G2_A444WFPrcDsc ;
      private bool[] BC003G2_n444WFPrcDsc ;
      private DateTime[] BC003G2_A557WFPrcCreated ;
      private DateTime[] BC003G2_A558WFPrcUpdated ;
      private string[] BC003G2_A537WFPrcAuthor ;
      private bool[] BC003G2_n537WFPrcAuthor ;
      private string[] BC003G2_A977WFPrcApp ;
      private string[] BC003G2_A827WFPrcPrd ;
      private string[] BC003G2_A452WFPrcTimUnt ;
      private decimal[] BC003G2_A828WFPrcFcy ;
      private long[] BC003G2_A679WFPrcEstDur ;
      private string[] BC003G2_A351WFPrcEnb ;
      private string[] BC003G2_A556WFPrcMain ;
      private string[] BC003G2_A705WFPrcPathObj ;
      private bool[] BC003G2_n705WFPrcPathObj ;
      private string[] BC003G2_A453WFPrcDead ;
      private string[] BC003G2_A454WFPrcSbmCal ;
      private decimal[] BC003G2_A455WFPrcWrn ;
      private decimal[] BC003G2_A456WFPrcDln ;
      private short[] BC003G2_A775WFPrcIncPty ;
      private bool[] BC003G2_n775WFPrcIncPty ;
      private string[] BC003G2_A978WFPrcNotDln ;
      private bool[] BC003G2_n978WFPrcNotDln ;
      private string[] BC003G2_A979WFPrcNotOwn ;
      private bool[] BC003G2_n979WFPrcNotOwn ;
      private string[] BC003G2_A559WFPrcUID ;
      private bool[] BC003G2_n559WFPrcUID ;
      private string[] BC003G2_A497WFPrcAbortApp ;
      private bool[] BC003G2_n497WFPrcAbortApp ;
      private int[] BC003G2_A256WFPrcVerId ;
      private string[] BC003G2_A829WFPrcXML ;
      private string[] BC003G2_A1053WFPrcBPMN ;
      private bool[] BC003G2_n1053WFPrcBPMN ;
      private string[] BC003G2_A316WFPrcPrjName ;
      private string[] BC003G2_A980WFPrcType ;
      private bool[] BC003G2_n980WFPrcType ;
      private string[] BC003G2_A457WFPrcAdHoc ;
      private bool[] BC003G2_n457WFPrcAdHoc ;
      private string[] BC003G2_A680WFPrcPriv ;
      private bool[] BC003G2_n680WFPrcPriv ;
      private string[] BC003G2_A627WFPrcPreCalcUsers ;
      private bool[] BC003G2_n627WFPrcPreCalcUsers ;
      private short[] BC003G2_A439WFPrcActInst ;
      private bool[] BC003G2_n439WFPrcActInst ;
      private string[] BC003G2_A1030WFPrcMetaVer ;
      private short[] BC003G2_A432WFCalId ;
      private bool[] BC003G2_n432WFCalId ;
      private string[] BC003G11_A467WFCalDsc ;
      private bool[] BC003G11_n467WFCalDsc ;
      private int[] BC003G12_A1032WFStartPrcId ;
      private short[] BC003G12_A1033WFStartTaskCod ;
      private int[] BC003G13_A973WFPrcCommId ;
      private int[] BC003G14_A895WFCnfPrcA ;
      private short[] BC003G14_A896WFCnfTaskA ;
      private int[] BC003G14_A897WFCnfPrcB ;
      private short[] BC003G14_A898WFCnfTaskB ;
      private int[] BC003G15_A895WFCnfPrcA ;
      private short[] BC003G15_A896WFCnfTaskA ;
      private int[] BC003G15_A897WFCnfPrcB ;
      private short[] BC003G15_A898WFCnfTaskB ;
      private int[] BC003G16_A332WFNetPrcId ;
      private short[] BC003G16_A333WFNetTaskCod ;
      private string[] BC003G16_A575WFNPPty ;
      private int[] BC003G16_A499WFNPPrcId ;
      private short[] BC003G16_A498WFNPTaskCod ;
      private int[] BC003G17_A332WFNetPrcId ;
      private short[] BC003G17_A333WFNetTaskCod ;
      private string[] BC003G17_A334WFNSPty ;
      private int[] BC003G17_A335WFNSPrcId ;
      private short[] BC003G17_A336WFNSTaskCod ;
      private int[] BC003G18_A332WFNetPrcId ;
      private short[] BC003G18_A333WFNetTaskCod ;
      private long[] BC003G19_A242WFInsPrcId ;
      private string[] BC003G20_A837WFCatId ;
      private int[] BC003G20_A243WFPrcId ;
      private int[] BC003G21_A243WFPrcId ;
      private short[] BC003G21_A241WFTaskCod ;
      private int[] BC003G22_A243WFPrcId ;
      private short[] BC003G22_A847WFPrcXMLSeq ;
      private int[] BC003G23_A243WFPrcId ;
      private string[] BC003G23_A634WFPrcAttName ;
      private int[] BC003G24_A243WFPrcId ;
      private long[] BC003G24_A426WFDocAppId ;
      private long[] BC003G24_A422WFDocId ;
      private int[] BC003G25_A243WFPrcId ;
      private string[] BC003G25_A287WFAttId ;
      private int[] BC003G26_A243WFPrcId ;
      private string[] BC003G26_A239WFPrcName ;
      private string[] BC003G26_A444WFPrcDsc ;
      private bool[] BC003G26_n444WFPrcDsc ;
      private DateTime[] BC003G26_A557WFPrcCreated ;
      private DateTime[] BC003G26_A558WFPrcUpdated ;
      private string[] BC003G26_A537WFPrcAuthor ;
      private bool[] BC003G26_n537WFPrcAuthor ;
      private string[] BC003G26_A977WFPrcApp ;
      private string[] BC003G26_A827WFPrcPrd ;
      private string[] BC003G26_A452WFPrcTimUnt ;
      private decimal[] BC003G26_A828WFPrcFcy ;
      private long[] BC003G26_A679WFPrcEstDur ;
      private string[] BC003G26_A351WFPrcEnb ;
      private string[] BC003G26_A556WFPrcMain ;
      private string[] BC003G26_A705WFPrcPathObj ;
      private bool[] BC003G26_n705WFPrcPathObj ;
      private string[] BC003G26_A453WFPrcDead ;
      private string[] BC003G26_A454WFPrcSbmCal ;
      private decimal[] BC003G26_A455WFPrcWrn ;
      private decimal[] BC003G26_A456WFPrcDln ;
      private short[] BC003G26_A775WFPrcIncPty ;
      private bool[] BC003G26_n775WFPrcIncPty ;
      private string[] BC003G26_A978WFPrcNotDln ;
      private bool[] BC003G26_n978WFPrcNotDln ;
      private string[] BC003G26_A979WFPrcNotOwn ;
      private bool[] BC003G26_n979WFPrcNotOwn ;
      private string[] BC003G26_A559WFPrcUID ;
      private bool[] BC003G26_n559WFPrcUID ;
      private string[] BC003G26_A467WFCalDsc ;
      private bool[] BC003G26_n467WFCalDsc ;
      private string[] BC003G26_A497WFPrcAbortApp ;
      private bool[] BC003G26_n497WFPrcAbortApp ;
      private int[] BC003G26_A256WFPrcVerId ;
      private string[] BC003G26_A829WFPrcXML ;
      private string[] BC003G26_A1053WFPrcBPMN ;
      private bool[] BC003G26_n1053WFPrcBPMN ;
      private string[] BC003G26_A316WFPrcPrjName ;
      private string[] BC003G26_A980WFPrcType ;
      private bool[] BC003G26_n980WFPrcType ;
      private string[] BC003G26_A457WFPrcAdHoc ;
      private bool[] BC003G26_n457WFPrcAdHoc ;
      private string[] BC003G26_A680WFPrcPriv ;
      private bool[] BC003G26_n680WFPrcPriv ;
      private string[] BC003G26_A627WFPrcPreCalcUsers ;
      private bool[] BC003G26_n627WFPrcPreCalcUsers ;
      private short[] BC003G26_A439WFPrcActInst ;
      private bool[] BC003G26_n439WFPrcActInst ;
      private string[] BC003G26_A1030WFPrcMetaVer ;
      private short[] BC003G26_A432WFCalId ;
      private bool[] BC003G26_n432WFCalId ;
      /// <summary>
      /// The business object whose properties this class reads and writes. It is replaced through
      /// SetSDT, and UpdateImpl copies the auxiliary object's state into it.
      /// </summary>
      private SdtTWFProcess bcTWFProcess ;
      /// <summary>
      /// BackMsgLst keeps the caller's message list during an operation. LclMsgLst is the list
      /// installed in its place and returned by GetMessages.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Provider for the GAM data store, created in initialize with no cursor buffers.
      /// </summary>
      private IDataStoreProvider pr_gam ;
   }

}
