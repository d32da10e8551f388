/*
 * Loads a fixed sequence of tables from an XML reader into the database, one named section after
 * another. executePrivate drives the whole load. For each section it positions the shared reader,
 * reads each Data record field by field, and looks up an existing row by key. It then updates that
 * row, leaves it as stored, or inserts a new one. Every statement goes through the pr_default
 * provider built in initialize, whose buffer table must line up with the cursor numbers used here.
 * All work is committed once at the end, after which cleanup closes connections when the instance
 * owns its context.
 */
using System;
using GeneXus.XML;
using GeneXus.Procedure;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GXflow.Programs {
   /// <summary>
   /// Procedure object that keeps every working value as a field, so the reader, the cursors and
   /// the section loops share state through the instance rather than through locals. Most
   /// AV-prefixed fields hold values taken from the XML. The A-prefixed fields hold column values
   /// bound to statements. The n-prefixed booleans travel beside certain columns. One instance
   /// serves one load, and initialize must run before executePrivate because it creates the
   /// provider and the cursor buffers.
   /// </summary>
   public class pwfloaddataxml : GXProcedure
   {
      /// <summary>
      /// Standalone entry. It builds its own context, loads the configured data stores and resolves
      /// both the GAM store and the store named by the GXflowDataStore setting. IsMain is set so
      /// that cleanup closes the connections this instance opened.
      /// </summary>
      public pwfloaddataxml( )
      {
         context = new GxContext( );
         // The stores must be loaded into the fresh context before the two lookups below can find
         // them.
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         // The store name comes from configuration and falls back to "Default" (see
         // GXflowDataStore). dsDefault is the store whose smart cache is told about every table
         // this load changes.
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         // Only the standalone path sets a theme; a context supplied by a caller keeps its own.
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry for a caller that already has a context. The connections belong to that
      /// caller, so IsMain is false and cleanup leaves them open. The two stores are looked up on
      /// the supplied context, not loaded here.
      /// </summary>
      public pwfloaddataxml( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Has no body; the connections are handled by cleanup at the end of executePrivate instead.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run on the calling thread: stores the reader, resets the result code, builds
      /// the provider and buffers, then runs the whole load. The out value is whatever
      /// executePrivate left in AV32e. That is zero when the Tables section is missing, and
      /// otherwise the result of the last ReadType call, the one for WFTEMPLATES.
      /// </summary>
      public void execute( GXXMLReader aP0_xml ,
                           out short aP1_e )
      {
         this.AV120xml = aP0_xml;
         this.AV32e = 0;
         // initialize has to come before executePrivate; without it pr_default is still null and
         // the first cursor call throws.
         initialize();
         executePrivate();
         aP1_e=this.AV32e;
      }

      /// <summary>
      /// Same sequence as execute, but the result code is returned instead of written to an out
      /// parameter, and it is also copied into the aP1_e field.
      /// </summary>
      public short executeUdp( GXXMLReader aP0_xml )
      {
         this.AV120xml = aP0_xml;
         this.AV32e = 0;
         initialize();
         executePrivate();
         aP1_e=this.AV32e;
         return AV32e ;
      }

      /// <summary>
      /// Background run. A fresh instance with its own context is configured from this one's
      /// context, initialized here on the calling thread, and then queued on the thread pool. The
      /// load therefore runs asynchronously, and this method returns before it finishes.
      /// </summary>
      public void executeSubmit( GXXMLReader aP0_xml ,
                                 out short aP1_e )
      {
         pwfloaddataxml objpwfloaddataxml;
         // A separate instance gives the background load its own fields and cursors. The
         // parameterless constructor also marks it IsMain, so its cleanup closes the connections
         // of its own context.
         objpwfloaddataxml = new pwfloaddataxml();
         objpwfloaddataxml.AV120xml = aP0_xml;
         objpwfloaddataxml.AV32e = 0;
         // Copies submit settings from the caller's context onto the worker's new context before
         // initialize builds the provider on it.
         objpwfloaddataxml.context.SetSubmitInitialConfig(context);
         objpwfloaddataxml.initialize();
         // The callback is wrapped by PropagateCulture before it is queued; the worker receives
         // the prepared instance as its state object.
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpwfloaddataxml);
         aP1_e=this.AV32e;
      }

      /// <summary>
      /// Thread-pool callback: casts the state back to the instance and runs the load. Any
      /// exception is written to the event log and then rethrown. Because this runs on a pool
      /// thread, the exception does not reach the code that called executeSubmit.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfloaddataxml)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e;
         }
      }

      /// <summary>
      /// Walks the sections in a fixed order, and every section follows the same pattern. ReadType
      /// positions the reader, one Read steps onto the first child, and the loop runs while the
      /// current node is named Data. Inside the loop, consecutive Reads pick up the record's fields
      /// by position, a keyed cursor looks for an existing row, and a found flag set inside the
      /// cursor loop decides whether to insert. Sections differ only in their fields and in whether
      /// a matching row is updated or left untouched.
      /// </summary>
      void executePrivate( )
      {
         // The document must contain a Tables element. A zero result closes the reader and runs
         // cleanup without touching any table or committing anything, and the caller gets e = 0.
         AV32e = AV120xml.ReadType(1, "Tables");
         if ( ( AV32e == 0 ) )
         {
            AV120xml.Close();
            cleanup();
            return  ;
         }
         // WFLANGUAGE records carry two fields, WFLngId and WFLngDsc, and are upserted by id: a
         // match gets its WFLngDsc replaced, a miss is inserted. The ReadType result is kept in
         // AV32e but not tested here; only the Data check on the reader's current name decides
         // whether any record is processed.
         AV32e = AV120xml.ReadType(1, "WFLANGUAGE");
         // Steps from the section element onto its first child so that the loop condition can test
         // whether it is a Data record.
         AV120xml.Read();
         // Each iteration consumes one Data record. The field Reads below must match the record's
         // children one for one and in order, because values are taken by position, not by element
         // name. A record with a missing or extra field shifts every later read in the section.
         while ( ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 ) )
         {
            AV120xml.Read();
            // Both values are trimmed of surrounding spaces before serving as key and as column
            // value.
            AV74WFLngId = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV73WFLngDsc = StringUtil.Trim( AV120xml.Value);
            // Found flag for this record. It is reset to 0 before the lookup, set to 1 for each
            // row the cursor returns, and it alone decides whether the insert runs.
            AV146GXLvl17 = 0;
            // Cursor 0 selects languages matching the id, and the id is passed twice. Both
            // arguments are bound by position to the statement registered at index 0 of the
            // provider, so their count and order must stay in step with it.
            pr_default.execute(0, new Object[] {AV74WFLngId, AV74WFLngId});
            // The provider reports status 101 once no further row is available, which ends the
            // loop. With no match the body never runs and the flag stays 0.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Copies the current row out of the one-element buffers the provider fills for
               // cursor 0; these are the arrays listed first in the provider table built by
               // initialize.
               A237WFLngId = P00CB2_A237WFLngId[0];
               n237WFLngId = P00CB2_n237WFLngId[0];
               A238WFLngDsc = P00CB2_A238WFLngDsc[0];
               AV146GXLvl17 = 1;
               // The stored WFLngDsc is overwritten with the document's value. Cursor 1 writes it
               // back keyed by the row's id, with the id's null flag passed just before it.
               A238WFLngDsc = AV73WFLngDsc;
               pr_default.execute(1, new Object[] {A238WFLngDsc, n237WFLngId, A237WFLngId});
               pr_default.close(1);
               // Tells dsDefault's smart cache that WFLanguage changed, so that cached reads of
               // that table are not served stale after this write.
               dsDefault.SmartCacheProvider.SetUpdated("WFLanguage") ;
               // Advances cursor 0. The update above runs once per matching row, so every row the
               // lookup returns is rewritten.
               pr_default.readNext(0);
            }
            // The lookup cursor is closed before any insert, so cursor 0 can be opened again for
            // the next record.
            pr_default.close(0);
            // No row matched the id, so the language is inserted with its id null flag cleared,
            // meaning the id is written as a value.
            if ( ( AV146GXLvl17 == 0 ) )
            {
               A237WFLngId = AV74WFLngId;
               n237WFLngId = false;
               A238WFLngDsc = AV73WFLngDsc;
               pr_default.execute(2, new Object[] {n237WFLngId, A237WFLngId, A238WFLngDsc});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("WFLanguage") ;
               // Status 1 after an insert is treated as the row not having been written: Gx_err
               // becomes 1 and Gx_emsg gets the localized GXM_noupdate text, otherwise both are
               // cleared. Processing continues either way. Each later insert overwrites these two
               // values, so after the run they describe only the last insert.
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            // Two Reads move past the end of the current record onto the next sibling, whose name
            // the loop condition then tests; once it is not Data, the section ends.
            AV120xml.Read();
            AV120xml.Read();
         }
         // WFERROR records carry one field, WFErrCod, and are insert-only: a code already in the
         // table is left as stored, and only missing codes are added.
         AV32e = AV120xml.ReadType(1, "WFERROR");
         AV120xml.Read();
         while ( ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 ) )
         {
            AV120xml.Read();
            // Numeric fields are parsed with a period as decimal separator and then cast to short,
            // which drops any fraction: "12.7" parses to 12.7 and is stored as 12.
            AV60WFErrCod = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV147GXLvl38 = 0;
            // Cursor 3 only checks whether the code exists; the loop records a hit and copies the
            // code, but nothing is updated.
            pr_default.execute(3, new Object[] {AV60WFErrCod});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A673WFErrCod = P00CB5_A673WFErrCod[0];
               AV147GXLvl38 = 1;
               pr_default.readNext(3);
            }
            pr_default.close(3);
            if ( ( AV147GXLvl38 == 0 ) )
            {
               A673WFErrCod = AV60WFErrCod;
               pr_default.execute(4, new Object[] {A673WFErrCod});
               pr_default.close(4);
               dsDefault.SmartCacheProvider.SetUpdated("WFError") ;
               if ( (pr_default.getStatus(4) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // WFSTATES records carry WFStsCod and WFStsAct. They are insert-only, keyed by the
         // trimmed WFStsCod, and WFStsAct is stored only when the code is new.
         AV32e = AV120xml.ReadType(1, "WFSTATES");
         AV120xml.Read();
         while ( ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 ) )
         {
            AV120xml.Read();
            AV106WFStsCod = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV105WFStsAct = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV148GXLvl60 = 0;
            pr_default.execute(5, new Object[] {AV106WFStsCod});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A251WFStsCod = P00CB7_A251WFStsCod[0];
               AV148GXLvl60 = 1;
               pr_default.readNext(5);
            }
            pr_default.close(5);
            if ( ( AV148GXLvl60 == 0 ) )
            {
               A251WFStsCod = AV106WFStsCod;
               A781WFStsAct = AV105WFStsAct;
               pr_default.execute(6, new Object[] {A251WFStsCod, A781WFStsAct});
               pr_default.close(6);
               dsDefault.SmartCacheProvider.SetUpdated("WFStates") ;
               if ( (pr_default.getStatus(6) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // WFEVENTTYPES records are upserted by the numeric WFEvnType. A match gets its
         // WFEvnTypeDsc replaced and that column's null flag cleared, and a miss is inserted with
         // both values.
         AV32e = AV120xml.ReadType(1, "WFEVENTTYPES");
         AV120xml.Read();
         while ( ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 ) )
         {
            AV120xml.Read();
            AV64WFEvnType = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV65WFEvnTypeDsc = StringUtil.Trim( AV120xml.Value);
            AV149GXLvl83 = 0;
            pr_default.execute(7, new Object[] {AV64WFEvnType, AV64WFEvnType});
            while ( (pr_default.getStatus(7) != 101) )
            {
               A315WFEvnType = P00CB9_A315WFEvnType[0];
               A700WFEvnTypeDsc = P00CB9_A700WFEvnTypeDsc[0];
               n700WFEvnTypeDsc = P00CB9_n700WFEvnTypeDsc[0];
               AV149GXLvl83 = 1;
               A700WFEvnTypeDsc = AV65WFEvnTypeDsc;
               n700WFEvnTypeDsc = false;
               pr_default.execute(8, new Object[] {n700WFEvnTypeDsc, A700WFEvnTypeDsc, A315WFEvnType});
               pr_default.close(8);
               dsDefault.SmartCacheProvider.SetUpdated("WFEvnTypes") ;
               pr_default.readNext(7);
            }
            pr_default.close(7);
            if ( ( AV149GXLvl83 == 0 ) )
            {
               A315WFEvnType = AV64WFEvnType;
               A700WFEvnTypeDsc = AV65WFEvnTypeDsc;
               n700WFEvnTypeDsc = false;
               pr_default.execute(9, new Object[] {A315WFEvnType, n700WFEvnTypeDsc, A700WFEvnTypeDsc});
               pr_default.close(9);
               dsDefault.SmartCacheProvider.SetUpdated("WFEvnTypes") ;
               if ( (pr_default.getStatus(9) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // WFEVENTTARGETS follow the same upsert, keyed by WFEvnTarType. The trimmed WFEvnTarDsc
         // replaces the stored one on a match, otherwise both values are inserted.
         AV32e = AV120xml.ReadType(1, "WFEVENTTARGETS");
         AV120xml.Read();
         while ( ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 ) )
         {
            AV120xml.Read();
            AV63WFEvnTarType = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV62WFEvnTarDsc = StringUtil.Trim( AV120xml.Value);
            AV150GXLvl107 = 0;
            pr_default.execute(10, new Object[] {AV63WFEvnTarType, AV63WFEvnTarType});
            while ( (pr_default.getStatus(10) != 101) )
            {
               A306WFEvnTarType = P00CB12_A306WFEvnTarType[0];
               A567WFEvnTarDsc = P00CB12_A567WFEvnTarDsc[0];
               AV150GXLvl107 = 1;
               A567WFEvnTarDsc = AV62WFEvnTarDsc;
               pr_default.execute(11, new Object[] {A567WFEvnTarDsc, A306WFEvnTarType});
               pr_default.close(11);
               dsDefault.SmartCacheProvider.SetUpdated("WFEvnTargets") ;
               pr_default.readNext(10);
            }
            pr_default.close(10);
            if ( ( AV150GXLvl107 == 0 ) )
            {
               A306WFEvnTarType = AV63WFEvnTarType;
               A567WFEvnTarDsc = AV62WFEvnTarDsc;
               pr_default.execute(12, new Object[] {A306WFEvnTarType, A567WFEvnTarDsc});
               pr_default.close(12);
               dsDefault.SmartCacheProvider.SetUpdated("WFEvnTargets") ;
               if ( (pr_default.getStatus(12) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // WFDOCACTIONS are upserted by the numeric WFAcnId; on a match only WFDocAcnDsc is
         // replaced.
         AV32e = AV120xml.ReadType(1, "WFDOCACTIONS");
         AV120xml.Read();
         while ( ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 ) )
         {
            AV120xml.Read();
            AV38WFAcnId = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV37WFAcnDsc = StringUtil.Trim( AV120xml.Value);
            AV151GXLvl131 = 0;
            pr_default.execute(13, new Object[] {AV38WFAcnId, AV38WFAcnId});
            while ( (pr_default.getStatus(13) != 101) )
            {
               A423WFDocAcnId = P00CB15_A423WFDocAcnId[0];
               A780WFDocAcnDsc = P00CB15_A780WFDocAcnDsc[0];
               AV151GXLvl131 = 1;
               A780WFDocAcnDsc = AV37WFAcnDsc;
               pr_default.execute(14, new Object[] {A780WFDocAcnDsc, A423WFDocAcnId});
               pr_default.close(14);
               dsDefault.SmartCacheProvider.SetUpdated("WFDocActions") ;
               pr_default.readNext(13);
            }
            pr_default.close(13);
            if ( ( AV151GXLvl131 == 0 ) )
            {
               A423WFDocAcnId = AV38WFAcnId;
               A780WFDocAcnDsc = AV37WFAcnDsc;
               pr_default.execute(15, new Object[] {A423WFDocAcnId, A780WFDocAcnDsc});
               pr_default.close(15);
               dsDefault.SmartCacheProvider.SetUpdated("WFDocActions") ;
               if ( (pr_default.getStatus(15) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // This section contributes no records from the document. A positive ReadType result only
         // triggers a check that at least one WFCal row exists. If the table is empty, a
         // placeholder with id 0 and "No Calendar" as both name and Dsc is inserted. There is no
         // Read or Data loop here, so the reader is left where ReadType put it.
         AV32e = AV120xml.ReadType(1, "WFCAL");
         if ( ( AV32e > 0 ) )
         {
            AV152GXLvl148 = 0;
            // Cursor 16 takes no parameters and any returned row counts, so a row with any id
            // suppresses the placeholder.
            pr_default.execute(16);
            while ( (pr_default.getStatus(16) != 101) )
            {
               A432WFCalId = P00CB18_A432WFCalId[0];
               n432WFCalId = P00CB18_n432WFCalId[0];
               AV152GXLvl148 = 1;
               pr_default.readNext(16);
            }
            pr_default.close(16);
            if ( ( AV152GXLvl148 == 0 ) )
            {
               // Id 0 is the same WFCalId that new users receive below. All three null flags are
               // cleared so the columns are written as values.
               A432WFCalId = 0;
               n432WFCalId = false;
               A466WFCalName = "No Calendar";
               n466WFCalName = false;
               A467WFCalDsc = "No Calendar";
               n467WFCalDsc = false;
               pr_default.execute(17, new Object[] {n432WFCalId, A432WFCalId, n466WFCalName, A466WFCalName, n467WFCalDsc, A467WFCalDsc});
               pr_default.close(17);
               dsDefault.SmartCacheProvider.SetUpdated("WFCalendars") ;
               if ( (pr_default.getStatus(17) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }
         // WFUSERS records carry six fields and are insert-only, keyed by the trimmed WFUsrCod. An
         // existing row keeps every stored column, so the values read below matter only for codes
         // not yet in the table.
         AV32e = AV120xml.ReadType(1, "WFUSERS");
         AV120xml.Read();
         while ( ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 ) )
         {
            AV120xml.Read();
            AV116WFUsrCod = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV119WFUsrName = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            // WFUsrEncPwd is taken as text from the document and stored after trimming, with no
            // other transformation in this method.
            AV117WFUsrEncPwd = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            // Only the values 0 to 3 set AV114WFUsrAccLev. Any other number leaves it holding what
            // the previous user record set, or 0 for the first record, because the field is never
            // reset. For example, a record with 2 followed by one with 7 stores 2 for both.
            if ( ( NumberUtil.Val( AV120xml.Value, ".") == 0 ) )
            {
               AV114WFUsrAccLev = 0;
            }
            else if ( ( NumberUtil.Val( AV120xml.Value, ".") == 1 ) )
            {
               AV114WFUsrAccLev = 1;
            }
            else if ( ( NumberUtil.Val( AV120xml.Value, ".") == 2 ) )
            {
               AV114WFUsrAccLev = 2;
            }
            else if ( ( NumberUtil.Val( AV120xml.Value, ".") == 3 ) )
            {
               AV114WFUsrAccLev = 3;
            }
            AV120xml.Read();
            // AV118WFUsrInternal is 1 only when the value parses to exactly 1; any other number is
            // stored as 0.
            if ( ( NumberUtil.Val( AV120xml.Value, ".") == 1 ) )
            {
               AV118WFUsrInternal = 1;
            }
            else
            {
               AV118WFUsrInternal = 0;
            }
            AV120xml.Read();
            // AV115WFUsrAccType stays "U" only when StrCmp matches "U"; every other value is
            // stored as "A".
            if ( ( StringUtil.StrCmp(AV120xml.Value, "U") == 0 ) )
            {
               AV115WFUsrAccType = "U";
            }
            else
            {
               AV115WFUsrAccType = "A";
            }
            AV153GXLvl201 = 0;
            pr_default.execute(18, new Object[] {AV116WFUsrCod});
            while ( (pr_default.getStatus(18) != 101) )
            {
               A80WFUsrCod = P00CB20_A80WFUsrCod[0];
               AV153GXLvl201 = 1;
               pr_default.readNext(18);
            }
            pr_default.close(18);
            if ( ( AV153GXLvl201 == 0 ) )
            {
               A80WFUsrCod = AV116WFUsrCod;
               A240WFUsrName = AV119WFUsrName;
               A530WFUsrEncPwd = AV117WFUsrEncPwd;
               A628WFUsrAccLev = AV114WFUsrAccLev;
               A479WFUsrInternal = AV118WFUsrInternal;
               // New users get fixed values that the document does not carry: WFLngId "eng" and
               // WFCalId 0, the id of the placeholder inserted by the calendar step when that
               // table was empty. A689WFUsrOutMsg and A998WFUsrPhoto are the empty strings set in
               // initialize, and the photo's null flag keeps its default of false.
               A237WFLngId = "eng";
               n237WFLngId = false;
               A432WFCalId = 0;
               n432WFCalId = false;
               A473WFUsrAccType = AV115WFUsrAccType;
               // Cursor 19 binds its thirteen arguments by position, in an order different from
               // the assignments above: WFCalId comes before WFUsrAccLev, and WFLngId after
               // WFUsrAccType.
               pr_default.execute(19, new Object[] {A80WFUsrCod, A240WFUsrName, A530WFUsrEncPwd, n432WFCalId, A432WFCalId, A628WFUsrAccLev, A473WFUsrAccType, n237WFLngId, A237WFLngId, A479WFUsrInternal, A689WFUsrOutMsg, n998WFUsrPhoto, A998WFUsrPhoto});
               pr_default.close(19);
               dsDefault.SmartCacheProvider.SetUpdated("WFUsers") ;
               if ( (pr_default.getStatus(19) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // WFROLES records carry WFRolCod, WFRolDsc and WFRolUID and are keyed by WFRolCod. A
         // match has only WFRolUID replaced and keeps its stored WFRolDsc. A new role is inserted
         // with all three values.
         AV32e = AV120xml.ReadType(1, "WFROLES");
         AV120xml.Read();
         while ( ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 ) )
         {
            AV120xml.Read();
            // WFRolCod is parsed into an int, unlike most codes here, which are cast to short.
            AV103WFRolCod = (int)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV104WFRolDsc = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV127WFRolUID = StringUtil.Trim( AV120xml.Value);
            AV154GXLvl233 = 0;
            pr_default.execute(20, new Object[] {AV103WFRolCod, AV103WFRolCod});
            while ( (pr_default.getStatus(20) != 101) )
            {
               A86WFRolCod = P00CB22_A86WFRolCod[0];
               A693WFRolUID = P00CB22_A693WFRolUID[0];
               AV154GXLvl233 = 1;
               A693WFRolUID = AV127WFRolUID;
               pr_default.execute(21, new Object[] {A693WFRolUID, A86WFRolCod});
               pr_default.close(21);
               dsDefault.SmartCacheProvider.SetUpdated("WFRoles") ;
               pr_default.readNext(20);
            }
            pr_default.close(20);
            if ( ( AV154GXLvl233 == 0 ) )
            {
               A86WFRolCod = AV103WFRolCod;
               A244WFRolDsc = AV104WFRolDsc;
               A693WFRolUID = AV127WFRolUID;
               pr_default.execute(22, new Object[] {A86WFRolCod, A244WFRolDsc, A693WFRolUID});
               pr_default.close(22);
               dsDefault.SmartCacheProvider.SetUpdated("WFRoles") ;
               if ( (pr_default.getStatus(22) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // WFROLES1 records pair a WFRolCod with a WFUsrCod, and the pair is inserted only when
         // cursor 23 finds no row for that combination. AV103WFRolCod and AV116WFUsrCod are the
         // same fields the two previous sections used, now overwritten per record.
         AV32e = AV120xml.ReadType(1, "WFROLES1");
         AV120xml.Read();
         while ( ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 ) )
         {
            AV120xml.Read();
            AV103WFRolCod = (int)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV116WFUsrCod = StringUtil.Trim( AV120xml.Value);
            AV155GXLvl258 = 0;
            pr_default.execute(23, new Object[] {AV103WFRolCod, AV116WFUsrCod});
            while ( (pr_default.getStatus(23) != 101) )
            {
               A80WFUsrCod = P00CB25_A80WFUsrCod[0];
               A86WFRolCod = P00CB25_A86WFRolCod[0];
               AV155GXLvl258 = 1;
               pr_default.readNext(23);
            }
            pr_default.close(23);
            if ( ( AV155GXLvl258 == 0 ) )
            {
               A86WFRolCod = AV103WFRolCod;
               A80WFUsrCod = AV116WFUsrCod;
               pr_default.execute(24, new Object[] {A86WFRolCod, A80WFUsrCod});
               pr_default.close(24);
               dsDefault.SmartCacheProvider.SetUpdated("WFRoles1") ;
               if ( (pr_default.getStatus(24) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // WFDATATYPESACCCTRL entries are keyed by WFDtaType and WFDtaTypeMethod together and are
         // insert-only. WFDtaTypeAccLev is mapped as for users and stored only for new pairs.
         AV32e = AV120xml.ReadType(1, "WFDATATYPESACCCTRL");
         AV120xml.Read();
         while ( ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 ) )
         {
            AV120xml.Read();
            AV57WFDtaType = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV59WFDtaTypeMethod = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            // As with users, a value outside 0 to 3 leaves AV58WFDtaTypeAccLev at the previous
            // record's value, or 0 before any record has set it.
            if ( ( NumberUtil.Val( AV120xml.Value, ".") == 0 ) )
            {
               AV58WFDtaTypeAccLev = 0;
            }
            else if ( ( NumberUtil.Val( AV120xml.Value, ".") == 1 ) )
            {
               AV58WFDtaTypeAccLev = 1;
            }
            else if ( ( NumberUtil.Val( AV120xml.Value, ".") == 2 ) )
            {
               AV58WFDtaTypeAccLev = 2;
            }
            else if ( ( NumberUtil.Val( AV120xml.Value, ".") == 3 ) )
            {
               AV58WFDtaTypeAccLev = 3;
            }
            AV156GXLvl295 = 0;
            pr_default.execute(25, new Object[] {AV57WFDtaType, AV59WFDtaTypeMethod});
            while ( (pr_default.getStatus(25) != 101) )
            {
               A686WFDtaTypeMethod = P00CB27_A686WFDtaTypeMethod[0];
               A685WFDtaType = P00CB27_A685WFDtaType[0];
               AV156GXLvl295 = 1;
               pr_default.readNext(25);
            }
            pr_default.close(25);
            if ( ( AV156GXLvl295 == 0 ) )
            {
               A685WFDtaType = AV57WFDtaType;
               A686WFDtaTypeMethod = AV59WFDtaTypeMethod;
               A687WFDtaTypeAccLev = AV58WFDtaTypeAccLev;
               pr_default.execute(26, new Object[] {A685WFDtaType, A686WFDtaTypeMethod, A687WFDtaTypeAccLev});
               pr_default.close(26);
               dsDefault.SmartCacheProvider.SetUpdated("WFDataTypesAccCtrl") ;
               if ( (pr_default.getStatus(26) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // WFAPIACCCONTROL entries are keyed by the trimmed WFAPIName and are insert-only. A
         // WFAPIAccLvl outside 0 to 3 again carries over the previous record's value.
         AV32e = AV120xml.ReadType(1, "WFAPIACCCONTROL");
         AV120xml.Read();
         while ( ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 ) )
         {
            AV120xml.Read();
            AV44WFAPIName = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            if ( ( NumberUtil.Val( AV120xml.Value, ".") == 0 ) )
            {
               AV43WFAPIAccLvl = 0;
            }
            else if ( ( NumberUtil.Val( AV120xml.Value, ".") == 1 ) )
            {
               AV43WFAPIAccLvl = 1;
            }
            else if ( ( NumberUtil.Val( AV120xml.Value, ".") == 2 ) )
            {
               AV43WFAPIAccLvl = 2;
            }
            else if ( ( NumberUtil.Val( AV120xml.Value, ".") == 3 ) )
            {
               AV43WFAPIAccLvl = 3;
            }
            AV157GXLvl330 = 0;
            pr_default.execute(27, new Object[] {AV44WFAPIName});
            while ( (pr_default.getStatus(27) != 101) )
            {
               A684WFAPIName = P00CB29_A684WFAPIName[0];
               AV157GXLvl330 = 1;
               pr_default.readNext(27);
            }
            pr_default.close(27);
            if ( ( AV157GXLvl330 == 0 ) )
            {
               A684WFAPIName = AV44WFAPIName;
               A773WFAPIAccLvl = AV43WFAPIAccLvl;
               pr_default.execute(28, new Object[] {A684WFAPIName, A773WFAPIAccLvl});
               pr_default.close(28);
               dsDefault.SmartCacheProvider.SetUpdated("WFAPIAccControl") ;
               if ( (pr_default.getStatus(28) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // WFCLIAPP records are upserted by WFCAppId. A match has WFCAppName, WFCAppDsc, WFCAppObj
         // and WFCAppParm all replaced, and a miss is inserted with all five values.
         AV32e = AV120xml.ReadType(1, "WFCLIAPP");
         AV120xml.Read();
         while ( ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 ) )
         {
            AV120xml.Read();
            // The id passes through AV36value without trimming, while the four fields after it are
            // trimmed.
            AV36value = AV120xml.Value;
            AV48WFCAppId = AV36value;
            AV120xml.Read();
            AV141WFCAppName = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV121WFCAppDsc = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV136WFCAppObj = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV133WFCAppParm = StringUtil.Trim( AV120xml.Value);
            AV158GXLvl363 = 0;
            pr_default.execute(29, new Object[] {AV48WFCAppId, AV48WFCAppId});
            while ( (pr_default.getStatus(29) != 101) )
            {
               A759WFCAppId = P00CB31_A759WFCAppId[0];
               A812WFCAppName = P00CB31_A812WFCAppName[0];
               A797WFCAppDsc = P00CB31_A797WFCAppDsc[0];
               A810WFCAppObj = P00CB31_A810WFCAppObj[0];
               A811WFCAppParm = P00CB31_A811WFCAppParm[0];
               AV158GXLvl363 = 1;
               A812WFCAppName = AV141WFCAppName;
               A797WFCAppDsc = AV121WFCAppDsc;
               A810WFCAppObj = AV136WFCAppObj;
               A811WFCAppParm = AV133WFCAppParm;
               pr_default.execute(30, new Object[] {A812WFCAppName, A797WFCAppDsc, A810WFCAppObj, A811WFCAppParm, A759WFCAppId});
               pr_default.close(30);
               dsDefault.SmartCacheProvider.SetUpdated("WFCApp") ;
               pr_default.readNext(29);
            }
            pr_default.close(29);
            if ( ( AV158GXLvl363 == 0 ) )
            {
               A759WFCAppId = AV48WFCAppId;
               A812WFCAppName = AV141WFCAppName;
               A797WFCAppDsc = AV121WFCAppDsc;
               A810WFCAppObj = AV136WFCAppObj;
               A811WFCAppParm = AV133WFCAppParm;
               pr_default.execute(31, new Object[] {A759WFCAppId, A812WFCAppName, A797WFCAppDsc, A810WFCAppObj, A811WFCAppParm});
               pr_default.close(31);
               dsDefault.SmartCacheProvider.SetUpdated("WFCApp") ;
               if ( (pr_default.getStatus(31) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // WFACTIONS records carry nine fields and are upserted by the trimmed WFActId. On a match
         // every non-key column is replaced and the null flags for WFActAccLvl and WFActIconId are
         // cleared, so both are written as values even when they parse to 0.
         AV32e = AV120xml.ReadType(1, "WFACTIONS");
         AV120xml.Read();
         while ( ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 ) )
         {
            AV120xml.Read();
            AV41WFActId = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV142WFActName = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV134WFActDsc = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV36value = AV120xml.Value;
            // WFActAccLvl is parsed from the raw text held in AV36value. WFActIconId below is
            // parsed into a long, and the three trailing fields are cast to short.
            AV39WFActAccLvl = (short)(NumberUtil.Val( AV36value, "."));
            AV120xml.Read();
            AV131WFActIconId = (long)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV135WFActObj = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV137WFActBch = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV138WFActAplSel = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV139WFActMulSel = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV159GXLvl417 = 0;
            pr_default.execute(32, new Object[] {AV41WFActId, AV41WFActId});
            while ( (pr_default.getStatus(32) != 101) )
            {
               A765WFActId = P00CB34_A765WFActId[0];
               A813WFActName = P00CB34_A813WFActName[0];
               A778WFActDsc = P00CB34_A778WFActDsc[0];
               A798WFActAccLvl = P00CB34_A798WFActAccLvl[0];
               n798WFActAccLvl = P00CB34_n798WFActAccLvl[0];
               A808WFActIconId = P00CB34_A808WFActIconId[0];
               n808WFActIconId = P00CB34_n808WFActIconId[0];
               A779WFActObj = P00CB34_A779WFActObj[0];
               A806WFActBch = P00CB34_A806WFActBch[0];
               A807WFActAplSel = P00CB34_A807WFActAplSel[0];
               A809WFActMulSel = P00CB34_A809WFActMulSel[0];
               AV159GXLvl417 = 1;
               A813WFActName = AV142WFActName;
               A778WFActDsc = AV134WFActDsc;
               A798WFActAccLvl = AV39WFActAccLvl;
               n798WFActAccLvl = false;
               A808WFActIconId = AV131WFActIconId;
               n808WFActIconId = false;
               A779WFActObj = AV135WFActObj;
               A806WFActBch = AV137WFActBch;
               A807WFActAplSel = AV138WFActAplSel;
               A809WFActMulSel = AV139WFActMulSel;
               pr_default.execute(33, new Object[] {A813WFActName, A778WFActDsc, n798WFActAccLvl, A798WFActAccLvl, n808WFActIconId, A808WFActIconId, A779WFActObj, A806WFActBch, A807WFActAplSel, A809WFActMulSel, A765WFActId});
               pr_default.close(33);
               dsDefault.SmartCacheProvider.SetUpdated("WFActions") ;
               pr_default.readNext(32);
            }
            pr_default.close(32);
            if ( ( AV159GXLvl417 == 0 ) )
            {
               A765WFActId = AV41WFActId;
               A813WFActName = AV142WFActName;
               A778WFActDsc = AV134WFActDsc;
               A798WFActAccLvl = AV39WFActAccLvl;
               n798WFActAccLvl = false;
               A808WFActIconId = AV131WFActIconId;
               n808WFActIconId = false;
               A779WFActObj = AV135WFActObj;
               A806WFActBch = AV137WFActBch;
               A807WFActAplSel = AV138WFActAplSel;
               A809WFActMulSel = AV139WFActMulSel;
               // The insert passes WFActIconId last, while the update above passes it right after
               // WFActAccLvl; each call must follow its own statement's order.
               pr_default.execute(34, new Object[] {A765WFActId, A813WFActName, A778WFActDsc, n798WFActAccLvl, A798WFActAccLvl, A779WFActObj, A806WFActBch, A807WFActAplSel, A809WFActMulSel, n808WFActIconId, A808WFActIconId});
               pr_default.close(34);
               dsDefault.SmartCacheProvider.SetUpdated("WFActions") ;
               if ( (pr_default.getStatus(34) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // WFCLIAPPACTIONS links are keyed by WFCAppId and WFActId together. An existing link gets
         // WFCAppActOrder and WFCAppActAccLvl replaced, and a new one is inserted. WFCAppId is
         // again taken untrimmed through AV36value, while WFActId is trimmed.
         AV32e = AV120xml.ReadType(1, "WFCLIAPPACTIONS");
         AV120xml.Read();
         while ( ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 ) )
         {
            AV120xml.Read();
            AV36value = AV120xml.Value;
            AV48WFCAppId = AV36value;
            AV120xml.Read();
            AV41WFActId = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV47WFCAppActOrder = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV36value = AV120xml.Value;
            AV45WFCAppActAccLvl = (short)(NumberUtil.Val( AV36value, "."));
            AV160GXLvl467 = 0;
            // Cursor 35 receives the two keys twice, in the same order both times.
            pr_default.execute(35, new Object[] {AV48WFCAppId, AV41WFActId, AV48WFCAppId, AV41WFActId});
            while ( (pr_default.getStatus(35) != 101) )
            {
               A765WFActId = P00CB37_A765WFActId[0];
               A759WFCAppId = P00CB37_A759WFCAppId[0];
               A796WFCAppActOrder = P00CB37_A796WFCAppActOrder[0];
               A799WFCAppActAccLvl = P00CB37_A799WFCAppActAccLvl[0];
               n799WFCAppActAccLvl = P00CB37_n799WFCAppActAccLvl[0];
               AV160GXLvl467 = 1;
               A796WFCAppActOrder = AV47WFCAppActOrder;
               A799WFCAppActAccLvl = AV45WFCAppActAccLvl;
               n799WFCAppActAccLvl = false;
               pr_default.execute(36, new Object[] {A796WFCAppActOrder, n799WFCAppActAccLvl, A799WFCAppActAccLvl, A759WFCAppId, A765WFActId});
               pr_default.close(36);
               dsDefault.SmartCacheProvider.SetUpdated("WFCAppAct") ;
               pr_default.readNext(35);
            }
            pr_default.close(35);
            if ( ( AV160GXLvl467 == 0 ) )
            {
               A759WFCAppId = AV48WFCAppId;
               A765WFActId = AV41WFActId;
               A796WFCAppActOrder = AV47WFCAppActOrder;
               A799WFCAppActAccLvl = AV45WFCAppActAccLvl;
               n799WFCAppActAccLvl = false;
               pr_default.execute(37, new Object[] {A759WFCAppId, A765WFActId, A796WFCAppActOrder, n799WFCAppActAccLvl, A799WFCAppActAccLvl});
               pr_default.close(37);
               dsDefault.SmartCacheProvider.SetUpdated("WFCAppAct") ;
               if ( (pr_default.getStatus(37) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // WFPREFGRP records are upserted by the numeric WFPrefGrpId. A match has WFPrefGrpName,
         // WFPrefGrpOrder, WFPrefGrpDsc, WFPrefGrpType and WFPrefGrpParGrpId all replaced.
         AV32e = AV120xml.ReadType(1, "WFPREFGRP");
         AV120xml.Read();
         while ( ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 ) )
         {
            AV120xml.Read();
            AV86WFPrefGrpId = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV87WFPrefGrpName = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV88WFPrefGrpOrder = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV85WFPrefGrpDsc = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV90WFPrefGrpType = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV89WFPrefGrpParGrpId = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV161GXLvl555 = 0;
            pr_default.execute(38, new Object[] {AV86WFPrefGrpId, AV86WFPrefGrpId});
            while ( (pr_default.getStatus(38) != 101) )
            {
               A760WFPrefGrpId = P00CB40_A760WFPrefGrpId[0];
               A788WFPrefGrpName = P00CB40_A788WFPrefGrpName[0];
               A763WFPrefGrpOrder = P00CB40_A763WFPrefGrpOrder[0];
               A761WFPrefGrpDsc = P00CB40_A761WFPrefGrpDsc[0];
               A762WFPrefGrpType = P00CB40_A762WFPrefGrpType[0];
               A764WFPrefGrpParGrpId = P00CB40_A764WFPrefGrpParGrpId[0];
               AV161GXLvl555 = 1;
               A788WFPrefGrpName = AV87WFPrefGrpName;
               A763WFPrefGrpOrder = AV88WFPrefGrpOrder;
               A761WFPrefGrpDsc = AV85WFPrefGrpDsc;
               A762WFPrefGrpType = AV90WFPrefGrpType;
               A764WFPrefGrpParGrpId = AV89WFPrefGrpParGrpId;
               pr_default.execute(39, new Object[] {A788WFPrefGrpName, A763WFPrefGrpOrder, A761WFPrefGrpDsc, A762WFPrefGrpType, A764WFPrefGrpParGrpId, A760WFPrefGrpId});
               pr_default.close(39);
               dsDefault.SmartCacheProvider.SetUpdated("WFPrefGrp") ;
               pr_default.readNext(38);
            }
            pr_default.close(38);
            if ( ( AV161GXLvl555 == 0 ) )
            {
               A760WFPrefGrpId = AV86WFPrefGrpId;
               A788WFPrefGrpName = AV87WFPrefGrpName;
               A763WFPrefGrpOrder = AV88WFPrefGrpOrder;
               A761WFPrefGrpDsc = AV85WFPrefGrpDsc;
               A762WFPrefGrpType = AV90WFPrefGrpType;
               A764WFPrefGrpParGrpId = AV89WFPrefGrpParGrpId;
               // The insert binds WFPrefGrpDsc and WFPrefGrpType before WFPrefGrpOrder, unlike the
               // update; each call must stay aligned with its own statement.
               pr_default.execute(40, new Object[] {A760WFPrefGrpId, A788WFPrefGrpName, A761WFPrefGrpDsc, A762WFPrefGrpType, A763WFPrefGrpOrder, A764WFPrefGrpParGrpId});
               pr_default.close(40);
               dsDefault.SmartCacheProvider.SetUpdated("WFPrefGrp") ;
               if ( (pr_default.getStatus(40) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // WFPREFERENCES records carry eighteen fields, read strictly in this order. On a match
         // most columns are replaced from the document, but A83WFPrefValue and A752WFPrefVis keep
         // their stored values unless the id is one of the three handled below. A new preference
         // is inserted with every field, including those two.
         AV32e = AV120xml.ReadType(1, "WFPREFERENCES");
         AV120xml.Read();
         while ( ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 ) )
         {
            AV120xml.Read();
            AV91WFPrefId = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV98WFPrefType = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV101WFPrefValue = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV79WFPrefDefValue = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV83WFPrefEnb = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV93WFPrefName = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV82WFPrefDsc = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV96WFPrefScope = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV86WFPrefGrpId = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV94WFPrefOrder = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV77WFPrefCtrlType = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            // AV78WFPrefDef, AV102WFPrefVis and AV84WFPrefEnbDef are taken without trimming,
            // unlike the string fields around them.
            AV78WFPrefDef = AV120xml.Value;
            AV120xml.Read();
            AV102WFPrefVis = AV120xml.Value;
            AV120xml.Read();
            AV84WFPrefEnbDef = AV120xml.Value;
            AV120xml.Read();
            AV80WFPrefDepId = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV81WFPrefDepVal = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV95WFPrefPro = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV92WFPrefIsPwd = StringUtil.Trim( AV120xml.Value);
            AV162GXLvl639 = 0;
            // Cursor 41 looks up the preference by AV91WFPrefId, which is passed twice.
            pr_default.execute(41, new Object[] {AV91WFPrefId, AV91WFPrefId});
            while ( (pr_default.getStatus(41) != 101) )
            {
               A85WFPrefId = P00CB43_A85WFPrefId[0];
               A750WFPrefType = P00CB43_A750WFPrefType[0];
               A786WFPrefDefValue = P00CB43_A786WFPrefDefValue[0];
               A755WFPrefEnb = P00CB43_A755WFPrefEnb[0];
               A753WFPrefName = P00CB43_A753WFPrefName[0];
               A782WFPrefDsc = P00CB43_A782WFPrefDsc[0];
               A751WFPrefScope = P00CB43_A751WFPrefScope[0];
               A760WFPrefGrpId = P00CB43_A760WFPrefGrpId[0];
               A789WFPrefOrder = P00CB43_A789WFPrefOrder[0];
               A783WFPrefCtrlType = P00CB43_A783WFPrefCtrlType[0];
               A754WFPrefDef = P00CB43_A754WFPrefDef[0];
               A787WFPrefEnbDef = P00CB43_A787WFPrefEnbDef[0];
               A756WFPrefDepId = P00CB43_A756WFPrefDepId[0];
               A757WFPrefDepVal = P00CB43_A757WFPrefDepVal[0];
               A758WFPrefPro = P00CB43_A758WFPrefPro[0];
               A795WFPrefIsPwd = P00CB43_A795WFPrefIsPwd[0];
               n795WFPrefIsPwd = P00CB43_n795WFPrefIsPwd[0];
               A83WFPrefValue = P00CB43_A83WFPrefValue[0];
               A752WFPrefVis = P00CB43_A752WFPrefVis[0];
               AV162GXLvl639 = 1;
               // The row's current columns were copied out just above, so A83WFPrefValue and
               // A752WFPrefVis, which are not reassigned here, go back unchanged in the update at
               // cursor 42.
               A750WFPrefType = AV98WFPrefType;
               A786WFPrefDefValue = AV79WFPrefDefValue;
               A755WFPrefEnb = AV83WFPrefEnb;
               A753WFPrefName = AV93WFPrefName;
               A782WFPrefDsc = AV82WFPrefDsc;
               A751WFPrefScope = AV96WFPrefScope;
               A760WFPrefGrpId = AV86WFPrefGrpId;
               A789WFPrefOrder = AV94WFPrefOrder;
               A783WFPrefCtrlType = AV77WFPrefCtrlType;
               A754WFPrefDef = AV78WFPrefDef;
               A787WFPrefEnbDef = AV84WFPrefEnbDef;
               A756WFPrefDepId = AV80WFPrefDepId;
               A757WFPrefDepVal = AV81WFPrefDepVal;
               A758WFPrefPro = AV95WFPrefPro;
               A795WFPrefIsPwd = AV92WFPrefIsPwd;
               n795WFPrefIsPwd = false;
               // Only for id 1230 does the update replace the stored A83WFPrefValue with the
               // document's value.
               if ( ( AV91WFPrefId == 1230 ) )
               {
                  A83WFPrefValue = AV101WFPrefValue;
                  A786WFPrefDefValue = AV79WFPrefDefValue;
               }
               // Id 1081 forces A752WFPrefVis to "N" and id 140 forces it to "Y", whatever the
               // document holds. Every other existing preference keeps its stored A752WFPrefVis.
               if ( ( AV91WFPrefId == 1081 ) )
               {
                  A752WFPrefVis = "N";
               }
               if ( ( AV91WFPrefId == 140 ) )
               {
                  A752WFPrefVis = "Y";
               }
               // Nineteen arguments with the key A85WFPrefId last; n795WFPrefIsPwd precedes its
               // value, as the null flags do throughout.
               pr_default.execute(42, new Object[] {A750WFPrefType, A786WFPrefDefValue, A755WFPrefEnb, A753WFPrefName, A782WFPrefDsc, A751WFPrefScope, A760WFPrefGrpId, A789WFPrefOrder, A783WFPrefCtrlType, A754WFPrefDef, A787WFPrefEnbDef, A756WFPrefDepId, A757WFPrefDepVal, A758WFPrefPro, n795WFPrefIsPwd, A795WFPrefIsPwd, A83WFPrefValue, A752WFPrefVis, A85WFPrefId});
               pr_default.close(42);
               dsDefault.SmartCacheProvider.SetUpdated("WFPref") ;
               pr_default.readNext(41);
            }
            pr_default.close(41);
            // A new preference takes A83WFPrefValue and A752WFPrefVis straight from the document,
            // so the special cases for ids 1230, 1081 and 140 affect only rows that already exist.
            if ( ( AV162GXLvl639 == 0 ) )
            {
               A85WFPrefId = AV91WFPrefId;
               A750WFPrefType = AV98WFPrefType;
               A83WFPrefValue = AV101WFPrefValue;
               A786WFPrefDefValue = AV79WFPrefDefValue;
               A755WFPrefEnb = AV83WFPrefEnb;
               A753WFPrefName = AV93WFPrefName;
               A782WFPrefDsc = AV82WFPrefDsc;
               A751WFPrefScope = AV96WFPrefScope;
               A760WFPrefGrpId = AV86WFPrefGrpId;
               A789WFPrefOrder = AV94WFPrefOrder;
               A783WFPrefCtrlType = AV77WFPrefCtrlType;
               A754WFPrefDef = AV78WFPrefDef;
               A752WFPrefVis = AV102WFPrefVis;
               A787WFPrefEnbDef = AV84WFPrefEnbDef;
               A756WFPrefDepId = AV80WFPrefDepId;
               A757WFPrefDepVal = AV81WFPrefDepVal;
               A758WFPrefPro = AV95WFPrefPro;
               A795WFPrefIsPwd = AV92WFPrefIsPwd;
               n795WFPrefIsPwd = false;
               pr_default.execute(43, new Object[] {A85WFPrefId, A753WFPrefName, A782WFPrefDsc, A750WFPrefType, A751WFPrefScope, A83WFPrefValue, A786WFPrefDefValue, A754WFPrefDef, A755WFPrefEnb, A787WFPrefEnbDef, A752WFPrefVis, A760WFPrefGrpId, A789WFPrefOrder, A783WFPrefCtrlType, A756WFPrefDepId, A757WFPrefDepVal, A758WFPrefPro, n795WFPrefIsPwd, A795WFPrefIsPwd});
               pr_default.close(43);
               dsDefault.SmartCacheProvider.SetUpdated("WFPref") ;
               if ( (pr_default.getStatus(43) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // WFPREFERENCES1 rows are keyed by AV91WFPrefId together with the trimmed AV99WFPrefVal.
         // A match gets WFPrefText and WFPrefValOrder replaced, and a miss is inserted with all
         // four values.
         AV32e = AV120xml.ReadType(1, "WFPREFERENCES1");
         AV120xml.Read();
         while ( ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 ) )
         {
            AV120xml.Read();
            AV91WFPrefId = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV99WFPrefVal = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV97WFPrefText = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV100WFPrefValOrder = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV163GXLvl719 = 0;
            // Both keys are passed twice, in the same order both times.
            pr_default.execute(44, new Object[] {AV91WFPrefId, AV99WFPrefVal, AV91WFPrefId, AV99WFPrefVal});
            while ( (pr_default.getStatus(44) != 101) )
            {
               A785WFPrefVal = P00CB46_A785WFPrefVal[0];
               A85WFPrefId = P00CB46_A85WFPrefId[0];
               A784WFPrefText = P00CB46_A784WFPrefText[0];
               A790WFPrefValOrder = P00CB46_A790WFPrefValOrder[0];
               AV163GXLvl719 = 1;
               A784WFPrefText = AV97WFPrefText;
               A790WFPrefValOrder = AV100WFPrefValOrder;
               pr_default.execute(45, new Object[] {A784WFPrefText, A790WFPrefValOrder, A85WFPrefId, A785WFPrefVal});
               pr_default.close(45);
               dsDefault.SmartCacheProvider.SetUpdated("WFPref1") ;
               pr_default.readNext(44);
            }
            pr_default.close(44);
            if ( ( AV163GXLvl719 == 0 ) )
            {
               A85WFPrefId = AV91WFPrefId;
               A785WFPrefVal = AV99WFPrefVal;
               A784WFPrefText = AV97WFPrefText;
               A790WFPrefValOrder = AV100WFPrefValOrder;
               pr_default.execute(46, new Object[] {A85WFPrefId, A785WFPrefVal, A784WFPrefText, A790WFPrefValOrder});
               pr_default.close(46);
               dsDefault.SmartCacheProvider.SetUpdated("WFPref1") ;
               if ( (pr_default.getStatus(46) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // CAERROR entries are insert-only, keyed by CAErrId parsed into a long; an existing id
         // keeps its stored CAErrDsc.
         AV32e = AV120xml.ReadType(1, "CAERROR");
         AV120xml.Read();
         while ( ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 ) )
         {
            AV120xml.Read();
            AV20CAErrId = (long)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV19CAErrDsc = StringUtil.Trim( AV120xml.Value);
            AV164GXLvl751 = 0;
            pr_default.execute(47, new Object[] {AV20CAErrId});
            while ( (pr_default.getStatus(47) != 101) )
            {
               A614CAErrId = P00CB49_A614CAErrId[0];
               AV164GXLvl751 = 1;
               pr_default.readNext(47);
            }
            pr_default.close(47);
            if ( ( AV164GXLvl751 == 0 ) )
            {
               A614CAErrId = AV20CAErrId;
               A615CAErrDsc = AV19CAErrDsc;
               pr_default.execute(48, new Object[] {A614CAErrId, A615CAErrDsc});
               pr_default.close(48);
               dsDefault.SmartCacheProvider.SetUpdated("CAError") ;
               if ( (pr_default.getStatus(48) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // CACVTFLE entries are insert-only, keyed by the trimmed CACfeFrmExt; CACfeToExt is
         // stored only for keys not yet present.
         AV32e = AV120xml.ReadType(1, "CACVTFLE");
         AV120xml.Read();
         while ( ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 ) )
         {
            AV120xml.Read();
            AV17CACfeFrmExt = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV18CACfeToExt = StringUtil.Trim( AV120xml.Value);
            AV165GXLvl774 = 0;
            pr_default.execute(49, new Object[] {AV17CACfeFrmExt});
            while ( (pr_default.getStatus(49) != 101) )
            {
               A727CACfeFrmExt = P00CB51_A727CACfeFrmExt[0];
               AV165GXLvl774 = 1;
               pr_default.readNext(49);
            }
            pr_default.close(49);
            if ( ( AV165GXLvl774 == 0 ) )
            {
               A727CACfeFrmExt = AV17CACfeFrmExt;
               A728CACfeToExt = AV18CACfeToExt;
               pr_default.execute(50, new Object[] {A727CACfeFrmExt, A728CACfeToExt});
               pr_default.close(50);
               dsDefault.SmartCacheProvider.SetUpdated("CACvtFleExt") ;
               if ( (pr_default.getStatus(50) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // CAAPP records carry seven fields, but only CAAppId, CAAppDsc and CAAppPathFdr are taken
         // from the document. The Reads for the other four fields only advance the reader.
         // CAAppEstReq, CAAppAudReq, CAAppTyp and CAAppAutInsCert are set to 1 whatever the
         // document holds. Existing ids are left untouched.
         AV32e = AV120xml.ReadType(1, "CAAPP");
         AV120xml.Read();
         while ( ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 ) )
         {
            AV120xml.Read();
            AV14CAAppId = (long)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV12CAAppDsc = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV13CAAppEstReq = 1;
            AV120xml.Read();
            AV10CAAppAudReq = 1;
            AV120xml.Read();
            AV16CAAppTyp = 1;
            AV120xml.Read();
            AV15CAAppPathFdr = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV11CAAppAutInsCert = 1;
            AV166GXLvl812 = 0;
            pr_default.execute(51, new Object[] {AV14CAAppId});
            while ( (pr_default.getStatus(51) != 101) )
            {
               A2CAAppId = P00CB53_A2CAAppId[0];
               AV166GXLvl812 = 1;
               pr_default.readNext(51);
            }
            pr_default.close(51);
            if ( ( AV166GXLvl812 == 0 ) )
            {
               A2CAAppId = AV14CAAppId;
               A603CAAppDsc = AV12CAAppDsc;
               A604CAAppEstReq = AV13CAAppEstReq;
               A605CAAppAudReq = AV10CAAppAudReq;
               A606CAAppTyp = AV16CAAppTyp;
               A607CAAppPathFdr = AV15CAAppPathFdr;
               // Both null flags are cleared, so CAAppPathFdr and CAAppAutInsCert are written as
               // values.
               n607CAAppPathFdr = false;
               A737CAAppAutInsCert = AV11CAAppAutInsCert;
               n737CAAppAutInsCert = false;
               pr_default.execute(52, new Object[] {A2CAAppId, A603CAAppDsc, A604CAAppEstReq, A605CAAppAudReq, A606CAAppTyp, n607CAAppPathFdr, A607CAAppPathFdr, n737CAAppAutInsCert, A737CAAppAutInsCert});
               pr_default.close(52);
               dsDefault.SmartCacheProvider.SetUpdated("CAApp") ;
               if ( (pr_default.getStatus(52) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // CAESTATE rows are keyed by CAEstAppId and CAEstId together, both parsed to long, and
         // are insert-only; CAEstDsc is stored only for new pairs.
         AV32e = AV120xml.ReadType(1, "CAESTATE");
         AV120xml.Read();
         while ( ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 ) )
         {
            AV120xml.Read();
            AV21CAEstAppId = (long)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV23CAEstId = (long)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV22CAEstDsc = StringUtil.Trim( AV120xml.Value);
            AV167GXLvl843 = 0;
            pr_default.execute(53, new Object[] {AV21CAEstAppId, AV23CAEstId});
            while ( (pr_default.getStatus(53) != 101) )
            {
               A496CAEstId = P00CB55_A496CAEstId[0];
               A621CAEstAppId = P00CB55_A621CAEstAppId[0];
               AV167GXLvl843 = 1;
               pr_default.readNext(53);
            }
            pr_default.close(53);
            if ( ( AV167GXLvl843 == 0 ) )
            {
               A621CAEstAppId = AV21CAEstAppId;
               A496CAEstId = AV23CAEstId;
               A777CAEstDsc = AV22CAEstDsc;
               pr_default.execute(54, new Object[] {A621CAEstAppId, A496CAEstId, A777CAEstDsc});
               pr_default.close(54);
               dsDefault.SmartCacheProvider.SetUpdated("CAEstate") ;
               if ( (pr_default.getStatus(54) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // CATYPES rows are keyed by CATypAppId and CATypId. A match gets A703CAtypName,
         // A702CATypExt, A704CATypMime and A595CATypIcon replaced with their null flags cleared,
         // and a miss is inserted with all six values.
         AV32e = AV120xml.ReadType(1, "CATYPES");
         AV120xml.Read();
         while ( ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 ) )
         {
            AV120xml.Read();
            AV24CATypAppId = (long)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV27CATypId = (int)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV29CATypName = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV25CATypExt = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV28CATypMime = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV26CATypIcon = StringUtil.Trim( AV120xml.Value);
            AV168GXLvl880 = 0;
            // Both keys are passed twice, in the same order both times.
            pr_default.execute(55, new Object[] {AV24CATypAppId, AV27CATypId, AV24CATypAppId, AV27CATypId});
            while ( (pr_default.getStatus(55) != 101) )
            {
               A594CATypId = P00CB57_A594CATypId[0];
               A7CATypAppId = P00CB57_A7CATypAppId[0];
               A703CAtypName = P00CB57_A703CAtypName[0];
               A702CATypExt = P00CB57_A702CATypExt[0];
               n702CATypExt = P00CB57_n702CATypExt[0];
               A704CATypMime = P00CB57_A704CATypMime[0];
               n704CATypMime = P00CB57_n704CATypMime[0];
               A595CATypIcon = P00CB57_A595CATypIcon[0];
               n595CATypIcon = P00CB57_n595CATypIcon[0];
               AV168GXLvl880 = 1;
               A703CAtypName = AV29CATypName;
               A702CATypExt = AV25CATypExt;
               n702CATypExt = false;
               A704CATypMime = AV28CATypMime;
               n704CATypMime = false;
               A595CATypIcon = AV26CATypIcon;
               n595CATypIcon = false;
               pr_default.execute(56, new Object[] {A703CAtypName, n702CATypExt, A702CATypExt, n704CATypMime, A704CATypMime, n595CATypIcon, A595CATypIcon, A7CATypAppId, A594CATypId});
               pr_default.close(56);
               dsDefault.SmartCacheProvider.SetUpdated("CATypes") ;
               pr_default.readNext(55);
            }
            pr_default.close(55);
            if ( ( AV168GXLvl880 == 0 ) )
            {
               A7CATypAppId = AV24CATypAppId;
               A594CATypId = AV27CATypId;
               A703CAtypName = AV29CATypName;
               A702CATypExt = AV25CATypExt;
               n702CATypExt = false;
               A704CATypMime = AV28CATypMime;
               n704CATypMime = false;
               A595CATypIcon = AV26CATypIcon;
               n595CATypIcon = false;
               pr_default.execute(57, new Object[] {A7CATypAppId, A594CATypId, A703CAtypName, n702CATypExt, A702CATypExt, n704CATypMime, A704CATypMime, n595CATypIcon, A595CATypIcon});
               pr_default.close(57);
               dsDefault.SmartCacheProvider.SetUpdated("CATypes") ;
               if ( (pr_default.getStatus(57) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // Like the calendar step, this reads nothing from the document and runs whether or not
         // any template section exists. Cursor 58 looks for any CATpl row, and only when none
         // exists is a placeholder inserted with CATplAppId 1, CATplId 0 and CATplDsc "No
         // Template".
         AV169GXLvl905 = 0;
         pr_default.execute(58);
         while ( (pr_default.getStatus(58) != 101) )
         {
            A619CATplId = P00CB60_A619CATplId[0];
            A620CATplAppId = P00CB60_A620CATplAppId[0];
            AV169GXLvl905 = 1;
            pr_default.readNext(58);
         }
         pr_default.close(58);
         if ( ( AV169GXLvl905 == 0 ) )
         {
            A620CATplAppId = 1;
            A619CATplId = 0;
            A818CATplDsc = "No Template";
            // A718CATplBlob and A719CATplLvch are the empty strings set in initialize, and their
            // null flags keep their default of false.
            pr_default.execute(59, new Object[] {A620CATplAppId, A619CATplId, A818CATplDsc, n718CATplBlob, A718CATplBlob, n719CATplLvch, A719CATplLvch});
            pr_default.close(59);
            dsDefault.SmartCacheProvider.SetUpdated("CATpl") ;
            if ( (pr_default.getStatus(59) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         // WFMENUS records carry six fields and are upserted by WFMenuId. WFMenuId, WFMenuName and
         // WFMenuDsc are taken without trimming, whereas the WFSUBMENUS section trims its copy of
         // WFMenuId.
         AV32e = AV120xml.ReadType(1, "WFMENUS");
         AV120xml.Read();
         while ( ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 ) )
         {
            AV120xml.Read();
            AV76WFMenuId = AV120xml.Value;
            AV120xml.Read();
            AV143WFMenuName = AV120xml.Value;
            AV120xml.Read();
            AV128WFMenuDsc = AV120xml.Value;
            AV120xml.Read();
            // WFMenuAccLvl and WFMenuOrd are cast to short and WFMenuIconId to long. On a match
            // all four non-key columns are replaced and the icon id's null flag is cleared.
            AV129WFMenuAccLvl = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV130WFMenuOrd = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV132WFMenuIconId = (long)(NumberUtil.Val( AV120xml.Value, "."));
            AV170GXLvl952 = 0;
            pr_default.execute(60, new Object[] {AV76WFMenuId, AV76WFMenuId});
            while ( (pr_default.getStatus(60) != 101) )
            {
               A794WFMenuId = P00CB62_A794WFMenuId[0];
               A814WFMenuName = P00CB62_A814WFMenuName[0];
               A800WFMenuDsc = P00CB62_A800WFMenuDsc[0];
               A801WFMenuAccLvl = P00CB62_A801WFMenuAccLvl[0];
               A802WFMenuOrd = P00CB62_A802WFMenuOrd[0];
               A803WFMenuIconId = P00CB62_A803WFMenuIconId[0];
               n803WFMenuIconId = P00CB62_n803WFMenuIconId[0];
               AV170GXLvl952 = 1;
               A814WFMenuName = AV143WFMenuName;
               A800WFMenuDsc = AV128WFMenuDsc;
               A801WFMenuAccLvl = AV129WFMenuAccLvl;
               A802WFMenuOrd = AV130WFMenuOrd;
               A803WFMenuIconId = AV132WFMenuIconId;
               n803WFMenuIconId = false;
               pr_default.execute(61, new Object[] {A814WFMenuName, A800WFMenuDsc, A801WFMenuAccLvl, A802WFMenuOrd, n803WFMenuIconId, A803WFMenuIconId, A794WFMenuId});
               pr_default.close(61);
               dsDefault.SmartCacheProvider.SetUpdated("WFMenus") ;
               pr_default.readNext(60);
            }
            pr_default.close(60);
            if ( ( AV170GXLvl952 == 0 ) )
            {
               A794WFMenuId = AV76WFMenuId;
               A814WFMenuName = AV143WFMenuName;
               A800WFMenuDsc = AV128WFMenuDsc;
               A801WFMenuAccLvl = AV129WFMenuAccLvl;
               A802WFMenuOrd = AV130WFMenuOrd;
               A803WFMenuIconId = AV132WFMenuIconId;
               n803WFMenuIconId = false;
               pr_default.execute(62, new Object[] {A794WFMenuId, A814WFMenuName, A800WFMenuDsc, A801WFMenuAccLvl, A802WFMenuOrd, n803WFMenuIconId, A803WFMenuIconId});
               pr_default.close(62);
               dsDefault.SmartCacheProvider.SetUpdated("WFMenus") ;
               if ( (pr_default.getStatus(62) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // WFSUBMENUS rows are keyed by WFMenuId and WFSubMenuId together. A match gets
         // WFSubMenuOrd, WFSubMenuVis and WFSubMenuIconId replaced, otherwise the row is inserted.
         AV32e = AV120xml.ReadType(1, "WFSUBMENUS");
         AV120xml.Read();
         while ( ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 ) )
         {
            AV120xml.Read();
            AV76WFMenuId = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV108WFSubMenuId = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            // WFSubMenuVis becomes 1 only when the value parses to 1; any other number is stored
            // as 0.
            if ( ( NumberUtil.Val( AV120xml.Value, ".") == 1 ) )
            {
               AV113WFSubMenuVis = 1;
            }
            else
            {
               AV113WFSubMenuVis = 0;
            }
            AV120xml.Read();
            AV111WFSubMenuOrd = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV140WFSubMenuIconId = (long)(NumberUtil.Val( AV120xml.Value, "."));
            AV171GXLvl999 = 0;
            pr_default.execute(63, new Object[] {AV76WFMenuId, AV108WFSubMenuId, AV76WFMenuId, AV108WFSubMenuId});
            while ( (pr_default.getStatus(63) != 101) )
            {
               A791WFSubMenuId = P00CB65_A791WFSubMenuId[0];
               A794WFMenuId = P00CB65_A794WFMenuId[0];
               A792WFSubMenuOrd = P00CB65_A792WFSubMenuOrd[0];
               A793WFSubMenuVis = P00CB65_A793WFSubMenuVis[0];
               A805WFSubMenuIconId = P00CB65_A805WFSubMenuIconId[0];
               n805WFSubMenuIconId = P00CB65_n805WFSubMenuIconId[0];
               AV171GXLvl999 = 1;
               A792WFSubMenuOrd = AV111WFSubMenuOrd;
               A793WFSubMenuVis = AV113WFSubMenuVis;
               A792WFSubMenuOrd = AV111WFSubMenuOrd;
               A805WFSubMenuIconId = AV140WFSubMenuIconId;
               n805WFSubMenuIconId = false;
               pr_default.execute(64, new Object[] {A792WFSubMenuOrd, A793WFSubMenuVis, n805WFSubMenuIconId, A805WFSubMenuIconId, A794WFMenuId, A791WFSubMenuId});
               pr_default.close(64);
               dsDefault.SmartCacheProvider.SetUpdated("WFSubMenus") ;
               pr_default.readNext(63);
            }
            pr_default.close(63);
            if ( ( AV171GXLvl999 == 0 ) )
            {
               A794WFMenuId = AV76WFMenuId;
               A791WFSubMenuId = AV108WFSubMenuId;
               A793WFSubMenuVis = AV113WFSubMenuVis;
               A792WFSubMenuOrd = AV111WFSubMenuOrd;
               A805WFSubMenuIconId = AV140WFSubMenuIconId;
               n805WFSubMenuIconId = false;
               pr_default.execute(65, new Object[] {A794WFMenuId, A791WFSubMenuId, A793WFSubMenuVis, A792WFSubMenuOrd, n805WFSubMenuIconId, A805WFSubMenuIconId});
               pr_default.close(65);
               dsDefault.SmartCacheProvider.SetUpdated("WFSubMenus") ;
               if ( (pr_default.getStatus(65) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // WFTEMPLATES entries are insert-only, keyed by the short WFNotTplId. The four text
         // fields are stored only for new ids, and the insert binds WFNotTplSub before
         // WFNotTplDsc.
         AV32e = AV120xml.ReadType(1, "WFTEMPLATES");
         AV120xml.Read();
         while ( ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 ) )
         {
            AV120xml.Read();
            AV122WFNotTplId = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV123WFNotTplName = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV124WFNotTplDsc = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV125WFNotTplSub = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV126WFNotTplBody = StringUtil.Trim( AV120xml.Value);
            AV172GXLvl1041 = 0;
            pr_default.execute(66, new Object[] {AV122WFNotTplId});
            while ( (pr_default.getStatus(66) != 101) )
            {
               A532WFNotTplId = P00CB68_A532WFNotTplId[0];
               AV172GXLvl1041 = 1;
               pr_default.readNext(66);
            }
            pr_default.close(66);
            if ( ( AV172GXLvl1041 == 0 ) )
            {
               A532WFNotTplId = AV122WFNotTplId;
               A568WFNotTplName = AV123WFNotTplName;
               A569WFNotTplDsc = AV124WFNotTplDsc;
               A570WFNotTplSub = AV125WFNotTplSub;
               A571WFNotTplBody = AV126WFNotTplBody;
               pr_default.execute(67, new Object[] {A532WFNotTplId, A568WFNotTplName, A570WFNotTplSub, A569WFNotTplDsc, A571WFNotTplBody});
               pr_default.close(67);
               dsDefault.SmartCacheProvider.SetUpdated("WFNotTpl") ;
               if ( (pr_default.getStatus(67) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // Reached only when every section has run without an exception. The reader is closed here
         // and on the early exit above, but not when a statement throws.
         AV120xml.Close();
         // One commit covers every insert and update of the load, so an exception anywhere before
         // this line leaves the commit unreached.
         context.CommitDataStores( "PWFLoadDataXML");
         cleanup();
      }

      /// <summary>
      /// Runs at the end of both exits from executePrivate. Connections are closed only when this
      /// instance created its own context (IsMain), so a caller-supplied context stays usable.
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

      /// <summary>
      /// Has no body; executePrivate closes each cursor right after using it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Prepares the instance for one run. String working fields start as empty strings, each
      /// cursor output buffer becomes a one-element array, and pr_default is created from the
      /// statement set and the buffer table. Must run before executePrivate; calling it again
      /// replaces the provider and all buffers.
      /// </summary>
      public override void initialize( )
      {
         AV74WFLngId = "";
         AV73WFLngDsc = "";
         scmdbuf = "";
         // Buffers hold one element because each fetch exposes a single row at index 0, which
         // executePrivate copies out straight away.
         P00CB2_A237WFLngId = new string[] {""} ;
         P00CB2_n237WFLngId = new bool[] {false} ;
         P00CB2_A238WFLngDsc = new string[] {""} ;
         A237WFLngId = "";
         A238WFLngDsc = "";
         Gx_emsg = "";
         P00CB5_A673WFErrCod = new short[1];
         AV106WFStsCod = "";
         P00CB7_A251WFStsCod = new string[] {""} ;
         A251WFStsCod = "";
         AV65WFEvnTypeDsc = "";
         P00CB9_A315WFEvnType = new short[1];
         P00CB9_A700WFEvnTypeDsc = new string[] {""} ;
         P00CB9_n700WFEvnTypeDsc = new bool[] {false} ;
         A700WFEvnTypeDsc = "";
         AV62WFEvnTarDsc = "";
         P00CB12_A306WFEvnTarType = new short[1];
         P00CB12_A567WFEvnTarDsc = new string[] {""} ;
         A567WFEvnTarDsc = "";
         AV37WFAcnDsc = "";
         P00CB15_A423WFDocAcnId = new short[1];
         P00CB15_A780WFDocAcnDsc = new string[] {""} ;
         A780WFDocAcnDsc = "";
         P00CB18_A432WFCalId = new short[1];
         P00CB18_n432WFCalId = new bool[] {false} ;
         A466WFCalName = "";
         A467WFCalDsc = "";
         AV116WFUsrCod = "";
         AV119WFUsrName = "";
         AV117WFUsrEncPwd = "";
         AV115WFUsrAccType = "";
         P00CB20_A80WFUsrCod = new string[] {""} ;
         A80WFUsrCod = "";
         A240WFUsrName = "";
         A530WFUsrEncPwd = "";
         A473WFUsrAccType = "";
         A689WFUsrOutMsg = "";
         A998WFUsrPhoto = "";
         AV104WFRolDsc = "";
         AV127WFRolUID = "";
         P00CB22_A86WFRolCod = new int[1];
         P00CB22_A693WFRolUID = new string[] {""} ;
         A693WFRolUID = "";
         A244WFRolDsc = "";
         P00CB25_A80WFUsrCod = new string[] {""} ;
         P00CB25_A86WFRolCod = new int[1];
         AV57WFDtaType = "";
         AV59WFDtaTypeMethod = "";
         P00CB27_A686WFDtaTypeMethod = new string[] {""} ;
         P00CB27_A685WFDtaType = new string[] {""} ;
         A686WFDtaTypeMethod = "";
         A685WFDtaType = "";
         AV44WFAPIName = "";
         P00CB29_A684WFAPIName = new string[] {""} ;
         A684WFAPIName = "";
         AV36value = "";
         AV48WFCAppId = "";
         AV141WFCAppName = "";
         AV121WFCAppDsc = "";
         AV136WFCAppObj = "";
         AV133WFCAppParm = "";
         P00CB31_A759WFCAppId = new string[] {""} ;
         P00CB31_A812WFCAppName = new string[] {""} ;
         P00CB31_A797WFCAppDsc = new string[] {""} ;
         P00CB31_A810WFCAppObj = new string[] {""} ;
         P00CB31_A811WFCAppParm = new string[] {""} ;
         A759WFCAppId = "";
         A812WFCAppName = "";
         A797WFCAppDsc = "";
         A810WFCAppObj = "";
         A811WFCAppParm = "";
         AV41WFActId = "";
         AV142WFActName = "";
         AV134WFActDsc = "";
         AV135WFActObj = "";
         AV137WFActBch = 0;
         AV138WFActAplSel = 0;
         AV139WFActMulSel = 0;
         P00CB34_A765WFActId = new string[] {""} ;
         P00CB34_A813WFActName = new string[] {""} ;
         P00CB34_A778WFActDsc = new string[] {""} ;
         P00CB34_A798WFActAccLvl = new short[1];
         P00CB34_n798WFActAccLvl = new bool[] {false} ;
         P00CB34_A808WFActIconId = new long[1];
         P00CB34_n808WFActIconId = new bool[] {false} ;
         P00CB34_A779WFActObj = new string[] {""} ;
         P00CB34_A806WFActBch = new short[1];
         P00CB34_A807WFActAplSel = new short[1];
         P00CB34_A809WFActMulSel = new short[1];
         A765WFActId = "";
         A813WFActName = "";
         A778WFActDsc = "";
         A779WFActObj = "";
         P00CB37_A765WFActId = new string[] {""} ;
         P00CB37_A759WFCAppId = new string[] {""} ;
         P00CB37_A796WFCAppActOrder = new short[1];
         P00CB37_A799WFCAppActAccLvl = new short[1];
         P00CB37_n799WFCAppActAccLvl = new bool[] {false} ;
         AV87WFPrefGrpName = "";
         AV85WFPrefGrpDsc = "";
         AV90WFPrefGrpType = "";
         P00CB40_A760WFPrefGrpId = new short[1];
         P00CB40_A788WFPrefGrpName = new string[] {""} ;
         P00CB40_A763WFPrefGrpOrder = new short[1];
         P00CB40_A761WFPrefGrpDsc = new string[] {""} ;
         P00CB40_A762WFPrefGrpType = new string[] {""} ;
         P00CB40_A764WFPrefGrpParGrpId = new short[1];
         A788WFPrefGrpName = "";
         A761WFPrefGrpDsc = "";
         A762WFPrefGrpType = "";
         AV98WFPrefType = "";
         AV101WFPrefValue = "";
         AV79WFPrefDefValue = "";
         AV83WFPrefEnb = "";
         AV93WFPrefName = "";
         AV82WFPrefDsc = "";
         AV96WFPrefScope = "";
         AV77WFPrefCtrlType = "";
         AV78WFPrefDef = "";
         AV102WFPrefVis = "";
         AV84WFPrefEnbDef = "";
         AV81WFPrefDepVal = "";
         AV95WFPrefPro = "";
         AV92WFPrefIsPwd = "";
         P00CB43_A85WFPrefId = new short[1];
         P00CB43_A750WFPrefType = new string[] {""} ;
         P00CB43_A786WFPrefDefValue = new string[] {""} ;
         P00CB43_A755WFPrefEnb = new string[] {""} ;
         P00CB43_A753WFPrefName = new string[] {""} ;
         P00CB43_A782WFPrefDsc = new string[] {""} ;
         P00CB43_A751WFPrefScope = new string[] {""} ;
         P00CB43_A760WFPrefGrpId = new short[1];
         P00CB43_A789WFPrefOrder = new short[1];
         P00CB43_A783WFPrefCtrlType = new string[] {""} ;
         P00CB43_A754WFPrefDef = new string[] {""} ;
         P00CB43_A787WFPrefEnbDef = new string[] {""} ;
         P00CB43_A756WFPrefDepId = new short[1];
         P00CB43_A757WFPrefDepVal = new string[] {""} ;
         P00CB43_A758WFPrefPro = new string[] {""} ;
         P00CB43_A795WFPrefIsPwd = new string[] {""} ;
         P00CB43_n795WFPrefIsPwd = new bool[] {false} ;
         P00CB43_A83WFPrefValue = new string[] {""} ;
         P00CB43_A752WFPrefVis = new string[] {""} ;
         A750WFPrefType = "";
         A786WFPrefDefValue = "";
         A755WFPrefEnb = "";
         A753WFPrefName = "";
         A782WFPrefDsc = "";
         A751WFPrefScope = "";
         A783WFPrefCtrlType = "";
         A754WFPrefDef = "";
         A787WFPrefEnbDef = "";
         A757WFPrefDepVal = "";
         A758WFPrefPro = "";
         A795WFPrefIsPwd = "";
         A83WFPrefValue = "";
         A752WFPrefVis = "";
         AV99WFPrefVal = "";
         AV97WFPrefText = "";
         P00CB46_A785WFPrefVal = new string[] {""} ;
         P00CB46_A85WFPrefId = new short[1];
         P00CB46_A784WFPrefText = new string[] {""} ;
         P00CB46_A790WFPrefValOrder = new short[1];
         A785WFPrefVal = "";
         A784WFPrefText = "";
         AV19CAErrDsc = "";
         P00CB49_A614CAErrId = new long[1];
         A615CAErrDsc = "";
         AV17CACfeFrmExt = "";
         AV18CACfeToExt = "";
         P00CB51_A727CACfeFrmExt = new string[] {""} ;
         A727CACfeFrmExt = "";
         A728CACfeToExt = "";
         AV12CAAppDsc = "";
         AV15CAAppPathFdr = "";
         P00CB53_A2CAAppId = new long[1];
         A603CAAppDsc = "";
         A607CAAppPathFdr = "";
         AV22CAEstDsc = "";
         P00CB55_A496CAEstId = new long[1];
         P00CB55_A621CAEstAppId = new long[1];
         A777CAEstDsc = "";
         AV29CATypName = "";
         AV25CATypExt = "";
         AV28CATypMime = "";
         AV26CATypIcon = "";
         P00CB57_A594CATypId = new int[1];
         P00CB57_A7CATypAppId = new long[1];
         P00CB57_A703CAtypName = new string[] {""} ;
         P00CB57_A702CATypExt = new string[] {""} ;
         P00CB57_n702CATypExt = new bool[] {false} ;
         P00CB57_A704CATypMime = new string[] {""} ;
         P00CB57_n704CATypMime = new bool[] {false} ;
         P00CB57_A595CATypIcon = new string[] {""} ;
         P00CB57_n595CATypIcon = new bool[] {false} ;
         A703CAtypName = "";
         A702CATypExt = "";
         A704CATypMime = "";
         A595CATypIcon = "";
         P00CB60_A619CATplId = new long[1];
         P00CB60_A620CATplAppId = new long[1];
         A818CATplDsc = "";
         A718CATplBlob = "";
         A719CATplLvch = "";
         AV76WFMenuId = "";
         AV143WFMenuName = "";
         AV128WFMenuDsc = "";
         P00CB62_A794WFMenuId = new string[] {""} ;
         P00CB62_A814WFMenuName = new string[] {""} ;
         P00CB62_A800WFMenuDsc = new string[] {""} ;
         P00CB62_A801WFMenuAccLvl = new short[1];
         P00CB62_A802WFMenuOrd = new short[1];
         P00CB62_A803WFMenuIconId = new long[1];
         P00CB62_n803WFMenuIconId = new bool[] {false} ;
         A794WFMenuId = "";
         A814WFMenuName = "";
         A800WFMenuDsc = "";
         AV108WFSubMenuId = "";
         P00CB65_A791WFSubMenuId = new string[] {""} ;
         P00CB65_A794WFMenuId = new string[] {""} ;
         P00CB65_A792WFSubMenuOrd = new short[1];
         P00CB65_A793WFSubMenuVis = new short[1];
         P00CB65_A805WFSubMenuIconId = new long[1];
         P00CB65_n805WFSubMenuIconId = new bool[] {false} ;
         A791WFSubMenuId = "";
         AV123WFNotTplName = "";
         AV124WFNotTplDsc = "";
         AV125WFNotTplSub = "";
         AV126WFNotTplBody = "";
         P00CB68_A532WFNotTplId = new short[1];
         A568WFNotTplName = "";
         A569WFNotTplDsc = "";
         A570WFNotTplSub = "";
         A571WFNotTplBody = "";
         // Row n of this table lists, in column order, the buffers that statement n of
         // pwfloaddataxml__default writes into. Empty rows belong to statements whose rows
         // executePrivate never reads, namely its updates and inserts. Adding or removing a
         // statement shifts every later index, both here and in executePrivate.
         pr_default = new DataStoreProvider(context, new pwfloaddataxml__default(),
            new Object[][] {
                new Object[] {
               P00CB2_A237WFLngId, P00CB2_A238WFLngDsc
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB5_A673WFErrCod
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB7_A251WFStsCod
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB9_A315WFEvnType, P00CB9_A700WFEvnTypeDsc, P00CB9_n700WFEvnTypeDsc
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB12_A306WFEvnTarType, P00CB12_A567WFEvnTarDsc
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB15_A423WFDocAcnId, P00CB15_A780WFDocAcnDsc
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB18_A432WFCalId
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB20_A80WFUsrCod
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB22_A86WFRolCod, P00CB22_A693WFRolUID
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB25_A80WFUsrCod, P00CB25_A86WFRolCod
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB27_A686WFDtaTypeMethod, P00CB27_A685WFDtaType
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB29_A684WFAPIName
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB31_A759WFCAppId, P00CB31_A812WFCAppName, P00CB31_A797WFCAppDsc, P00CB31_A810WFCAppObj, P00CB31_A811WFCAppParm
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB34_A765WFActId, P00CB34_A813WFActName, P00CB34_A778WFActDsc, P00CB34_A798WFActAccLvl, P00CB34_n798WFActAccLvl, P00CB34_A808WFActIconId, P00CB34_n808WFActIconId, P00CB34_A779WFActObj, P00CB34_A806WFActBch, P00CB34_A807WFActAplSel,
               P00CB34_A809WFActMulSel
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB37_A765WFActId, P00CB37_A759WFCAppId, P00CB37_A796WFCAppActOrder, P00CB37_A799WFCAppActAccLvl, P00CB37_n799WFCAppActAccLvl
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB40_A760WFPrefGrpId, P00CB40_A788WFPrefGrpName, P00CB40_A763WFPrefGrpOrder, P00CB40_A761WFPrefGrpDsc, P00CB40_A762WFPrefGrpType, P00CB40_A764WFPrefGrpParGrpId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB43_A85WFPrefId, P00CB43_A750WFPrefType, P00CB43_A786WFPrefDefValue, P00CB43_A755WFPrefEnb, P00CB43_A753WFPrefName, P00CB43_A782WFPrefDsc, P00CB43_A751WFPrefScope, P00CB43_A760WFPrefGrpId, P00CB43_A789WFPrefOrder, P00CB43_A783WFPrefCtrlType,
               P00CB43_A754WFPrefDef, P00CB43_A787WFPrefEnbDef, P00CB43_A756WFPrefDepId, P00CB43_A757WFPrefDepVal, P00CB43_A758WFPrefPro, P00CB43_A795WFPrefIsPwd, P00CB43_n795WFPrefIsPwd, P00CB43_A83WFPrefValue, P00CB43_A752WFPrefVis
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB46_A785WFPrefVal, P00CB46_A85WFPrefId, P00CB46_A784WFPrefText, P00CB46_A790WFPrefValOrder
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB49_A614CAErrId
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB51_A727CACfeFrmExt
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB53_A2CAAppId
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB55_A496CAEstId, P00CB55_A621CAEstAppId
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB57_A594CATypId, P00CB57_A7CATypAppId, P00CB57_A703CAtypName, P00CB57_A702CATypExt, P00CB57_n702CATypExt, P00CB57_A704CATypMime, P00CB57_n704CATypMime, P00CB57_A595CATypIcon, P00CB57_n595CATypIcon
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB60_A619CATplId, P00CB60_A620CATplAppId
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB62_A794WFMenuId, P00CB62_A814WFMenuName, P00CB62_A800WFMenuDsc, P00CB62_A801WFMenuAccLvl, P00CB62_A802WFMenuOrd, P00CB62_A803WFMenuIconId, P00CB62_n803WFMenuIconId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB65_A791WFSubMenuId, P00CB65_A794WFMenuId, P00CB65_A792WFSubMenuOrd, P00CB65_A793WFSubMenuVis, P00CB65_A805WFSubMenuIconId, P00CB65_n805WFSubMenuIconId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB68_A532WFNotTplId
               }
               , new Object[] {
               }
            }
         );
         // The run starts with no error recorded; each insert's outcome later overwrites Gx_err.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Name of the data store used for dsDefault. It is read once from the GXflowDataStore
      /// setting and cached in a static field shared by all instances, and "Default" is used when
      /// Config.GetValueOf does not find the setting.
      /// </summary>
      private string GXflowDataStore
      {  get {
         if (_GXflowDataStore == null)
         {
            if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               _GXflowDataStore = "Default";
         }
         return _GXflowDataStore;
      } }
      /// <summary>
      /// Schema from the GXflowDBSchema setting, cached statically; it is an empty string when the
      /// setting is not found.
      /// </summary>
      private string GXflowDBSchema
      {  get {
         if (_GXflowDBSchema == null)
         {
            if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               _GXflowDBSchema = "";
         }
         return _GXflowDBSchema;
      } }
      /// <summary>
      /// Reads the GXflowDeclareRI setting into a static cache and yields an empty string when it
      /// is not configured. The property name differs in case from the key it reads.
      /// </summary>
      private string GXFlowDeclareRI
      {  get {
         if (_GXFlowDeclareRI == null)
         {
            if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               _GXFlowDeclareRI = "";
         }
         return _GXFlowDeclareRI;
      } }
      /// <summary>
      /// Built from GXflowDBSchema: a schema "wf" gives "wf.", and an empty schema gives an empty
      /// string.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {  get {
         if (GXflowDBSchema != string.Empty)
            return GXflowDBSchema + ".";
         return string.Empty;
      } }
      /// <summary>
      /// Static caches behind the three configuration properties. Null means not yet read, so each
      /// setting is looked up on first access and then kept for the life of the application domain.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;

      /// <summary>
      /// Result code handed back to callers. Every ReadType call overwrites it, so after a full run
      /// it holds the WFTEMPLATES lookup result.
      /// </summary>
      private short AV32e ;
      /// <summary>
      /// The GXLvl fields are per-section found flags: 0 before each lookup, 1 once the cursor
      /// returns a row, and tested afterwards to choose the insert.
      /// </summary>
      private short AV146GXLvl17 ;
      private short AV60WFErrCod ;
      private short AV147GXLvl38 ;
      private short A673WFErrCod ;
      private short AV105WFStsAct ;
      private short AV148GXLvl60 ;
      private short A781WFStsAct ;
      private short AV64WFEvnType ;
      private short AV149GXLvl83 ;
      private short A315WFEvnType ;
      private short AV63WFEvnTarType ;
      private short AV150GXLvl107 ;
      private short A306WFEvnTarType ;
      private short AV38WFAcnId ;
      private short AV151GXLvl131 ;
      private short A423WFDocAcnId ;
      private short AV152GXLvl148 ;
      private short A432WFCalId ;
      private short AV114WFUsrAccLev ;
      private short AV118WFUsrInternal ;
      private short AV153GXLvl201 ;
      private short A628WFUsrAccLev ;
      private short A479WFUsrInternal ;
      private short AV154GXLvl233 ;
      private short AV155GXLvl258 ;
      private short AV58WFDtaTypeAccLev ;
      private short AV156GXLvl295 ;
      private short A687WFDtaTypeAccLev ;
      private short AV43WFAPIAccLvl ;
      private short AV157GXLvl330 ;
      private short A773WFAPIAccLvl ;
      private short AV158GXLvl363 ;
      private short AV39WFActAccLvl ;
      private short AV137WFActBch ;
      private short AV138WFActAplSel ;
      private short AV139WFActMulSel ;
      private short AV159GXLvl417 ;
      private short A798WFActAccLvl ;
      private short A806WFActBch ;
      private short A807WFActAplSel ;
      private short A809WFActMulSel ;
      private short AV47WFCAppActOrder ;
      private short AV45WFCAppActAccLvl ;
      private short AV160GXLvl467 ;
      private short A796WFCAppActOrder ;
      private short A799WFCAppActAccLvl ;
      private short AV86WFPrefGrpId ;
      private short AV88WFPrefGrpOrder ;
      private short AV89WFPrefGrpParGrpId ;
      private short AV161GXLvl555 ;
      private short A760WFPrefGrpId ;
      private short A763WFPrefGrpOrder ;
      private short A764WFPrefGrpParGrpId ;
      private short AV91WFPrefId ;
      private short AV94WFPrefOrder ;
      private short AV80WFPrefDepId ;
      private short AV162GXLvl639 ;
      private short A85WFPrefId ;
      private short A789WFPrefOrder ;
      private short A756WFPrefDepId ;
      private short AV100WFPrefValOrder ;
      private short AV163GXLvl719 ;
      private short A790WFPrefValOrder ;
      private short AV164GXLvl751 ;
      private short AV165GXLvl774 ;
      private short AV13CAAppEstReq ;
      private short AV10CAAppAudReq ;
      private short AV16CAAppTyp ;
      private short AV11CAAppAutInsCert ;
      private short AV166GXLvl812 ;
      private short A604CAAppEstReq ;
      private short A605CAAppAudReq ;
      private short A606CAAppTyp ;
      private short A737CAAppAutInsCert ;
      private short AV167GXLvl843 ;
      private short AV168GXLvl880 ;
      private short AV169GXLvl905 ;
      private short AV129WFMenuAccLvl ;
      private short AV130WFMenuOrd ;
      private short AV170GXLvl952 ;
      private short A801WFMenuAccLvl ;
      private short A802WFMenuOrd ;
      private short AV113WFSubMenuVis ;
      private short AV111WFSubMenuOrd ;
      private short AV171GXLvl999 ;
      private short A792WFSubMenuOrd ;
      private short A793WFSubMenuVis ;
      private short AV122WFNotTplId ;
      private short AV172GXLvl1041 ;
      private short A532WFNotTplId ;
      private int GX_INS107 ;
      private int GX_INS89 ;
      private int GX_INS148 ;
      private int GX_INS100 ;
      private int GX_INS99 ;
      private int GX_INS80 ;
      private int GX_INS69 ;
      private int GX_INS161 ;
      private int AV103WFRolCod ;
      private int A86WFRolCod ;
      private int GX_INS139 ;
      private int GX_INS159 ;
      private int GX_INS78 ;
      private int GX_INS62 ;
      private int GX_INS73 ;
      private int GX_INS61 ;
      private int GX_INS74 ;
      private int GX_INS133 ;
      private int GX_INS131 ;
      private int GX_INS132 ;
      private int GX_INS53 ;
      private int GX_INS52 ;
      private int GX_INS40 ;
      private int GX_INS54 ;
      private int AV27CATypId ;
      private int A594CATypId ;
      private int GX_INS60 ;
      private int GX_INS59 ;
      private int GX_INS109 ;
      private int GX_INS110 ;
      private int GX_INS119 ;
      private long AV131WFActIconId ;
      private long A808WFActIconId ;
      private long AV20CAErrId ;
      private long A614CAErrId ;
      private long AV14CAAppId ;
      private long A2CAAppId ;
      private long AV21CAEstAppId ;
      private long AV23CAEstId ;
      private long A496CAEstId ;
      private long A621CAEstAppId ;
      private long AV24CATypAppId ;
      private long A7CATypAppId ;
      private long A619CATplId ;
      private long A620CATplAppId ;
      private long AV132WFMenuIconId ;
      private long A803WFMenuIconId ;
      private long AV140WFSubMenuIconId ;
      private long A805WFSubMenuIconId ;
      private string AV74WFLngId ;
      private string AV73WFLngDsc ;
      private string scmdbuf ;
      private string A237WFLngId ;
      private string A238WFLngDsc ;
      private string Gx_emsg ;
      private string AV106WFStsCod ;
      private string A251WFStsCod ;
      private string AV65WFEvnTypeDsc ;
      private string A700WFEvnTypeDsc ;
      private string AV62WFEvnTarDsc ;
      private string A567WFEvnTarDsc ;
      private string AV37WFAcnDsc ;
      private string A780WFDocAcnDsc ;
      private string A466WFCalName ;
      private string A467WFCalDsc ;
      private string AV116WFUsrCod ;
      private string AV119WFUsrName ;
      private string AV117WFUsrEncPwd ;
      private string AV115WFUsrAccType ;
      private string A80WFUsrCod ;
      private string A240WFUsrName ;
      private string A530WFUsrEncPwd ;
      private string A473WFUsrAccType ;
      private string AV104WFRolDsc ;
      private string AV127WFRolUID ;
      private string A693WFRolUID ;
      private string A244WFRolDsc ;
      private string AV57WFDtaType ;
      private string AV59WFDtaTypeMethod ;
      private string A686WFDtaTypeMethod ;
      private string A685WFDtaType ;
      private string AV44WFAPIName ;
      private string A684WFAPIName ;
      private string AV36value ;
      private string AV48WFCAppId ;
      private string AV141WFCAppName ;
      private string AV121WFCAppDsc ;
      private string AV136WFCAppObj ;
      private string AV133WFCAppParm ;
      private string A759WFCAppId ;
      private string A812WFCAppName ;
      private string A797WFCAppDsc ;
      private string A810WFCAppObj ;
      private string A811WFCAppParm ;
      private string AV41WFActId ;
      private string AV142WFActName ;
      private string AV134WFActDsc ;
      private string AV135WFActObj ;
      private string A765WFActId ;
      private string A813WFActName ;
      private string A778WFActDsc ;
      private string A779WFActObj ;
      private string AV87WFPrefGrpName ;
      private string AV85WFPrefGrpDsc ;
      private string AV90WFPrefGrpType ;
      private string A788WFPrefGrpName ;
      private string A761WFPrefGrpDsc ;
      private string A762WFPrefGrpType ;
      private string AV98WFPrefType ;
      private string AV101WFPrefValue ;
      private string AV79WFPrefDefValue ;
      private string AV83WFPrefEnb ;
      private string AV93WFPrefName ;
      private string AV82WFPrefDsc ;
      private string AV96WFPrefScope ;
      private string AV77WFPrefCtrlType ;
      private string AV78WFPrefDef ;
      private string AV102WFPrefVis ;
      private string AV84WFPrefEnbDef ;
      private string AV81WFPrefDepVal ;
      private string AV95WFPrefPro ;
      private string AV92WFPrefIsPwd ;
      private string A750WFPrefType ;
      private string A786WFPrefDefValue ;
      private string A755WFPrefEnb ;
      private string A753WFPrefName ;
      private string A782WFPrefDsc ;
      private string A751WFPrefScope ;
      private string A783WFPrefCtrlType ;
      private string A754WFPrefDef ;
      private string A787WFPrefEnbDef ;
      private string A757WFPrefDepVal ;
      private string A758WFPrefPro ;
      private string A795WFPrefIsPwd ;
      private string A83WFPrefValue ;
      private string A752WFPrefVis ;
      private string AV99WFPrefVal ;
      private string AV97WFPrefText ;
      private string A785WFPrefVal ;
      private string A784WFPrefText ;
      private string AV19CAErrDsc ;
      private string A615CAErrDsc ;
      private string AV17CACfeFrmExt ;
      private string AV18CACfeToExt ;
      private string A727CACfeFrmExt ;
      private string A728CACfeToExt ;
      private string AV12CAAppDsc ;
      private string A603CAAppDsc ;
      private string AV22CAEstDsc ;
      private string A777CAEstDsc ;
      private string AV29CATypName ;
      private string AV25CATypExt ;
      private string AV28CATypMime ;
      private string AV26CATypIcon ;
      private string A703CAtypName ;
      private string A702CATypExt ;
      private string A704CATypMime ;
      private string A595CATypIcon ;
      private string A818CATplDsc ;
      private string AV76WFMenuId ;
      private string AV143WFMenuName ;
      private string AV128WFMenuDsc ;
      private string A794WFMenuId ;
      private string A814WFMenuName ;
      private string A800WFMenuDsc ;
      private string AV108WFSubMenuId ;
      private string A791WFSubMenuId ;
      private string AV123WFNotTplName ;
      private string AV125WFNotTplSub ;
      private string A568WFNotTplName ;
      private string A570WFNotTplSub ;
      /// <summary>
      /// Flags passed just before their column's value in statement arguments. executePrivate sets
      /// them to false whenever it writes a value, and copies some of them from the cursor buffers
      /// when an existing row is read.
      /// </summary>
      private bool n237WFLngId ;
      private bool n700WFEvnTypeDsc ;
      private bool n432WFCalId ;
      private bool n466WFCalName ;
      private bool n467WFCalDsc ;
      private bool n998WFUsrPhoto ;
      private bool n798WFActAccLvl ;
      private bool n808WFActIconId ;
      private bool n799WFCAppActAccLvl ;
      private bool n795WFPrefIsPwd ;
      private bool n607CAAppPathFdr ;
      private bool n737CAAppAutInsCert ;
      private bool n702CATypExt ;
      private bool n704CATypMime ;
      private bool n595CATypIcon ;
      private bool n718CATplBlob ;
      private bool n719CATplLvch ;
      private bool n803WFMenuIconId ;
      private bool n805WFSubMenuIconId ;
      private string A689WFUsrOutMsg ;
      private string A719CATplLvch ;
      private string AV124WFNotTplDsc ;
      private string AV126WFNotTplBody ;
      private string A569WFNotTplDsc ;
      private string A571WFNotTplBody ;
      private string AV15CAAppPathFdr ;
      private string A607CAAppPathFdr ;
      private string A998WFUsrPhoto ;
      private string A718CATplBlob ;
      /// <summary>
      /// Both are resolved in the constructors; dsDefault receives every SetUpdated notice issued
      /// by executePrivate.
      /// </summary>
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Created in initialize; every read, update and insert in executePrivate goes through it by
      /// statement index.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element output buffers, named after the statement that fills them. The provider writes
      /// the current row's columns into element 0 on execute and on each readNext.
      /// </summary>
      private string[] P00CB2_A237WFLngId ;
      private bool[] P00CB2_n237WFLngId ;
      private string[] P00CB2_A238WFLngDsc ;
      private short[] P00CB5_A673WFErrCod ;
      private string[] P00CB7_A251WFStsCod ;
      private short[] P00CB9_A315WFEvnType ;
      private string[] P00CB9_A700WFEvnTypeDsc ;
      private bool[] P00CB9_n700WFEvnTypeDsc ;
      private short[] P00CB12_A306WFEvnTarType ;
      private string[] P00CB12_A567WFEvnTarDsc ;
      private short[] P00CB15_A423WFDocAcnId ;
      private string[] P00CB15_A780WFDocAcnDsc ;
      private short[] P00CB18_A432WFCalId ;
      private bool[] P00CB18_n432WFCalId ;
      private string[] P00CB20_A80WFUsrCod ;
      private int[] P00CB22_A86WFRolCod ;
      private string[] P00CB22_A693WFRolUID ;
      private string[] P00CB25_A80WFUsrCod ;
      private int[] P00CB25_A86WFRolCod ;
      private string[] P00CB27_A686WFDtaTypeMethod ;
      private string[] P00CB27_A685WFDtaType ;
      private string[] P00CB29_A684WFAPIName ;
      private string[] P00CB31_A759WFCAppId ;
      private string[] P00CB31_A812WFCAppName ;
      private string[] P00CB31_A797WFCAppDsc ;
      private string[] P00CB31_A810WFCAppObj ;
      private string[] P00CB31_A811WFCAppParm ;
      private string[] P00CB34_A765WFActId ;
      private string[] P00CB34_A813WFActName ;
      private string[] P00CB34_A778WFActDsc ;
      private short[] P00CB34_A798WFActAccLvl ;
      private bool[] P00CB34_n798WFActAccLvl ;
      private long[] P00CB34_A808WFActIconId ;
      private bool[] P00CB34_n808WFActIconId ;
      private string[] P00CB34_A779WFActObj ;
      private short[] P00CB34_A806WFActBch ;
      private short[] P00CB34_A807WFActAplSel ;
      private short[] P00CB34_A809WFActMulSel ;
      private string[] P00CB37_A765WFActId ;
      private string[] P00CB37_A759WFCAppId ;
      private short[] P00CB37_A796WFCAppActOrder ;
      private short[] P00CB37_A799WFCAppActAccLvl ;
      private bool[] P00CB37_n799WFCAppActAccLvl ;
      private short[] P00CB40_A760WFPrefGrpId ;
      private string[] P00CB40_A788WFPrefGrpName ;
      private short[] P00CB40_A763WFPrefGrpOrder ;
      private string[] P00CB40_A761WFPrefGrpDsc ;
      private string[] P00CB40_A762WFPrefGrpType ;
      private short[] P00CB40_A764WFPrefGrpParGrpId ;
      private short[] P00CB43_A85WFPrefId ;
      private string[] P00CB43_A750WFPrefType ;
      private string[] P00CB43_A786WFPrefDefValue ;
      private string[] P00CB43_A755WFPrefEnb ;
      private string[] P00CB43_A753WFPrefName ;
      private string[] P00CB43_A782WFPrefDsc ;
      private string[] P00CB43_A751WFPrefScope ;
      private short[] P00CB43_A760WFPrefGrpId ;
      private short[] P00CB43_A789WFPrefOrder ;
      private string[] P00CB43_A783WFPrefCtrlType ;
      private string[] P00CB43_A754WFPrefDef ;
      private string[] P00CB43_A787WFPrefEnbDef ;
      private short[] P00CB43_A756WFPrefDepId ;
      private string[] P00CB43_A757WFPrefDepVal ;
      private string[] P00CB43_A758WFPrefPro ;
      private string[] P00CB43_A795WFPrefIsPwd ;
      private bool[] P00CB43_n795WFPrefIsPwd ;
      private string[] P00CB43_A83WFPrefValue ;
      private string[] P00CB43_A752WFPrefVis ;
      private string[] P00CB46_A785WFPrefVal ;
      private short[] P00CB46_A85WFPrefId ;
      private string[] P00CB46_A784WFPrefText ;
      private short[] P00CB46_A790WFPrefValOrder ;
      private long[] P00CB49_A614CAErrId ;
      private string[] P00CB51_A727CACfeFrmExt ;
      private long[] P00CB53_A2CAAppId ;
      private long[] P00CB55_A496CAEstId ;
      private long[] P00CB55_A621CAEstAppId ;
      private int[] P00CB57_A594CATypId ;
      private long[] P00CB57_A7CATypAppId ;
      private string[] P00CB57_A703CAtypName ;
      private string[] P00CB57_A702CATypExt ;
      private bool[] P00CB57_n702CATypExt ;
      private string[] P00CB57_A704CATypMime ;
      private bool[] P00CB57_n704CATypMime ;
      private string[] P00CB57_A595CATypIcon ;
      private bool[] P00CB57_n595CATypIcon ;
      private long[] P00CB60_A619CATplId ;
      private long[] P00CB60_A620CATplAppId ;
      private string[] P00CB62_A794WFMenuId ;
      private string[] P00CB62_A814WFMenuName ;
      private string[] P00CB62_A800WFMenuDsc ;
      private short[] P00CB62_A801WFMenuAccLvl ;
      private short[] P00CB62_A802WFMenuOrd ;
      private long[] P00CB62_A803WFMenuIconId ;
      private bool[] P00CB62_n803WFMenuIconId ;
      private string[] P00CB65_A791WFSubMenuId ;
      private string[] P00CB65_A794WFMenuId ;
      private short[] P00CB65_A792WFSubMenuOrd ;
      private short[] P00CB65_A793WFSubMenuVis ;
      private long[] P00CB65_A805WFSubMenuIconId ;
      private bool[] P00CB65_n805WFSubMenuIconId ;
      private short[] P00CB68_A532WFNotTplId ;
      /// <summary>
      /// Reader shared by all sections and read forward only. It is set by the execute methods and
      /// closed by executePrivate.
      /// </summary>
      private GXXMLReader AV120xml ;
      /// <summary>
      /// Copy of the result code, written by executeUdp.
      /// </summary>
      private short aP1_e ;
   }

}
