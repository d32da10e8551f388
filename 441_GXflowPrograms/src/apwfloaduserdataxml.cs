/*
 * Loads workflow reference data from an XML file into the database: calendars, preferences and
 * their option lists, notification templates, and organizational-unit definitions and values.
 * execute stores the file path, initialize builds the XML reader and the two data-store providers
 * with their result buffers, and executePrivate then reads the file one table element at a time in
 * a fixed order. For each Data row it reads the child fields by position, looks up the matching
 * record through a select cursor, and then updates or inserts it; some tables only get inserts
 * when the record is absent. Both providers are committed once, after all sections have been read,
 * and a success message is logged last.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GXflow.Programs {
   /// <summary>
   /// Procedure that runs the whole import in one executePrivate call; the public entry points
   /// differ only in how the path arrives and on which thread the work runs.
   /// </summary>
   public class apwfloaduserdataxml : GeneXus.Procedure.GXProcedure
   {
      void executePrivate( )
      {
         // Opens the file named by the path given to execute; the reader itself was created in
         // initialize.
         AV137xml.Open( AV138xmlPath) ;
         // When no element named Tables is found, ReadType returns 0, and the procedure closes the
         // reader and exits before any cursor has run and without committing.
         AV45e = AV137xml.ReadType( 1, "Tables") ;
         if ( AV45e == 0 )
         {
            AV137xml.Close();
            cleanup();
            return  ;
         }
         // Every section is read the same way: ReadType moves to the table element, one Read moves
         // to its first child, and rows are processed while that child is named Data. The code
         // ReadType returns is kept in AV45e, but only the Tables check acts on it.
         AV45e = AV137xml.ReadType( 1, "WFCAL") ;
         AV137xml.Read();
         // The section's progress message is logged only when the section has at least one Data
         // row.
         if ( StringUtil.StrCmp(AV137xml.Name, "Data") == 0 )
         {
            AV139log = context.GetMessage( "Updating: Calendars...", "") ;
            AV140logLevel = 1;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         // Each calendar row is read by position as id, name and description, so the children of a
         // Data element must appear in that order; if name came first, its text would be parsed as
         // the id.
         while ( StringUtil.StrCmp(AV137xml.Name, "Data") == 0 )
         {
            AV137xml.Read();
            // NumberUtil.Val parses the text with "." as decimal separator and the result is
            // narrowed to short; for example "3" gives calendar id 3.
            AV9WFCalId = (short)(NumberUtil.Val( AV137xml.Value, "."));
            AV137xml.Read();
            AV10WFCalName = StringUtil.Trim( AV137xml.Value);
            AV137xml.Read();
            AV8WFCalDsc = StringUtil.Trim( AV137xml.Value);
            // Per-row found flag: reset to 0 here and set to 1 only when the select cursor returns
            // the calendar, which picks update or insert below.
            AV144GXLvl27 = 0;
            /* Using cursor P00BA2 */
            pr_default.execute(0, new Object[] {AV9WFCalId});
            // Status 101 marks the end of the result set, so the body runs only when a row
            // matched, and the break stops after that single row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A432WFCalId = P00BA2_A432WFCalId[0];
               A466WFCalName = P00BA2_A466WFCalName[0];
               n466WFCalName = P00BA2_n466WFCalName[0];
               A467WFCalDsc = P00BA2_A467WFCalDsc[0];
               n467WFCalDsc = P00BA2_n467WFCalDsc[0];
               AV144GXLvl27 = 1;
               // The file's name and description replace the stored ones; the null flags are set
               // false so both columns are written with a value rather than as null.
               A466WFCalName = AV10WFCalName;
               n466WFCalName = false;
               A467WFCalDsc = AV8WFCalDsc;
               n467WFCalDsc = false;
               // Update cursor 1 takes the null flag before each value and the key last; it is
               // closed right away because each row runs it at most once.
               pr_default.execute(1, new Object[] {n466WFCalName, A466WFCalName, n467WFCalDsc, A467WFCalDsc, A432WFCalId});
               pr_default.close(1);
               // Flags WFCalendars as modified in the data store's smart cache after the write.
               dsDefault.SmartCacheProvider.SetUpdated("WFCalendars") ;
               break;
            }
            pr_default.close(0);
            // No calendar with this id exists, so the row is inserted with the file's values.
            if ( AV144GXLvl27 == 0 )
            {
               A432WFCalId = AV9WFCalId;
               A466WFCalName = AV10WFCalName;
               n466WFCalName = false;
               A467WFCalDsc = AV8WFCalDsc;
               n467WFCalDsc = false;
               pr_default.execute(2, new Object[] {A432WFCalId, n466WFCalName, A466WFCalName, n467WFCalDsc, A467WFCalDsc});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("WFCalendars") ;
               // A status of 1 after the insert sets Gx_err to 1 with the GXM_noupdate message;
               // any other status clears both. In either case the loop goes on with the next row,
               // and nothing is rolled back.
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            // Two reads move past the end of this row so that the loop condition tests the node
            // after it; another Data row keeps the loop going, and any other name ends the
            // section.
            AV137xml.Read();
            AV137xml.Read();
         }
         // Settings section; its rows carry 18 fields, read in the fixed order below.
         AV45e = AV137xml.ReadType( 1, "WFPREFERENCES") ;
         AV137xml.Read();
         if ( StringUtil.StrCmp(AV137xml.Name, "Data") == 0 )
         {
            AV139log = context.GetMessage( "Updating: Settings...", "") ;
            AV140logLevel = 1;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         // Each preference row is matched by its numeric id alone; the same id is later reused by
         // the option-list section.
         while ( StringUtil.StrCmp(AV137xml.Name, "Data") == 0 )
         {
            AV137xml.Read();
            AV108WFPrefId = (short)(NumberUtil.Val( AV137xml.Value, "."));
            AV137xml.Read();
            AV115WFPrefType = StringUtil.Trim( AV137xml.Value);
            AV137xml.Read();
            AV118WFPrefValue = StringUtil.Trim( AV137xml.Value);
            AV137xml.Read();
            AV96WFPrefDefValue = StringUtil.Trim( AV137xml.Value);
            AV137xml.Read();
            AV100WFPrefEnb = StringUtil.Trim( AV137xml.Value);
            AV137xml.Read();
            AV110WFPrefName = StringUtil.Trim( AV137xml.Value);
            AV137xml.Read();
            AV99WFPrefDsc = StringUtil.Trim( AV137xml.Value);
            AV137xml.Read();
            AV113WFPrefScope = StringUtil.Trim( AV137xml.Value);
            AV137xml.Read();
            AV103WFPrefGrpId = (short)(NumberUtil.Val( AV137xml.Value, "."));
            AV137xml.Read();
            AV111WFPrefOrder = (short)(NumberUtil.Val( AV137xml.Value, "."));
            AV137xml.Read();
            AV94WFPrefCtrlType = StringUtil.Trim( AV137xml.Value);
            AV137xml.Read();
            // These three fields are kept as read, without Trim, unlike the other text fields of
            // the row.
            AV95WFPrefDef = AV137xml.Value;
            AV137xml.Read();
            AV119WFPrefVis = AV137xml.Value;
            AV137xml.Read();
            AV101WFPrefEnbDef = AV137xml.Value;
            AV137xml.Read();
            AV97WFPrefDepId = (short)(NumberUtil.Val( AV137xml.Value, "."));
            AV137xml.Read();
            AV98WFPrefDepVal = StringUtil.Trim( AV137xml.Value);
            AV137xml.Read();
            AV112WFPrefPro = StringUtil.Trim( AV137xml.Value);
            AV137xml.Read();
            AV109WFPrefIsPwd = StringUtil.Trim( AV137xml.Value);
            AV145GXLvl256 = 0;
            /* Using cursor P00BA5 */
            pr_default.execute(3, new Object[] {AV108WFPrefId});
            // An existing preference is loaded in full so that the update cursor can write back
            // every column, including the ones this import leaves as they are.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A85WFPrefId = P00BA5_A85WFPrefId[0];
               A750WFPrefType = P00BA5_A750WFPrefType[0];
               A786WFPrefDefValue = P00BA5_A786WFPrefDefValue[0];
               A755WFPrefEnb = P00BA5_A755WFPrefEnb[0];
               A753WFPrefName = P00BA5_A753WFPrefName[0];
               A782WFPrefDsc = P00BA5_A782WFPrefDsc[0];
               A751WFPrefScope = P00BA5_A751WFPrefScope[0];
               A760WFPrefGrpId = P00BA5_A760WFPrefGrpId[0];
               A789WFPrefOrder = P00BA5_A789WFPrefOrder[0];
               A783WFPrefCtrlType = P00BA5_A783WFPrefCtrlType[0];
               A754WFPrefDef = P00BA5_A754WFPrefDef[0];
               A787WFPrefEnbDef = P00BA5_A787WFPrefEnbDef[0];
               A756WFPrefDepId = P00BA5_A756WFPrefDepId[0];
               A757WFPrefDepVal = P00BA5_A757WFPrefDepVal[0];
               A758WFPrefPro = P00BA5_A758WFPrefPro[0];
               A795WFPrefIsPwd = P00BA5_A795WFPrefIsPwd[0];
               n795WFPrefIsPwd = P00BA5_n795WFPrefIsPwd[0];
               A83WFPrefValue = P00BA5_A83WFPrefValue[0];
               A752WFPrefVis = P00BA5_A752WFPrefVis[0];
               AV145GXLvl256 = 1;
               // Every column except the stored value and the visibility takes the file's value.
               // An existing preference therefore keeps its current value and visibility unless
               // one of the id checks below overrides them.
               A750WFPrefType = AV115WFPrefType;
               A786WFPrefDefValue = AV96WFPrefDefValue;
               A755WFPrefEnb = AV100WFPrefEnb;
               A753WFPrefName = AV110WFPrefName;
               A782WFPrefDsc = AV99WFPrefDsc;
               A751WFPrefScope = AV113WFPrefScope;
               A760WFPrefGrpId = AV103WFPrefGrpId;
               A789WFPrefOrder = AV111WFPrefOrder;
               A783WFPrefCtrlType = AV94WFPrefCtrlType;
               A754WFPrefDef = AV95WFPrefDef;
               A787WFPrefEnbDef = AV101WFPrefEnbDef;
               A756WFPrefDepId = AV97WFPrefDepId;
               A757WFPrefDepVal = AV98WFPrefDepVal;
               A758WFPrefPro = AV112WFPrefPro;
               A795WFPrefIsPwd = AV109WFPrefIsPwd;
               n795WFPrefIsPwd = false;
               // Only for preference id 1230 is the stored value replaced by the value from the
               // file.
               if ( AV108WFPrefId == 1230 )
               {
                  A83WFPrefValue = AV118WFPrefValue;
                  A786WFPrefDefValue = AV96WFPrefDefValue;
               }
               // Visibility is forced for two ids whatever the file says: 1081 becomes "N" and 140
               // becomes "Y". Any other existing preference keeps its stored visibility.
               if ( AV108WFPrefId == 1081 )
               {
                  A752WFPrefVis = "N";
               }
               if ( AV108WFPrefId == 140 )
               {
                  A752WFPrefVis = "Y";
               }
               // Parameter order must match update cursor 4: the changed columns, the IsPwd null
               // flag just before its value, then the value, the visibility and the key last.
               pr_default.execute(4, new Object[] {A750WFPrefType, A786WFPrefDefValue, A755WFPrefEnb, A753WFPrefName, A782WFPrefDsc, A751WFPrefScope, A760WFPrefGrpId, A789WFPrefOrder, A783WFPrefCtrlType, A754WFPrefDef, A787WFPrefEnbDef, A756WFPrefDepId, A757WFPrefDepVal, A758WFPrefPro, n795WFPrefIsPwd, A795WFPrefIsPwd, A83WFPrefValue, A752WFPrefVis, A85WFPrefId});
               pr_default.close(4);
               dsDefault.SmartCacheProvider.SetUpdated("WFPref") ;
               break;
            }
            pr_default.close(3);
            // A preference that does not exist yet is inserted with every field from the file,
            // including the value and visibility that updates preserve.
            if ( AV145GXLvl256 == 0 )
            {
               A85WFPrefId = AV108WFPrefId;
               A750WFPrefType = AV115WFPrefType;
               A83WFPrefValue = AV118WFPrefValue;
               A786WFPrefDefValue = AV96WFPrefDefValue;
               A755WFPrefEnb = AV100WFPrefEnb;
               A753WFPrefName = AV110WFPrefName;
               A782WFPrefDsc = AV99WFPrefDsc;
               A751WFPrefScope = AV113WFPrefScope;
               A760WFPrefGrpId = AV103WFPrefGrpId;
               A789WFPrefOrder = AV111WFPrefOrder;
               A783WFPrefCtrlType = AV94WFPrefCtrlType;
               A754WFPrefDef = AV95WFPrefDef;
               A752WFPrefVis = AV119WFPrefVis;
               A787WFPrefEnbDef = AV101WFPrefEnbDef;
               A756WFPrefDepId = AV97WFPrefDepId;
               A757WFPrefDepVal = AV98WFPrefDepVal;
               A758WFPrefPro = AV112WFPrefPro;
               A795WFPrefIsPwd = AV109WFPrefIsPwd;
               n795WFPrefIsPwd = false;
               // Insert cursor 5 takes its parameters in a different order from the update, with
               // the key first, so the two lists cannot be swapped.
               pr_default.execute(5, new Object[] {A85WFPrefId, A753WFPrefName, A782WFPrefDsc, A750WFPrefType, A751WFPrefScope, A83WFPrefValue, A786WFPrefDefValue, A754WFPrefDef, A755WFPrefEnb, A787WFPrefEnbDef, A752WFPrefVis, A760WFPrefGrpId, A789WFPrefOrder, A783WFPrefCtrlType, A756WFPrefDepId, A757WFPrefDepVal, A758WFPrefPro, n795WFPrefIsPwd, A795WFPrefIsPwd});
               pr_default.close(5);
               dsDefault.SmartCacheProvider.SetUpdated("WFPref") ;
               if ( (pr_default.getStatus(5) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV137xml.Read();
            AV137xml.Read();
         }
         // Option-list rows for preferences, keyed by preference id plus option value. No log
         // message is written for this section, and the loop starts directly on the Data check.
         AV45e = AV137xml.ReadType( 1, "WFPREFERENCES1") ;
         AV137xml.Read();
         while ( StringUtil.StrCmp(AV137xml.Name, "Data") == 0 )
         {
            AV137xml.Read();
            AV108WFPrefId = (short)(NumberUtil.Val( AV137xml.Value, "."));
            AV137xml.Read();
            AV116WFPrefVal = StringUtil.Trim( AV137xml.Value);
            AV137xml.Read();
            AV114WFPrefText = StringUtil.Trim( AV137xml.Value);
            AV137xml.Read();
            AV117WFPrefValOrder = (short)(NumberUtil.Val( AV137xml.Value, "."));
            AV146GXLvl336 = 0;
            /* Using cursor P00BA8 */
            pr_default.execute(6, new Object[] {AV108WFPrefId, AV116WFPrefVal});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A785WFPrefVal = P00BA8_A785WFPrefVal[0];
               A85WFPrefId = P00BA8_A85WFPrefId[0];
               A784WFPrefText = P00BA8_A784WFPrefText[0];
               A790WFPrefValOrder = P00BA8_A790WFPrefValOrder[0];
               AV146GXLvl336 = 1;
               // On a match only the display text and the sort order are replaced; the key columns
               // stay unchanged.
               A784WFPrefText = AV114WFPrefText;
               A790WFPrefValOrder = AV117WFPrefValOrder;
               pr_default.execute(7, new Object[] {A784WFPrefText, A790WFPrefValOrder, A85WFPrefId, A785WFPrefVal});
               pr_default.close(7);
               dsDefault.SmartCacheProvider.SetUpdated("WFPref1") ;
               break;
            }
            pr_default.close(6);
            if ( AV146GXLvl336 == 0 )
            {
               A85WFPrefId = AV108WFPrefId;
               A785WFPrefVal = AV116WFPrefVal;
               A784WFPrefText = AV114WFPrefText;
               A790WFPrefValOrder = AV117WFPrefValOrder;
               pr_default.execute(8, new Object[] {A85WFPrefId, A785WFPrefVal, A784WFPrefText, A790WFPrefValOrder});
               pr_default.close(8);
               dsDefault.SmartCacheProvider.SetUpdated("WFPref1") ;
               if ( (pr_default.getStatus(8) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV137xml.Read();
            AV137xml.Read();
         }
         // Notification templates: each row has id, name, description, subject and body.
         AV45e = AV137xml.ReadType( 1, "WFTEMPLATES") ;
         AV137xml.Read();
         if ( StringUtil.StrCmp(AV137xml.Name, "Data") == 0 )
         {
            AV139log = context.GetMessage( "Updating: Notification Templates...", "") ;
            AV140logLevel = 1;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         while ( StringUtil.StrCmp(AV137xml.Name, "Data") == 0 )
         {
            AV137xml.Read();
            AV13WFNotTplId = (short)(NumberUtil.Val( AV137xml.Value, "."));
            AV137xml.Read();
            AV14WFNotTplName = StringUtil.Trim( AV137xml.Value);
            AV137xml.Read();
            AV12WFNotTplDsc = StringUtil.Trim( AV137xml.Value);
            AV137xml.Read();
            AV15WFNotTplSub = StringUtil.Trim( AV137xml.Value);
            AV137xml.Read();
            AV11WFNotTplBody = StringUtil.Trim( AV137xml.Value);
            AV147GXLvl382 = 0;
            /* Using cursor P00BA11 */
            pr_default.execute(9, new Object[] {AV13WFNotTplId});
            // Only the key is fetched, because an existing template is left unchanged; the found
            // flag just suppresses the insert.
            while ( (pr_default.getStatus(9) != 101) )
            {
               A532WFNotTplId = P00BA11_A532WFNotTplId[0];
               AV147GXLvl382 = 1;
               break;
            }
            pr_default.close(9);
            // Templates that are missing are inserted with the five values from the file.
            if ( AV147GXLvl382 == 0 )
            {
               A532WFNotTplId = AV13WFNotTplId;
               A568WFNotTplName = AV14WFNotTplName;
               A569WFNotTplDsc = AV12WFNotTplDsc;
               A570WFNotTplSub = AV15WFNotTplSub;
               A571WFNotTplBody = AV11WFNotTplBody;
               pr_default.execute(10, new Object[] {A532WFNotTplId, A568WFNotTplName, A569WFNotTplDsc, A570WFNotTplSub, A571WFNotTplBody});
               pr_default.close(10);
               dsDefault.SmartCacheProvider.SetUpdated("WFNotTpl") ;
               if ( (pr_default.getStatus(10) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV137xml.Read();
            AV137xml.Read();
         }
         // Organizational-unit definitions, keyed by a trimmed text code with a description and a
         // type; like templates, they are only inserted when absent.
         AV45e = AV137xml.ReadType( 1, "WFOUDEFS") ;
         AV137xml.Read();
         if ( StringUtil.StrCmp(AV137xml.Name, "Data") == 0 )
         {
            AV139log = context.GetMessage( "Updating: Organizational Units...", "") ;
            AV140logLevel = 1;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         while ( StringUtil.StrCmp(AV137xml.Name, "Data") == 0 )
         {
            AV137xml.Read();
            AV16WFRstCod = StringUtil.Trim( AV137xml.Value);
            AV137xml.Read();
            AV17WFRstDsc = StringUtil.Trim( AV137xml.Value);
            AV137xml.Read();
            AV18WFRstType = StringUtil.Trim( AV137xml.Value);
            AV148GXLvl417 = 0;
            /* Using cursor P00BA13 */
            pr_default.execute(11, new Object[] {AV16WFRstCod});
            // A match only sets the found flag; existing definitions are not updated.
            while ( (pr_default.getStatus(11) != 101) )
            {
               A442WFRstCod = P00BA13_A442WFRstCod[0];
               AV148GXLvl417 = 1;
               break;
            }
            pr_default.close(11);
            if ( AV148GXLvl417 == 0 )
            {
               A442WFRstCod = AV16WFRstCod;
               A631WFRstDsc = AV17WFRstDsc;
               A449WFRstType = AV18WFRstType;
               pr_default.execute(12, new Object[] {A442WFRstCod, A631WFRstDsc, A449WFRstType});
               pr_default.close(12);
               dsDefault.SmartCacheProvider.SetUpdated("WFRestrictions") ;
               if ( (pr_default.getStatus(12) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV137xml.Read();
            AV137xml.Read();
         }
         // Organizational-unit values, keyed by definition code plus value, each with an optional
         // description; no log message is written for this section.
         AV45e = AV137xml.ReadType( 1, "WFOUS") ;
         AV137xml.Read();
         while ( StringUtil.StrCmp(AV137xml.Name, "Data") == 0 )
         {
            AV137xml.Read();
            AV16WFRstCod = StringUtil.Trim( AV137xml.Value);
            AV137xml.Read();
            AV20WFRstValue = StringUtil.Trim( AV137xml.Value);
            AV137xml.Read();
            AV19WFRstValDsc = StringUtil.Trim( AV137xml.Value);
            AV149GXLvl445 = 0;
            /* Using cursor P00BA15 */
            pr_default.execute(13, new Object[] {AV16WFRstCod, AV20WFRstValue});
            // Both key parts are read back, but only the found flag matters: existing values are
            // never modified.
            while ( (pr_default.getStatus(13) != 101) )
            {
               A443WFRstValue = P00BA15_A443WFRstValue[0];
               A442WFRstCod = P00BA15_A442WFRstCod[0];
               AV149GXLvl445 = 1;
               break;
            }
            pr_default.close(13);
            if ( AV149GXLvl445 == 0 )
            {
               A442WFRstCod = AV16WFRstCod;
               A443WFRstValue = AV20WFRstValue;
               A699WFRstValDsc = AV19WFRstValDsc;
               // The description is always written as non-null, even when the trimmed text from
               // the file is empty.
               n699WFRstValDsc = false;
               pr_default.execute(14, new Object[] {A442WFRstCod, A443WFRstValue, n699WFRstValDsc, A699WFRstValDsc});
               pr_default.close(14);
               dsDefault.SmartCacheProvider.SetUpdated("WFRestr1") ;
               if ( (pr_default.getStatus(14) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV137xml.Read();
            AV137xml.Read();
         }
         // The reader is closed before anything is committed, so both commits happen only once
         // every section has been read without an exception.
         AV137xml.Close();
         // pr_gam was built with an empty cursor list and runs nothing here, but is committed as
         // well, before the default store that holds all writes of this import.
         pr_gam.commit("PWFLoadUserDataXML");
         pr_default.commit("PWFLoadUserDataXML");
         // The final message is always shown, because S111 prints whenever the level is 1.
         AV139log = ">>SUCCESS";
         AV140logLevel = 1;
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         cleanup();
      }

      /// <summary>
      /// Logging step: it writes AV139log as a status message when the level is 1 or verbose mode
      /// is 1. Every call in this procedure sets level 1 first, so each message is printed.
      /// </summary>
      protected void S111( )
      {
         /* 'LOG' Routine */
         if ( (AV140logLevel==1) || (AV141verbose==1) )
         {
            context.StatusMessage( AV139log);
         }
      }

      /// <summary>
      /// Closes connections only when this instance created its own context (IsMain); an instance
      /// built on a caller's context leaves that context's connections open before exitApplication.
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
      /// Must run before executePrivate: it creates the XML reader, gives every text field an empty
      /// start value, and binds the cursor output buffers to the providers.
      /// </summary>
      public override void initialize( )
      {
         AV137xml = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
         AV139log = "";
         AV10WFCalName = "";
         AV8WFCalDsc = "";
         scmdbuf = "";
         // Single-element arrays act as output buffers: a select cursor writes the current row
         // into index 0, and executePrivate copies it into the A-prefixed fields.
         P00BA2_A432WFCalId = new short[1] ;
         P00BA2_A466WFCalName = new string[] {""} ;
         P00BA2_n466WFCalName = new bool[] {false} ;
         P00BA2_A467WFCalDsc = new string[] {""} ;
         P00BA2_n467WFCalDsc = new bool[] {false} ;
         A466WFCalName = "";
         A467WFCalDsc = "";
         Gx_emsg = "";
         AV115WFPrefType = "";
         AV118WFPrefValue = "";
         AV96WFPrefDefValue = "";
         AV100WFPrefEnb = "";
         AV110WFPrefName = "";
         AV99WFPrefDsc = "";
         AV113WFPrefScope = "";
         AV94WFPrefCtrlType = "";
         AV95WFPrefDef = "";
         AV119WFPrefVis = "";
         AV101WFPrefEnbDef = "";
         AV98WFPrefDepVal = "";
         AV112WFPrefPro = "";
         AV109WFPrefIsPwd = "";
         P00BA5_A85WFPrefId = new short[1] ;
         P00BA5_A750WFPrefType = new string[] {""} ;
         P00BA5_A786WFPrefDefValue = new string[] {""} ;
         P00BA5_A755WFPrefEnb = new string[] {""} ;
         P00BA5_A753WFPrefName = new string[] {""} ;
         P00BA5_A782WFPrefDsc = new string[] {""} ;
         P00BA5_A751WFPrefScope = new string[] {""} ;
         P00BA5_A760WFPrefGrpId = new short[1] ;
         P00BA5_A789WFPrefOrder = new short[1] ;
         P00BA5_A783WFPrefCtrlType = new string[] {""} ;
         P00BA5_A754WFPrefDef = new string[] {""} ;
         P00BA5_A787WFPrefEnbDef = new string[] {""} ;
         P00BA5_A756WFPrefDepId = new short[1] ;
         P00BA5_A757WFPrefDepVal = new string[] {""} ;
         P00BA5_A758WFPrefPro = new string[] {""} ;
         P00BA5_A795WFPrefIsPwd = new string[] {""} ;
         P00BA5_n795WFPrefIsPwd = new bool[] {false} ;
         P00BA5_A83WFPrefValue = new string[] {""} ;
         P00BA5_A752WFPrefVis = new string[] {""} ;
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
         AV116WFPrefVal = "";
         AV114WFPrefText = "";
         P00BA8_A785WFPrefVal = new string[] {""} ;
         P00BA8_A85WFPrefId = new short[1] ;
         P00BA8_A784WFPrefText = new string[] {""} ;
         P00BA8_A790WFPrefValOrder = new short[1] ;
         A785WFPrefVal = "";
         A784WFPrefText = "";
         AV14WFNotTplName = "";
         AV12WFNotTplDsc = "";
         AV15WFNotTplSub = "";
         AV11WFNotTplBody = "";
         P00BA11_A532WFNotTplId = new short[1] ;
         A568WFNotTplName = "";
         A569WFNotTplDsc = "";
         A570WFNotTplSub = "";
         A571WFNotTplBody = "";
         AV16WFRstCod = "";
         AV17WFRstDsc = "";
         AV18WFRstType = "";
         P00BA13_A442WFRstCod = new string[] {""} ;
         A442WFRstCod = "";
         A631WFRstDsc = "";
         A449WFRstType = "";
         AV20WFRstValue = "";
         AV19WFRstValDsc = "";
         P00BA15_A443WFRstValue = new string[] {""} ;
         P00BA15_A442WFRstCod = new string[] {""} ;
         A443WFRstValue = "";
         A699WFRstValDsc = "";
         // The GAM provider gets no cursors; it is only used for the commit at the end of the
         // import.
         pr_gam = new DataStoreProvider(context, new apwfloaduserdataxml__gam(), new Object[][] {});
         // Each entry's position is the cursor index passed to execute, and its array holds that
         // cursor's output buffers. Selects sit at 0, 3, 6, 9, 11 and 13; the empty entries are
         // the update and insert cursors, which return no columns.
         pr_default = new DataStoreProvider(context, new apwfloaduserdataxml__default(),
            new Object[][] {
                new Object[] {
               P00BA2_A432WFCalId, P00BA2_A466WFCalName, P00BA2_n466WFCalName, P00BA2_A467WFCalDsc, P00BA2_n467WFCalDsc
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00BA5_A85WFPrefId, P00BA5_A750WFPrefType, P00BA5_A786WFPrefDefValue, P00BA5_A755WFPrefEnb, P00BA5_A753WFPrefName, P00BA5_A782WFPrefDsc, P00BA5_A751WFPrefScope, P00BA5_A760WFPrefGrpId, P00BA5_A789WFPrefOrder, P00BA5_A783WFPrefCtrlType,
               P00BA5_A754WFPrefDef, P00BA5_A787WFPrefEnbDef, P00BA5_A756WFPrefDepId, P00BA5_A757WFPrefDepVal, P00BA5_A758WFPrefPro, P00BA5_A795WFPrefIsPwd, P00BA5_n795WFPrefIsPwd, P00BA5_A83WFPrefValue, P00BA5_A752WFPrefVis
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00BA8_A785WFPrefVal, P00BA8_A85WFPrefId, P00BA8_A784WFPrefText, P00BA8_A790WFPrefValOrder
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00BA11_A532WFNotTplId
               }
               , new Object[] {
               }
               , new Object[] {
               P00BA13_A442WFRstCod
               }
               , new Object[] {
               }
               , new Object[] {
               P00BA15_A443WFRstValue, P00BA15_A442WFRstCod
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas */
         context.Gx_err = 0;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Name of the data store for workflow tables, read once from configuration into a static
      /// field shared by all instances, with "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore {
         get {
            if (_GXflowDataStore == null) {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      /// <summary>
      /// Schema name from configuration, cached in the same way; an absent key gives an empty
      /// string.
      /// </summary>
      private string GXflowDBSchema {
         get {
            if (_GXflowDBSchema == null) {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      /// <summary>
      /// Read from the GXflowDeclareRI key and cached statically, with an empty string as default.
      /// </summary>
      private string GXFlowDeclareRI {
         get {
            if (_GXFlowDeclareRI == null) {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Builds a table-name prefix from the schema: schema "WF" gives "WF.", while an empty schema
      /// gives no prefix at all.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      /// <summary>
      /// Command-line entry: it returns 0 when the import completes and 1 after writing an
      /// exception to the event log and the console.
      /// </summary>
      public static int Main( string [] args )
      {
         try {
            System.Collections.ArrayList filteredArgs = new System.Collections.ArrayList();
            foreach ( string arg in args )
            {
               // An argument such as "\config:app.config" sets the configuration file name to the
               // text after the 8-character marker ("app.config") and is removed from the list;
               // all other arguments keep their order.
               if ( arg.StartsWith( "\\config:") )
                  Config.ConfigFileName = arg.Substring(8);
               else
                     filteredArgs.Add( arg);
            }
            args = (string [])filteredArgs.ToArray(typeof(string)) ;
            string aP0_xmlPath = "" ;
            // The first remaining argument is the XML path; without one the path is an empty
            // string.
            if ( 0 < args.Length )
               aP0_xmlPath = args[0] ;
            else
               aP0_xmlPath = "" ;
            new apwfloaduserdataxml().execute( aP0_xmlPath );
            return 0;
         }
         catch ( System.Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
            System.Console.WriteLine(e.ToString());
            return 1;
         }
      }

      /// <summary>
      /// Same argument handling as Main, but without the config switch and without catching
      /// exceptions.
      /// </summary>
      public void executeCmdLine( string [] args )
      {
         string aP0_xmlPath = "" ;
         if ( 0 < args.Length )
            aP0_xmlPath = args[0] ;
         else
            aP0_xmlPath = "" ;
         execute( aP0_xmlPath);
      }

      /// <summary>
      /// Stores the path, runs initialize, then runs the import on the calling thread; the order
      /// matters because executePrivate uses the reader and providers that initialize creates.
      /// </summary>
      public void execute( string aP0_xmlPath )
      {
         this.AV138xmlPath = aP0_xmlPath;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the import on a thread-pool thread and returns at once. A fresh instance receives the
      /// path and this context's submit configuration and is initialized before it is queued.
      /// </summary>
      public void executeSubmit( string aP0_xmlPath )
      {
         apwfloaduserdataxml objapwfloaduserdataxml;
         objapwfloaduserdataxml = new apwfloaduserdataxml();
         objapwfloaduserdataxml.AV138xmlPath = aP0_xmlPath;
         objapwfloaduserdataxml.context.SetSubmitInitialConfig(context);
         objapwfloaduserdataxml.initialize();
         // PropagateCulture wraps the callback so that the worker runs with the caller's culture;
         // the new instance is passed as the state object.
         System.Threading.ThreadPool.QueueUserWorkItem(global::GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objapwfloaduserdataxml);
      }

      /// <summary>
      /// Thread-pool body: it runs the queued instance's import and writes any exception to the
      /// event log and the console, so no exception leaves the worker thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((apwfloaduserdataxml)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
            System.Console.WriteLine(e.ToString());
         }
      }

      /// <summary>
      /// Standalone constructor: it creates its own context, loads the data stores and marks the
      /// instance as main, so cleanup closes the connections.
      /// </summary>
      public apwfloaduserdataxml( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Constructor for calls from other code: it shares the caller's context, and with IsMain
      /// false cleanup leaves that context's connections open.
      /// </summary>
      public apwfloaduserdataxml( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Checked after each logging call to decide whether to stop early; no line shown here sets
      /// it.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Result of the last ReadType call; only the Tables check reads it.
      /// </summary>
      private short AV45e ;
      private short AV9WFCalId ;
      /// <summary>
      /// Per-row found flags, one per section: 0 means the select matched nothing and leads to an
      /// insert.
      /// </summary>
      private short AV144GXLvl27 ;
      private short A432WFCalId ;
      private short AV108WFPrefId ;
      private short AV103WFPrefGrpId ;
      private short AV111WFPrefOrder ;
      private short AV97WFPrefDepId ;
      private short AV145GXLvl256 ;
      private short A85WFPrefId ;
      private short A760WFPrefGrpId ;
      private short A789WFPrefOrder ;
      private short A756WFPrefDepId ;
      private short AV117WFPrefValOrder ;
      private short AV146GXLvl336 ;
      private short A790WFPrefValOrder ;
      private short AV13WFNotTplId ;
      private short AV147GXLvl382 ;
      private short A532WFNotTplId ;
      private short AV148GXLvl417 ;
      private short AV149GXLvl445 ;
      /// <summary>
      /// Second condition for printing in S111 besides log level 1.
      /// </summary>
      private short AV141verbose ;
      private int GX_INS69 ;
      private int GX_INS131 ;
      private int GX_INS132 ;
      private int GX_INS119 ;
      private int GX_INS143 ;
      private int GX_INS142 ;
      /// <summary>
      /// Level of the next message passed to S111.
      /// </summary>
      private long AV140logLevel ;
      private string AV138xmlPath ;
      private string AV139log ;
      private string AV10WFCalName ;
      private string AV8WFCalDsc ;
      private string scmdbuf ;
      private string A466WFCalName ;
      private string A467WFCalDsc ;
      private string Gx_emsg ;
      private string AV115WFPrefType ;
      private string AV118WFPrefValue ;
      private string AV96WFPrefDefValue ;
      private string AV100WFPrefEnb ;
      private string AV110WFPrefName ;
      private string AV99WFPrefDsc ;
      private string AV113WFPrefScope ;
      private string AV94WFPrefCtrlType ;
      private string AV95WFPrefDef ;
      private string AV119WFPrefVis ;
      private string AV101WFPrefEnbDef ;
      private string AV98WFPrefDepVal ;
      private string AV112WFPrefPro ;
      private string AV109WFPrefIsPwd ;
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
      private string AV116WFPrefVal ;
      private string AV114WFPrefText ;
      private string A785WFPrefVal ;
      private string A784WFPrefText ;
      private string AV14WFNotTplName ;
      private string AV12WFNotTplDsc ;
      private string AV15WFNotTplSub ;
      private string AV11WFNotTplBody ;
      private string A568WFNotTplName ;
      private string A569WFNotTplDsc ;
      private string A570WFNotTplSub ;
      private string A571WFNotTplBody ;
      private string AV16WFRstCod ;
      private string AV17WFRstDsc ;
      private string AV18WFRstType ;
      private string A442WFRstCod ;
      private string A631WFRstDsc ;
      private string A449WFRstType ;
      private string AV20WFRstValue ;
      private string AV19WFRstValDsc ;
      private string A443WFRstValue ;
      private string A699WFRstValDsc ;
      /// <summary>
      /// Null indicators sent with their values to the cursors; false means the column is written
      /// with the value rather than as null.
      /// </summary>
      private bool n466WFCalName ;
      private bool n467WFCalDsc ;
      private bool n795WFPrefIsPwd ;
      private bool n699WFRstValDsc ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// Output buffers of the select cursors, filled by the provider and read at index 0.
      /// </summary>
      private short[] P00BA2_A432WFCalId ;
      private string[] P00BA2_A466WFCalName ;
      private bool[] P00BA2_n466WFCalName ;
      private string[] P00BA2_A467WFCalDsc ;
      private bool[] P00BA2_n467WFCalDsc ;
      private short[] P00BA5_A85WFPrefId ;
      private string[] P00BA5_A750WFPrefType ;
      private string[] P00BA5_A786WFPrefDefValue ;
      private string[] P00BA5_A755WFPrefEnb ;
      private string[] P00BA5_A753WFPrefName ;
      private string[] P00BA5_A782WFPrefDsc ;
      private string[] P00BA5_A751WFPrefScope ;
      private short[] P00BA5_A760WFPrefGrpId ;
      private short[] P00BA5_A789WFPrefOrder ;
      private string[] P00BA5_A783WFPrefCtrlType ;
      private string[] P00BA5_A754WFPrefDef ;
      private string[] P00BA5_A787WFPrefEnbDef ;
      private short[] P00BA5_A756WFPrefDepId ;
      private string[] P00BA5_A757WFPrefDepVal ;
      private string[] P00BA5_A758WFPrefPro ;
      private string[] P00BA5_A795WFPrefIsPwd ;
      private bool[] P00BA5_n795WFPrefIsPwd ;
      private string[] P00BA5_A83WFPrefValue ;
      private string[] P00BA5_A752WFPrefVis ;
      private string[] P00BA8_A785WFPrefVal ;
      private short[] P00BA8_A85WFPrefId ;
      private string[] P00BA8_A784WFPrefText ;
      private short[] P00BA8_A790WFPrefValOrder ;
      private short[] P00BA11_A532WFNotTplId ;
      private string[] P00BA13_A442WFRstCod ;
      private string[] P00BA15_A443WFRstValue ;
      private string[] P00BA15_A442WFRstCod ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_gam ;
      private GeneXus.XML.GXXMLReader AV137xml ;
      /// <summary>
      /// Static caches for the configuration properties; null means the key has not been read yet
      /// in this process.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
